/*
 * Holds EAC terms with advice, other and total amounts as four-element inline arrays, plus a
 * single IRR percentage.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct IA_EACVALUES {
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public uint[] liEAC_Term;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Advice;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Other;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Total;
    public double dEAC_IRRPct;
  }
}
