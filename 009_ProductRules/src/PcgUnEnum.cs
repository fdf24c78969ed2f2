/*
 * Pairs a package code with its four-character text for marshaling.
 */
using System.Runtime.InteropServices;
namespace Product.Rules
{
    public struct PcgUnEnum
    {

        public ePackageCode ePcgCde;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szPackage;
    }
}
