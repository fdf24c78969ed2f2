using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// Each payout pattern entry is packed to a size of 4 + 8 + 4 + 1 + 1 = 18 bytes. Three of
	/// these are embedded in each benefit detail.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_BENEFIT_PYTPTT
    {
        /// <summary>
		/// array size 4
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 4 )]
		public char[]szPytPttCde;	//char[4]
        public double dPytPttPct;	//double
        public uint liPytPttTrm;	//unsigned int
        public char cPytPttFrqCde;	//char
        public char cPytPttTmgCde;	//char
    }
}
