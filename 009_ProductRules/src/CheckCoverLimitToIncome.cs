/*
 * Runs the native cover-limit-to-income query and turns its outcome into a Y/N indicator. The
 * properties write life, benefit and life-link inputs into inherited fields. Execute populates
 * cma, sets the function code and runs Execute999, and it reports any failure of that run through
 * Output_CheckPassedIndicator and Output_ErrorMessage instead of leaving it only in _Error.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class CheckCoverLimitToIncome : LNDWrapper
	{
		public char Output_CheckPassedIndicator;
		public string Output_ErrorMessage;


		public string PackageCode { set { Q_PackageCode = value; } get { return Q_PackageCode; } }
		public string PackageGroupCode { set { Q_PackageGroupCode = value; } get { return Q_PackageGroupCode; } }
		public uint QuoteDate { set { Q_QuoteDate = value; } get { return Q_QuoteDate; } }
		public char CompanyCode { set { Q_CompanyCode = value; } get { return Q_CompanyCode; } }
		public string CurrentLifeCode { set { Q_CurrentLifeCode = value; } get { return Q_CurrentLifeCode; } }
		public char FrequencyCode { set { Q_FrequencyCode = value; } get { return Q_FrequencyCode; } }

		public uint Lives_Count { set { iLivesCount = value; } get { return iLivesCount; } }
		public uint[] Lives_AgeNextBirthdayNumber { set { LIVES_AgeNextBirthdayNumber = value; } get { return LIVES_AgeNextBirthdayNumber; } }
		public double[] Lives_CurrentMedicalAmount { set { LIVES_CurrentMedicalAmount = value; } get { return LIVES_CurrentMedicalAmount; } }
		public double[] Lives_PendingMedicalAmount { set { LIVES_PendingMedicalAmount = value; } get { return LIVES_PendingMedicalAmount; } }
		public double[] Lives_ExistingMedicalAmount { set { LIVES_ExistingMedicalAmount = value; } get { return LIVES_ExistingMedicalAmount; } }
		public uint[] Lives_MonthlyIncomeAmount { set { LIVES_MonthlyIncomeAmount = value; } get { return LIVES_MonthlyIncomeAmount; } }
		public char[] Lives_EducationLevelCode { set { LIVES_EducationLevelCode = value; } get { return LIVES_EducationLevelCode; } }
		public string[] Lives_OccupationCode { set { LIVES_OccupationCode = value; } get { return LIVES_OccupationCode; } }
		public string[] Lives_LifeCode { set { LIVES_LifeCode = value; } get { return LIVES_LifeCode; } }

		public uint BenefitCount { set { iBenefitCount = value; } get { return iBenefitCount; } }
		public string[] Benefit_BenefitCode { set { BENEFIT_BenefitCode = value; } get { return BENEFIT_BenefitCode; } }
		public double[] Benefit_SumInsuredAmount { set { BENEFIT_SumInsuredAmount = value; } get { return BENEFIT_SumInsuredAmount; } }

		public string[] Benefit_LifeLinkCode1 { set { BENEFIT_LifeLinkCode1 = value; } get { return BENEFIT_LifeLinkCode1; } }
		public string[] Benefit_LifeLinkCode2 { set { BENEFIT_LifeLinkCode2 = value; } get { return BENEFIT_LifeLinkCode2; } }
		public string[] Benefit_LifeLinkCode3 { set { BENEFIT_LifeLinkCode3 = value; } get { return BENEFIT_LifeLinkCode3; } }

		/// <summary>
		/// Create a LNDCOMU999 query array
		/// </summary>
		/// <param name="_Error"></param>
		public void Execute(ref ErrorStructure _Error)
		{
			// If Populate fails, the method returns before the indicator is set, so on a new
			// instance it stays '\0' rather than 'Y' or 'N', and only _Error carries the reason.
			if (this.Populate(ref _Error) != 0) return;
			cma.query.liQryFncCde = (uint)eQryFncCde.QueryCheckCoverLimitToIncome;
			// Defaulting to 'Y' before the call means that a zero return from Execute999 counts as
			// passed, and only a non-zero return changes it.
			Output_CheckPassedIndicator = 'Y';

			// Any non-zero return, whether a rule rejection or a technical failure, gives 'N'.
			// _Error is not cleared here, so the caller sees the same description in _Error and in
			// Output_ErrorMessage.
			if (this.Execute999(ref _Error) != 0)
			{
				Output_CheckPassedIndicator = 'N';
				Output_ErrorMessage = _Error.Description;
			}

			return;
		}

	}
}
