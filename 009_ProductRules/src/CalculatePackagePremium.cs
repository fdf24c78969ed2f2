/*
 * Runs the package premium calculation through the native rules engine. Callers set the
 * properties, which write straight into fields inherited from LNDWrapper, and then call Execute.
 * Execute validates a few required inputs and runs the inherited Populate to fill the shared cma
 * structure. It then stamps the query function code into cma.query, runs Execute999 and copies
 * results from cma into the Output fields. Each step returns early on failure with the reason in
 * _Error, and the Output fields keep the values they had before the call.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class CalculatePackagePremium : LNDWrapper
	{

		/// <summary>
		/// Filled from cma.liBnfOccCnr after a successful run, and it also sets how many entries of
		/// cma.benefits Execute reads.
		/// </summary>
		public int Output_BenefitCount;
		public double Output_Benefit_PackagePremiumAmount;

		//Q and A
		public double Output_TotalPremiumAmount;
		public double Output_HobbyLoadingsAmount;
		public double Output_OcupationalLoadingsAmount;
		public char Output_TotalPremiumChangedIndicator;
		public double Output_FundBoosterAmount;


		/// <summary>
		/// Each property passes straight through to an inherited field with no checks, so whatever
		/// is set here is what Populate reads, and the getter returns that same field.
		/// </summary>
		public string PackageCode { set { Q_PackageCode = value; } get { return Q_PackageCode; } }
		public string PackageGroupCode { set { Q_PackageGroupCode = value; } get { return Q_PackageGroupCode; } }
		public uint QuoteDate { set { Q_QuoteDate = value; } get { return Q_QuoteDate; } }
		public char CompanyCode { set { Q_CompanyCode = value; } get { return Q_CompanyCode; } }
		public string SystemTypeCode { set { Q_SystemTypeCode = value; } get { return Q_SystemTypeCode; } }
		public double TotalPremiumAmount { set { Q_TotalPremiumAmount = value; } get { return Q_TotalPremiumAmount; } }
		public string BasicBenefitCode { set { Q_BasicBenefitCode = value; } get { return Q_BasicBenefitCode; } }
		public char ParentDetailsCapturedIndicator { set { Q_ParentDetailsCapturedIndicator = value; } get { return Q_ParentDetailsCapturedIndicator; } }
		public char ChildDetailsCapturedIndicator { set { Q_ChildDetailsCapturedIndicator = value; } get { return Q_ChildDetailsCapturedIndicator; } }
		public double PackageUnitNumber { set { Q_PackageUnitNumber = value; } get { return Q_PackageUnitNumber; } }
		public double PackageSumInsuredAmount { set { Q_PackageSumInsuredAmount = value; } get { return Q_PackageSumInsuredAmount; } }
		public uint DynamicLifeVersionNumber { set { Q_DynamicLifeVersionNumber = value; } get { return Q_DynamicLifeVersionNumber; } }
		public double FundBoosterAmount { set { Q_FundBoosterAmount = value; } get { return Q_FundBoosterAmount; } }
		public char PremiumCalculationTypeCode { set { Q_PremiumCalculationTypeCode = value; } get { return Q_PremiumCalculationTypeCode; } }
		public char ProposalPremiumIndicator { set { Q_ProposalPremiumIndicator = value; } get { return Q_ProposalPremiumIndicator; } }

		/// <summary>
		/// Counts and their arrays are set independently, and nothing in this class checks that
		/// Lives_Count, BenefitCount, ParentCount or ChildCount match the lengths of the arrays set
		/// alongside them.
		/// </summary>
		public uint Lives_Count { set { iLivesCount = value; } get { return iLivesCount; } }
		public uint[] Lives_AgeNextBirthdayNumber { set { LIVES_AgeNextBirthdayNumber = value; } get { return LIVES_AgeNextBirthdayNumber; } }

		public uint BenefitCount { set { iBenefitCount = value; } get { return iBenefitCount; } }
		public string[] Benefit_BenefitCode { set { BENEFIT_BenefitCode = value; } get { return BENEFIT_BenefitCode; } }
		public double[] Benefit_OfficePremiumAmount { set { BENEFIT_OfficePremiumAmount = value; } get { return BENEFIT_OfficePremiumAmount; } }
		public double[] Benefit_PackagePremiumAmount { set { BENEFIT_PackagePremiumAmount = value; } get { return BENEFIT_PackagePremiumAmount; } }
		public double[] Benefit_SumInsuredAmount { set { BENEFIT_SumInsuredAmount = value; } get { return BENEFIT_SumInsuredAmount; } }
		public double[] Benefit_PremiumRateAmount { set { BENEFIT_PremiumRateAmount = value; } get { return BENEFIT_PremiumRateAmount; } }

		public uint ParentCount { set { iParentCount = value; } get { return iParentCount; } }
		public char[] Parent_FuneralTakenIndicator { set { PARENT_FuneralTakenIndicator = value; } get { return PARENT_FuneralTakenIndicator; } }

		public uint ChildCount { set { iChildCount = value; } get { return iChildCount; } }
		public char[] Child_TakenIndicator { set { CHILD_TakenIndicator = value; } get { return CHILD_TakenIndicator; } }
		public char[] Child_NonLegalAdoptedIndicator { set { CHILD_NonLegalAdoptedIndicator = value; } get { return CHILD_NonLegalAdoptedIndicator; } }

		public uint[] Benefit_Load_Count { set { BENEFIT_LOAD_Count = value; } get { return BENEFIT_LOAD_Count; } }
		public double[,] Benefit_Load_LoadingOfficePremiumAmount { set { BENEFIT_LOAD_LoadingOfficePremiumAmount = value; } get { return BENEFIT_LOAD_LoadingOfficePremiumAmount; } }
		public double[,] Benefit_Load_ExtraLoadingThoRateAmount { set { BENEFIT_LOAD_ExtraLoadingThoRateAmount = value; } get { return BENEFIT_LOAD_ExtraLoadingThoRateAmount; } }
		public char[,] Benefit_Load_LoadingTypeCode { set { BENEFIT_LOAD_LoadingTypeCode = value; } get { return BENEFIT_LOAD_LoadingTypeCode; } }

		public string[] Lives_LifeCode { set { LIVES_LifeCode = value; } get { return LIVES_LifeCode; } }

		public string[] Benefit_LifeLinkCode1 { set { BENEFIT_LifeLinkCode1 = value; } get { return BENEFIT_LifeLinkCode1; } }
		public string[] Benefit_LifeLinkCode2 { set { BENEFIT_LifeLinkCode2 = value; } get { return BENEFIT_LifeLinkCode2; } }
		public string[] Benefit_LifeLinkCode3 { set { BENEFIT_LifeLinkCode3 = value; } get { return BENEFIT_LifeLinkCode3; } }

		/// <summary>
		/// Create a LNDCOMU999 query array
		/// </summary>
		/// <param name="_Error"></param>
		public void Execute(ref ErrorStructure _Error)
		{
			// Validation runs first, so Populate and the native call are never reached with a zero
			// date, an empty package or company code, or an empty benefit list.
			if (!InputsValid(ref _Error)) return;
			if (this.Populate(ref _Error) != 0) return;
			// The function code is written after Populate succeeds and before Execute999, the same
			// order the other wrappers in this document use, and it selects which query the engine
			// runs.
			cma.query.liQryFncCde = (uint)eQryFncCde.QueryCalculatePackagePremium;
			if (this.Execute999(ref _Error) != 0) return;
			// The native count is unsigned, and the cast gives the int loop bound, so a count of 0
			// skips the loop entirely.
			this.Output_BenefitCount = (int)cma.liBnfOccCnr;
			for (int i = 0; i < Output_BenefitCount; i++)
			{
				Output_Benefit_PackagePremiumAmount = cma.benefits[i].dPcgPrmAmt;
			}

			//Q and A
			Output_TotalPremiumAmount = cma.query.dMinAmt;
			Output_HobbyLoadingsAmount = cma.query.dMaxAmt;
			Output_OcupationalLoadingsAmount = cma.query.dIcmAmt;
			Output_TotalPremiumChangedIndicator = cma.query.cTotPrmCngInd;
			Output_FundBoosterAmount = cma.query.dFndBsrAmt;
		}
		/// <summary>
		/// Checks fields in a fixed order and stops at the first failure, so _Error names only one
		/// field per call, always with code 1000. For example, a zero QuoteDate together with an
		/// empty PackageCode reports only QuoteDate.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (this.Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "QuoteDate", 0, "");
				return false;
			}
			// Null and empty strings are both rejected, but a string of spaces passes.
			if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "PackageGroupCode", 0, "");
				return false;
			}
			if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "PackageCode", 0, "");
				return false;
			}
			// CompanyCode is a char, so 0 is the default '\0' left when it was never set.
			if (this.Q_CompanyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "CompanyCode", 0, "");
				return false;
			}
			// The count and the code array are checked separately, so a BenefitCount of 3 with a
			// one-element BenefitCode array still passes here.
			if (this.BenefitCount == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "BenefitCount", 0, "");
				return false;
			}
			if (this.BENEFIT_BenefitCode == null || this.BENEFIT_BenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "CalculatePackagePremium", "BenefitCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
