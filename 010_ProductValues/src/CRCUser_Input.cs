/*
 * Carries a company code and six text lines as one fixed native record.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct CRCUser_Input {
        public char cCmpCde;
        /// <summary>
        /// Each szLine field marshals as exactly 40 inline characters, so the caller allocates all
        /// six arrays at that length and text longer than 40 does not fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szLine6;
    }
}
