/*
 * Holds commission settings in fixed layout; LND717IMAGE embeds it as Commis, so its size shifts
 * every later field of that struct.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct COMMISSIONINFO {
        public double dPctUpfrontCommis;
        public double dPctCommisReinvested;
        public double dFixedCommisFee;
        public uint liMaxCommissionTrmMth;
        public char cCommPmtBasisCde;
        public char cCommissionCalTrmCde;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public char[] szCommPmtBasisCde;
    }
}
