/*
 * Runs the available-packages query for a quote and returns the packages as strings. Callers set
 * the public properties, each of which reads and writes a field of the LNDWrapper base: Q_ fields
 * for single values, and LIVES_ arrays plus count fields for per-life data. They then call
 * Execute, which checks a fixed set of required fields, calls Populate, writes the query function
 * code into cma.query and runs Execute999. Any failing step leaves its details in the caller's
 * ErrorStructure and returns early. Results are then read back from cma into Output_ResultCount
 * and Output_Packages.
 */
#region

using System;
using Product.Rules.Util;

#endregion

namespace Product.Rules
{
	/// <summary>
	///   Summary description for GetAvailablePackages.
	/// </summary>
	public class GetAvailablePackages : LNDWrapper
	{
		/// <summary>
		/// Number of package rows from the last successful Execute, copied from cma.liRltOccCnr and
		/// used as the length of Output_Packages. Both outputs keep their previous values when
		/// Execute returns early.
		/// </summary>
		public int		Output_ResultCount;
		/// <summary>
		/// One package string per result row, in the same order as cma.results.
		/// </summary>
		public string[]	Output_Packages;

		public char CompanyCode
		{
			get { return (Q_CompanyCode); }
			set { Q_CompanyCode = value; }
		}

		public UInt32 QuoteDate
		{
			get { return (Q_QuoteDate); }
			set { Q_QuoteDate = value; }
		}

		public char OwnerClientTypeCode
		{
			get { return (Q_OwnerClientTypeCode); }
			set { Q_OwnerClientTypeCode = value; }
		}

		public char Life1ClientTypeCode
		{
			get { return (Q_Life1ClientTypeCode); }
			set { Q_Life1ClientTypeCode = value; }
		}

		public char OwnerTaxStatusIndicator
		{
			get { return (Q_OwnerTaxStatusIndicator); }
			set { Q_OwnerTaxStatusIndicator = value; }
		}

		public UInt32 ModeOfMarketingCode
		{
			get { return (Q_ModeOfMarketingCode);}
			set { Q_ModeOfMarketingCode = value; }
		}

		public string Life1RelationToOwnerCode
		{
			get { return (Q_Life1RelationOwnerCode);}
			set { Q_Life1RelationOwnerCode = value; }
		}
		public string PackageClassCode
		{
			get { return (Q_PackageClassCode);}
			set { Q_PackageClassCode = value; }
		}
		public string OwnerCountryCode
		{
			get { return (Q_OwnerCountryCode); }
			set { Q_OwnerCountryCode = value; }
		}
		public char CapitalSourceCode
		{
			get { return (Q_CapitalSourceCode); }
			set { Q_CapitalSourceCode = value; }
		}
		public char ClientBenefitNoChildIndicator
		{
			get { return (Q_ChildBenefitNoChildIndicator); }
			set { Q_ChildBenefitNoChildIndicator = value; }
		}
		public string Life2RelationLife1Code
		{
			get { return (Q_Life2RelationLife1Code); }
			set { Q_Life2RelationLife1Code = value; }
		}
		public char NonInsuredOptionCode
		{
			get { return (Q_NonInsuredOptionCode); }
			set { Q_NonInsuredOptionCode = value; }
		}
		public UInt32 PackageGuaranteedAnnuityPeriodMonth
		{
			get { return (Q_PackageGuaranteedAnnuityPeriodMonth); }
			set { Q_PackageGuaranteedAnnuityPeriodMonth = value; }
		}
		public char Life1PayerStatusIndicator
		{
			get { return (Q_Life1PayerStatusIndicator); }
			set { Q_Life1PayerStatusIndicator = value; }
		}
		public char Life2PayerStatusIndicator
		{
			get { return (Q_Life2PayerStatusIndicator); }
			set { Q_Life2PayerStatusIndicator = value; }
		}
		public char Life1OwnerStatusIndicator
		{
			get { return (Q_Life1OwnerStatusIndicator); }
			set { Q_Life1OwnerStatusIndicator = value; }
		}
		public UInt32 BranchCode
		{
			get { return (Q_BranchCode); }
			set { Q_BranchCode = value; }
		}
		public UInt32[] IntermediaryNumber
		{
			get { return (Q_IntermediaryNumber); }
			set { Q_IntermediaryNumber = value; }
		}
		public double BasicPremiumAmount
		{
			get { return (Q_BasicPremiumAmount); }
			set { Q_BasicPremiumAmount = value; }
		}
		public char FrequencyCode
		{
			get { return (Q_FrequencyCode); }
			set { Q_FrequencyCode = value; }
		}
		public char UROReviewOption
		{
			get { return (Q_UROReviewOption); }
			set { Q_UROReviewOption = value; }
		}
		public string PolicyStatusCode
		{
			get { return (Q_PolicyStatusCode); }
			set { Q_PolicyStatusCode = value; }
		}
		/// <summary>
		/// Backed by Q_TempLong rather than a field named after the property, so any other code
		/// that writes Q_TempLong changes the value read here.
		/// </summary>
		public UInt32 ControllingIntermediaryNumber
		{
			get { return (Q_TempLong); }
			set { Q_TempLong = value; }
		}
		public char NonAdviceProcessIndicator
		{
			get { return (Q_NonAdviceProcessIndicator); }
			set { Q_NonAdviceProcessIndicator = value; }
		}
		public string IntermediaryStatusCode
		{
			get { return (Q_IntermediaryStatusCode); }
			set { Q_IntermediaryStatusCode = value; }
		}
		/// <summary>
		/// Lives_Count and each Lives_ array are stored independently, and InputsValid checks none
		/// of them, so nothing here compares the count with the array lengths.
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
		public char[] Lives_SexCode
		{
			get { return (LIVES_SexCode); }
			set { LIVES_SexCode = value; }
		}
		public string[] Lives_OccupationCode
		{
			get { return (LIVES_OccupationCode); }
			set { LIVES_OccupationCode = value; }
		}
		public char[] Lives_OccupationDisabilityClassCode
		{
			get { return (LIVES_OccupationDisabilityClassCode); }
			set { LIVES_OccupationDisabilityClassCode = value; }
		}
		public UInt32[] Lives_MonthlyIncomeAmount
		{
			get { return (LIVES_MonthlyIncomeAmount); }
			set { LIVES_MonthlyIncomeAmount = value; }
		}
		public string[] Lives_LifeCode
		{
			get { return (LIVES_LifeCode); }
			set { LIVES_LifeCode = value; }
		}
		public char[] Lives_OccupationAccidentClassCode
		{
			get { return (LIVES_OccupationAccidentClassCode); }
			set { LIVES_OccupationAccidentClassCode = value; }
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
		public double[] Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount); }
			set { LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value; }
		}
		public double[] Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount
		{
			get { return (LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount); }
			set { LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = value; }
		}
		public double[] Lives_ExistingOtherComprehensiveDisabilityAmount
		{
			get { return (LIVES_ExistingOtherComprehensiveDisabilityAmount); }
			set { LIVES_ExistingOtherComprehensiveDisabilityAmount = value; }
		}
		public char[] Lives_OccupationLoadingTypeCode
		{
			get { return (LIVES_OccupationLoadingTypeCode); }
			set { LIVES_OccupationLoadingTypeCode = value; }
		}
		public UInt32 ParentCount
		{
			get { return (iParentCount); }
			set { iParentCount = value; }
		}
		public UInt32 ChildCount
		{
			get { return (iChildCount); }
			set { iChildCount = value; }
		}

		/// <summary>
		/// Stops at the first failing stage, and each stage reports through _Error. The caller must
		/// inspect _Error to tell success from failure, because the outputs are not cleared on
		/// failure. Example: with CompanyCode unset, InputsValid returns false and Populate is
		/// never called.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if( !InputsValid ( ref _Error ))
				return;

			if (Populate(ref _Error) != 0)
				return;

			// The function code goes into cma.query after Populate and immediately before
			// Execute999, the step that runs the query.
			cma.query.liQryFncCde	= (uint)LNDCMA.QueryFunctionCodes.liQryFncCdeGetAvailablePackages;
			if (Execute999(ref _Error) != 0)
				return;	

			// Example: a count of 3 makes Output_Packages hold three entries, built from
			// cma.results[0] through cma.results[2].
			Output_ResultCount		= (int) cma.liRltOccCnr;
  
			// A fresh array is allocated on each run, so packages from an earlier call are never
			// mixed in. A count of zero gives an empty array, not null.
			Output_Packages = new string[Output_ResultCount];
			for( int iPackage = 0; iPackage < Output_ResultCount; iPackage++ )
			{
				// The whole szOtpRlt character buffer becomes a string first, and Utils.TrimS is
				// then applied to it before the value is stored.
				Output_Packages[iPackage] = new string(cma.results[iPackage].szOtpRlt);
				Output_Packages[iPackage] = Utils.TrimS(Output_Packages[iPackage]);
			}
		}

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first missing one, so only that
        /// field's name reaches _Error even when several are unset. A char or UInt32 field counts
        /// as missing when it is zero ('\0' for chars), and a string counts as missing when it is
        /// null or empty. Many settable inputs, such as OwnerClientTypeCode and the Lives_ arrays,
        /// are not checked. Every failure uses code 1000, and the third SetError argument is left
        /// empty here.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "CompanyCode", 0, "");
                return false;
            }
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "QuoteDate", 0, "");
                return false;
            }
            if (Q_OwnerTaxStatusIndicator == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "OwnerTaxStatusIndicator", 0, "");
                return false;
            }
            if (Q_ModeOfMarketingCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "ModeOfMarketingCode", 0, "");
                return false;
            }
            if (Q_PackageClassCode == null || Q_PackageClassCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "PackageClassCode", 0, "");
                return false;
            }
            if (Q_Life1OwnerStatusIndicator == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "Life1OwnerStatusIndicator", 0, "");
                return false;
            }
            if (Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "OwnerCountryCode", 0, "");
                return false;
            }
            if (Q_CapitalSourceCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "", "CapitalSourceCode", 0, "");
                return false;
            }

            return true;
        }
	}
}
