/*
 * Runs the benefit sum-insured query for the current benefit of a package. It returns the allowed
 * minimum, maximum, increment and zero flag, plus any fixed amounts. Inputs go through properties
 * that map one-to-one onto LNDWrapper fields: Q_ values for the package and current benefit,
 * LIVES_ arrays for per-life existing cover, and BENEFIT_ arrays with iBenefitCount for the
 * benefit list. Execute validates, calls Populate, sets the query function code and calls
 * Execute999, returning early with _Error filled on any failure. Afterwards the fixed amounts come
 * from cma.results, while the range fields come from cma.query.
 */
#region

using System;

#endregion

namespace Product.Rules
{
	/// <summary>
	///   Summary description for GetBenefitSumInsuredAmount.
	/// </summary>
	public class GetBenefitSumInsuredAmount : LNDWrapper
	{
		/// <summary>
		/// The minimum, maximum and increment are copied from cma.query after Execute999, not from
		/// the result rows, so they only hold meaningful values after a successful Execute.
		/// </summary>
		public double	Output_MinimumBenefitSumInsured;
		public double	Output_MaximumBenefitSumInsured;
		public double	Output_BenefitSumInsuredIncrement;
		/// <summary>
		/// Copied as a single char from cma.query.cZroAlwInd; this class does not interpret its
		/// values.
		/// </summary>
		public char		Output_ZeroAllowed;
		/// <summary>
		/// Number of fixed amounts, and also the length of Output_FixedSumInsuredAmounts.
		/// </summary>
		public int		Output_ResultCount;
		/// <summary>
		/// One amount per result row, taken from cma.results[i].dRltAmt; empty when the query
		/// returns no rows.
		/// </summary>
		public double[]	Output_FixedSumInsuredAmounts;

		public string PackageCode
		{
			get { return (Q_PackageCode); }
			set { Q_PackageCode = value; }
		}
		public string PackageGroupCode
		{
			get { return (Q_PackageGroupCode); }
			set { Q_PackageGroupCode = value; }
		}
		public UInt32 QuoteDate
		{
			get { return (Q_QuoteDate); }
			set { Q_QuoteDate = value; }
		}
		public char CompanyCode
		{
			get { return (Q_CompanyCode); }
			set { Q_CompanyCode = value; }
		}
		public char MiniDynamicLifeIndicator
		{
			get { return (Q_MiniDynamicLifeIndicator); }
			set { Q_MiniDynamicLifeIndicator = value; }
		}
		public UInt32 PackageTermMonth
		{
			get { return (Q_PackageTermMonth); }
			set { Q_PackageTermMonth = value; }
		}
		public string SystemTypeCode
		{
			get { return (Q_SystemTypeCode); }
			set { Q_SystemTypeCode = value; }
		}
		public double TotalPremiumAmount
		{
			get { return (Q_TotalPremiumAmount); }
			set { Q_TotalPremiumAmount = value; }
		}
		public double PackageUnitNumber
		{
			get { return (Q_PackageUnitNumber); }
			set { Q_PackageUnitNumber = value; }
		}
		public string BasicBenefitCode
		{
			get { return (Q_BasicBenefitCode); }
			set { Q_BasicBenefitCode = value; }
		}
		public string CurrentBenefitCode
		{
			get { return (Q_CurrentBenefitCode); }
			set { Q_CurrentBenefitCode = value; }
		}
		public string CurrentBenefitTaken001Code
		{
			get { return (Q_CurrentBenefitTaken001Code); }
			set { Q_CurrentBenefitTaken001Code = value; }
		}
		public string OwnerCountryCode
		{
			get { return (Q_OwnerCountryCode); }
			set { Q_OwnerCountryCode = value; }
		}
		public char Life2MMRequiredIndicator
		{
			get { return (Q_Life2MMRequiredIndicator); }
			set { Q_Life2MMRequiredIndicator = value; }
		}
		public char Life2HCRequiredIndicator
		{
			get { return (Q_Life2HCRequiredIndicator); }
			set { Q_Life2HCRequiredIndicator = value; }
		}
		public double LumpSumSumInsuredAmount
		{
			get { return (Q_LumpSumSumInsuredAmount); }
			set { Q_LumpSumSumInsuredAmount = value; }
		}
		/// <summary>
		/// Lives_Count and each Lives_ array are stored independently, and InputsValid validates
		/// none of them.
		/// </summary>
		public UInt32 Lives_Count
		{
			get { return (iLivesCount); }
			set { iLivesCount = value; }
		}
		public UInt32[] Lives_AgeNextBirthdayNumber
		{
			get { return (LIVES_AgeNextBirthdayNumber); }
			set { LIVES_AgeNextBirthdayNumber = value; }
		}
		public double[] Lives_ExistingOtherHospitalCashAmount
		{
			get { return (LIVES_ExistingOtherHospitalCashAmount); }
			set { LIVES_ExistingOtherHospitalCashAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeHospitalCashAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeHospitalCashAmount); }
			set { LIVES_ExistingMetropolitanLifeHospitalCashAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeMajorMedicalAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeMajorMedicalAmount); }
			set { LIVES_ExistingMetropolitanLifeMajorMedicalAmount = value; }
		}
		public double[] Lives_ExistingOtherMajorMedicalAmount
		{
			get { return (LIVES_ExistingOtherMajorMedicalAmount); }
			set { LIVES_ExistingOtherMajorMedicalAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanTraumaAmount
		{
			get { return (LIVES_ExistingMetropolitanTraumaAmount); }
			set { LIVES_ExistingMetropolitanTraumaAmount = value; }
		}
		public double[] Lives_ExistingOtherTraumaAmount
		{
			get { return (LIVES_ExistingOtherTraumaAmount); }
			set { LIVES_ExistingOtherTraumaAmount = value; }
		}
		public double[] Lives_ExistingLumpSumDisabilityAmount
		{
			get { return (LIVES_ExistingLumpSumDisabilityAmount); }
			set { LIVES_ExistingLumpSumDisabilityAmount = value; }
		}
		public double[] Lives_ExistingDisabilityIncrementAmount
		{
			get { return (LIVES_ExistingDisabilityIncrementAmount); }
			set { LIVES_ExistingDisabilityIncrementAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeDOAAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeDOAAmount); }
			set { LIVES_ExistingMetropolitanLifeDOAAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount); }
			set { LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeAccidentAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeAccidentAmount); }
			set { LIVES_ExistingMetropolitanLifeAccidentAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount); }
			set { LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = value; }
		}
		public char[] Lives_SocialEconomicRaterCode
		{
			get { return (LIVES_SocialEconomicRaterCode); }
			set { LIVES_SocialEconomicRaterCode = value; }
		}
		public UInt32[] Lives_MonthlyIncomeAmount
		{
			get { return (LIVES_MonthlyIncomeAmount); }
			set { LIVES_MonthlyIncomeAmount = value; }
		}
		public char[] Lives_OccupationDisabilityClassCode
		{
			get { return (LIVES_OccupationDisabilityClassCode); }
			set { LIVES_OccupationDisabilityClassCode = value; }
		}
		public string[] Lives_CountryCode
		{
			get { return (LIVES_CountryCode); }
			set { LIVES_CountryCode = value; }
		}
		public char[] Lives_OccupationAccidentClassCode
		{
			get { return (LIVES_OccupationAccidentClassCode); }
			set { LIVES_OccupationAccidentClassCode = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeFunctionalImpairmentAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount); }
			set { LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifePhysicalImpairmentAmount
		{
			get { return (LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount); }
			set { LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount = value; }
		}
		/// <summary>
		/// BenefitCount reads and writes iBenefitCount. InputsValid requires it to be non-zero and
		/// Benefit_BenefitCode to be non-empty, but the other Benefit_ arrays may stay null.
		/// </summary>
		public UInt32 BenefitCount
		{
			get { return (iBenefitCount); }
			set { iBenefitCount = value; }
		}
		public string[] Benefit_BenefitCode
		{
			get { return (BENEFIT_BenefitCode); }
			set { BENEFIT_BenefitCode = value; }
		}
		public double[] Benefit_SumInsuredAmount
		{
			get { return (BENEFIT_SumInsuredAmount); }
			set { BENEFIT_SumInsuredAmount = value; }
		}
		public string[] Benefit_BenefitTaken001Code
		{
			get { return (BENEFIT_BenefitTaken001Code); }
			set { BENEFIT_BenefitTaken001Code = value; }
		}
		/// <summary>
		/// Unlike several properties above, CurrentLifeCode, Lives_LifeCode and the
		/// Benefit_LifeLinkCode arrays are not checked by InputsValid.
		/// </summary>
		public string CurrentLifeCode
		{
			get { return (Q_CurrentLifeCode); }
			set { Q_CurrentLifeCode = value; }
		}
		public string[] Lives_LifeCode
		{
			get { return (LIVES_LifeCode); }
			set { LIVES_LifeCode = value; }
		}
		public string[] Benefit_LifeLinkCode1
		{
			get { return (BENEFIT_LifeLinkCode1); }
			set { BENEFIT_LifeLinkCode1 = value; }
		}
		public string[] Benefit_LifeLinkCode2
		{
			get { return (BENEFIT_LifeLinkCode2); }
			set { BENEFIT_LifeLinkCode2 = value; }
		}
		public string[] Benefit_LifeLinkCode3
		{
			get { return (BENEFIT_LifeLinkCode3); }
			set { BENEFIT_LifeLinkCode3 = value; }
		}

		/// <summary>
		/// Order matters: InputsValid runs first, so Populate never sees a query with a required
		/// value missing. Populate and Execute999 each return non-zero on failure, which ends the
		/// method. On any early return, every Output_ field keeps whatever it held before.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if( !InputsValid( ref _Error))
				return;

			if (Populate(ref _Error)	!=0)
				return;
	
			// Writes this query's function code into cma.query, between Populate and Execute999.
			cma.query.liQryFncCde	= (uint)LNDCMA.QueryFunctionCodes.liQryFncCdeGetBenefitSumInsuredAmount;
			if (Execute999(ref _Error)	!=0)
				return;	
				
			// Example: a liRltOccCnr of 2 yields a two-element array holding results[0].dRltAmt
			// and results[1].dRltAmt.
			Output_ResultCount	= (int)cma.liRltOccCnr;
  
			Output_FixedSumInsuredAmounts = new double[Output_ResultCount];
				for (int iOccurance = 0; iOccurance < Output_ResultCount; iOccurance++)
				{
					Output_FixedSumInsuredAmounts [iOccurance] = cma.results[iOccurance].dRltAmt;
				}

			// These four values are read from cma.query only after Execute999 has returned zero,
			// unlike the fixed amounts, which come from cma.results.
			Output_MinimumBenefitSumInsured		= cma.query.dMinAmt;
			Output_MaximumBenefitSumInsured		= cma.query.dMaxAmt;
			Output_BenefitSumInsuredIncrement	= cma.query.dIcmAmt;
			Output_ZeroAllowed					= cma.query.cZroAlwInd;
		}

        /// <summary>
        /// Checks eleven conditions in a fixed order and reports only the first failure, using code
        /// 1000 with the class name and the field name. Strings fail when null or empty,
        /// CompanyCode fails on '\0', and QuoteDate and BenefitCount fail on zero.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "PackageCode", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "BasicBenefitCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "CurrentBenefitCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "CurrentBenefitTaken001Code", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "CompanyCode", 0, "");
                return false;
            }
            if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "SystemTypeCode", 0, "");
                return false;
            }
            // Goes through the BenefitCount property, which reads iBenefitCount, whereas the other
            // checks read the fields directly.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "BenefitCount", 0, "");
                return false;
            }
            // Only requires a non-empty Benefit_BenefitCode array. Its length is not compared with
            // BenefitCount, and its entries may still be null or empty. The field name reported is
            // BenefitCode.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "BenefitCode", 0, "");
                return false;
            }
            if (Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitSumInsuredAmount", "OwnerCountryCode", 0, "");
                return false;
            }

            return true;
        }
	}
}
