/*
 * Carries investment amount, term, quote date, company code and a three-character commission basis
 * code as one native record.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct URA_INPUT {
        public double dInvestmentAmount;
        public uint liTerm;
        public uint liQuoteDate;
        public char cCompanyCde;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public char[] szCommBasCde;
    }
}
