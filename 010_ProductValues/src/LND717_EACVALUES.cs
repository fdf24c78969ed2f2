/*
 * Holds EAC figures as eight four-element inline arrays: terms, charge components, totals, and low
 * and high net returns. A single year-one reduction value follows them.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct LND717_EACVALUES {
    /// <summary>
    /// Callers allocate each of these eight arrays with exactly four elements before marshalling.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public uint[] liEAC_Term;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_IMC;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Admin;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Advice;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Other;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_Total;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_NetInvRtnL;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public double[] dEAC_NetInvRtnH;
    public double dEAC_Year1Reduction;
  }
}
