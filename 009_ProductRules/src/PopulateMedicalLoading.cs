/*
 * Builds per-benefit medical loading tables. Callers set the package, lives and benefit
 * properties, which forward to inherited Q_, iLivesCount, iBenefitCount, LIVES_ and BENEFIT_
 * fields, then call Execute. Execute calls Populate with no input check of its own and runs query
 * function code 30 through Execute999. On success it reshapes the flat list in cma.loadings into
 * fresh Output_ arrays, with one row per benefit and up to five loading details per row. If either
 * call fails, Execute returns before the Output_ arrays are replaced.
 */
namespace Product.Rules
{
	/// <summary>
	/// Summary description for PopulateMedicalLoading.
	/// </summary>
	public class PopulateMedicalLoading : LNDWrapper
	{
		/// <summary>
		/// Indexed by benefit row, where row r holds the benefit whose liLodSbtNbr is r + 1. Each
		/// entry gives how many of the five columns in that row of the 2-D outputs were filled, and
		/// stays 0 for a benefit with no loading.
		/// </summary>
		public uint[] Output_Benefit_Load_Count;
		/// <summary>
		/// The 2-D outputs share one shape, liBnfOccCnr rows by 5 columns, and column j holds the
		/// j-th loading detail of that row. Cells that are not filled keep the type's default, 0 or
		/// '\0'.
		/// </summary>
		public double[,] Output_Benefit_Load_ExtraLoadingThoRateAmount;
		public char[,] Output_Benefit_Load_LoadingTypeCode;
		public double[,] Output_Benefit_Load_ExtraMortalityPremiumPercentage;
		/// <summary>
		/// Holds liLodTrmMth for each cell. The other outputs copy dXtrLodThoRteAmt, cLodTypCde and
		/// dXtrMttPrmPct from the same detail.
		/// </summary>
		public uint[,] Output_Benefit_LoadingTermMonth;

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
		
		
		public char LevelOfLifeCoverCode {
			get { return Q_LevelOfLifeCoverCode; }
			set { Q_LevelOfLifeCoverCode = value; }
		}
		
		
		public uint DynamicLifeVersionNumber {
			get { return Q_DynamicLifeVersionNumber; }
			set { Q_DynamicLifeVersionNumber = value; }
		}
		
		
		public string BasicBenefitCode {
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}
		
		
		public char FrequencyCode {
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		
		
		public char MiniDynamicLifeIndicator {
			get { return Q_MiniDynamicLifeIndicator; }
			set { Q_MiniDynamicLifeIndicator = value; }
		}
		
		
		public uint PackageTermMonth {
			get { return Q_PackageTermMonth; }
			set { Q_PackageTermMonth = value; }
		}
		
		
		public char PolicyTypeCode {
			get { return Q_PolicyTypeCode; }
			set { Q_PolicyTypeCode = value; }
		}
		
		
		public double AimIncreasePercentage {
			get { return Q_AimIncreasePercentage; }
			set { Q_AimIncreasePercentage = value; }
		}
		
		
		public char AimTypeCode {
			get { return Q_AimTypeCode; }
			set { Q_AimTypeCode = value; }
		}
		
		
		public uint BranchCode {
			get { return Q_BranchCode; }
			set { Q_BranchCode = value; }
		}
		
		
		public double InvestmentAmount {
			get { return Q_InvestmentAmount; }
			set { Q_InvestmentAmount = value; }
		}
		
		
		public double PackageSumInsuredAmount {
			get { return Q_PackageSumInsuredAmount; }
			set { Q_PackageSumInsuredAmount = value; }
		}
		
		
		public double CommissionReinvestedPercentage {
			get { return Q_CommissionReinvestedPercentage; }
			set { Q_CommissionReinvestedPercentage = value; }
		}
		
		
		public char NonInsuredOptionCode {
			get { return Q_NonInsuredOptionCode; }
			set { Q_NonInsuredOptionCode = value; }
		}
		
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		
		public char GuaranteedCoverIndicator {
			get { return Q_GuaranteedCoverIndicator; }
			set { Q_GuaranteedCoverIndicator = value; }
		}
		
		
		public char OwnerTaxStatusIndicator {
			get { return Q_OwnerTaxStatusIndicator; }
			set { Q_OwnerTaxStatusIndicator = value; }
		}
		
		
		public double BasicCoverReductionPercentage {
			get { return Q_BasicCoverReductionPercentage; }
			set { Q_BasicCoverReductionPercentage = value; }
		}


		/// <summary>
		/// The Lives_ and Benefit_ properties store the array reference they are given. A caller
		/// that changes an array after setting it therefore changes what this object holds.
		/// </summary>
		public uint Lives_Count {
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		
		
		public uint[] Lives_AgeNextBirthdayNumber {
			get { return LIVES_AgeNextBirthdayNumber; }
			set { LIVES_AgeNextBirthdayNumber = value; }
		}
		
		
		public char[] Lives_SocialEconomicRaterCode {
			get { return LIVES_SocialEconomicRaterCode; }
			set { LIVES_SocialEconomicRaterCode = value; }
		}
		
		
		public char[] Lives_SexCode {
			get { return LIVES_SexCode; }
			set { LIVES_SexCode = value; }
		}
		
		
		public char[] Lives_OccupationDisabilityClassCode {
			get { return LIVES_OccupationDisabilityClassCode; }
			set { LIVES_OccupationDisabilityClassCode = value; }
		}
		
		
		public char[] Lives_OccupationAccidentClassCode {
			get { return LIVES_OccupationAccidentClassCode; }
			set { LIVES_OccupationAccidentClassCode = value; }
		}
		
		
		public char[] Lives_SmokerIndicator {
			get { return LIVES_SmokerIndicator; }
			set { LIVES_SmokerIndicator = value; }
		}
		
		
		public char[] Lives_AidsClassCode {
			get { return LIVES_AidsClassCode; }
			set { LIVES_AidsClassCode = value; }
		}
		
		
		public double[] Lives_PermanentFixedRateDecreaseAmount {
			get { return LIVES_PermanentFixedRateDecreaseAmount; }
			set { LIVES_PermanentFixedRateDecreaseAmount = value; }
		}
		
		
		public double[] Lives_PermanentFixedRateLevelAmount {
			get { return LIVES_PermanentFixedRateLevelAmount; }
			set { LIVES_PermanentFixedRateLevelAmount = value; }
		}
		
		
		public double[] Lives_TempFixedRateDecreaseAmount {
			get { return LIVES_TempFixedRateDecreaseAmount; }
			set { LIVES_TempFixedRateDecreaseAmount = value; }
		}
		
		
		public double[] Lives_TempFixedRateLevelAmount {
			get { return LIVES_TempFixedRateLevelAmount; }
			set { LIVES_TempFixedRateLevelAmount = value; }
		}
		
		
		public double[] Lives_DisabilityMultiRateAmount {
			get { return LIVES_DisabilityMultiRateAmount; }
			set { LIVES_DisabilityMultiRateAmount = value; }
		}
		
		
		public double[] Lives_AccidentMultiRateAmount {
			get { return LIVES_AccidentMultiRateAmount; }
			set { LIVES_AccidentMultiRateAmount = value; }
		}
		
		
		public double[] Lives_HealthPercentageRateAmount {
			get { return LIVES_HealthPercentageRateAmount; }
			set { LIVES_HealthPercentageRateAmount = value; }
		}
		
		
		public double[] Lives_ExtraMortalityDreadDiseasePercentage {
			get { return LIVES_ExtraMortalityDreadDiseasePercentage; }
			set { LIVES_ExtraMortalityDreadDiseasePercentage = value; }
		}
		
		
		public double[] Lives_ExtraMortalityLifeCoverPercentage {
			get { return LIVES_ExtraMortalityLifeCoverPercentage; }
			set { LIVES_ExtraMortalityLifeCoverPercentage = value; }
		}
		
		
		public double[] Lives_ExtraMortalityLPDisabilityPercentage {
			get { return LIVES_ExtraMortalityLPDisabilityPercentage; }
			set { LIVES_ExtraMortalityLPDisabilityPercentage = value; }
		}
		
		
		public double[] Lives_ExtraMortalityLPDreadDiseasePercentage {
			get { return LIVES_ExtraMortalityLPDreadDiseasePercentage; }
			set { LIVES_ExtraMortalityLPDreadDiseasePercentage = value; }
		}
		
		
		public double[] Lives_DOAMultiRateAmount {
			get { return LIVES_DOAMultiRateAmount; }
			set { LIVES_DOAMultiRateAmount = value; }
		}
		
		
		public uint[] Lives_TempFixedRateLevelTerm {
			get { return LIVES_TempFixedRateLevelTerm; }
			set { LIVES_TempFixedRateLevelTerm = value; }
		}
		
		
		public uint[] Lives_TempFixedRateDecreaseTerm {
			get { return LIVES_TempFixedRateDecreaseTerm; }
			set { LIVES_TempFixedRateDecreaseTerm = value; }
		}
		
		
		/// <summary>
		/// Forwards to LIVES_SosioEconomicRegionCode; the property name and the field name differ.
		/// </summary>
		public char[] Lives_AidsRegionCode {
			get { return LIVES_SosioEconomicRegionCode; }
			set { LIVES_SosioEconomicRegionCode = value; }
		}
		
		
		/// <summary>
		/// Forwards to LIVES_MaritualStatusCode, spelled as it stands in the inherited field.
		/// </summary>
		public char[] Lives_MaritalStatusCode {
			get { return LIVES_MaritualStatusCode; }
			set { LIVES_MaritualStatusCode = value; }
		}


		/// <summary>
		/// Forwards to iBenefitCount. Nothing here checks it against the lengths of the Benefit_
		/// arrays.
		/// </summary>
		public uint BenefitCount {
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		
		
		public string[] Benefit_BenefitCode {
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		
		
		public uint[] Benefit_PremiumTermMonth {
			get { return BENEFIT_PremiumTermMonth; }
			set { BENEFIT_PremiumTermMonth = value; }
		}
		
		
		public uint[] Benefit_TermMonth {
			get { return BENEFIT_TermMonth; }
			set { BENEFIT_TermMonth = value; }
		}
		
		
		public string[] Benefit_BenefitTaken001Code {
			get { return BENEFIT_BenefitTaken001Code; }
			set { BENEFIT_BenefitTaken001Code = value; }
		}
		
		
		public double[] Benefit_SumInsuredAmount {
			get { return BENEFIT_SumInsuredAmount; }
			set { BENEFIT_SumInsuredAmount = value; }
		}
		
		
		public double[] Benefit_InterestRatePercentage {
			get { return BENEFIT_InterestRatePercentage; }
			set { BENEFIT_InterestRatePercentage = value; }
		}
		
		
		public double[] Benefit_OfficePremiumAmount {
			get { return BENEFIT_OfficePremiumAmount; }
			set { BENEFIT_OfficePremiumAmount = value; }
		}
		
		
		public char[] Benefit_AidsOptionIndicator {
			get { return BENEFIT_AidsOptionIndicator; }
			set { BENEFIT_AidsOptionIndicator = value; }
		}
		
		
		public char[] Benefit_WaitingPeriodCode {
			get { return BENEFIT_WaitingPeriodCode; }
			set { BENEFIT_WaitingPeriodCode = value; }
		}
		
		
		public char[] Benefit_AimAfterClaimIndicator {
			get { return BENEFIT_AimAfterClaimIndicator; }
			set { BENEFIT_AimAfterClaimIndicator = value; }
		}
		
		
		public uint[] Benefit_AgeNextBirthdayNumber {
			get { return BENEFIT_AgeNextBirthdayNumber; }
			set { BENEFIT_AgeNextBirthdayNumber = value; }
		}
		
		
		public uint[] Benefit_SequenceNumber {
			get { return BENEFIT_SequenceNumber; }
			set { BENEFIT_SequenceNumber = value; }
		}
		
		
		public char[] Benefit_CoverOptionTypeCode {
			get { return BENEFIT_CoverOptionTypeCode; }
			set { BENEFIT_CoverOptionTypeCode = value; }
		}
		
		
		/// <summary>
		/// These Benefit_Load_ properties are separate storage from the Output_ arrays of the same
		/// shape. Execute itself writes only the Output_ fields and never reads these.
		/// </summary>
		public uint[] Benefit_Load_Count {
			get { return BENEFIT_LOAD_Count; }
			set { BENEFIT_LOAD_Count = value; }
		}
		
		
		public double[,] Benefit_Load_ExtraLoadingThoRateAmount {
			get { return BENEFIT_LOAD_ExtraLoadingThoRateAmount; }
			set { BENEFIT_LOAD_ExtraLoadingThoRateAmount = value; }
		}
		
		
		public char[,] Benefit_Load_LoadingTypeCode {
			get { return BENEFIT_LOAD_LoadingTypeCode; }
			set { BENEFIT_LOAD_LoadingTypeCode = value; }
		}
		
		
		public double[,] Benefit_Load_ExtraMortalityPremiumPercentage {
			get { return BENEFIT_LOAD_ExtraMortalityPremiumPercentage; }
			set { BENEFIT_LOAD_ExtraMortalityPremiumPercentage = value; }
		}
		
		
		public uint[,] Benefit_LoadingTermMonth {
			get { return BENEFIT_LOAD_LoadingTermMonth; }
			set { BENEFIT_LOAD_LoadingTermMonth = value; }
		}
		
		
		public string[] Lives_LifeCode {
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}	
		
		
		public string[] Benefit_LifeLinkCode1 {
			get { return BENEFIT_LifeLinkCode1; }
			set { BENEFIT_LifeLinkCode1 = value; }
		}
		
		
		public string[] Benefit_LifeLinkCode2 {
			get { return BENEFIT_LifeLinkCode2; }
			set { BENEFIT_LifeLinkCode2 = value; }
		}
		
		
		public string[] Benefit_LifeLinkCode3 {
			get { return BENEFIT_LifeLinkCode3; }
			set { BENEFIT_LifeLinkCode3 = value; }
		}
		
		public void Execute( ref ErrorStructure _Error )
		{
			// Execute validates no property before this call, so an unset QuoteDate or code
			// reaches Populate as it is.
			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 30;

			// A nonzero return leaves the previous Output_ arrays in place, and on a fresh object
			// those are null. Check _Error before reading the outputs.
			if( Execute999( ref _Error ) != 0 )
				return;

			// New arrays are allocated on every successful Execute, so earlier output arrays are
			// never reused. The row count comes from cma.liBnfOccCnr, and 5 is the fixed number of
			// detail columns.
			Output_Benefit_Load_Count = new uint[cma.liBnfOccCnr];
			Output_Benefit_Load_ExtraLoadingThoRateAmount = new double[cma.liBnfOccCnr,5];
			Output_Benefit_Load_LoadingTypeCode = new char[cma.liBnfOccCnr,5];
			Output_Benefit_Load_ExtraMortalityPremiumPercentage = new double[cma.liBnfOccCnr,5];
			Output_Benefit_LoadingTermMonth = new uint[cma.liBnfOccCnr,5];
			// Walks cma.liLodOccCnr loading entries, each naming its benefit through the 1-based
			// liLodSbtNbr. Example: with liBnfOccCnr 2 and a single entry having liLodSbtNbr 2 and
			// liLodDetOccCnr 1, Output_Benefit_Load_Count becomes {0, 1} and only column 0 of row
			// 1 is filled.
			for (int i=0; i<cma.liLodOccCnr; i++)
			{
				// liLodSbtNbr must lie in 1..liBnfOccCnr, otherwise the array access fails. A
				// second entry with the same number overwrites the count, and cells it does not
				// reach keep the earlier entry's values.
				Output_Benefit_Load_Count[cma.loadings[i].liLodSbtNbr - 1] = cma.loadings[i].liLodDetOccCnr;
				// liLodDetOccCnr must be at most 5, the column count allocated above, and no more
				// than the number of entries in loading_dtl.
				for (int j=0; j<cma.loadings[i].liLodDetOccCnr; j++)
				{
					// Each detail's four values go to the same row and column of the four 2-D
					// outputs, so the arrays stay aligned cell by cell.
					Output_Benefit_Load_ExtraLoadingThoRateAmount[cma.loadings[i].liLodSbtNbr - 1,j] = cma.loadings[i].loading_dtl[j].dXtrLodThoRteAmt;
					Output_Benefit_Load_LoadingTypeCode[cma.loadings[i].liLodSbtNbr - 1,j] = cma.loadings[i].loading_dtl[j].cLodTypCde;
					Output_Benefit_Load_ExtraMortalityPremiumPercentage[cma.loadings[i].liLodSbtNbr - 1,j] = cma.loadings[i].loading_dtl[j].dXtrMttPrmPct;
					Output_Benefit_LoadingTermMonth[cma.loadings[i].liLodSbtNbr - 1,j] = cma.loadings[i].loading_dtl[j].liLodTrmMth;
				}
			}
		}

	}
}
