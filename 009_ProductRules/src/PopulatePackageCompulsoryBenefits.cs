/*
 * Builds the list of compulsory benefits for a package. Callers set package, life, benefit,
 * annuity and child inputs through properties that write straight into inherited LNDWrapper
 * fields. Execute then runs InputsValid and Populate, sets the function code and calls Execute999.
 * On success it copies each returned benefit into a group of parallel output arrays, one index per
 * benefit, and copies one indicator per returned child. Any failing step returns early, leaving
 * the outputs from an earlier run, or null.
 */
using System;

namespace Product.Rules
{
    public class PopulatePackageCompulsoryBenefits : LNDWrapper
    {
        // Inputs
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public UInt32 QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
        public char LevelOfLifeCoverCode { get { return Q_LevelOfLifeCoverCode; } set { Q_LevelOfLifeCoverCode = value; } }
        public UInt32 PackageTermMonth { get { return Q_PackageTermMonth; } set { Q_PackageTermMonth = value; } }
        public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
        public double TotalPremiumAmount { get { return Q_TotalPremiumAmount; } set { Q_TotalPremiumAmount = value; } }
        public double PackageUnitNumber { get { return Q_PackageUnitNumber; } set { Q_PackageUnitNumber = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        public char PackageClaimFrequencyCode { get { return Q_PackageClaimFrequencyCode; } set { Q_PackageClaimFrequencyCode = value; } }
        public UInt32 DynamicLifeVersionNumber { get { return Q_DynamicLifeVersionNumber; } set { Q_DynamicLifeVersionNumber = value; } }
        public UInt32 PackagePremiumTermMonth { get { return Q_PackagePremiumTermMonth; } set { Q_PackagePremiumTermMonth = value; } }
        public char Life2MMRequiredIndicator { get { return Q_Life2MMRequiredIndicator; } set { Q_Life2MMRequiredIndicator = value; } }
        public char Life2HCRequiredIndicator { get { return Q_Life2HCRequiredIndicator; } set { Q_Life2HCRequiredIndicator = value; } }
        public char ChildDetailsCapturedIndicator { get { return Q_ChildDetailsCapturedIndicator; } set { Q_ChildDetailsCapturedIndicator = value; } }
        public string OwnerCountryCode { get { return Q_OwnerCountryCode; } set { Q_OwnerCountryCode = value; } }
        public double GrossAnnuityFundPolicyPremiumAmount { get { return Q_GrossAnnuityFundPolicyPremiumAmount; } set { Q_GrossAnnuityFundPolicyPremiumAmount = value; } }
        public double ClientGrossIncomeAmount { get { return Q_ClientGrossIncomeAmount; } set { Q_ClientGrossIncomeAmount = value; } }
        public string PackageClassCode { get { return Q_PackageClassCode; } set { Q_PackageClassCode = value; } }
        public char IncomeBoostCode { get { return Q_IncomeBoostCode; } set { Q_IncomeBoostCode = value; } }
        /// <summary>
        /// Each repeating group comes as a count plus parallel arrays: Lives_ by life, Benefit_ by
        /// benefit, Annuity_ by annuity entry and Child_ by child. The counts are backed by the
        /// inherited iLivesCount, iBenefitCount, iAnnuityCount and iChildCount.
        /// </summary>
        public uint Lives_Count { get { return iLivesCount; } set { iLivesCount = value; } }
        public uint[] Lives_AgeNextBirthdayNumber { get { return LIVES_AgeNextBirthdayNumber; } set { LIVES_AgeNextBirthdayNumber = value; } }
        public char[] Lives_SexCode { get { return LIVES_SexCode; } set { LIVES_SexCode = value; } }
        public UInt32 BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public UInt32[] Benefit_TermMonth { get { return BENEFIT_TermMonth; } set { BENEFIT_TermMonth = value; } }
        public UInt32[] Benefit_PremiumTermMonth { get { return BENEFIT_PremiumTermMonth; } set { BENEFIT_PremiumTermMonth = value; } }
        public UInt32 AnnuityCount { get { return iAnnuityCount; } set { iAnnuityCount = value; } }
        public double[] Annuity_BenefitInstalmentAmount { get { return ANNUITY_BenefitInstalmentAmount; } set { ANNUITY_BenefitInstalmentAmount = value; } }
        /// <summary>
        /// InputsValid checks neither the annuity inputs nor the child inputs.
        /// </summary>
        public UInt32[] Annuity_BenefitSubscriptNumber { get { return ANNUITY_BenefitSubscriptNumber; } set { ANNUITY_BenefitSubscriptNumber = value; } }
        public UInt32 ChildCount { get { return iChildCount; } set { iChildCount = value; } }
        public UInt32[] Child_AgeNextBirthdayNumber { get { return CHILD_AgeNextBirthdayNumber; } set { CHILD_AgeNextBirthdayNumber = value; } }
        public char[] Child_StudentIndicator { get { return CHILD_StudentIndicator; } set { CHILD_StudentIndicator = value; } }
        public char[] Child_NonLegalAdoptedIndicator { get { return CHILD_NonLegalAdoptedIndicator; } set { CHILD_NonLegalAdoptedIndicator = value; } }

        /// <summary>
        /// Life link codes go in as three separate strings per benefit, but each returned benefit
        /// carries them packed in one field, which Execute splits again.
        /// </summary>
        public string[] Lives_LifeCode { get { return LIVES_LifeCode; } set { LIVES_LifeCode = value; } }
        public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
        public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
        public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }

        // Outputs
        public int Output_Benefit_Count;
        /// <summary>
        /// Every Output_Benefit_ array, and Output_Benefit_Count above it, is sized from
        /// cma.liBnfOccCnr, the engine's returned benefit count, not from the BenefitCount input.
        /// </summary>
        public string[] Output_Benefit_Code;
        public UInt32[] Output_Benefit_TermMonth;
        public string[] Output_Benefit_Taken001Code;
        public UInt32[] Output_Benefit_PremiumTermMonth;
        public double[] Output_Benefit_SumInsuredAmount;
        public char[] Output_BasicBenefitIndicator;
        public char[] Output_Benefit_LevelLifeCoverCode;
        public UInt32[] Output_Benefit_AnnuityRecipientNumber;
        /// <summary>
        /// Sized by the returned child count, cma.liCldOccCnr, not by ChildCount or
        /// Output_Benefit_Count.
        /// </summary>
        public char[] Output_ChildApprovedIndicator;
        public string[] Output_Benefit_LifeLinkCode1;
        public string[] Output_Benefit_LifeLinkCode2;
        public string[] Output_Benefit_LifeLinkCode3;

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error)) return;

            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            // Holds each benefit's packed life link field as a string while it is split into three
            // codes.
            string sLifeLink;
            // One LNDEnum instance is reused to map every enumerated benefit code in the results
            // back to its string form.
            Extern.LNDEnum myEnv = new Extern.LNDEnum();
            cma.query.liQryFncCde = 53; //CREATE_COMPULSORY_PACKAGE_BENEFITS from LND
            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            // The cast to int lets the count size the arrays and bound the int loop below.
            Output_Benefit_Count = (int)cma.liBnfOccCnr;
            Output_Benefit_Code = new string[Output_Benefit_Count];
            Output_Benefit_TermMonth = new UInt32[Output_Benefit_Count];
            Output_Benefit_Taken001Code = new string[Output_Benefit_Count];
            Output_Benefit_PremiumTermMonth = new UInt32[Output_Benefit_Count];
            Output_Benefit_SumInsuredAmount = new double[Output_Benefit_Count];
            Output_BasicBenefitIndicator = new char[Output_Benefit_Count];
            Output_Benefit_LevelLifeCoverCode = new char[Output_Benefit_Count];
            Output_Benefit_AnnuityRecipientNumber = new UInt32[Output_Benefit_Count];
            Output_Benefit_LifeLinkCode1 = new string[Output_Benefit_Count];
            Output_Benefit_LifeLinkCode2 = new string[Output_Benefit_Count];
            Output_Benefit_LifeLinkCode3 = new string[Output_Benefit_Count];

            // Index iCount refers to the same benefit in every output array, so callers must read
            // the arrays together.
            for (int iCount = 0; iCount < Output_Benefit_Count; iCount++)
            {
                // UnEnumBenefit takes _Error by ref, but Execute does not test _Error between
                // calls, so the loop goes on to the remaining fields and benefits either way.
                Output_Benefit_Code[iCount] = myEnv.UnEnumBenefit(cma.benefits[iCount].eBnfCde, ref _Error);
                Output_Benefit_TermMonth[iCount] = cma.benefits[iCount].liBnfTrmMth;
                // eBnfTkn001Cde is also an enumerated benefit code and goes through the same
                // UnEnumBenefit conversion.
                Output_Benefit_Taken001Code[iCount] = myEnv.UnEnumBenefit(cma.benefits[iCount].eBnfTkn001Cde, ref _Error);
                Output_Benefit_PremiumTermMonth[iCount] = cma.benefits[iCount].liBnfPrmTrmMth;
                Output_Benefit_SumInsuredAmount[iCount] = cma.benefits[iCount].dBnfSumInrAmt;
                Output_BasicBenefitIndicator[iCount] = cma.benefits[iCount].cBasBnfInd;
                Output_Benefit_LevelLifeCoverCode[iCount] = cma.benefits[iCount].cBnfLvlLfeCvrCde;
                Output_Benefit_AnnuityRecipientNumber[iCount] = cma.benefits[iCount].liAnyRcpNbr;
                // szLfeLnkCde holds three four-character codes back to back; for example
                // "AAAABBBBCCCC" gives "AAAA", "BBBB" and "CCCC". The Substring calls need at
                // least twelve characters, otherwise they throw ArgumentOutOfRangeException. Any
                // padding or terminator characters in the array stay in the codes.
                sLifeLink = new string(cma.benefits[iCount].szLfeLnkCde);
                Output_Benefit_LifeLinkCode1[iCount] = sLifeLink.Substring(0, 4);
                Output_Benefit_LifeLinkCode2[iCount] = sLifeLink.Substring(4, 4);
                Output_Benefit_LifeLinkCode3[iCount] = sLifeLink.Substring(8, 4);
            }

            // cma.liCldOccCnr both sizes the array and bounds the loop, so the index never runs
            // past the array. With zero children the array is empty.
            Output_ChildApprovedIndicator = new char[cma.liCldOccCnr];
            for (int iCount = 0; iCount < cma.liCldOccCnr; iCount++)
            {
                Output_ChildApprovedIndicator[iCount] = cma.children[iCount].cCldAdsTstRqrInd;
            }
        }

        /// <summary>
        /// Checks required inputs in a fixed order and stops at the first failure, setting error
        /// 1000 with this class name and the field name, then returns false. Strings and arrays
        /// fail when null or empty, dates when zero, and single-character codes when they equal
        /// '\0'. For example, an unset CompanyCode, with every field checked before it present,
        /// reports CompanyCode.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "PackageCode", 0, "");
                return false;
            }
            if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "SystemTypeCode", 0, "");
                return false;
            }
            // A char field defaults to '\0', so comparing with 0 catches a code that was never
            // set.
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "CompanyCode", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "BasicBenefitCode", 0, "");
                return false;
            }
            if (Q_LevelOfLifeCoverCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "LevelOfLifeCoverCode", 0, "");
                return false;
            }
            // The benefit arrays are tested for presence only, not against BenefitCount or against
            // each other's lengths. Benefit_PremiumTermMonth and the life link arrays are not
            // checked.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "BenefitCode", 0, "");
                return false;
            }
            if (BENEFIT_TermMonth == null || BENEFIT_TermMonth.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "TermMonth", 0, "");
                return false;
            }
            if (Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "OwnerCountryCode", 0, "");
                return false;
            }
            // FrequencyCode is checked last, so it is reported only when every other required
            // field is present.
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "PopulatePackageCompulsoryBenefits", "FrequencyCode", 0, "");
                return false;
            }
            return true;
        }
    }
}
