/*
 * Runs one rule lookup and returns a single code plus the row count. Input properties store
 * straight into inherited fields. Execute calls Populate, sets query function code 309 on the
 * shared query structure, then calls Execute999. A nonzero return from either call ends Execute
 * before any output is written, so the outputs keep their earlier values. No input is checked
 * before the lookup.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class CheckCommissionShouldBeAsAndWhen : LNDWrapper
	{
        // INPUTS
        /***********************/

        public string PackageCode
        {
            // Every input property works the same way: it has no storage of its own, and its get
            // and set pass straight through to the inherited field without checks or conversion.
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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }
        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }
        public char InvestmentPolicyIndicator
        {
            get { return Q_InvestmentPolicyIndicator; }
            set { Q_InvestmentPolicyIndicator = value; }
        }
        public char OldInvestmentPolicyIndicator
        {
            get { return Q_OldInvestmentPolicyIndicator; }
            set { Q_OldInvestmentPolicyIndicator = value; }
        }
        public char InvestmentPercentageExceededIndicator
        {
            get { return Q_InvestmentPercentageExceededIndicator; }
            set { Q_InvestmentPercentageExceededIndicator = value; }
        }
       /***********************/
        // OUTPUTS
        /***********************/

        public uint			Output_ResultCount;
        public char         Output_ReplacementCommissionShouldBeAsAndWhen;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for CheckCommissionShouldBeAsAndWhen
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=309;
                
			// The function code must be set before this call. A nonzero result leaves both outputs
			// untouched.
			if(Execute999(ref _Error) != 0)
				return;

			// Only the count comes from the whole lookup; the code below is read from the first
			// result row alone.
			Output_ResultCount				= cma.liRltOccCnr;
			// The code is read from row 0's output field.
			Output_ReplacementCommissionShouldBeAsAndWhen = cma.results[0].cOtpCde;
		}
	}//class
}//namespace
