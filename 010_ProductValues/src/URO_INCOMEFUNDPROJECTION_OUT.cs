/*
 * Returns an income fund projection: 200-element fund and income series, a 100-element life
 * expectancy series, then scalar income, tax, PPR fee and RIR figures and a one-character tax
 * directive flag.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct URO_INCOMEFUNDPROJECTION_OUT {
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
    public double[] Fund;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
    public double[] Income;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] LifeExpectancy;
    public double GrossIncome;
    public double NetIncome;
    public double TaxAmount;
    public double TaxRate;
    public double TaxablePct;
    public double PPR_InitialFee;
    public double PPR_FeePerPayment;
    public double PPR_FundManagementFee;
    public double RIR_High;
    public char TaxDirectiveRqd;
  }
}
