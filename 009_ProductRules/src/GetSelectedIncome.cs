/*
 * Works out the selectable annuity income range for a package. It loads quote, per-life,
 * per-benefit and per-annuity inputs into inherited fields, checks seven of them, calls Populate,
 * and runs the base query with function code 42. All results are read back from cma.query:
 * minimum, maximum, increment and a zero-allowed flag. Each property writes straight to a base
 * field or array slot, so callers may set them in any order as long as all are set before Execute.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetSelectedIncome
  //
  // Determine selectable annuity income limits for associated Package Group/Product combination.
  //
  //
  public class GetSelectedIncome : LNDWrapper
  {
    /// <summary>
    /// Properties going in
    /// </summary>
    /// 
    #region Inputs

    public string PackageCode
    {
      // PackageCode and PackageGroupCode are both required by InputsValid and must be non-null and
      // non-empty.
      get { return Q_PackageCode;  }
      set { Q_PackageCode = value; }
    }
    public string PackageGroupCode
    {
      get { return Q_PackageGroupCode;  }
      set { Q_PackageGroupCode = value; }
    }
    public UInt32 QuoteDate
    {
      get { return Q_QuoteDate;  }
      set { Q_QuoteDate = value; }
    }
    public char CompanyCode
    {
      get { return Q_CompanyCode;  }
      set { Q_CompanyCode = value; }
    }
    public char FrequencyCode
    {
      get { return Q_FrequencyCode;  }
      set { Q_FrequencyCode = value; }
    }
    /// <summary>
    /// Required: InputsValid rejects 0 here, unlike PackagePremiumTermMonth below.
    /// </summary>
    public UInt32 PackageTermMonth
    {
      get { return Q_PackageTermMonth;  }
      set { Q_PackageTermMonth = value; }
    }
    public string SystemTypeCode
    {
      get { return Q_SystemTypeCode;  }
      set { Q_SystemTypeCode = value; }
    }
    /// <summary>
    /// Money and percentage inputs such as this one are doubles passed through unchecked, so 0 is
    /// accepted.
    /// </summary>
    public double TotalPremiumAmount
    {
      get { return Q_TotalPremiumAmount;  }
      set { Q_TotalPremiumAmount = value; }
    }
    public string BasicBenefitCode
    {
      get { return Q_BasicBenefitCode;  }
      set { Q_BasicBenefitCode = value; }
    }
    public double InvestmentAmount
    {
      get { return Q_InvestmentAmount;  }
      set { Q_InvestmentAmount = value; }
    }
    /// <summary>
    /// Not checked, so an unset 0 reaches the query even though PackageTermMonth must be non-zero.
    /// </summary>
    public UInt32 PackagePremiumTermMonth
    {
      get { return Q_PackagePremiumTermMonth;  }
      set { Q_PackagePremiumTermMonth = value; }
    }
    public UInt32 BranchCode
    {
      get { return Q_BranchCode;  }
      set { Q_BranchCode = value; }
    }
    public double PackageIncreasePaymentPercentage
    {
      get { return Q_PackageIncreasePaymentPercentage;  }
      set { Q_PackageIncreasePaymentPercentage = value; }
    }
    public string PolicyStatusCode
    {
      get { return Q_PolicyStatusCode;  }
      set { Q_PolicyStatusCode = value; }
    }
    public UInt32 PolicyEffectiveDate
    {
      get { return Q_PolicyEffectiveDate;  }
      set { Q_PolicyEffectiveDate = value; }
    }
    /// <summary>
    /// UInt32 codes and dates such as this one and those that follow are not checked here, so an
    /// unset 0 is passed on as it stands.
    /// </summary>
    public UInt32 ModeOfMarketingCode
    {
      get { return Q_ModeOfMarketingCode;  }
      set { Q_ModeOfMarketingCode = value; }
    }
    public UInt32 PolicyPremiumEntryDate
    {
      get { return Q_PolicyPremiumEntryDate;  }
      set { Q_PolicyPremiumEntryDate = value; }
    }
    public UInt32 ProcessDate
    {
      get { return Q_ProcessDate;  }
      set { Q_ProcessDate = value; }
    }
    public double LastYearPremium1
    {
      get { return Q_LastYearPremium1;  }
      set { Q_LastYearPremium1 = value; }
    }
    public double LastYearPremium2
    {
      get { return Q_LastYearPremium2;  }
      set { Q_LastYearPremium2 = value; }
    }
    public double CurrentYearPremium
    {
      get { return Q_CurrentYearPremium;  }
      set { Q_CurrentYearPremium = value; }
    }
    public double AimIncreasePercentage
    {
      get { return Q_AimIncreasePercentage;  }
      set { Q_AimIncreasePercentage = value; }
    }
    /// <summary>
    /// Required: InputsValid rejects the unset char 0 for this field.
    /// </summary>
    public char PackageClaimFrequencyCode
    {
      get { return Q_PackageClaimFrequencyCode;  }
      set { Q_PackageClaimFrequencyCode = value; }
    }
    public char PackageAnnuityIncomeLevelCode
    {
      get { return Q_PackageAnnuityIncomeLevelCode;  }
      set { Q_PackageAnnuityIncomeLevelCode = value; }
    }
    /// <summary>
    /// Also required; it is the last field InputsValid checks, so it is reported only when all six
    /// earlier checks pass.
    /// </summary>
    public char CapitalSourceCode
    {
      get { return Q_CapitalSourceCode;  }
      set { Q_CapitalSourceCode = value; }
    }
    public double CommissionReinvestedPercentage
    {
      get { return Q_CommissionReinvestedPercentage;  }
      set { Q_CommissionReinvestedPercentage = value; }
    }
    public char AnnuityTypeCode
    {
      get { return Q_AnnuityTypeCode;  }
      set { Q_AnnuityTypeCode = value; }
    }
    public UInt32 PackageGuaranteedAnnuityPeriodMonth
    {
      get { return Q_PackageGuaranteedAnnuityPeriodMonth;  }
      set { Q_PackageGuaranteedAnnuityPeriodMonth = value; }
    }
    public char PackageAnnuityReductionTypeCode
    {
      get { return Q_PackageAnnuityReductionTypeCode;  }
      set { Q_PackageAnnuityReductionTypeCode = value; }
    }
    public char PackagePaymentTimeCode
    {
      get { return Q_PackagePaymentTimeCode;  }
      set { Q_PackagePaymentTimeCode = value; }
    }
    public double PackageAnnuityReductionPercentage
    {
      get { return Q_PackageAnnuityReductionPercentage;  }
      set { Q_PackageAnnuityReductionPercentage = value; }
    }
    public double PackageBenefitInstalmentAmount
    {
      get { return Q_PackageBenefitInstalmentAmount;  }
      set { Q_PackageBenefitInstalmentAmount = value; }
    }
    public double TaxDeductionPercentage
    {
      get { return Q_TaxDeductionPercentage;  }
      set { Q_TaxDeductionPercentage = value; }
    }
    public string OwnerCountryCode
    {
      get { return Q_OwnerCountryCode;  }
      set { Q_OwnerCountryCode = value; }
    }
    public string Life1RelationOwnerCode
    {
      get { return Q_Life1RelationOwnerCode;  }
      set { Q_Life1RelationOwnerCode = value; }
    }
    public char OwnerClientTypeCode
    {
      get { return Q_OwnerClientTypeCode;  }
      set { Q_OwnerClientTypeCode = value; }
    }
    public UInt32 StartYear
    {
      get { return Q_StartYear;  }
      set { Q_StartYear = value; }
    }
    /// <summary>
    /// Passed through as given; nothing here limits which characters are allowed.
    /// </summary>
    public char MaximumLimitOveride
    {
      get { return Q_MaximumLimitOveride;  }
      set { Q_MaximumLimitOveride = value; }
    }
    public double PreservationReducedPercentage
    {
      get { return Q_PreservationReducedPercentage;  }
      set { Q_PreservationReducedPercentage = value; }
    }
    public double LifeCoverPremiumReducingAmount
    {
      get { return Q_LifeCoverPremiumReducingAmount;  }
      set { Q_LifeCoverPremiumReducingAmount = value; }
    }
    public UInt32 InitialPreservationReducedPeriodMonth
    {
      get { return Q_InitialPreservationReducedPeriodMonth;  }
      set { Q_InitialPreservationReducedPeriodMonth = value; }
    }
    public UInt32 SubsequentPreservationReducedPeriodMonth
    {
      get { return Q_SubsequentPreservationReducedPeriodMonth;  }
      set { Q_SubsequentPreservationReducedPeriodMonth = value; }
    }
    public char IncomeBoostCode
    {
      get { return Q_IncomeBoostCode;  }
      set { Q_IncomeBoostCode = value; }
    }
    public double CommissionFactor
    {
      get { return Q_CommissionFactor;  }
      set { Q_CommissionFactor = value; }
    }
    /// <summary>
    /// Unlike the other char inputs, this uses slot 0 of the inherited Q_TempChar array, so reading
    /// or writing it throws if that array is null. It also shares the slot with any other code that
    /// uses Q_TempChar[0].
    /// </summary>
    public char ConversionAlterationIndicator
    {
      get { return Q_TempChar[0];  }
      set { Q_TempChar[0] = value; }
    }
    /// <summary>
    /// Stored in the general-purpose inherited Q_TempLong rather than a field of its own, so any
    /// other write to Q_TempLong changes what this property returns.
    /// </summary>
    public UInt32 AcceptedEntryDate
    {
      get { return Q_TempLong;  }
      set { Q_TempLong = value; }
    }
    public char DeferredAimIndicator
    {
      get { return Q_DeferredAimIndicator;  }
      set { Q_DeferredAimIndicator = value; }
    }
    /// <summary>
    /// Count of lives kept apart from the Lives_ arrays below; setting it does not resize them, and
    /// nothing here compares the two.
    /// </summary>
    public UInt32 Lives_Count
    {
      get { return iLivesCount;  }
      set { iLivesCount = value; }
    }
    public UInt32[] Lives_AgeNextBirthdayNumber
    {
      get { return LIVES_AgeNextBirthdayNumber;  }
      set { LIVES_AgeNextBirthdayNumber = value; }
    }
    public char[] Lives_SocialEconomicRaterCode
    {
      get { return LIVES_SocialEconomicRaterCode;  }
      set { LIVES_SocialEconomicRaterCode = value; }
    }
    public char[] Lives_SmokerIndicator
    {
      get { return LIVES_SmokerIndicator;  }
      set { LIVES_SmokerIndicator = value; }
    }
    public char[] Lives_SexCode
    {
      get { return LIVES_SexCode;  }
      set { LIVES_SexCode = value; }
    }
    public char[] Lives_AidsClassCode
    {
      get { return LIVES_AidsClassCode;  }
      set { LIVES_AidsClassCode = value; }
    }
    public UInt32[] Lives_DateOfBirthDate
    {
      get { return LIVES_DateOfBirthDate;  }
      set { LIVES_DateOfBirthDate = value; }
    }
    /// <summary>
    /// Benefit inputs follow the same pattern: a count in iBenefitCount and separate Benefit_
    /// arrays, including the three life link code arrays at the end.
    /// </summary>
    public UInt32 BenefitCount
    {
      get { return iBenefitCount;  }
      set { iBenefitCount = value; }
    }
    public string[] Benefit_BenefitCode
    {
      get { return BENEFIT_BenefitCode;  }
      set { BENEFIT_BenefitCode = value; }
    }
    public UInt32[] Benefit_TermMonth
    {
      get { return BENEFIT_TermMonth;  }
      set { BENEFIT_TermMonth = value; }
    }
    public UInt32[] Benefit_EntryDate
    {
      get { return BENEFIT_EntryDate;  }
      set { BENEFIT_EntryDate = value; }
    }
    public double Conversion_OldPremiumAmount
    {
      get { return CONVERSION_OldPremiumAmount;  }
      set { CONVERSION_OldPremiumAmount = value; }
    }
    /// <summary>
    /// Count of annuities, stored apart from the Annuity_ tax directive and impairment arrays, with
    /// no length check between them.
    /// </summary>
    public UInt32 AnnuityCount
    {
      get { return iAnnuityCount;  }
      set { iAnnuityCount = value; }
    }
    public char[] Annuity_TaxDirectiveIndicator
    {
      get { return ANNUITY_TaxDirectiveIndicator;  }
      set { ANNUITY_TaxDirectiveIndicator = value; }
    }
    public string[] Annuity_ImpairmentCode
    {
      get { return ANNUITY_ImpairmentCode;  }
      set { ANNUITY_ImpairmentCode = value; }
    }
    /// <summary>
    /// A single quote field, separate from the per-life Lives_LifeCode array below.
    /// </summary>
    public string CurrentLifeCode
    {
      get { return Q_CurrentLifeCode;  }
      set { Q_CurrentLifeCode = value; }
    }
    public string[] Lives_LifeCode
    {
      get { return LIVES_LifeCode;  }
      set { LIVES_LifeCode = value; }
    }
    public string[] Benefit_LifeLinkCode1
    {
      get { return BENEFIT_LifeLinkCode1;  }
      set { BENEFIT_LifeLinkCode1 = value; }
    }
    public string[] Benefit_LifeLinkCode2
    {
      get { return BENEFIT_LifeLinkCode2;  }
      set { BENEFIT_LifeLinkCode2 = value; }
    }
    public string[] Benefit_LifeLinkCode3
    {
      get { return BENEFIT_LifeLinkCode3;  }
      set { BENEFIT_LifeLinkCode3 = value; }
    }
    #endregion
    /// <summary>
    /// Properies coming out
    /// </summary>
    /// 
    #region Outputs

    public double Output_MinimumAnnuityIncomeAmount;
    public double Output_MaximumAnnuityIncomeAmount;
    public double Output_IncrementAnnuityIncomeAmount;
    /// <summary>
    /// Filled from cma.query.cZroAlwInd as a raw character; like the other outputs, it keeps its
    /// old value if Execute stops early.
    /// </summary>
    public char Output_ZeroAllowed;

    #endregion

    #region Class Methods

    /// <summary>
    /// Validates, then calls Populate, then Execute999, returning at the first failure so the four
    /// outputs keep their earlier values.
    /// </summary>
    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      // Set between Populate and Execute999, as in the sibling classes, each of which uses its own
      // code.
      cma.query.liQryFncCde = 42;
      if (Execute999(ref _Error) != 0)
        return;

      // All four outputs come from cma.query; no result row is read, so the number of rows
      // returned does not matter here.
      Output_MinimumAnnuityIncomeAmount = cma.query.dMinAmt;
      Output_MaximumAnnuityIncomeAmount = cma.query.dMaxAmt;
      Output_IncrementAnnuityIncomeAmount = cma.query.dIcmAmt;
      Output_ZeroAllowed = cma.query.cZroAlwInd;
    }

    /// <summary>
    /// Seven fields are required, checked in order: QuoteDate, PackageGroupCode, PackageCode,
    /// PackageTermMonth, PackageClaimFrequencyCode, CompanyCode, CapitalSourceCode. The first that
    /// is zero, null or empty sets error 1000 naming that field and stops. For example, an unset
    /// CompanyCode with everything else filled gives an error naming CompanyCode. None of the other
    /// inputs, including the per-life, benefit and annuity arrays, are checked.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "QuoteDate", 0,"");
          return false;
        }
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "PackageCode", 0,"");
          return false;
        }
      if (Q_PackageTermMonth == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "PackageTermMonth", 0,"");
          return false;
        }
      if (Q_PackageClaimFrequencyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "PackageClaimFrequencyCode", 0,"");
          return false;
        }
      if (Q_CompanyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "CompanyCode", 0,"");
          return false;
        }
      if (Q_CapitalSourceCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetSelectedIncome", "CapitalSourceCode", 0,"");
          return false;
        }
      return true;
    }

    #endregion
  };
}
