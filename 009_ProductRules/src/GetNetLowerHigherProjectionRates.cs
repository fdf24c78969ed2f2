/*
 * Returns a lower and a higher projection rate for a package and benefit. The inputs include the
 * sum insured and the low and high required return amounts. Execute requires a quote date, a
 * package group code and a package code. It then runs Populate, sets function code 156 and calls
 * Execute999. Both outputs are read from the query structure's minimum and maximum fields, so no
 * result row is touched. Any failed step returns before either output is written.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetNetLowerHigherProjectionRates : LNDWrapper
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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        
        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }
        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }
        public double LumpSumSumInsuredAmount
        {
            get { return Q_LumpSumSumInsuredAmount; }
            set { Q_LumpSumSumInsuredAmount = value; }
        }
        /// <summary>
        /// The two return amounts and the sum insured are stored as given; InputsValid does not
        /// check them.
        /// </summary>
        public double LowRequiredInvestmentReturnAmount
        {
            get { return Q_LowRequiredInvestmentReturnAmount; }
            set { Q_LowRequiredInvestmentReturnAmount = value; }
        }
        public double HighRequiredInvestmentReturnAmount
        {
            get { return Q_HighRequiredInvestmentReturnAmount; }
            set { Q_HighRequiredInvestmentReturnAmount = value; }
        }
        
        /***********************/
        // OUTPUTS
        /***********************/

        public double		Output_NetLowerProjectionRate;
        public double		Output_NetHigherProjectionRate;

        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Validation runs before Populate, so rejected inputs never start a lookup.
            if(!InputsValid(ref _Error))
				return;

            // Populate CMA for GetNetLowerHigherProjectionRates
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=156;
                
			if(Execute999(ref _Error) != 0)
				return;

			// Both rates come from the query structure, not the results, so this does not depend
			// on the number of rows returned.
			Output_NetLowerProjectionRate 	= cma.query.dMinAmt;
			Output_NetHigherProjectionRate	= cma.query.dMaxAmt;
		}

        /// <summary>
        /// Checks run in the order date, package group, package, and only the first failure is
        /// reported, with code 1000. The basic benefit code and the taken code are not required.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Zero is the unset default of this uint field, so it counts as missing.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetNetLowerHigherProjectionRates", "QuoteDate");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetNetLowerHigherProjectionRates", "PackageGroupCode");
                return false;
            }
            // Null and empty strings are both rejected.
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetNetLowerHigherProjectionRates", "PackageCode");
                return false;
            }
       
            return true;
        }

	}//class
}//namespace
