/*
 * Runs one query for a package through the inherited wrapper. The properties fill LNDWrapper
 * fields, Execute runs Populate and then Execute999 under its own query function code, and the
 * first result row's amount becomes Output_LoyaltyBonusMultiplier. No inputs are checked, and a
 * failed step leaves the output unchanged.
 */
namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: GetLoyaltyBonusMultiplier
	//-------------------------------------------------------
	
	public class GetLoyaltyBonusMultiplier : LNDWrapper
	{
            public GetLoyaltyBonusMultiplier()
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

        public double Output_LoyaltyBonusMultiplier;

        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 292u;
            if (Execute999(ref _Error) != 0)
               return;

            // Kept as a double, unlike GetCashBackBonusInterval, which truncates the same kind of
            // result amount to uint; a result of 1.25 stays 1.25.
            Output_LoyaltyBonusMultiplier	= cma.results[0].dRltAmt;
        }
    }
}
