/*
 * Carries terminal, user, debug mode, DLL name and function name, with the strings as fixed-length
 * inline char arrays so the struct has a fixed native layout.
 */
using System.Runtime.InteropServices;
using Product.Rules.Extern;
namespace Product.Rules
{
    public struct VALSTRUCT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] szTerminal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] szUserId;

        public ushort siDebugMode;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public char[] szDLLName;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] szFunctionName;
    }
}
