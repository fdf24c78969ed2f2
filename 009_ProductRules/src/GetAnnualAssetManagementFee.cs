/*
 * Fetches annual asset management fees from LND999 with function code 344. It keeps the first
 * row's amount as a single value and every row's amount in an array. Inputs reach the request
 * through the inherited fields behind the properties. The outputs stay unchanged if Populate or
 * Execute999 returns nonzero.
 */
namespace Product.Rules {
    public class GetAnnualAssetManagementFee : LNDWrapper {
        public uint Output_ResultCount;
        public double Output_AnnualAssetManagementFee;
        public double[] Output_FCIO_AnnualAssetManagementFee;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public uint InvestmentFundNumber { get { return Q_InvestmentFundNumber; } set { Q_InvestmentFundNumber = value; } }
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public uint[] Benefit_PremiumBasisVersionNumber { get { return BENEFIT_PremiumBasisVersionNumber; } set { BENEFIT_PremiumBasisVersionNumber = value; } }
        public char[] Benefit_InvestmentFundIndicator { get { return BENEFIT_InvestmentFundIndicator; } set { BENEFIT_InvestmentFundIndicator = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;;

            // Logic start
            cma.query.liQryFncCde = 344;

            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_ResultCount = cma.liRltOccCnr;
            // The array is sized to the row count the call reports, so with 3 rows it holds
            // results[0..2].dRltAmt. With 0 rows it is empty, while the single fee below is still
            // read from results[0].
            Output_FCIO_AnnualAssetManagementFee = new double[cma.liRltOccCnr];
            Output_AnnualAssetManagementFee = cma.results[0].dRltAmt;
            // The bound matches the array length, so the indexes stay inside the new array.
            for (int i = 0; i < cma.liRltOccCnr; ++i)
            {
                Output_FCIO_AnnualAssetManagementFee[i] = 0.0D;
                Output_FCIO_AnnualAssetManagementFee[i] = cma.results[i].dRltAmt;
            }
            // Logic end
        }
    }
}
