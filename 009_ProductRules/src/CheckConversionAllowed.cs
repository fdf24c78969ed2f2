/*
 * Asks the rule engine whether a conversion is allowed, using the same Populate, function-code and
 * Execute999 sequence as the other classes built on LNDWrapper. Inputs describe the current policy
 * through Q_ fields and the policy being converted from through inherited CONVERSION_ fields.
 * Every property is a thin pass-through, so nothing is stored in this class itself. No input is
 * validated here before Populate runs. The outputs are the result count and a single character
 * taken from the first result.
 */
using System;

namespace Product.Rules
{
    public class CheckConversionAllowed : LNDWrapper
    {
        //Inputs
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        public char PolicyTypeCode { get { return Q_PolicyTypeCode; } set { Q_PolicyTypeCode = value; } }
        public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
        public string PolicyStatusCode { get { return Q_PolicyStatusCode; } set { Q_PolicyStatusCode = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        public double PackageSumInsuredAmount { get { return Q_PackageSumInsuredAmount; } set { Q_PackageSumInsuredAmount = value; } }
        public string OwnerCountryCode { get { return Q_OwnerCountryCode; } set { Q_OwnerCountryCode = value; } }
        public UInt32 BranchCode { get { return Q_BranchCode; } set { Q_BranchCode = value; } }
        /// <summary>
        /// The Conversion_ properties map to the CONVERSION_ base fields, a group kept apart from
        /// the Q_ query fields. Names such as TabellKode and TabellTipe are used as they stand.
        /// </summary>
        public UInt32 Conversion_OldFundCode { get { return CONVERSION_OldFundCode; } set { CONVERSION_OldFundCode = value; } }
        public string Conversion_OldPackageCode { get { return CONVERSION_OldPackageCode; } set { CONVERSION_OldPackageCode = value; } }
        public Char Conversion_OldFrequencyCode { get { return CONVERSION_OldFrequencyCode; } set { CONVERSION_OldFrequencyCode = value; } }
        public string Conversion_TabellKode { get { return CONVERSION_TabellKode; } set { CONVERSION_TabellKode = value; } }
        public string Conversion_TabellTipe { get { return CONVERSION_TabellTipe; } set { CONVERSION_TabellTipe = value; } }
        public Char Conversion_FlipConversionCode { get { return CONVERSION_FlipConversionCode; } set { CONVERSION_FlipConversionCode = value; } }
        public Char Conversion_DPolicyIndicator { get { return CONVERSION_DPolicyIndicator; } set { CONVERSION_DPolicyIndicator = value; } }
        public string Conversion_OldPolicyStatusCode { get { return CONVERSION_OldPolicyStatusCode; } set { CONVERSION_OldPolicyStatusCode = value; } }
        public Char Conversion_OldCompanyCode { get { return CONVERSION_OldCompanyCode; } set { CONVERSION_OldCompanyCode = value; } }
        public Char Conversion_OldPolicyTypeCode { get { return CONVERSION_OldPolicyTypeCode; } set { CONVERSION_OldPolicyTypeCode = value; } }

        //Outputs
        public UInt32 Output_ResultCount;
        /// <summary>
        /// Filled from cma.results[0].cOtpCde after a successful call. It keeps its previous value
        /// when any step fails, because Execute returns without touching it.
        /// </summary>
        public char Output_ConversionAllowed;

        public void Execute(ref ErrorStructure _Error)
        {
            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            cma.query.liQryFncCde = 18; //CHECK_CONVERSION_ALLOWED from LND
            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;
            // Both outputs are written only once Execute999 has returned ERROR_CALL_SUCESSFUL.
            Output_ResultCount = cma.liRltOccCnr;
            Output_ConversionAllowed = cma.results[0].cOtpCde;
        }
    }
}
