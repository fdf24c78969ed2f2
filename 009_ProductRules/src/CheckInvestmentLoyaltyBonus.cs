using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Used to determine if an Investment Loyalty Bonus is applicable for a specific quote.
    /// </summary>
    public class CheckInvestmentLoyaltyBonus : LNDWrapper
    {
        /// <summary>
        /// The number of records returned should be limited to one.
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// If investment loyalty bonus is applicable for any of the input elements, 
        /// then the value Y is returned, otherwise the value N is returned.
        /// </summary>
        public char Output_InvestmentLoyaltyBonusIndicator;

        /// <summary>
        /// Used to determine if an Investment Loyalty Bonus is applicable for a specific quote.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 359;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_ResultCount = cma.liRltOccCnr;
            // Only the first result row is read, even when Output_ResultCount reports more than
            // one; with zero rows this index has no element to read.
            Output_InvestmentLoyaltyBonusIndicator = cma.results[0].cOtpCde;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            // The base-class field is shared, so values set here are what Populate sends to query
            // 359.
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
        /// Input Variable - Specifies the Company.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Input Variable - A value that indicates the frequency of the Installment Premium. 
        /// </summary>
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the number of occurrences for the following fields.  Current benefit codes are 
        /// used. Maximum number of benefits cannot exceed 20.
        /// </summary>
        public uint BenefitCount
        {
            // The count is stored on its own and is not checked against the length of the benefit
            // arrays; keeping the count and the arrays in step is left to the caller.
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of values that contains the Basic Benefit Codes.  Possible values are : 
        /// RETIREMENT_FUND_ANNYT, SCIENTIFIC_NORMS. The maximum number of occurrences of this field is 20.
        /// </summary>
        public String[] Benefit_BasicBenefitCode
        {
            // The array is passed by reference rather than copied, so changing the caller's array
            // after setting it changes what gets queried.
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of numeric values that contains the Basic Benefit Premium Basis Version Numbers. 
        /// The maximum number of occurrences of this field is 20.
        /// </summary>
        public UInt32[] Benefit_BasicBenefitPremiumBasisVersionNumber
        {
            // Each element should line up by index with Benefit_BasicBenefitCode, and both lists
            // should hold at most 20 entries.
            get { return BENEFIT_PremiumBasisVersionNumber; }
            set { BENEFIT_PremiumBasisVersionNumber = value; }
        }

        #endregion

    }
}
