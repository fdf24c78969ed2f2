/*
 * Asks the shared core query for the benefits available to a quote, and collects per-child and
 * per-parent approval indicators as well. A caller first sets the input properties, which only
 * forward to fields inherited from LNDWrapper, and then calls Execute. Execute runs InputsValid,
 * Populate and Execute999 in that order on the inherited cma structure, stopping at the first step
 * that fails. Only after all three succeed does it copy the result rows, child rows and parent
 * rows from cma into the public Output fields. The caller then reads those fields; if a step
 * failed, the reason is in the ErrorStructure it passed in.
 */
using System;

namespace Product.Rules
{
	/// <summary>
	/// Rule Wrapper for the GetBenefitsAvailable core call
	/// The description of the rule can be found below.
	/// ------------------------------------------------------------------------------------------
	/// Determines the benefits available for a particular product/benefit/life
	/// ------------------------------------------------------------------------------------------
	/// </summary>
	public class GetBenefitsAvailable : LNDWrapper
	{
//
//  Output fields defined for core call
//
		public int Output_ResultCount;
		/// <summary>
		/// Each entry is built from the result character buffer, up to the first null character,
		/// with trailing padding removed.
		/// </summary>
		public string[] Output_BenefitsAvailable;
		/// <summary>
		/// These three arrays are allocated once per instance with room for 10 children and start
		/// as '\0'. Execute overwrites only the first ChildCount entries, so higher slots keep '\0'
		/// or values from an earlier call on the same instance.
		/// </summary>
		public char[] Output_ChildHCApproved = new char [10];
		public char[] Output_ChildMMApproved = new char [10];
		public char[] Output_ChildBenefitApproved = new char [10];
		/// <summary>
		/// Room for 4 parents. Execute fills only the first ParentCount entries and never clears
		/// the rest between calls.
		/// </summary>
		public char[] Output_ParentFuneralApproved = new char [4];

//
//  Input properties defined for core call
//
		public string PackageCode 
		{
			// Each input property stores straight into an inherited field and keeps no copy of its
			// own. For the array properties below, that means the caller's array reference is
			// stored, so changing the array after setting it changes what the next Execute sees.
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
		/// <summary>
		/// Mandatory: InputsValid rejects the default char '\0' here, and does the same for
		/// MiniDynamicLifeIndicator, PolicyTypeCode, AimTypeCode, ModeOfPaymentCode, FrequencyCode
		/// and CompanyCode.
		/// </summary>
		public char LevelOfLifeCoverCode 
		{
			get { return Q_LevelOfLifeCoverCode; }
			set { Q_LevelOfLifeCoverCode = value; }
		}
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
		/// <summary>
		/// Mandatory: InputsValid rejects null or an empty string, as it does for PackageCode,
		/// PackageGroupCode, BasicBenefitCode, SystemTypeCode and OwnerCountryCode.
		/// </summary>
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
		public char Life1PayerStatusIndicator 
		{
			get { return Q_Life1PayerStatusIndicator; }
			set { Q_Life1PayerStatusIndicator = value; }
		}
		public char Life1OwnerStatusIndicator 
		{
			get { return Q_Life1OwnerStatusIndicator; }
			set { Q_Life1OwnerStatusIndicator = value; }
		}
		/// <summary>
		/// Not checked by InputsValid. This count and the per-life arrays that follow pass through
		/// unvalidated.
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
		public double[] Lives_ExistingMetropolitanLifeHospitalCashAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeHospitalCashAmount; }
			set { LIVES_ExistingMetropolitanLifeHospitalCashAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeMajorMedicalAmount 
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
		public double[] Lives_ExistingMetropolitanLifeDOAAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeDOAAmount; }
			set { LIVES_ExistingMetropolitanLifeDOAAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount; }
			set { LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeAccidentAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeAccidentAmount; }
			set { LIVES_ExistingMetropolitanLifeAccidentAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount; }
			set { LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = value; }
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
		public double[] Lives_ExistingMetropolitanLifeFunctionalImpairmentAmount 
		{
			get { return LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount; }
			set { LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifePhysicalImpairmentAmount 
		{
			get { return LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount; }
			set { LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount = value; }
		}
		public char[] Lives_OccupationLoadingTypeCode 
		{
			get { return LIVES_OccupationLoadingTypeCode; }
			set { LIVES_OccupationLoadingTypeCode = value; }
		}
		/// <summary>
		/// InputsValid rejects zero here and also requires Benefit_BenefitCode to be a non-empty
		/// array. It does not compare this count with the array's length.
		/// </summary>
		public uint BenefitCount 
		{
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		public string[] Benefit_BenefitCode 
		{
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		public string[] Benefit_BenefitTaken001Code 
		{
			get { return BENEFIT_BenefitTaken001Code; }
			set { BENEFIT_BenefitTaken001Code = value; }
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
		public uint[] Benefit_TermMonth 
		{
			get { return BENEFIT_TermMonth; }
			set { BENEFIT_TermMonth = value; }
		}
		public char[] Benefit_CoverOptionTypeCode 
		{
			get { return BENEFIT_CoverOptionTypeCode; }
			set { BENEFIT_CoverOptionTypeCode = value; }
		}
		/// <summary>
		/// Besides being an input, this value bounds the loop in Execute that fills
		/// Output_ParentFuneralApproved. It must therefore be at most 4.
		/// </summary>
		public uint ParentCount 
		{
			get { return iParentCount; }
			set { iParentCount = value; }
		}
		public uint[] Parent_AgeNextBirthdayNumber 
		{
			get { return PARENT_AgeNextBirthdayNumber; }
			set { PARENT_AgeNextBirthdayNumber = value; }
		}
		/// <summary>
		/// Besides being an input, this value bounds the loop in Execute that fills the three child
		/// approval arrays. It must therefore be at most 10.
		/// </summary>
		public uint ChildCount 
		{
			get { return iChildCount; }
			set { iChildCount = value; }
		}
		public uint[] Child_AgeNextBirthdayNumber 
		{
			get { return CHILD_AgeNextBirthdayNumber; }
			set { CHILD_AgeNextBirthdayNumber = value; }
		}
		public char[] Child_StudentIndicator 
		{
			get { return CHILD_StudentIndicator; }
			set { CHILD_StudentIndicator = value; }
		}
		public char[] Child_NonLegalAdoptedIndicator 
		{
			get { return CHILD_NonLegalAdoptedIndicator; }
			set { CHILD_NonLegalAdoptedIndicator = value; }
		}
		public string CurrentLifeCode 
		{
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}
		public string[] Lives_LifeCode 
		{
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}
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
		/// This method will call the core call for "GetBenefitsAvailable"
		/// </summary>
		/// <param name="_Error"></param>
		/// <returns>Nothing</returns>
		public void Execute(ref ErrorStructure _Error)
		{
			// Check that all inputs are valid insuring that the mandatory fields hold values.
			if (!InputsValid(ref _Error))
			{
				// Returning here leaves every Output field as it was before the call, so the
				// caller must look at _Error rather than at the outputs to tell whether this run
				// succeeded.
				return;
			}

			// make call to the Core dll
			if (Populate(ref _Error) != 0)
				return;
			
			// Function code 21 is what sets this request apart from the other rule wrappers, which
			// use 5, 97, 181 and 340 on the same cma query. It is assigned after Populate has
			// succeeded and before Execute999 runs.
			cma.query.liQryFncCde = 21;
			
			// A nonzero return counts as failure. As with a validation failure, the Output fields
			// are then left untouched.
			if (Execute999(ref _Error) != 0)
				return;
				
			//Assign Output parameters
			Output_ResultCount = (int)cma.liRltOccCnr;

			// A new array is created on every successful run, so results from a previous call are
			// replaced rather than merged. A result count of zero gives an empty array, not null.
			Output_BenefitsAvailable = new string[Output_ResultCount];

            for (int ii = 0; ii < Output_ResultCount; ii++)
            {
				// only add those benefits which are in the assigned  Output_ResultCount
				char[] messageArray  = cma.results[ii].szOtpRlt;
				// The buffer up to the first null is copied rather than just the first character,
				// because benefit codes take more than one character.
				int messageLength = Array.IndexOf(messageArray, '\0');
				// A buffer with no '\0' at all is taken whole, so IndexOf's -1 never reaches the
				// String constructor as a length.
				if (messageLength < 0)
					messageLength = messageArray.Length;
				// Example: a buffer of 'A','B','C',' ',' ','\0','X' gives messageLength 5, new
				// String yields "ABC  ", and TrimEnd leaves "ABC". The 'X' after the terminator is
				// ignored.
				Output_BenefitsAvailable[ii] = new String(messageArray, 0, messageLength).TrimEnd();
            }			
            
			
            // cma.children is indexed in step with the output arrays. A ChildCount above 10 makes
            // the write to Output_ChildHCApproved throw IndexOutOfRangeException. Any children
            // copied before that point stay in the arrays, and the parent loop does not run.
            for (int ii = 0; ii < ChildCount; ii++)
            {
				Output_ChildHCApproved[ii] = cma.children[ii].cHpcApvInd;
				Output_ChildMMApproved[ii] = cma.children[ii].cMjmApvInd;
				Output_ChildBenefitApproved[ii] = cma.children[ii].cClbApvInd;
            }
            
            // Same pattern for parents, bounded by the 4-entry Output_ParentFuneralApproved. This
            // loop runs only after every child entry has been copied.
            for (int ii = 0; ii < ParentCount; ii++)
            {
				Output_ParentFuneralApproved[ii] = cma.parents[ii].cFnrApvInd;
            }
		}
		
		/// <summary>
		/// This method will check that the inputs are valid
		/// </summary>
		/// <param name="_Error"></param>
		/// <returns>True if the inputs are valid. False otherwise</returns>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Check that mandatory field QuoteDate has a not-NULL value
			if (Q_QuoteDate == 0)
			{
				// Each check returns on its first failure, so only one field is ever reported per
				// call, and the order of the checks decides which one. The error always uses code
				// 1000, the rule name GetBenefitsAvailable and the field's name.
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "QuoteDate", 0, "");
				return false;
			}
			// Check that mandatory field PackageGroupCode has a not-NULL value
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				// This test and each later string test treat null and "" alike. A string made only
				// of spaces passes.
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PackageGroupCode", 0, "");
				return false;
			}
			// Check that mandatory field PackageCode has a not-NULL value
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PackageCode", 0, "");
				return false;
			}
			// Check that mandatory field CurrentBenefitTaken001Code has a not-NULL value
			if (Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "CurrentBenefitTaken001Code", 0, "");
				return false;
			}
			// Check that mandatory field BasicBenefitCode has a not-NULL value
			if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BasicBenefitCode", 0, "");
				return false;
			}
			// Check that mandatory field FrequencyCode has a not-NULL value
			if (Q_FrequencyCode == 0)
			{
				// A char field that was never set still holds '\0', which is why the char checks
				// compare against 0.
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "FrequencyCode", 0, "");
				return false;
			}
			// Check that mandatory field CompanyCode has a not-NULL value
			if (Q_CompanyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "CompanyCode", 0, "");
				return false;
			}
			// Check that mandatory field SystemTypeCode has a not-NULL value
			if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "SystemTypeCode", 0, "");
				return false;
			}
			// Check that mandatory field PolicyTypeCode has a not-NULL value
			if (Q_PolicyTypeCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "PolicyTypeCode", 0, "");
				return false;
			}
			// Check that mandatory field MiniDynamicLifeIndicator has a not-NULL value
			if (Q_MiniDynamicLifeIndicator == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "MiniDynamicLifeIndicator", 0, "");
				return false;
			}
			// Check that mandatory field LevelOfLifeCoverCode has a not-NULL value
			if (Q_LevelOfLifeCoverCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "LevelOfLifeCoverCode", 0, "");
				return false;
			}
			// Check that mandatory field AimTypeCode has a not-NULL value
			if (Q_AimTypeCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "AimTypeCode", 0, "");
				return false;
			}
			// Check that mandatory field ModeOfPaymentCode has a not-NULL value
			if (Q_ModeOfPaymentCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "ModeOfPaymentCode", 0, "");
				return false;
			}
			// Check that mandatory field OwnerCountryCode has a not-NULL value
			if (Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "OwnerCountryCode", 0, "");
				return false;
			}
			// Check that mandatory field BenefitCount has a not-NULL value
			if (BenefitCount == 0)
			{
				// BenefitCount is unsigned, so zero is the only value this check can reject.
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BenefitCount", 0, "");
				return false;
			}
			// Check that mandatory field Benefit_BenefitCode has a not-NULL value
			if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
			{
				// The reported field name is "BenefitCode" rather than the property name
				// Benefit_BenefitCode.
				_Error.SetError(1000, "Invalid field value", "GetBenefitsAvailable", "BenefitCode", 0, "");
				return false;
			}
			
			
			// Reaching this line means every mandatory field holds a non-default value. The
			// remaining inputs, including the lives, parent and child data, are passed on to
			// Populate without any check here.
			return true;
		}
	}
}
