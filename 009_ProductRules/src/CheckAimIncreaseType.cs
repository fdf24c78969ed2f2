/*
 * Asks the LND999 back end whether the quote's aim increase type is allowed, using function code
 * 313. It turns the outcome of the call into a 'Y'/'N' flag and does not read any result row.
 * Execute must get a zero return from Populate first; if Populate fails, it returns before
 * touching Output_AimIncreaseTypeValid.
 */
namespace Product.Rules {
    public class CheckAimIncreaseType : LNDWrapper {

        // 1. <valueObj name="AimIncreaseTypeValid" attribute="ResultRow" type="char" size="SZ_01" /> Expression: GenericExpression.ObjectAccess[AimIncreaseTypeValid]
        public char Output_AimIncreaseTypeValid;

        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        public char LevelOfLifeCoverCode { get { return Q_LevelOfLifeCoverCode; } set { Q_LevelOfLifeCoverCode = value; } }
        public char AimIncreaseTypeCode { get { return Q_AimIncreaseTypeCode; } set { Q_AimIncreaseTypeCode = value; } }
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;

            // Logic start
            // 1.1. QRY.FunctionCode = 313
            cma.query.liQryFncCde = 313;

            // Send the request to LND999
            Output_AimIncreaseTypeValid = 'Y';
            // The flag is preset to 'Y' so success needs no further write. Any nonzero return from
            // Execute999 flips it to 'N', so callers learn validity from the flag alone.
            if (Execute999(ref _Error) != 0) {
                Output_AimIncreaseTypeValid = 'N';
            }

            // Logic end
        }
    }
}
