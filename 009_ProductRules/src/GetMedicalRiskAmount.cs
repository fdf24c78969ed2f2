/*
 * Validates a package with its lives and benefits, hands them to the rule engine through inherited
 * LNDWrapper fields, and reads back current medical and AIDS cover amounts for two lives. Execute
 * runs InputsValid first, then Populate, then sets the function code and calls Execute999. The
 * first failing step returns and leaves all four outputs as they were. Inputs arrive as parallel
 * arrays: Lives_ arrays indexed by life and Benefit_ arrays indexed by benefit, with Lives_Count
 * and BenefitCount giving their counts.
 */
using System;

namespace Product.Rules
{
    public class GetMedicalRiskAmount : LNDWrapper
    {
        //Inputs
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public UInt32 QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
        public char LevelOfLifeCoverCode { get { return Q_LevelOfLifeCoverCode; } set { Q_LevelOfLifeCoverCode = value; } }
        public UInt32 DynamicLifeVersionNumber { get { return Q_DynamicLifeVersionNumber; } set { Q_DynamicLifeVersionNumber = value; } }
        public UInt32 PolicyEffectiveDate { get { return Q_PolicyEffectiveDate; } set { Q_PolicyEffectiveDate = value; } }
        public double CoverAdjustmentAmount { get { return Q_CoverAdjustmentAmount; } set { Q_CoverAdjustmentAmount = value; } }
        public double LumpSumSumInsuredAmount { get { return Q_LumpSumSumInsuredAmount; } set { Q_LumpSumSumInsuredAmount = value; } }
        public double CoverTransferAmount { get { return Q_CoverTransferAmount; } set { Q_CoverTransferAmount = value; } }
        /// <summary>
        /// Lives_Count and BenefitCount are backed by iLivesCount and iBenefitCount. InputsValid
        /// checks BenefitCount for zero but never compares it with the lengths of the Benefit_
        /// arrays, so keeping those in step is left to the caller.
        /// </summary>
        public uint Lives_Count { get { return iLivesCount; } set { iLivesCount = value; } }
        public char[] Lives_SexCode { get { return LIVES_SexCode; } set { LIVES_SexCode = value; } }
        public UInt32[] Lives_DateOfBirthDate { get { return LIVES_DateOfBirthDate; } set { LIVES_DateOfBirthDate = value; } }
        public UInt32 BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public UInt32[] Benefit_TermMonth { get { return BENEFIT_TermMonth; } set { BENEFIT_TermMonth = value; } }
        public double[] Benefit_SumInsuredAmount { get { return BENEFIT_SumInsuredAmount; } set { BENEFIT_SumInsuredAmount = value; } }
        public double[] Benefit_SumInsuredRiskAmount { get { return BENEFIT_SumInsuredRiskAmount; } set { BENEFIT_SumInsuredRiskAmount = value; } }
        public UInt32[] Benefit_EntryDate { get { return BENEFIT_EntryDate; } set { BENEFIT_EntryDate = value; } }
        public UInt32[] Benefit_QuoteDate { get { return BENEFIT_QuoteDate; } set { BENEFIT_QuoteDate = value; } }
        public double[] Benefit_InterestRatePercentage { get { return BENEFIT_InterestRatePercentage; } set { BENEFIT_InterestRatePercentage = value; } }
        public string[] Lives_LifeCode { get { return LIVES_LifeCode; } set { LIVES_LifeCode = value; } }
        /// <summary>
        /// The three life link codes per benefit sit in parallel arrays beside Lives_LifeCode, and
        /// InputsValid checks none of them.
        /// </summary>
        public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
        public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
        public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }

        //Outputs
        public double Output_CurrentMedicalAmountLife1;
        public double Output_CurrentAIDSCoverAmountLife1;
        public double Output_CurrentMedicalAmountLife2;
        public double Output_CurrentAIDSCoverAmountLife2;

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error)) return;

            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            cma.query.liQryFncCde = 67; //GET_CURRENT_MEDICAL_AMOUNTS from LND
            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            // The first two entries of cma.lives are always read, one pair of amounts per life,
            // regardless of Lives_Count.
            Output_CurrentMedicalAmountLife1 = cma.lives[0].dCurMdcAmt;
            Output_CurrentAIDSCoverAmountLife1 = cma.lives[0].dCurAdsCvrAmt;
            Output_CurrentMedicalAmountLife2 = cma.lives[1].dCurMdcAmt;
            Output_CurrentAIDSCoverAmountLife2 = cma.lives[1].dCurAdsCvrAmt;
        }
        /// <summary>
        /// Checks required inputs in a fixed order and stops at the first one missing, meaning a
        /// zero date or count, or a null or empty string or array. Each failure calls SetError with
        /// code 1000, this class name and the field name, then returns false. For example, a zero
        /// QuoteDate is reported even when PackageCode is also empty, because QuoteDate is checked
        /// first. The amounts, lives and life link codes are not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "PackageCode", 0, "");
                return false;
            }
            if (Q_PolicyEffectiveDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "PolicyEffectiveDate", 0, "");
                return false;
            }
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "BenefitCount", 0, "");
                return false;
            }
            // The Benefit_ arrays are only tested for null or zero length, so a single element
            // passes even when BenefitCount is larger.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "BenefitCode", 0, "");
                return false;
            }
            if (BENEFIT_TermMonth == null || BENEFIT_TermMonth.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "TermMonth", 0, "");
                return false;
            }
            if (BENEFIT_EntryDate == null || BENEFIT_EntryDate.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "EntryDate", 0, "");
                return false;
            }
            if (BENEFIT_QuoteDate == null || BENEFIT_QuoteDate.Length == 0)
            {
                // This failure names the field BENEFIT_QuoteDate, which keeps it apart from the
                // top-level QuoteDate reported first.
                _Error.SetError(1000, "Invalid field value", "GetMedicalRiskAmount", "BENEFIT_QuoteDate", 0, "");
                return false;
            }
            return true;
        }
    }
}
