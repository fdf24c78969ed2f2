/*
 * Collects URO income projection inputs for native marshalling. These cover package codes, life
 * details, premium and fund amounts, income level and frequency, and tax and commission settings,
 * with two inline code arrays.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct URO_INPUT {
    // Persons Details
    public Rules.ePackageGroupCode ePcgGrpCde;
    public Rules.ePackageCode ePcgCde;
    public char cLife1Sex;
    public uint liLife1AgeNext;
    public double dSinglePremium;
    public double dAnnuityAmount;
    public uint liStartYear;
    public double dStartFund;
    public char cLevelOfIncome;
    public char cFreqIncomePay;
    public uint liAdvance;
    public uint liQuoteDate;
    public char cCompanyCde;
    //SS11083 Trend Adjusted Income Options
    public uint liN;
    public uint liDOB1;
    public uint liEntryDate;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] szCountryCode;
    public char cUsePAYETableInd;
    public double dTaxRequestPct;
    public double dCommReInvestPct;
    public char cFreqCode;
    public char cCapitalSrc;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public char[] szCommBasCde;
    //SS13959 Guaranteed Income Amount
    public double dSelectPct;
    /// <summary>
    /// cOnrClnTypCde is the last field, so its offset depends on everything above it, including the
    /// four- and three-character inline arrays.
    /// </summary>
    public char cOnrClnTypCde;
  }
}
