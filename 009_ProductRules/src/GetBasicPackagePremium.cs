using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Determines the cost of the Basic Package.
    /// </summary>
    public class GetBasicPackagePremium : LNDWrapper
    {
        /// <summary>
        /// Premium for the Basic Package.
        /// </summary>
        public double Output_BasicPackagePremium;


        /// <summary>
        /// Determines the cost of the Basic Package.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 174;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_BasicPackagePremium = cma.results[0].dRltAmt;
        }

        /// <summary>
        /// Used to validate the inputs of the query
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // This wrapper is the strictest about premiums: it also requires BasicBenefitCode and
            // FrequencyCode, as the premium depends on both.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBasicPackagePremium", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetBasicPackagePremium", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetBasicPackagePremium", "PackageCode");
                return false;
            }
            if ((Q_BasicBenefitCode == null) || (Q_BasicBenefitCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetBasicPackagePremium", "BasicBenefitCode");
                return false;
            }
            // The unset character is refused, but a blank space passes.
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBasicPackagePremium", "FrequencyCode");
                return false;
            }

            return true;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Package Group Code.
        /// </summary>
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Quote Date.
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the initial basic benefit.
        /// </summary>
        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the frequency of the Installment Premium. 
        /// </summary>
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the single premium amount or the monthly premium amount.
        /// </summary>
        public double InvestmentAmount
        {
            // Whether this is a single amount or a monthly amount depends on FrequencyCode.
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the number of occurrences for the following fields.  Current benefit codes are 
        /// used. Maximum number of benefits cannot exceed 20.
        /// </summary>
        public uint BenefitCount
        {
            // The count should match the lengths of every benefit array and be at most 20.
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of values that contains the Basic Benefit Codes.  Possible values are ACCIDENTAL_DEATH,
        /// RETIREMENT_INCOME_FUND, ACCIDENTAL_DEATH, RETIREMENT_INCOME_FUND.The maximum number of occurrences of this field is 20.
        /// </summary>
        public String[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Output Variable - A variable length array of preium amounts calculated by the benefit premium engine taking into account all characteristic adjustments that
        /// exist for each benefit.  This is a numeric value. The maximum number of occurrences of this field is 20.
        /// </summary>
        public Double[] Benefit_OfficePremiumAmount
        {
            // Although the comment calls it an output, this is only a property over
            // BENEFIT_OfficePremiumAmount and is not set in Execute; it holds whatever the caller
            // or the base class stored in that field.
            get { return BENEFIT_OfficePremiumAmount; }
            set { BENEFIT_OfficePremiumAmount = value; }
        }


        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 1 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 2 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 3 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }


        #endregion
    }
}
