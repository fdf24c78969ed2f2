/*
 * Pairs a benefit enum value with a four-character code in a byte-packed layout for native
 * marshalling.
 */
using System.Runtime.InteropServices;

namespace Product.Rules
{
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct BenUnEnum
    {
        public eBenefitCode eBnfCde; // 4 bytes
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szBenefit;	// 4 bytes
        // 00008 bytes
    }
}
