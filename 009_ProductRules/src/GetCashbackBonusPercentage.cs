/*
 * Fetches one percentage for a package and policy type on a quote date. Execute runs Populate,
 * sets function code 276, calls Execute999, and copies the first result row's amount. No inputs
 * are validated first, and any failed step returns before the output is written.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetCashbackBonusPercentage : LNDWrapper
	{
        // INPUTS
        /***********************/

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
        public char PolicyTypeCode
        {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }
 
        /***********************/
        // OUTPUTS
        /***********************/

        public double		Output_CashbackBonusPercentage;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetCashbackBonusPercentage
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=276;
                
			// A nonzero return leaves the output at its previous value.
			if(Execute999(ref _Error) != 0)
				return;

			// The value is read from row 0's result amount field.
			Output_CashbackBonusPercentage	= cma.results[0].dRltAmt;
		}
	}//class
}//namespace
