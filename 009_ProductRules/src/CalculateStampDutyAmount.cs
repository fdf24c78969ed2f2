/*
 * Calculates a stamp duty amount. Execute runs InputsValid, then Populate from the LNDWrapper
 * base, assigns the query function code, runs Execute999 and copies cma.query.dStmDtyAmt into
 * Output_StampDutyAmount. Every public property passes straight through to a base-class field (a
 * Q_, BENEFIT_ or PARENT_ field, or an i-prefixed count), so setting a property before Execute
 * fills that field. Any failing step returns early and leaves Output_StampDutyAmount unchanged.
 */
namespace Product.Rules {
	public class CalculateStampDutyAmount :LNDWrapper {
		/// <summary>
		/// Keeps its previous value (0 on a new instance) when any step of Execute fails, so a zero
		/// here does not by itself show success.
		/// </summary>
		public double Output_StampDutyAmount;
		
		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		public char FrequencyCode {
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		
		public char LevelOfLifeCoverCode {
			get { return Q_LevelOfLifeCoverCode; }
			set { Q_LevelOfLifeCoverCode = value; }
		}
		
		public string SystemTypeCode {
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		
		public string BasicBenefitCode {
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}
		
		public double InvestmentAmount {
			get { return Q_InvestmentAmount; }
			set { Q_InvestmentAmount = value; }
		}
		
		public double CapitalPreservationPercentage {
			get { return Q_CapitalPreservationPercentage; }
			set { Q_CapitalPreservationPercentage = value; }
		}
		
		public string OwnerCountryCode {
			get { return Q_OwnerCountryCode; }
			set { Q_OwnerCountryCode = value; }
		}
		
		/// <summary>
		/// Backed by iBenefitCount, which InputsValid requires to be non-zero.
		/// </summary>
		public uint BenefitCount {
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		
		public string[] Benefit_BenefitCode  {
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		
		public uint[] Benefit_PremiumTermMonth  {
			get { return BENEFIT_PremiumTermMonth; }
			set { BENEFIT_PremiumTermMonth = value; }
		}
		
		public double[] Benefit_OfficePremiumAmount  {
			get { return BENEFIT_OfficePremiumAmount; }
			set { BENEFIT_OfficePremiumAmount = value; }
		}
		
		public double[] Benefit_SumInsuredAmount  {
			get { return BENEFIT_SumInsuredAmount; }
			set { BENEFIT_SumInsuredAmount = value; }
		}
		
		public uint ParentCount {
			get { return iParentCount; }
			set { iParentCount = value; }
		}
		
		public char[] Parent_FuneralTakenIndicator  {
			get { return PARENT_FuneralTakenIndicator; }
			set { PARENT_FuneralTakenIndicator = value; }
		}
		
		public uint HospitalCashChildCount {
			get { return iHospitalCashChildCount; }
			set { iHospitalCashChildCount = value; }
		}
		
		public uint MajorMedicalChildCount {
			get { return iMajorMedicalChildCount; }
			set { iMajorMedicalChildCount = value; }
		}
		
		public uint Lives_Count {
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		
		public string[] Benefit_LifeLinkCode1  {
			get { return BENEFIT_LifeLinkCode1; }
			set { BENEFIT_LifeLinkCode1 = value; }
		}
		
		public string[] Benefit_LifeLinkCode2  {
			get { return BENEFIT_LifeLinkCode2; }
			set { BENEFIT_LifeLinkCode2 = value; }
		}
		
		public string[] Benefit_LifeLinkCode3  {
			get { return BENEFIT_LifeLinkCode3; }
			set { BENEFIT_LifeLinkCode3 = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			// Populate runs only after validation has passed. A non-zero return stops Execute
			// before the function code is set.
			if (Populate(ref _Error)!= 0) return;
			// In C# the leading zero does not make this octal, so the stored code is decimal 58.
			// It is set after Populate and before Execute999, the same order every wrapper here
			// uses.
			cma.query.liQryFncCde = 058;  //  cmename="SUB_CALC_STAMP_DUTY_AMT" nr="058"
			if (Execute999(ref _Error) != 0) return;
			// The amount comes from the query area (cma.query), not from a results or lives row as
			// in the other wrappers.
			Output_StampDutyAmount = cma.query.dStmDtyAmt;
		}

		/// <summary>
		/// Checks one field at a time in a fixed order and stops at the first failure, so only one
		/// error is reported even when several fields are missing. Each failure sets code 1000 with
		/// this class name and the failing property name.
		/// </summary>
		public bool InputsValid (ref ErrorStructure _Error) {
			if (Q_QuoteDate==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode==null || Q_PackageCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "PackageCode", 0, "");
				return false;
			}
			// A char field that was never assigned holds '\0', which equals 0. A new instance with
			// no LevelOfLifeCoverCode set therefore fails here.
			if (Q_LevelOfLifeCoverCode==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "LevelOfLifeCoverCode", 0, "");
				return false;
			}
			if (Q_OwnerCountryCode==null || Q_OwnerCountryCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "OwnerCountryCode", 0, "");
				return false;
			}
			if (Q_FrequencyCode==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "FrequencyCode", 0, "");
				return false;
			}
			if (Q_BasicBenefitCode==null || Q_BasicBenefitCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "BasicBenefitCode", 0, "");
				return false;
			}
			// CompanyCode, SystemTypeCode, the amounts, the parent and child counts and the life
			// link arrays are not checked anywhere in this method.
			if (BenefitCount==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "BenefitCount", 0, "");
				return false;
			}
			// The array must be non-null and non-empty, but its length is not compared with
			// BenefitCount: one element passes with BenefitCount 3.
			if (BENEFIT_BenefitCode==null || BENEFIT_BenefitCode.Length==0)  {
				_Error.SetError(1000, "Invalid field value", "CalculateStampDutyAmount", "BenefitCode", 0, "");
				return false;
			}
			return true;
		}

	}
}
