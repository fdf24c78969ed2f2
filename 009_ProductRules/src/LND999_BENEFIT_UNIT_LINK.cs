using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// This has the same layout as LND999_BENEFIT_INVESTMENTS, except the trailing code holds a
	/// unit-link profile code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_BENEFIT_UNIT_LINK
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
		public char[]szUntLnkPflCde;	//char[15]
    }
}
