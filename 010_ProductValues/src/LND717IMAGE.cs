/*
 * Assembles one policy image from package, life, benefit, premium, commission and movement
 * records. All of them are embedded inline, so the image is one contiguous native block, and
 * LND717INP carries two of them.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct LND717IMAGE {
        public PACKAGE_INFO PkgInfo;
        /// <summary>
        /// Each count field precedes its fixed table, and the table marshals its full SizeConst
        /// entries whatever the count holds.
        /// </summary>
        public uint liNoOfLives;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public LIFEINFO[] LifeInfo;
        public uint liNoOfBenefits;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
        public BENEFITINFO[] BnfInfo;
        public PREMIUMINFO Premium;
        public COMMISSIONINFO Commis;
        public uint liNbrOfMovements;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public MOVECOMM[] Movements;
        public uint liNoOfParentsCovered;
        public uint liNoOfChildrenCovered;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szSysTypCde;
    }
}
