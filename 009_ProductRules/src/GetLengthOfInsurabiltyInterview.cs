/*
 * Asks LND999, under function code 257, for the length of the insurability interview and returns
 * the first result row's cOtpCde as a single character. Most of the class is a large input
 * surface: policy, package and date codes, aim increase settings old and new, per-cover sums with
 * totals, lives and benefits. Each property passes values straight to and from an inherited field.
 * Execute populates the request, sends it and reads back only that one character; if either step
 * returns nonzero, the output keeps its earlier value.
 */
namespace Product.Rules {
    public class GetLengthOfInsurabiltyInterview : LNDWrapper {
        public uint Output_ResultCount;
        /// <summary>
        /// Taken from results[0].cOtpCde, so it reflects only the first row even when the call
        /// returns several.
        /// </summary>
        public char Output_LengthOfInsurabiltyInterview;
        /// <summary>
        /// PolicySequenceNumber is the only input here backed by a POLICY_ field rather than a Q_
        /// one.
        /// </summary>
        public string PolicySequenceNumber { get { return POLICY_SequenceNumber; } set { POLICY_SequenceNumber = value; } }
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
        public char LevelOfLifeCoverCode { get { return Q_LevelOfLifeCoverCode; } set { Q_LevelOfLifeCoverCode = value; } }
        public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
        public uint PolicyEffectiveDate { get { return Q_PolicyEffectiveDate; } set { Q_PolicyEffectiveDate = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        /// <summary>
        /// The current aim increase pair here has a separate Old pair further down. Each is backed
        /// by its own inherited field, so setting one never changes the other.
        /// </summary>
        public char AimIncreaseTypeCode { get { return Q_AimIncreaseTypeCode; } set { Q_AimIncreaseTypeCode = value; } }
        public double AimIncreasePercentage { get { return Q_AimIncreasePercentage; } set { Q_AimIncreasePercentage = value; } }
        public char PolicyTypeCode { get { return Q_PolicyTypeCode; } set { Q_PolicyTypeCode = value; } }
        /// <summary>
        /// Each SumXXX property has a TotSumXXX counterpart below for the same code, LIF through
        /// PAL. The two are stored in separate fields, so nothing here derives a total from a sum.
        /// </summary>
        public double SumLIF { get { return Q_SumLIF; } set { Q_SumLIF = value; } }
        public double SumHB { get { return Q_SumHB; } set { Q_SumHB = value; } }
        public double SumDIS { get { return Q_SumDIS; } set { Q_SumDIS = value; } }
        public double SumAB { get { return Q_SumAB; } set { Q_SumAB = value; } }
        public double SumFI { get { return Q_SumFI; } set { Q_SumFI = value; } }
        public double SumAD { get { return Q_SumAD; } set { Q_SumAD = value; } }
        public double SumCOD { get { return Q_SumCOD; } set { Q_SumCOD = value; } }
        public double SumOCD { get { return Q_SumOCD; } set { Q_SumOCD = value; } }
        public double SumDDA { get { return Q_SumDDA; } set { Q_SumDDA = value; } }
        public double SumDDB { get { return Q_SumDDB; } set { Q_SumDDB = value; } }
        public double SumPAC { get { return Q_SumPAC; } set { Q_SumPAC = value; } }
        public double SumPAL { get { return Q_SumPAL; } set { Q_SumPAL = value; } }
        /// <summary>
        /// The totals follow the same code order as the sums above, which makes a missed pair easy
        /// to spot when a code is added.
        /// </summary>
        public double TotSumLIF { get { return Q_TotSumLIF; } set { Q_TotSumLIF = value; } }
        public double TotSumHB { get { return Q_TotSumHB; } set { Q_TotSumHB = value; } }
        public double TotSumDIS { get { return Q_TotSumDIS; } set { Q_TotSumDIS = value; } }
        public double TotSumAB { get { return Q_TotSumAB; } set { Q_TotSumAB = value; } }
        public double TotSumFI { get { return Q_TotSumFI; } set { Q_TotSumFI = value; } }
        public double TotSumAD { get { return Q_TotSumAD; } set { Q_TotSumAD = value; } }
        public double TotSumCOD { get { return Q_TotSumCOD; } set { Q_TotSumCOD = value; } }
        public double TotSumOCD { get { return Q_TotSumOCD; } set { Q_TotSumOCD = value; } }
        public double TotSumDDA { get { return Q_TotSumDDA; } set { Q_TotSumDDA = value; } }
        public double TotSumDDB { get { return Q_TotSumDDB; } set { Q_TotSumDDB = value; } }
        public double TotSumPAC { get { return Q_TotSumPAC; } set { Q_TotSumPAC = value; } }
        public double TotSumPAL { get { return Q_TotSumPAL; } set { Q_TotSumPAL = value; } }
        public char OldAimIncreaseTypeCode { get { return Q_OldAimIncreaseTypeCode; } set { Q_OldAimIncreaseTypeCode = value; } }
        public double OldAimIncreasePercentage { get { return Q_OldAimIncreasePercentage; } set { Q_OldAimIncreasePercentage = value; } }
        public double BasicPremiumAmount { get { return Q_BasicPremiumAmount; } set { Q_BasicPremiumAmount = value; } }
        /// <summary>
        /// ModeOfMarketingCode is a uint here, while most other codes are char or string.
        /// </summary>
        public uint ModeOfMarketingCode { get { return Q_ModeOfMarketingCode; } set { Q_ModeOfMarketingCode = value; } }
        public char AimTypeCode { get { return Q_AimTypeCode; } set { Q_AimTypeCode = value; } }
        /// <summary>
        /// PortfolioDownloadDone is a char passed through unchanged; this class gives its values no
        /// meaning.
        /// </summary>
        public char PortfolioDownloadDone { get { return Q_PortfolioDownloadDone; } set { Q_PortfolioDownloadDone = value; } }
        public string CurrentLifeCode { get { return Q_CurrentLifeCode; } set { Q_CurrentLifeCode = value; } }
        /// <summary>
        /// Lives_Count is stored apart from the Lives_ arrays. The setters store array references
        /// as given, so later changes to a caller's array are seen through these properties.
        /// </summary>
        public uint Lives_Count { get { return iLivesCount; } set { iLivesCount = value; } }
        public string[] Lives_LifeCode { get { return LIVES_LifeCode; } set { LIVES_LifeCode = value; } }
        public char[] Lives_LifeLoadingIndicator { get { return LIVES_LifeLoadingIndicator; } set { LIVES_LifeLoadingIndicator = value; } }
        public uint[] Lives_AgeNextBirthdayNumber { get { return LIVES_AgeNextBirthdayNumber; } set { LIVES_AgeNextBirthdayNumber = value; } }
        /// <summary>
        /// The same holds for BenefitCount and the Benefit_ arrays: no length check ties the count
        /// to the arrays here.
        /// </summary>
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public uint[] Benefit_EntryDate { get { return BENEFIT_EntryDate; } set { BENEFIT_EntryDate = value; } }
        public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
        public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
        public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }
        public string[] Benefit_BenefitTaken001Code { get { return BENEFIT_BenefitTaken001Code; } set { BENEFIT_BenefitTaken001Code = value; } }
        public char[] Benefit_BasicBenefitIndicator { get { return BENEFIT_BasicBenefitIndicator; } set { BENEFIT_BasicBenefitIndicator = value; } }
        public string[] Benefit_LifeCoverOptionCode { get { return BENEFIT_LifeCoverOptionCode; } set { BENEFIT_LifeCoverOptionCode = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;;

            // Logic start
            cma.query.liQryFncCde = 257;

            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_LengthOfInsurabiltyInterview = cma.results[0].cOtpCde;
            // Logic end
        }
    }
}
