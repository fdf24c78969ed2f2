/*
 * Holds fixed-layout benefit loading and commission records for passing to unmanaged code. Field
 * order sets the native layout, and each CM_BNFLOADOUT embeds three CM_COMMAMOUNTS records inline
 * rather than by reference.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct CM_BNFLOADOUT {
        public double MaxUpfrontCommissionAmount;
        public double MaxAsAndWhenCommissionAmount;
        public uint OutstandingTermMonth;
        public uint OutstandingPremiumTermMonth;
        public uint DiscountTermMonth;
        public char LoadingTypeCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] ClientPdtRlnCde;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public CM_COMMAMOUNTS[] CommissionAmounts;
    }

    public struct CM_COMMAMOUNTS {
        public double CommissionAmount;
        public double CommissionPercentage;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] CommissionTypeCode;
    }
}
