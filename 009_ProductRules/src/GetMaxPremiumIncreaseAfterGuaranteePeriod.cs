/*
 * Fetches one maximum premium increase figure for a package and a mortality guaranteed period in
 * months. Execute runs Populate, sets function code 282 and calls Execute999, with no input checks
 * first. It then takes the amount from the first result row.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetMaxPremiumIncreaseAfterGuaranteePeriod : LNDWrapper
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
        /// <summary>
        /// Stored as given; a value of 0 is not rejected, because this class has no validation
        /// step.
        /// </summary>
        public uint MortalityGuaranteedPeriodMonth
        {
            get { return Q_MortalityGuaranteedPeriodMonth; }
            set { Q_MortalityGuaranteedPeriodMonth = value; }
        }
        /***********************/
        // OUTPUTS
        /***********************/

        public double		Output_MaxPremiumIncrease;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetMaxPremiumIncreaseAfterGuaranteePeriod
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=282;
                
			// A nonzero return ends Execute before the output is assigned.
			if(Execute999(ref _Error) != 0)
				return;

			// Only row 0's amount is used.
			Output_MaxPremiumIncrease		= cma.results[0].dRltAmt;
		}
	}//class
}//namespace
