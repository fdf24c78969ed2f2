using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// The five investment fractions are fixed in size. liInvFrcOccCnr says how many of them are in
	/// use.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_BENEFIT_INVESTMENTS
    {
        /// <summary>
		/// array size 5
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 5 )]
		public double[]dInvFrc;	//double[5]
        public uint liBnfSbtNbr;	//unsigned int
        public uint liInvFrcOccCnr;	//unsigned int
        /// <summary>
		/// array size 15
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 15 )]
		public char[]szInvBnsCde;	//char[15]
    }
}
