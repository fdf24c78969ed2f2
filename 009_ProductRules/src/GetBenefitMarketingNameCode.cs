/*
 * Looks up a benefit marketing name code with LND999 function code 304 and returns the first
 * result row's szOtpRlt as a string. CurrentBenefitCode and BasicBenefitCode go in through
 * inherited fields, along with the package, date and benefit arrays.
 */
namespace Product.Rules {
    public class GetBenefitMarketingNameCode : LNDWrapper {
        /// <summary>
        /// Built with new string(char[]), which copies the whole buffer, so any trailing '\0' or
        /// padding characters stay in the value. ValidateMethodOfMarketing strips those characters
        /// before it compares.
        /// </summary>
        public string Output_BenefitMarketingNameCode;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        public string CurrentBenefitCode { get { return Q_CurrentBenefitCode; } set { Q_CurrentBenefitCode = value; } }
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public char[] Benefit_CoverOptionTypeCode { get { return BENEFIT_CoverOptionTypeCode; } set { BENEFIT_CoverOptionTypeCode = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;;

            // Logic start
            cma.query.liQryFncCde = 304;

            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_BenefitMarketingNameCode = new string(cma.results[0].szOtpRlt);
            // Logic end
        }
    }
}
