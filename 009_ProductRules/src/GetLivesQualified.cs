/*
 * Runs one query with package, premium, cover and per-life details and returns one string per
 * result row in Output_LivesQualified. The properties write straight into LNDWrapper fields, a few
 * of them into fields of a different name, and the Lives_ and Benefit_ arrays are stored by
 * reference rather than copied. Execute first runs InputsValid, which stops at the first missing
 * value, then Populate, then sets its query function code and runs Execute999, converting each
 * returned row into one output string. Any failed step returns early with the outputs unchanged,
 * so the caller has to check _Error.
 */
using System;


namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: GetLivesQualified
	//-------------------------------------------------------
	
	public class GetLivesQualified : LNDWrapper
	{
        public GetLivesQualified()
            : base()
        {
        }

        /// <summary>
        /// Required: InputsValid rejects a null or empty value. The same rule holds for
        /// PackageGroupCode, BasicBenefitCode, CurrentBenefitTaken001Code, SystemTypeCode and
        /// OwnerCountryCode.
        /// </summary>
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// One of the char inputs InputsValid requires; a char left at its default '\0' counts as
        /// missing.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        public char LevelOfLifeCoverCode
        {
            get { return Q_LevelOfLifeCoverCode; }
            set { Q_LevelOfLifeCoverCode = value; }
        }

        /// <summary>
        /// Required in the same way as CompanyCode, as are FrequencyCode, LevelOfLifeCoverCode,
        /// PolicyTypeCode, AimTypeCode and ModeOfPaymentCode.
        /// </summary>
        public char MiniDynamicLifeIndicator
        {
            get { return Q_MiniDynamicLifeIndicator; }
            set { Q_MiniDynamicLifeIndicator = value; }
        }

        public uint PackageTermMonth
        {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        /// <summary>
        /// Numeric inputs such as this one are not validated, so a 0 goes through to the query
        /// unchanged.
        /// </summary>
        public double TotalPremiumAmount
        {
            get { return Q_TotalPremiumAmount; }
            set { Q_TotalPremiumAmount = value; }
        }

        public double PackageUnitNumber
        {
            get { return Q_PackageUnitNumber; }
            set { Q_PackageUnitNumber = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        public uint PackagePremiumTermMonth
        {
            get { return Q_PackagePremiumTermMonth; }
            set { Q_PackagePremiumTermMonth = value; }
        }

        public uint ModeOfMarketingCode
        {
            get { return Q_ModeOfMarketingCode; }
            set { Q_ModeOfMarketingCode = value; }
        }

        public char PolicyTypeCode
        {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }

        public char CompulsoryAimIndicator
        {
            get { return Q_CompulsoryAimIndicator; }
            set { Q_CompulsoryAimIndicator = value; }
        }

        /// <summary>
        /// Passed on as set; a percentage of 0 is not rejected here.
        /// </summary>
        public double AimIncreasePercentage
        {
            get { return Q_AimIncreasePercentage; }
            set { Q_AimIncreasePercentage = value; }
        }

        public string Life2RelationLife1Code
        {
            get { return Q_Life2RelationLife1Code; }
            set { Q_Life2RelationLife1Code = value; }
        }

        public char AimTypeCode
        {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }

        public char DeferredAimIndicator
        {
            get { return Q_DeferredAimIndicator; }
            set { Q_DeferredAimIndicator = value; }
        }

        public char ModeOfPaymentCode
        {
            get { return Q_ModeOfPaymentCode; }
            set { Q_ModeOfPaymentCode = value; }
        }

        public string OwnerCountryCode
        {
            get { return Q_OwnerCountryCode; }
            set { Q_OwnerCountryCode = value; }
        }

        /// <summary>
        /// An unchecked uint; a branch of 0 passes InputsValid.
        /// </summary>
        public uint BranchCode
        {
            get { return Q_BranchCode; }
            set { Q_BranchCode = value; }
        }

        public char ChildBenefitNoChildIndicator
        {
            get { return Q_ChildBenefitNoChildIndicator; }
            set { Q_ChildBenefitNoChildIndicator = value; }
        }

        /// <summary>
        /// None of the Life2, parent or child indicators are checked, so a '\0' left at its default
        /// passes through.
        /// </summary>
        public char Life2HCRequiredIndicator
        {
            get { return Q_Life2HCRequiredIndicator; }
            set { Q_Life2HCRequiredIndicator = value; }
        }

        public char ParentDetailsCapturedIndicator
        {
            get { return Q_ParentDetailsCapturedIndicator; }
            set { Q_ParentDetailsCapturedIndicator = value; }
        }

        public char ChildDetailsCapturedIndicator
        {
            get { return Q_ChildDetailsCapturedIndicator; }
            set { Q_ChildDetailsCapturedIndicator = value; }
        }

        public char Life2MMRequiredIndicator
        {
            get { return Q_Life2MMRequiredIndicator; }
            set { Q_Life2MMRequiredIndicator = value; }
        }

        public double LumpSumSumInsuredAmount
        {
            get { return Q_LumpSumSumInsuredAmount; }
            set { Q_LumpSumSumInsuredAmount = value; }
        }

        public double BasicPremiumAmount
        {
            get { return Q_BasicPremiumAmount; }
            set { Q_BasicPremiumAmount = value; }
        }

        public char Life2PayerStatusIndicator
        {
            get { return Q_Life2PayerStatusIndicator; }
            set { Q_Life2PayerStatusIndicator = value; }
        }

        /// <summary>
        /// Neither InputsValid nor anything else here compares this count with the Lives_ arrays,
        /// and a count of 0 passes.
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        public double[] Lives_ExistingOtherHospitalCashAmount
        {
            get { return LIVES_ExistingOtherHospitalCashAmount; }
            set { LIVES_ExistingOtherHospitalCashAmount = value; }
        }

        /// <summary>
        /// Reads and writes the inherited LIVES_ExistingMetropolitanLifeHospitalCashAmount field,
        /// so the property name and the field name differ. The other ObsaNia properties below
        /// follow the same pattern.
        /// </summary>
        public double[] Lives_ExistingObsaNiaHospitalCashAmount
        {
            get { return LIVES_ExistingMetropolitanLifeHospitalCashAmount; }
            set { LIVES_ExistingMetropolitanLifeHospitalCashAmount = value; }
        }

        public double[] Lives_ExistingObsaNiaMajorMedicalAmount
        {
            get { return LIVES_ExistingMetropolitanLifeMajorMedicalAmount; }
            set { LIVES_ExistingMetropolitanLifeMajorMedicalAmount = value; }
        }

        public double[] Lives_ExistingOtherMajorMedicalAmount
        {
            get { return LIVES_ExistingOtherMajorMedicalAmount; }
            set { LIVES_ExistingOtherMajorMedicalAmount = value; }
        }

        public double[] Lives_ExistingMetropolitanTraumaAmount
        {
            get { return LIVES_ExistingMetropolitanTraumaAmount; }
            set { LIVES_ExistingMetropolitanTraumaAmount = value; }
        }

        public double[] Lives_ExistingOtherTraumaAmount
        {
            get { return LIVES_ExistingOtherTraumaAmount; }
            set { LIVES_ExistingOtherTraumaAmount = value; }
        }

        public double[] Lives_ExistingLumpSumDisabilityAmount
        {
            get { return LIVES_ExistingLumpSumDisabilityAmount; }
            set { LIVES_ExistingLumpSumDisabilityAmount = value; }
        }

        public double[] Lives_ExistingDisabilityIncrementAmount
        {
            get { return LIVES_ExistingDisabilityIncrementAmount; }
            set { LIVES_ExistingDisabilityIncrementAmount = value; }
        }

        public double[] Lives_ExistingObsaNiaDOAAmount
        {
            get { return LIVES_ExistingMetropolitanLifeDOAAmount; }
            set { LIVES_ExistingMetropolitanLifeDOAAmount = value; }
        }

        public double[] Lives_ExistingObsaNiaLumpSumDisabilityAmount
        {
            get { return LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount; }
            set { LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value; }
        }

        public double[] Lives_ExistingObsaNiaAccidentAmount
        {
            get { return LIVES_ExistingMetropolitanLifeAccidentAmount; }
            set { LIVES_ExistingMetropolitanLifeAccidentAmount = value; }
        }

        public char[] Lives_SocialEconomicRaterCode
        {
            get { return LIVES_SocialEconomicRaterCode; }
            set { LIVES_SocialEconomicRaterCode = value; }
        }

        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }

        /// <summary>
        /// Typed uint, unlike the double amount arrays above, so a fractional income cannot be
        /// stored here.
        /// </summary>
        public uint[] Lives_MonthlyIncomeAmount
        {
            get { return LIVES_MonthlyIncomeAmount; }
            set { LIVES_MonthlyIncomeAmount = value; }
        }

        public char[] Lives_OccupationDisabilityClassCode
        {
            get { return LIVES_OccupationDisabilityClassCode; }
            set { LIVES_OccupationDisabilityClassCode = value; }
        }

        public string[] Lives_CountryCode
        {
            get { return LIVES_CountryCode; }
            set { LIVES_CountryCode = value; }
        }

        public char[] Lives_LifeLoadingIndicator
        {
            get { return LIVES_LifeLoadingIndicator; }
            set { LIVES_LifeLoadingIndicator = value; }
        }

        public char[] Lives_OccupationAccidentClassCode
        {
            get { return LIVES_OccupationAccidentClassCode; }
            set { LIVES_OccupationAccidentClassCode = value; }
        }

        public string[] Lives_OccupationCode
        {
            get { return LIVES_OccupationCode; }
            set { LIVES_OccupationCode = value; }
        }

        /// <summary>
        /// InputsValid requires this to be non-zero and reads it through this property, which is
        /// the same iBenefitCount field.
        /// </summary>
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Must be a non-null array with at least one element; InputsValid does not look at the
        /// strings inside it.
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        public uint[] Benefit_PremiumTermMonth
        {
            get { return BENEFIT_PremiumTermMonth; }
            set { BENEFIT_PremiumTermMonth = value; }
        }

        public double[] Benefit_SumInsuredAmount
        {
            get { return BENEFIT_SumInsuredAmount; }
            set { BENEFIT_SumInsuredAmount = value; }
        }

        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        /// <summary>
        /// The three link arrays are stored as given and are not checked against each other or
        /// against BenefitCount.
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }

        /// <summary>
        /// Cast from the uint row counter to int and used as both the array length and the loop
        /// bound.
        /// </summary>
        public int Output_ResultCount;
        /// <summary>
        /// Holds one string per result row, in row order. It is replaced with a new array on each
        /// successful run, so arrays handed out earlier are not changed.
        /// </summary>
        public string[] Output_LivesQualified;

        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {
            // Validation comes first, so a missing input returns before Populate or Execute999 is
            // called.
            if (!InputsValid(ref _Error))
               return;

            if (Populate(ref _Error) != 0)
                return;

            // Set after Populate succeeds and before Execute999.
            cma.query.liQryFncCde = 280u;

            // A non-zero status leaves Output_ResultCount and Output_LivesQualified from any
            // earlier run in place.
            if (Execute999(ref _Error) != 0)
               return;

            // Example: a counter of 3 gives a three-element array filled from cma.results[0] to
            // cma.results[2]. A counter of 0 gives an empty array and the loop does not run.
            Output_ResultCount  = (int)cma.liRltOccCnr;
            Output_LivesQualified = new String[Output_ResultCount];

            // Only the first Output_ResultCount rows of cma.results are read.
            for (int i=0; i<Output_ResultCount; i++)
                Output_LivesQualified[i] = new String(cma.results[i].szOtpRlt);

        }
		
		 /// <summary>
		 /// Checks the required inputs in a fixed order and returns false at the first failure,
		 /// after recording error 1000 with that field's name. Fields after it are not examined, so
		 /// each call reports only one problem.
		 /// </summary>
		 public bool InputsValid(ref ErrorStructure _Error)
        {			
			// A QuoteDate of 0 is treated as unset.
			if(Q_QuoteDate == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "QuoteDate", 0, "");
                return false;
            }			
			
			// A string input counts as missing when it is null or has length zero; a
			// whitespace-only string passes.
			if(Q_PackageGroupCode == null || Q_PackageGroupCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PackageGroupCode", 0, "");
                return false;
            }			
			
			if(Q_PackageCode == null || Q_PackageCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PackageCode", 0, "");
                return false;
            }			
			
			if(Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "CurrentBenefitTaken001Code", 0, "");
                return false;
            }			
			
			if(Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BasicBenefitCode", 0, "");
                return false;
            }			
			
			// A char input counts as missing when it equals 0, the default '\0'; any other
			// character, including a space, passes.
			if(Q_FrequencyCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "FrequencyCode", 0, "");
                return false;
            }			
			
			if(Q_CompanyCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "CompanyCode", 0, "");
                return false;
            }			
			
			if(Q_SystemTypeCode == null || Q_SystemTypeCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "SystemTypeCode", 0, "");
                return false;
            }			
			
			if(Q_PolicyTypeCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PolicyTypeCode", 0, "");
                return false;
            }			
			
			if(Q_MiniDynamicLifeIndicator == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "MiniDynamicLifeIndicator", 0, "");
                return false;
            }			
			
			if(Q_LevelOfLifeCoverCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "LevelOfLifeCoverCode", 0, "");
                return false;
            }			
			
			if(Q_AimTypeCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "AimTypeCode", 0, "");
                return false;
            }			
			
			if(Q_ModeOfPaymentCode == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "ModeOfPaymentCode", 0, "");
                return false;
            }			
			
			if(Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "OwnerCountryCode", 0, "");
                return false;
            }			
			
			// Among the benefit inputs only this count and the BenefitCode array are checked. The
			// lives inputs, amounts, term months and ModeOfMarketingCode are not checked at all.
			if(BenefitCount == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BenefitCount", 0, "");
                return false;
            }			
			
			// Checks the array itself, not its length against BenefitCount: a count of 3 with a
			// one-element array passes.
			if(BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length  == 0)
			{
                _Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BenefitCode", 0, "");
                return false;
            }			
			
			// Reached only when every listed field has a usable value.
			return true;
        }
    }
}
