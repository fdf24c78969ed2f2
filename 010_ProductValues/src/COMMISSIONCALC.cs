/*
 * Defines the input and output records of a commission calculation that crosses a native boundary.
 * COMMISSIONCALC_IN carries transaction fields and inline tables of 25 benefits, 9 lives and 5
 * intermediaries. COMMISSIONCALC_OUT returns policy totals, a 25-entry per-benefit table and a
 * trailing block of PPR_ figures. Both rely on sequential layout, so reordering or inserting a
 * field changes the offsets the native side reads.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  /// <summary>
  /// One entry of the nine-slot Lives table in COMMISSIONCALC_IN; its four-character LifeCode
  /// marshals as a fixed inline array.
  /// </summary>
  public struct CM_LIFEDETAILS {
    public uint DateOfBirth;
    public char SexCode;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] LifeCode;
  }

  /// <summary>
  /// Each embedded array marshals by value at its SizeConst length. Before passing the struct,
  /// callers allocate CommissionPaymentBasisCode with 3 elements, NewBusinessTypeCode with 5,
  /// Benefits with 25, Lives with 9 and IntermediaryInfo with 5, because the marshaller rejects a
  /// shorter array.
  /// </summary>
  public struct COMMISSIONCALC_IN {
    // Transaction information
    public Rules.ePackageCode ePackageCde;
    public Rules.ePackageGroupCode ePackageGrpCde;
    public Rules.eBenefitCode eBasBnfCde;
    public double UpfrontCommissionPercentage;
    public double FixedCommissionFee;
    public double InvestmentAmount;
    public double TotalPremiumAmount;
    public double CommissionReinvestPercentage;
    public double SglPrmIntAmt;
    public uint MaximumCommissionTerm;
    public uint EffectiveDate;
    public uint PackageQuoteDate;
    public uint QuoteDate;
    public uint DynamicLifeVersionNumber;
    public uint BenefitOccuranceCounter;
    public uint LifeOccuranceCounter;
    public uint IntermediaryOccuranceCounter;
    public char CapitalSource;
    public char CompanyCode;
    public char FrequencyCode;
    public char CommissionCalculationTermCode;
    public char CalculationOptionCode;
    public char AsAndWhenReplacementIndicator;
    public char PolicyTypeCode;
    public char TransferTypeCode;
    public char TermExtendIndicator;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public char[] CommissionPaymentBasisCode;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public char[] NewBusinessTypeCode;

    // Benefit Information
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
    public CM_BENEFITDETAILS[] Benefits;

    // Life Information
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
    public CM_LIFEDETAILS[] Lives;

    // Intermediary Information
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public Rules.LND999_ITYINFO[] IntermediaryInfo;
  }

  /// <summary>
  /// BenefitOccuranceCounter sits beside the 25-slot BenefitOut table, but the table marshals all
  /// 25 entries whatever the counter holds.
  /// </summary>
  public struct COMMISSIONCALC_OUT {
    public double PolicyCommissionAmount;
    public double PolicyCommissionAmountSingle;
    public double TotalUpfrontCommissionAmount;
    public double TotalAsAndWhenCommissionAmount;
    public double OtherUpfrontCommissionAmount; // reinvested comms and incentives
    public double NewInvestmentBenefitUpfrontCommissionAmount;
    public double MaxInvestmentCommissionDiscountedPercentage;
    public double UpfrontCommissionDiscountedRatePercentage;
    public double LumpsumGrsCommissionAmount;
    public double LumpsumCommissionTypePercentage;
    public double TotalInitialAsAndWhen1Amount;
    public double TotalInitialAsAndWhen2Amount;
    public double TotalInitialAsAndWhenAmount;
    public double ChgUpfCmmPct;
    public uint BenefitOccuranceCounter;
    public char NewCommissionStructureIndicator;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] LumpsumCommissionTypeCode;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public char[] LumpsumCommissionBasisCode;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
    public CM_BENEFITOUT[] BenefitOut;

    /// <summary>
    /// The PPR_ fields come after BenefitOut, so their offsets depend on the size of 25
    /// CM_BENEFITOUT records.
    /// </summary>
    public double PPR_UpfNewBsnCommissionAmount;
    public double PPR_UpfNewBsnCommissionAmountSgl;
    public double PPR_UpfRnwCommissionAmount;
    public double PPR_AsAndWhenCommissionAmount;
    public double PPR_TotalInitialAsAndWhen1Amount;
    public double PPR_TotalInitialAsAndWhen2Amount;
    public double PPR_TotalInitialAsAndWhenAmount;
    public double PPR_AsAndWhenCommissionAmountAfter;
    public uint PPR_DiscountTerm;
  }
}
