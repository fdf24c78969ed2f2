/*
 * Fetches a single rate for a package, given a basic cover reduction percentage. Execute runs
 * Populate, sets function code 295 and calls Execute999 without validating any input first. It
 * then copies the first result row's amount.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetDefaultCoverReductionRate : LNDWrapper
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
        /// The percentage is stored as given; no range is checked here.
        /// </summary>
        public double BasicCoverReductionPercentage
        {
            get { return Q_BasicCoverReductionPercentage; }
            set { Q_BasicCoverReductionPercentage = value; }
        }
        /***********************/
        // OUTPUTS
        /***********************/

        public double		Output_DefaultCoverReductionRate;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetDefaultCoverReductionRate
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=295;
                
			// Any failure before this point, or here, returns early and leaves the output at its
			// previous value.
			if(Execute999(ref _Error) != 0)
				return;

			// Read from row 0's result amount.
			Output_DefaultCoverReductionRate= cma.results[0].dRltAmt;
		}
	}//class
}//namespace
