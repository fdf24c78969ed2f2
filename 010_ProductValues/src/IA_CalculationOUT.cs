/*
 * Returns IA calculation results: base and ILA-prefixed price, payment, tax and capital figures, a
 * tax directive flag and error codes.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct IA_CalculationOUT {
    public double PurchasePrice;
    public double AnnuityPayment;
    public double TaxAmount;
    public double TaxablePercentage;
    public double CapitalContent;
    public double TaxRate;
    public double ILAPurchasePrice;
    public double ILAAnnuityPayment;
    public double ILATaxAmount;
    public double ILATaxablePercentage;
    public double ILACapitalContent;
    public double ILATaxRate;
    public char TaxDirectiveRequiredInd;
    /// <summary>
    /// NumberOfErrors is separate from the ten ImmAnnErrorCode slots, which always marshal in full.
    /// </summary>
    public uint NumberOfErrors;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public uint[] ImmAnnErrorCode;
  }
}
