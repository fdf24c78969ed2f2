/*
 * Runs product rule queries through a shared base class, one class per rule. Callers set the input
 * properties, which write straight into fields inherited from LNDWrapper, and then call Execute.
 * Most Execute methods first run InputsValid, then Populate, then set cma.query.liQryFncCde to the
 * rule's function code, then call Execute999, and finally copy values from cma.results (and, for
 * benefit validation, cma.children and cma.parents) into public Output_ fields. A failed check or
 * a nonzero result from either base call returns early, so the Output_ fields keep whatever they
 * held before. Error details go only through the ErrorStructure passed by ref.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Product.Rules {
/// <summary>
/// Sends quote, lives, benefit, parent and child inputs to the benefit validation query. It returns
/// the list of available benefits with their subscripts, plus approval flags for each child and
/// each parent.
/// </summary>
public class DoBenefitValidation : LNDWrapper 
{
	/// <summary>
	/// new int() gives 0, and the field stays 0 until Execute gets past Execute999.
	/// </summary>
	public int Output_ResultCount = new int ();
	/// <summary>
	/// Null until a successful Execute. It runs parallel to Output_BenefitsAvailableSubscript:
	/// entry i of both arrays comes from cma.results[i].
	/// </summary>
	public string[] Output_BenefitsAvailable = null;
	/// <summary>
	/// Each entry is the result's dRltAmt cast to uint, which truncates toward zero; for example,
	/// 3.7 becomes 3.
	/// </summary>
	public uint[] Output_BenefitsAvailableSubscript = null;

	/// <summary>
	/// Each property below passes straight through to an inherited field with no checks or
	/// conversion. Setting one changes base-class state right away. For array properties only the
	/// reference is stored, so later changes to the caller's array are seen too.
	/// </summary>
	public string PackageCode {
		get 
		{
			return  Q_PackageCode;
		}
		set 
		{
			Q_PackageCode = value;
		}
	}

	public string PackageGroupCode {
		get 
		{
			return  Q_PackageGroupCode;
		}
		set 
		{
			Q_PackageGroupCode = value;
		}
	}

	public uint QuoteDate {
		get 
		{
			return  Q_QuoteDate;
		}
		set 
		{
			Q_QuoteDate = value;
		}
	}

	public char CompanyCode {
		get 
		{
			return  Q_CompanyCode;
		}
		set 
		{
			Q_CompanyCode = value;
		}
	}

	public char FrequencyCode {
		get 
		{
			return  Q_FrequencyCode;
		}
		set 
		{
			Q_FrequencyCode = value;
		}
	}

	public char LevelOfLifeCoverCode {
		get 
		{
			return  Q_LevelOfLifeCoverCode;
		}
		set 
		{
			Q_LevelOfLifeCoverCode = value;
		}
	}

	public char MiniDynamicLifeIndicator {
		get 
		{
			return  Q_MiniDynamicLifeIndicator;
		}
		set 
		{
			Q_MiniDynamicLifeIndicator = value;
		}
	}

	public string SystemTypeCode {
		get 
		{
			return  Q_SystemTypeCode;
		}
		set 
		{
			Q_SystemTypeCode = value;
		}
	}

	public double TotalPremiumAmount {
		get 
		{
			return  Q_TotalPremiumAmount;
		}
		set 
		{
			Q_TotalPremiumAmount = value;
		}
	}

	public double PackageUnitNumber {
		get 
		{
			return  Q_PackageUnitNumber;
		}
		set 
		{
			Q_PackageUnitNumber = value;
		}
	}

	public string BasicBenefitCode {
		get 
		{
			return  Q_BasicBenefitCode;
		}
		set 
		{
			Q_BasicBenefitCode = value;
		}
	}

	public uint PackagePremiumTermMonth {
		get 
		{
			return  Q_PackagePremiumTermMonth;
		}
		set 
		{
			Q_PackagePremiumTermMonth = value;
		}
	}

	public char PolicyTypeCode {
		get 
		{
			return  Q_PolicyTypeCode;
		}
		set 
		{
			Q_PolicyTypeCode = value;
		}
	}

	public char CompulsoryAimIndicator {
		get 
		{
			return  Q_CompulsoryAimIndicator;
		}
		set 
		{
			Q_CompulsoryAimIndicator = value;
		}
	}

	public string Life2RelationLife1Code {
		get 
		{
			return  Q_Life2RelationLife1Code;
		}
		set 
		{
			Q_Life2RelationLife1Code = value;
		}
	}

	public char AimTypeCode {
		get 
		{
			return  Q_AimTypeCode;
		}
		set 
		{
			Q_AimTypeCode = value;
		}
	}

	public char DeferredAimIndicator {
		get 
		{
			return  Q_DeferredAimIndicator;
		}
		set 
		{
			Q_DeferredAimIndicator = value;
		}
	}

	public char ModeOfPaymentCode {
		get 
		{
			return  Q_ModeOfPaymentCode;
		}
		set 
		{
			Q_ModeOfPaymentCode = value;
		}
	}

	public string OwnerCountryCode {
		get 
		{
			return  Q_OwnerCountryCode;
		}
		set 
		{
			Q_OwnerCountryCode = value;
		}
	}

	public char ChildBenefitNoChildIndicator {
		get 
		{
			return  Q_ChildBenefitNoChildIndicator;
		}
		set 
		{
			Q_ChildBenefitNoChildIndicator = value;
		}
	}

	public char Life2HCRequiredIndicator {
		get 
		{
			return  Q_Life2HCRequiredIndicator;
		}
		set 
		{
			Q_Life2HCRequiredIndicator = value;
		}
	}

	public char ParentDetailsCapturedIndicator {
		get 
		{
			return  Q_ParentDetailsCapturedIndicator;
		}
		set 
		{
			Q_ParentDetailsCapturedIndicator = value;
		}
	}

	public char ChildDetailsCapturedIndicator {
		get 
		{
			return  Q_ChildDetailsCapturedIndicator;
		}
		set 
		{
			Q_ChildDetailsCapturedIndicator = value;
		}
	}

	public char Life2MMRequiredIndicator {
		get 
		{
			return  Q_Life2MMRequiredIndicator;
		}
		set 
		{
			Q_Life2MMRequiredIndicator = value;
		}
	}

	public double LumpSumSumInsuredAmount {
		get 
		{
			return  Q_LumpSumSumInsuredAmount;
		}
		set 
		{
			Q_LumpSumSumInsuredAmount = value;
		}
	}

	public char Life1PayerStatusIndicator {
		get 
		{
			return  Q_Life1PayerStatusIndicator;
		}
		set 
		{
			Q_Life1PayerStatusIndicator = value;
		}
	}

	public char Life2PayerStatusIndicator {
		get 
		{
			return  Q_Life2PayerStatusIndicator;
		}
		set 
		{
			Q_Life2PayerStatusIndicator = value;
		}
	}

	public double AimIncreasePercentage {
		get 
		{
			return  Q_AimIncreasePercentage;
		}
		set 
		{
			Q_AimIncreasePercentage = value;
		}
	}

	public uint DynamicLifeVersionNumber {
		get 
		{
			return  Q_DynamicLifeVersionNumber;
		}
		set 
		{
			Q_DynamicLifeVersionNumber = value;
		}
	}

	public char Life1OwnerStatusIndicator {
		get 
		{
			return  Q_Life1OwnerStatusIndicator;
		}
		set 
		{
			Q_Life1OwnerStatusIndicator = value;
		}
	}

	public double BasicPremiumAmount {
		get 
		{
			return  Q_BasicPremiumAmount;
		}
		set 
		{
			Q_BasicPremiumAmount = value;
		}
	}

	/// <summary>
	/// Nothing here compares Lives_Count with the lengths of the Lives_ arrays; the caller must
	/// keep them consistent.
	/// </summary>
	public uint Lives_Count {
		get 
		{
			return  iLivesCount;
		}
		set 
		{
			iLivesCount = value;
		}
	}

	public uint[] Lives_AgeNextBirthdayNumber {
		get 
		{
			return  LIVES_AgeNextBirthdayNumber;
		}
		set 
		{
			LIVES_AgeNextBirthdayNumber = value;
		}
	}

	public double[] Lives_ExistingOtherHospitalCashAmount {
		get 
		{
			return  LIVES_ExistingOtherHospitalCashAmount;
		}
		set 
		{
			LIVES_ExistingOtherHospitalCashAmount = value;
		}
	}

	/// <summary>
	/// This public name differs from the backing field it reads and writes,
	/// LIVES_ExistingMetropolitanLifeHospitalCashAmount; both names refer to the same array.
	/// </summary>
	public double[] Lives_ExistingObsaNiaHospitalCashAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanLifeHospitalCashAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanLifeHospitalCashAmount = value;
		}
	}

	/// <summary>
	/// Reads and writes LIVES_ExistingMetropolitanLifeMajorMedicalAmount, despite the different
	/// public name.
	/// </summary>
	public double[] Lives_ExistingObsaNiaMajorMedicalAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanLifeMajorMedicalAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanLifeMajorMedicalAmount = value;
		}
	}

	public double[] Lives_ExistingOtherMajorMedicalAmount {
		get 
		{
			return  LIVES_ExistingOtherMajorMedicalAmount;
		}
		set 
		{
			LIVES_ExistingOtherMajorMedicalAmount = value;
		}
	}

	public double[] Lives_ExistingMetropolitanTraumaAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanTraumaAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanTraumaAmount = value;
		}
	}

	public double[] Lives_ExistingOtherTraumaAmount {
		get 
		{
			return  LIVES_ExistingOtherTraumaAmount;
		}
		set 
		{
			LIVES_ExistingOtherTraumaAmount = value;
		}
	}

	public double[] Lives_ExistingLumpSumDisabilityAmount {
		get 
		{
			return  LIVES_ExistingLumpSumDisabilityAmount;
		}
		set 
		{
			LIVES_ExistingLumpSumDisabilityAmount = value;
		}
	}

	public double[] Lives_ExistingDisabilityIncrementAmount {
		get 
		{
			return  LIVES_ExistingDisabilityIncrementAmount;
		}
		set 
		{
			LIVES_ExistingDisabilityIncrementAmount = value;
		}
	}

	/// <summary>
	/// Reads and writes LIVES_ExistingMetropolitanLifeDOAAmount, despite the different public name.
	/// </summary>
	public double[] Lives_ExistingObsaNiaDOAAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanLifeDOAAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanLifeDOAAmount = value;
		}
	}

	/// <summary>
	/// Reads and writes LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount, despite the
	/// different public name.
	/// </summary>
	public double[] Lives_ExistingObsaNiaLumpSumDisabilityAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value;
		}
	}

	/// <summary>
	/// Reads and writes LIVES_ExistingMetropolitanLifeAccidentAmount, despite the different public
	/// name.
	/// </summary>
	public double[] Lives_ExistingObsaNiaAccidentAmount {
		get 
		{
			return  LIVES_ExistingMetropolitanLifeAccidentAmount;
		}
		set 
		{
			LIVES_ExistingMetropolitanLifeAccidentAmount = value;
		}
	}

	public char[] Lives_SocialEconomicRaterCode {
		get 
		{
			return  LIVES_SocialEconomicRaterCode;
		}
		set 
		{
			LIVES_SocialEconomicRaterCode = value;
		}
	}

	public char[] Lives_SexCode {
		get 
		{
			return  LIVES_SexCode;
		}
		set 
		{
			LIVES_SexCode = value;
		}
	}

	public uint[] Lives_MonthlyIncomeAmount {
		get 
		{
			return  LIVES_MonthlyIncomeAmount;
		}
		set 
		{
			LIVES_MonthlyIncomeAmount = value;
		}
	}

	public char[] Lives_OccupationDisabilityClassCode {
		get 
		{
			return  LIVES_OccupationDisabilityClassCode;
		}
		set 
		{
			LIVES_OccupationDisabilityClassCode = value;
		}
	}

	public string[] Lives_CountryCode {
		get 
		{
			return  LIVES_CountryCode;
		}
		set 
		{
			LIVES_CountryCode = value;
		}
	}

	public char[] Lives_LifeLoadingIndicator {
		get 
		{
			return  LIVES_LifeLoadingIndicator;
		}
		set 
		{
			LIVES_LifeLoadingIndicator = value;
		}
	}

	public char[] Lives_OccupationAccidentClassCode {
		get 
		{
			return  LIVES_OccupationAccidentClassCode;
		}
		set 
		{
			LIVES_OccupationAccidentClassCode = value;
		}
	}

	public string[] Lives_OccupationCode {
		get 
		{
			return  LIVES_OccupationCode;
		}
		set 
		{
			LIVES_OccupationCode = value;
		}
	}

	public char[] Lives_OccupationLoadingTypeCode {
		get 
		{
			return  LIVES_OccupationLoadingTypeCode;
		}
		set 
		{
			LIVES_OccupationLoadingTypeCode = value;
		}
	}

	/// <summary>
	/// InputsValid rejects 0 here, so at least one benefit must be declared before Execute does
	/// anything.
	/// </summary>
	public uint BenefitCount {
		get 
		{
			return  iBenefitCount;
		}
		set 
		{
			iBenefitCount = value;
		}
	}

	public string[] Benefit_BenefitCode {
		get 
		{
			return  BENEFIT_BenefitCode;
		}
		set 
		{
			BENEFIT_BenefitCode = value;
		}
	}

	public uint[] Benefit_PremiumTermMonth {
		get 
		{
			return  BENEFIT_PremiumTermMonth;
		}
		set 
		{
			BENEFIT_PremiumTermMonth = value;
		}
	}

	public double[] Benefit_SumInsuredAmount {
		get 
		{
			return  BENEFIT_SumInsuredAmount;
		}
		set 
		{
			BENEFIT_SumInsuredAmount = value;
		}
	}

	public string[] Benefit_BenefitTaken001Code {
		get 
		{
			return  BENEFIT_BenefitTaken001Code;
		}
		set 
		{
			BENEFIT_BenefitTaken001Code = value;
		}
	}

	public char[] Benefit_CoverOptionTypeCode {
		get 
		{
			return  BENEFIT_CoverOptionTypeCode;
		}
		set 
		{
			BENEFIT_CoverOptionTypeCode = value;
		}
	}

	public uint[] Benefit_AgeNextBirthdayNumber {
		get 
		{
			return  BENEFIT_AgeNextBirthdayNumber;
		}
		set 
		{
			BENEFIT_AgeNextBirthdayNumber = value;
		}
	}

	public double[] Benefit_OfficePremiumAmount {
		get 
		{
			return  BENEFIT_OfficePremiumAmount;
		}
		set 
		{
			BENEFIT_OfficePremiumAmount = value;
		}
	}

	/// <summary>
	/// Execute copies this many parent flags into the four-slot Output_ParentFuneralApproved, so
	/// values above 4 throw IndexOutOfRangeException after the query has already run.
	/// </summary>
	public uint ParentCount {
		get 
		{
			return  iParentCount;
		}
		set 
		{
			iParentCount = value;
		}
	}

	public uint[] Parent_AgeNextBirthdayNumber {
		get 
		{
			return  PARENT_AgeNextBirthdayNumber;
		}
		set 
		{
			PARENT_AgeNextBirthdayNumber = value;
		}
	}

	/// <summary>
	/// Execute copies this many flags into each of the three 20-slot child output arrays, so
	/// ChildCount must not exceed 20.
	/// </summary>
	public uint ChildCount {
		get 
		{
			return  iChildCount;
		}
		set 
		{
			iChildCount = value;
		}
	}

	public uint[] Child_AgeNextBirthdayNumber {
		get 
		{
			return  CHILD_AgeNextBirthdayNumber;
		}
		set 
		{
			CHILD_AgeNextBirthdayNumber = value;
		}
	}

	public char[] Child_StudentIndicator {
		get 
		{
			return  CHILD_StudentIndicator;
		}
		set 
		{
			CHILD_StudentIndicator = value;
		}
	}

	public char[] Child_NonLegalAdoptedIndicator {
		get 
		{
			return  CHILD_NonLegalAdoptedIndicator;
		}
		set 
		{
			CHILD_NonLegalAdoptedIndicator = value;
		}
	}

	public string[] Lives_LifeCode {
		get 
		{
			return  LIVES_LifeCode;
		}
		set 
		{
			LIVES_LifeCode = value;
		}
	}

	public string[] Benefit_LifeLinkCode1 {
		get 
		{
			return  BENEFIT_LifeLinkCode1;
		}
		set 
		{
			BENEFIT_LifeLinkCode1 = value;
		}
	}

	public string[] Benefit_LifeLinkCode2 {
		get 
		{
			return  BENEFIT_LifeLinkCode2;
		}
		set 
		{
			BENEFIT_LifeLinkCode2 = value;
		}
	}

	public string[] Benefit_LifeLinkCode3 {
		get 
		{
			return  BENEFIT_LifeLinkCode3;
		}
		set 
		{
			BENEFIT_LifeLinkCode3 = value;
		}
	}
	/// <summary>
	/// The four approval arrays have fixed sizes and are never reallocated. Only the first
	/// ChildCount or ParentCount slots are written on each run; the other slots stay '\0' or keep
	/// values from an earlier run on the same instance.
	/// </summary>
	public char[] Output_ChildHCApproved = new char[20];
	public char[] Output_ChildMMApproved = new char[20];
	public char[] Output_ChildBenefitApproved = new char[20];
	public char[] Output_ParentFuneralApproved = new char[4];

	//-----------------------------------------------------------------------
	/// <summary>
	/// AIMS Rule 177 : Do Benefit Validation
	/// This rule is used to return all benefits that are available for the given parameter values.
	/// </summary>
	//-----------------------------------------------------------------------
	
	

	public void Execute (ref ErrorStructure _Error)
	{
		// Validation runs before Populate, so a missing required field stops the call before any
		// base-class work is done.
		if (!InputsValid (ref _Error))
			return;

		// A nonzero result stops Execute before the function code is set, so no query runs.
		int result = Populate (ref _Error);
		if (result != 0)
			return;

		// The query selector is set only after Populate has succeeded and just before Execute999.
		cma.query.liQryFncCde = 132;	// WSDOBNFVDN

		// A nonzero result here returns before any Output_ field is touched.
		result = Execute999 (ref _Error);
		if (result != 0)
			return;

		// The result arrays are sized exactly to the returned occurrence count; for example, a
		// count of 5 gives two arrays of length 5, and the loop runs i = 0 to 4.
		Output_ResultCount = (int) cma.liRltOccCnr;
		Output_BenefitsAvailable = new string[Output_ResultCount];
		Output_BenefitsAvailableSubscript = new uint[Output_ResultCount];
		for (int i = 0; i < Output_ResultCount; i++)
		{
			char[] data;
			data = cma.results[i].szOtpRlt;
			// new string(char[]) copies the whole buffer, including any trailing '\0' or padding
			// characters; nothing is trimmed here.
			Output_BenefitsAvailable[i] = new string (data);
			Output_BenefitsAvailableSubscript[i] = (uint) cma.results[i].dRltAmt;
		}

		// Child and parent flags are read from cma.children and cma.parents at the same index and
		// written to the same slot in the output arrays.
		for (int i = 0; i < ChildCount; i++)
		{
			Output_ChildHCApproved[i] = cma.children[i].cHpcApvInd;
			Output_ChildMMApproved[i] = cma.children[i].cMjmApvInd;
			Output_ChildBenefitApproved[i] = cma.children[i].cClbApvInd;
		}
		for (int i = 0; i < ParentCount; i++)
		{
			Output_ParentFuneralApproved[i] = cma.parents[i].cFnrApvInd;
		}
	}
	/// <summary>
	/// Checks required inputs in a fixed order and stops at the first failure. It reports error
	/// code 1000 with the field name. For example, if QuoteDate is 0 and PackageCode is empty, only
	/// QuoteDate is reported. Strings fail when null or empty, chars fail when '\0', and numbers
	/// fail when 0.
	/// </summary>
	public bool InputsValid (ref ErrorStructure _Error)
	{
		if (Q_QuoteDate == 0)
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "QuoteDate", 0, "");
			return false;
		}
		if ((Q_PackageGroupCode == null) ||
			(Q_PackageGroupCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "PackageGroupCode", 0, "");
			return false;
		}
		if ((Q_PackageCode == null) ||
			(Q_PackageCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "PackageCode", 0, "");
			return false;
		}
		if ((Q_BasicBenefitCode == null) ||
			(Q_BasicBenefitCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "BasicBenefitCode", 0, "");
			return false;
		}
		// '\0' is the default for an unset char, so any other character passes, a space included.
		if (Q_FrequencyCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "FrequencyCode", 0, "");
			return false;
		}
		if (Q_CompanyCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "CompanyCode", 0, "");
			return false;
		}
		if ((Q_SystemTypeCode == null) ||
			(Q_SystemTypeCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "SystemTypeCode", 0, "");
			return false;
		}
		if (Q_PolicyTypeCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "PolicyTypeCode", 0, "");
			return false;
		}
		if (Q_MiniDynamicLifeIndicator == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "MiniDynamicLifeIndicator", 0, "");
			return false;
		}
		if (Q_LevelOfLifeCoverCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "LevelOfLifeCoverCode", 0, "");
			return false;
		}
		if (Q_AimTypeCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "AimTypeCode", 0, "");
			return false;
		}
		if (Q_DeferredAimIndicator == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "DeferredAimIndicator", 0, "");
			return false;
		}
		if (Q_ModeOfPaymentCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "ModeOfPaymentCode", 0, "");
			return false;
		}
		if (Q_CompulsoryAimIndicator == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "CompulsoryAimIndicator", 0, "");
			return false;
		}
		// Read through the property, which returns iBenefitCount, the same value as the other
		// checks would see.
		if (BenefitCount == 0)
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "BenefitCount", 0, "");
			return false;
		}
		// Only the code array is checked for presence; the other Benefit_ arrays and every Lives_,
		// Parent_ and Child_ array can still be null when validation passes.
		if ((BENEFIT_BenefitCode == null) ||
			(BENEFIT_BenefitCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "DoBenefitValidation", "BenefitCode", 0, "");
			return false;
		}
        return true;
	}
}	// Class DoBenefitValidation
/// <summary>
/// Runs the impairment code query and returns one indicator character, taken from the first result.
/// </summary>
public class CheckImpairmentCodeValid : LNDWrapper 
{
	/// <summary>
	/// new char() gives '\0' until a successful Execute overwrites it.
	/// </summary>
	public char Output_ImpairmentCodeValidIndicator = new char ();

	public string PackageCode {
		get 
		{
			return  Q_PackageCode;
		}
		set 
		{
			Q_PackageCode = value;
		}
	}

	public string PackageGroupCode {
		get 
		{
			return  Q_PackageGroupCode;
		}
		set 
		{
			Q_PackageGroupCode = value;
		}
	}

	public uint QuoteDate {
		get 
		{
			return  Q_QuoteDate;
		}
		set 
		{
			Q_QuoteDate = value;
		}
	}

	public string PolicyStatusCode {
		get 
		{
			return  Q_PolicyStatusCode;
		}
		set 
		{
			Q_PolicyStatusCode = value;
		}
	}

	public uint Lives_Count {
		get 
		{
			return  iLivesCount;
		}
		set 
		{
			iLivesCount = value;
		}
	}

	public uint[] Lives_AgeNextBirthdayNumber {
		get 
		{
			return  LIVES_AgeNextBirthdayNumber;
		}
		set 
		{
			LIVES_AgeNextBirthdayNumber = value;
		}
	}

	public char[] Lives_SexCode {
		get 
		{
			return  LIVES_SexCode;
		}
		set 
		{
			LIVES_SexCode = value;
		}
	}

	public uint[] Lives_DateOfBirthDate {
		get 
		{
			return  LIVES_DateOfBirthDate;
		}
		set 
		{
			LIVES_DateOfBirthDate = value;
		}
	}

	public uint AnnuityCount {
		get 
		{
			return  iAnnuityCount;
		}
		set 
		{
			iAnnuityCount = value;
		}
	}

	public string[] Annuity_ImpairmentCode {
		get 
		{
			return  ANNUITY_ImpairmentCode;
		}
		set 
		{
			ANNUITY_ImpairmentCode = value;
		}
	}

	public string[] Lives_LifeCode {
		get 
		{
			return  LIVES_LifeCode;
		}
		set 
		{
			LIVES_LifeCode = value;
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// AIMS Rule 200 : Check Impairment Code Valid
	/// This rule is used to check whether impairment code field is valid.
	/// </summary>
	public void Execute (ref ErrorStructure _Error)
	{
		if (!InputsValid (ref _Error))
			return;

		int result = Populate (ref _Error);
		if (result != 0)
			return;

		// The selector is set between Populate and Execute999, the same order as the other rules.
		cma.query.liQryFncCde = 244;	// WADISAIMAV
		result = Execute999 (ref _Error);
		if (result != 0)
			return;

		// Only the first result's cOtpCde is read; any further results are ignored.
		Output_ImpairmentCodeValidIndicator = cma.results[0].cOtpCde;
	}
	/// <summary>
	/// Requires only the date, the package group and the package. PolicyStatusCode, the lives
	/// arrays and the annuity inputs pass through unchecked.
	/// </summary>
	public bool InputsValid (ref ErrorStructure _Error)
	{
		if (Q_QuoteDate == 0)
		{
			_Error.SetError (1000, "Invalid field value", "CheckImpairmentCodeValid", "QuoteDate", 0, "");
			return false;
		}
		if ((Q_PackageGroupCode == null) ||
			(Q_PackageGroupCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "CheckImpairmentCodeValid", "PackageGroupCode", 0, "");
			return false;
		}
		if ((Q_PackageCode == null) ||
			(Q_PackageCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "CheckImpairmentCodeValid", "PackageCode", 0, "");
			return false;
		}
		return true;
	}
}	// Class CheckImpairmentCodeValid
/// <summary>
/// Runs the print-quote query and returns a single character telling whether to print the quote.
/// </summary>
public class CheckPrintQuote : LNDWrapper 
{
	/// <summary>
	/// '\0' until a successful Execute overwrites it.
	/// </summary>
	public char Output_PrintQuote = new char ();

	public string PackageCode {
		get 
		{
			return  Q_PackageCode;
		}
		set 
		{
			Q_PackageCode = value;
		}
	}

	public string PackageGroupCode {
		get 
		{
			return  Q_PackageGroupCode;
		}
		set 
		{
			Q_PackageGroupCode = value;
		}
	}

	public uint QuoteDate {
		get 
		{
			return  Q_QuoteDate;
		}
		set 
		{
			Q_QuoteDate = value;
		}
	}
	//-----------------------------------------------------------------------
	/// <summary>
	/// AIMS Rule 238 : Check Print Quote
	/// This is a rule it use for check whether to print the quote values or not.
	/// </summary>
	//-----------------------------------------------------------------------
	public void Execute (ref ErrorStructure _Error)
	{
		// There is no InputsValid step here, so Populate runs even when PackageCode,
		// PackageGroupCode or QuoteDate are unset.
		int result = Populate (ref _Error);
		if (result != 0)
			return;

		cma.query.liQryFncCde = 334;	// WAQUOTEPRI
		result = Execute999 (ref _Error);
		if (result != 0)
			return;

		// Like the other single-value rules, this reads only results[0].
		Output_PrintQuote = cma.results[0].cOtpCde;
	}

}	// Class CheckPrintQuote
/// <summary>
/// Runs the quote paragraph query and returns its text from the first result.
/// </summary>
public class GetQuoteParagraph_A4_2_2Text : LNDWrapper 
{
	/// <summary>
	/// Null until Execute succeeds; a failed run leaves the previous text in place.
	/// </summary>
	public string Output_QuoteParagraph_A4_2_2Text;

	public string PackageGroupCode {
		get 
		{
			return  Q_PackageGroupCode;
		}
		set 
		{
			Q_PackageGroupCode = value;
		}
	}

	public uint QuoteDate {
		get 
		{
			return  Q_QuoteDate;
		}
		set 
		{
			Q_QuoteDate = value;
		}
	}

	public char PolicyTypeCode {
		get 
		{
			return  Q_PolicyTypeCode;
		}
		set 
		{
			Q_PolicyTypeCode = value;
		}
	}

	public double GuaranteedMaturityValueAmount {
		get 
		{
			return  Q_GuaranteedMaturityValueAmount;
		}
		set 
		{
			Q_GuaranteedMaturityValueAmount = value;
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// AIMS Rule 227 : Get Quote Paragraph A4 2 2 Text
	///This is the rule use to get the paragraph messages of close out benefit.
	/// </summary>
	//-----------------------------------------------------------------------
	public void Execute (ref ErrorStructure _Error)
	{
		if (!InputsValid (ref _Error))
			return;

		int result = Populate (ref _Error);
		if (result != 0)
			return;

		cma.query.liQryFncCde = 227;	// WAQUOTETX2

		result = Execute999 (ref _Error);
		if (result != 0)
			return;

		// The whole result buffer becomes the string, so trailing padding or '\0' characters stay
		// in the text.
		Output_QuoteParagraph_A4_2_2Text = new string (cma.results[0].szOtpRlt);
	}
	/// <summary>
	/// GuaranteedMaturityValueAmount is not checked, so 0 is passed on as a valid amount.
	/// </summary>
	public bool InputsValid (ref ErrorStructure _Error)
	{
		if (Q_QuoteDate == 0)
		{
			_Error.SetError (1000, "Invalid field value", "GetQuoteParagraph_A4_2_2Text", "QuoteDate", 0, "");
			return false;
		}
		if ((Q_PackageGroupCode == null) ||
			(Q_PackageGroupCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "GetQuoteParagraph_A4_2_2Text", "PackageGroupCode", 0, "");
			return false;
		}
		if (Q_PolicyTypeCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "GetQuoteParagraph_A4_2_2Text", "PolicyTypeCode", 0, "");
			return false;
		}
		return true;
	}
}	// Class GetQuoteParagraph_A4_2_2Text
/// <summary>
/// Runs the policy type description query and returns the code text from the first result.
/// </summary>
public class GetPolicyTypeDescriptionCode : LNDWrapper 
{
	/// <summary>
	/// Null until Execute succeeds.
	/// </summary>
	public string Output_PolicyTypeDescriptionCode;

	public string PackageCode {
		get 
		{
			return  Q_PackageCode;
		}
		set 
		{
			Q_PackageCode = value;
		}
	}

	public string PackageGroupCode {
		get 
		{
			return  Q_PackageGroupCode;
		}
		set 
		{
			Q_PackageGroupCode = value;
		}
	}

	public uint QuoteDate {
		get 
		{
			return  Q_QuoteDate;
		}
		set 
		{
			Q_QuoteDate = value;
		}
	}

	public char PolicyTypeCode {
		get 
		{
			return  Q_PolicyTypeCode;
		}
		set 
		{
			Q_PolicyTypeCode = value;
		}
	}

	public uint PackageTermMonth {
		get 
		{
			return  Q_PackageTermMonth;
		}
		set 
		{
			Q_PackageTermMonth = value;
		}
	}

	public char CapitalSourceCode {
		get 
		{
			return  Q_CapitalSourceCode;
		}
		set 
		{
			Q_CapitalSourceCode = value;
		}
	}



	//-----------------------------------------------------------------------
	/// <summary>
	/// AIMS Rule 262 : Get Policy Type Description Code
	/// This is a rule it use to return  value depending on the data we entered.
	/// </summary>
	//-----------------------------------------------------------------------
	public void Execute (ref ErrorStructure _Error)
	{
		if (!InputsValid (ref _Error))
			return;

		int result = Populate (ref _Error);
		if (result != 0)
			return;

		cma.query.liQryFncCde = 175;	// WAPYPEDSCD

		result = Execute999 (ref _Error);
		if (result != 0)
			return;

		// The string copies the full szOtpRlt buffer, trailing characters included.
		Output_PolicyTypeDescriptionCode = new string (cma.results[0].szOtpRlt);
	}
	/// <summary>
	/// Requires all six inputs this class exposes and checks them in the order written, reporting
	/// only the first one that is missing.
	/// </summary>
	public bool InputsValid (ref ErrorStructure _Error)
	{
		if (Q_QuoteDate == 0)
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "QuoteDate", 0, "");
			return false;
		}
		if ((Q_PackageGroupCode == null) ||
			(Q_PackageGroupCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "PackageGroupCode", 0, "");
			return false;
		}
		if ((Q_PackageCode == null) ||
			(Q_PackageCode.Length == 0))
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "PackageCode", 0, "");
			return false;
		}
		if (Q_PolicyTypeCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "PolicyTypeCode", 0, "");
			return false;
		}
		if (Q_CapitalSourceCode == '\0')
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "CapitalSourceCode", 0, "");
			return false;
		}
		// A term of 0 months is treated as unset and rejected.
		if (Q_PackageTermMonth == 0)
		{
			_Error.SetError (1000, "Invalid field value", "GetPolicyTypeDescriptionCode", "PackageTermMonth", 0, "");
			return false;
		}
		return true;
	}
} // Class GetPolicyTypeDescriptionCode
} // namespace Product.Rules
