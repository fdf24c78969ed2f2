/*
 * Records one loading: extra mortality percentage, premiums, cost of loading cover, term in
 * months, a type code and a four-character szClientProductRLN array.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct LOADINGINFO {
        public double dExtraMortPremiumPct;
        public double dPremium;
        public double dFlexiPremium;
        public double dCostOfLoadingCover;
        public uint liTermMth;
        public char cType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szClientProductRLN;
    }
}
