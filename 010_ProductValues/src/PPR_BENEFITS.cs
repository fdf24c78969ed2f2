/*
 * Groups ten PPR charge and expense amounts as a flat record of doubles, so its native layout has
 * no arrays or padding.
 */
namespace Product.Values {
  public struct PPR_BENEFITS {
    public double dStampDutyCharge;  //StDuty_chrg_amt
    public double dUnderwritingFees;
    public double dRenewalExpense;
    public double dPremiumExpense;
    public double dAidsTestExpense;
    public double dIssueExpense;
    public double dAsAndWhenCmmCharge;
    public double dUpfMrkExp;
    public double dScndYrRnwCmmCharge;
    public double dAsAndWhenCmmChgMaxComTrm;
  }
}
