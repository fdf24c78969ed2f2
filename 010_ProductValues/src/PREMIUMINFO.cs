/*
 * Holds premium amounts, liSorAgyCde, frequency and other single-character codes, and a
 * three-character szBatCde array; LND717IMAGE embeds it as Premium.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct PREMIUMINFO {
    public double dSinglePremium;
    public double dTotalPremium;
    public double dPremiumDiscountAmt;
    public double dSglPrmIntAmt;
    public double dOrgInvAmt;  //Original Investment Amount
    public uint   liSorAgyCde;
    public char   cFrequency;
    public char   cAimIncreaseType;
    public char   cMopCde;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    public char[] szBatCde;
  }
}
