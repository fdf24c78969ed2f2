/*
 * Holds one row of illustrated income amounts; CPP_CalculationOUT embeds 21 such rows inline.
 */
namespace Product.Values {
  public struct CPO_IllIncAmts {
    public double dAge;
    public double dGrossIncome;
    public double dNettIncWIB;
    public double dCptlPsvAmtWIB;
    public double dNettIncWOIB;
    public double dCptlPsvAmtWOIB;
    public double dCptlPsvPCT;
  }
}
