/*
 * Pairs a package group code with its four-character name for native marshaling.
 */
using System.Runtime.InteropServices;
namespace Product.Rules
{
    public struct PcgGrpUnEnum
    {

        public ePackageGroupCode ePcgGrpCde;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szPackageGroup;
    }
}
