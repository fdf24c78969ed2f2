/*
 * Returns URA projections as four 100-element inline arrays for higher and lower fund and life
 * cover, followed by the allocation amount and two PPR fees.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
  public struct URA_OUTPUT {
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] HigherProjectionFund;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] LowerProjectionFund;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] HigherProjectionLifeCover;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] LowerProjectionLifeCover;
    public double AllocationAmount;
    public double PPRInitialFee;
    public double PPRCompulsoryFee;
  }
}
