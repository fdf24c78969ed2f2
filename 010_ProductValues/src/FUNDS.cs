/*
 * Groups total and vested fund amounts, their Loa variants, the maturity guarantee fund and the
 * surrender value into one flat record.
 */
namespace Product.Values {
    public struct FUNDS {
        public double dTotalFund;
        public double dTotalVestFund;
        public double dTotalFundLoa;
        public double dTotalVestFundLoa;
        public double dMaturityGuaranteeFund;
        public double dSurrenderValue;
    }
}
