/*
 * Collects IA calculation inputs for native marshalling. Unlike CPP_CalculationINP, its fields
 * interleave chars, integers and doubles, so alignment padding falls differently and the two
 * layouts are not interchangeable even where field names match.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct IA_CalculationINP {
    // Persons Details
    public Rules.ePackageGroupCode ePackageGroupCode;
    public Rules.ePackageCode ePackageCode;
    public char cSex1;
    public uint liDOB1;
    public char cSex2;
    public uint liDOB2;
    public char cReductionTypeCde;
    public double dReductionRatePct;
    public double dCommReInvestPct;
    public uint liGuaranteedTerm;
    public uint liTerm;
    public uint liM;
    public char cFreqIncPay;
    public uint liAnPyt;
    public char cCapitalSrc;
    public double dPurchasePrice;
    public char cAnnuityType;
    public double dAnnuityPayment;
    public double dEscalationPercent;
    public uint liQuoteDate;
    public uint liEntryDate;
    public double dPercentTaxRequested;
    public char cUsePAYETableInd; // (Y)es /(N)o
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] szCountryCode;

    public char cLifeTwoPresent; // (Y)es /(N)o
    public char cCompanyCode;
    public char cOnrClnTypCde;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] szLfeOneRlnOnrCde;
    /// <summary>
    /// szIprmtCde marshals as nine inline characters and the other two code arrays as four, and
    /// each managed array needs exactly that length.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
    public char[] szIprmtCde;
  }
}
