/*
 * Returns CPP value series as four 80-element inline arrays: gross annuity, income tax, life
 * premium and net income. ResultCount travels alongside them, but each array marshals all 80
 * slots.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct CPP_ValuesOUT {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public double[] GrossAnnuity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public double[] IncomeTax;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public double[] LifePremium;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public double[] NetIncome;
        public uint ResultCount;
    }
}
