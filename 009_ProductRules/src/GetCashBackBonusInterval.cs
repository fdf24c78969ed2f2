/*
 * Runs one query for a package through the inherited wrapper. The properties fill LNDWrapper
 * fields, Execute runs Populate and then Execute999 under its own query function code, and the
 * first result row's amount becomes the output. No inputs are validated, and a non-zero status
 * returns early with the output unchanged.
 */
namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: GetCashBackBonusInterval
	//-------------------------------------------------------
	
	public class GetCashBackBonusInterval : LNDWrapper
	{
		public GetCashBackBonusInterval()
            : base()
        {
        }

        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public uint Output_CashBackBonusInterval;

        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 290u;
            if (Execute999(ref _Error) != 0)
               return;

            // The cast drops any fraction, so a result amount of 12.9 yields 12.
            Output_CashBackBonusInterval = (uint)(cma.results[0].dRltAmt);
        }
    }
}
