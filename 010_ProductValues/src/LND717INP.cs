/*
 * Wraps two LND717IMAGE policy images with a 60-entry BNFMOVECOMM table and its liBnfMvtCnr
 * counter in one native record.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct LND717INP {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public LND717IMAGE[] Images;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
        public BNFMOVECOMM[] BnfMoveComm;
        public uint liBnfMvtCnr;
    }
}
