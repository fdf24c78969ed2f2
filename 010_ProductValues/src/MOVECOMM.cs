/*
 * Records one commission movement's amount, dates and four-character type code; LND717IMAGE embeds
 * 30 of these inline.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct MOVECOMM {
        public double dCommAmount;
        public uint liMovementDate;
        public uint liMovementEffectiveDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szMovementTypeCode;
    }
}
