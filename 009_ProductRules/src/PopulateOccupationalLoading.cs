/*
 * Fetches occupational loadings for a quote and reshapes them into per-benefit tables. Callers
 * fill the pass-through properties, which write inherited fields, then call Execute. Execute runs
 * InputsValid and Populate, sets query function code 63, calls Execute999, and then copies
 * cma.loadings into the Output_ arrays, with one row per benefit and up to five loading details
 * per row. The Output_ arrays are separate from the Benefit_Load_ input properties, which write
 * other inherited fields.
 */
using System.Xml.XPath;

namespace Product.Rules
{
	public class PopulateOccupationalLoading : LNDWrapper
	{
		/// <summary>
		/// Holds the number of loading details filled in each row of the four two-dimensional
		/// outputs. Columns past this count hold default values.
		/// </summary>
		public uint[] Output_Benefit_Load_Count;

		/// <summary>
		/// The row is the benefit index, taken as liLodSbtNbr minus one, and the column is the
		/// loading detail index. The next three arrays use the same shape.
		/// </summary>
		public double[,] Output_Benefit_Load_ExtraLoadingThoRateAmount;

		public char[,] Output_Benefit_Load_LoadingTypeCode;

		public double[,] Output_Benefit_Load_ExtraMortalityPremiumPercentage;

		public uint[,] Output_Benefit_LoadingTermMonth;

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

		public char LevelOfLifeCoverCode
		{
			get { return Q_LevelOfLifeCoverCode; }
			set { Q_LevelOfLifeCoverCode = value; }
		}

		public uint DynamicLifeVersionNumber
		{
			get { return Q_DynamicLifeVersionNumber; }
			set { Q_DynamicLifeVersionNumber = value; }
		}

		public string BasicBenefitCode
		{
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}

		public char CompanyCode
		{
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}

		/// <summary>
		/// Lives_Count and BenefitCount are stored apart from their arrays. InputsValid only
		/// requires BenefitCount to be non-zero and the benefit arrays to be non-empty, and it does
		/// not compare lengths.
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

		public double[] Lives_OccupationLevelRiskAmount
		{
			get { return LIVES_OccupationLevelRiskAmount; }
			set { LIVES_OccupationLevelRiskAmount = value; }
		}

		public double[] Lives_OccupationDecreaseRiskAmount
		{
			get { return LIVES_OccupationDecreaseRiskAmount; }
			set { LIVES_OccupationDecreaseRiskAmount = value; }
		}

		public string[] Lives_OccupationCode
		{
			get { return LIVES_OccupationCode; }
			set { LIVES_OccupationCode = value; }
		}

		public char[] Lives_OccupationLoadingTypeCode
		{
			get { return LIVES_OccupationLoadingTypeCode; }
			set { LIVES_OccupationLoadingTypeCode = value; }
		}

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

		public uint[] Benefit_PremiumTermMonth
		{
			get { return BENEFIT_PremiumTermMonth; }
			set { BENEFIT_PremiumTermMonth = value; }
		}

		public uint[] Benefit_TermMonth
		{
			get { return BENEFIT_TermMonth; }
			set { BENEFIT_TermMonth = value; }
		}

		public uint[] Benefit_AgeNextBirthdayNumber
		{
			get { return BENEFIT_AgeNextBirthdayNumber; }
			set { BENEFIT_AgeNextBirthdayNumber = value; }
		}

		public string[] Benefit_BenefitTaken001Code
		{
			get { return BENEFIT_BenefitTaken001Code; }
			set { BENEFIT_BenefitTaken001Code = value; }
		}

		public uint[] Benefit_Load_Count
		{
			get { return BENEFIT_LOAD_Count; }
			set { BENEFIT_LOAD_Count = value; }
		}

		public double[,] Benefit_Load_ExtraLoadingThoRateAmount
		{
			get { return BENEFIT_LOAD_ExtraLoadingThoRateAmount; }
			set { BENEFIT_LOAD_ExtraLoadingThoRateAmount = value; }
		}

		public char[,] Benefit_Load_LoadingTypeCode
		{
			get { return BENEFIT_LOAD_LoadingTypeCode; }
			set { BENEFIT_LOAD_LoadingTypeCode = value; }
		}

		public double[,] Benefit_Load_ExtraMortalityPremiumPercentage
		{
			get { return BENEFIT_LOAD_ExtraMortalityPremiumPercentage; }
			set { BENEFIT_LOAD_ExtraMortalityPremiumPercentage = value; }
		}

		public uint[,] Benefit_LoadingTermMonth
		{
			get { return BENEFIT_LOAD_LoadingTermMonth; }
			set { BENEFIT_LOAD_LoadingTermMonth = value; }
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

		public void Execute(
					ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != (int)ReturnCode.Success)
				return;

			cma.query.liQryFncCde = 63;
			// On any failure the Output_ arrays are not reallocated, so they still hold the
			// previous run's tables, or null on a new instance.
			if (Execute999(ref _Error) != (int)ReturnCode.Success)
				return;

			// Fresh arrays are allocated on each successful run, with cma.liBnfOccCnr rows and a
			// fixed 5 columns. A benefit with no loading therefore keeps a zero count and default
			// cells (0, or '\0' for the type code).
			Output_Benefit_Load_Count = new uint[cma.liBnfOccCnr];
			Output_Benefit_Load_ExtraLoadingThoRateAmount = new double[cma.liBnfOccCnr, 5];
			Output_Benefit_Load_LoadingTypeCode = new char[cma.liBnfOccCnr, 5];
			Output_Benefit_Load_ExtraMortalityPremiumPercentage = new double[cma.liBnfOccCnr, 5];
			Output_Benefit_LoadingTermMonth = new uint[cma.liBnfOccCnr, 5];
			// Iterates over the cma.liLodOccCnr loading entries. Their order need not match
			// benefit order, because each entry names its own row.
			for (int iLoadCounter = 0;
				 iLoadCounter < cma.liLodOccCnr;
				 iLoadCounter++)
			{
				// liLodSbtNbr is one-based, so it must lie between 1 and cma.liBnfOccCnr. Example:
				// an entry with liLodSbtNbr 3 and liLodDetOccCnr 2 sets
				// Output_Benefit_Load_Count[2] to 2 and fills columns 0 and 1 of row 2. Two
				// entries with the same number write the same row, and the later one wins where
				// they overlap.
				Output_Benefit_Load_Count[cma.loadings[iLoadCounter].liLodSbtNbr - 1] = cma.loadings[iLoadCounter].liLodDetOccCnr;
				// Each entry's detail count must be at most 5 to fit the column dimension.
				for (int iLoadDetailCounter = 0;
					iLoadDetailCounter < cma.loadings[iLoadCounter].liLodDetOccCnr;
					iLoadDetailCounter++)
				{
					Output_Benefit_Load_ExtraLoadingThoRateAmount[cma.loadings[iLoadCounter].liLodSbtNbr - 1, iLoadDetailCounter] = cma.loadings[iLoadCounter].loading_dtl[iLoadDetailCounter].dXtrLodThoRteAmt;
					Output_Benefit_Load_LoadingTypeCode[cma.loadings[iLoadCounter].liLodSbtNbr - 1, iLoadDetailCounter] = cma.loadings[iLoadCounter].loading_dtl[iLoadDetailCounter].cLodTypCde;
					Output_Benefit_Load_ExtraMortalityPremiumPercentage[cma.loadings[iLoadCounter].liLodSbtNbr - 1, iLoadDetailCounter] = cma.loadings[iLoadCounter].loading_dtl[iLoadDetailCounter].dXtrMttPrmPct;
					Output_Benefit_LoadingTermMonth[cma.loadings[iLoadCounter].liLodSbtNbr - 1, iLoadDetailCounter] = cma.loadings[iLoadCounter].loading_dtl[iLoadDetailCounter].liLodTrmMth;
				}
			}
		}

		public bool InputsValid(
					ref ErrorStructure _Error)
		{
			#region Check Mandatory Fields
			if (Q_QuoteDate == 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "QuoteDate", 0, "");
				return false;
			}

			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "PackageGroupCode", 0, "");
				return false;
			}

			if (Q_PackageCode == null || Q_PackageCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "PackageCode", 0, "");
				return false;
			}

			if (Q_LevelOfLifeCoverCode == '\u0000')
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "LevelOfLifeCoverCode", 0, "");
				return false;
			}

			if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "BasicBenefitCode", 0, "");
				return false;
			}

			// A zero count fails before any array is examined. The array errors below name fields
			// by their short names, for example "BenefitCode" for Benefit_BenefitCode.
			if (BenefitCount == 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "BenefitCount", 0, "");
				return false;
			}

			if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "BenefitCode", 0, "");
				return false;
			}
			// Benefit_PremiumTermMonth and the lives and loading arrays are not checked, so they
			// may reach Populate as null.
			if (BENEFIT_TermMonth == null || BENEFIT_TermMonth.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "TermMonth", 0, "");
				return false;
			}

			if (BENEFIT_AgeNextBirthdayNumber == null || BENEFIT_AgeNextBirthdayNumber.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "PopulateOccupationalLoading", "AgeNextBirthdayNumber", 0, "");
				return false;
			}
			#endregion

			return true;
		}
	} // End of Class PopulateOccupationalLoading
}
