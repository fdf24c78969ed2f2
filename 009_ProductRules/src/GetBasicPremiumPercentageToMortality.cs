/*
 * Requests the basic premium percentage to mortality from LND999 with function code 252. Unlike
 * the row-based rules, the answer is taken from the query block's dMaxAmt after the call, not from
 * any results row. The properties write straight into inherited fields. If Populate or Execute999
 * fails, the output keeps its earlier value.
 */
namespace Product.Rules {
    public class GetBasicPremiumPercentageToMortality : LNDWrapper {
        public double Output_BasicPremiumPercentageToMortality;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        /// <summary>
        /// InvestmentAmount is passed through as given; no range check is made here.
        /// </summary>
        public double InvestmentAmount { get { return Q_InvestmentAmount; } set { Q_InvestmentAmount = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        /// <summary>
        /// BenefitCount is held apart from the Benefit_ arrays below. As far as this class goes,
        /// keeping it consistent with their lengths is up to the caller.
        /// </summary>
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public double[] Benefit_OfficePremiumAmount { get { return BENEFIT_OfficePremiumAmount; } set { BENEFIT_OfficePremiumAmount = value; } }
        public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
        public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
        public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;;

            // Logic start
            cma.query.liQryFncCde = 252;

            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_BasicPremiumPercentageToMortality = cma.query.dMaxAmt;
            // Logic end
        }
    }
}
