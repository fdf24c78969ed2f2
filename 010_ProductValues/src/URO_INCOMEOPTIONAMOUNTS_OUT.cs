/*
 * Returns minimum, smooth, maximum and recommended maximum income amounts together with a selected
 * percentage.
 */
namespace Product.Values {
  public struct URO_INCOMEOPTIONAMOUNTS_OUT {
    public double dMinimumIncome;
    public double dSmoothIncome;
    public double dMaximumIncome;
    public double dRecMaxIncome;
    public double dSelectedPct;
  }
}
