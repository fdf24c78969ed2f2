using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// Pack=1 with sequential layout has to match the native structure byte for byte. Reordering
	/// fields or changing their types shifts every field after them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_ANNUITIES
    {
        public double dBnfIslAmt;	//double
        public double dTaxDdcAmt;	//double
        public double dIcsPmtPct;	//double
        public double dAnyPchPceAmt;	//double
        public double dAnyIncTaxPct;	//double
        public double dAnyPcdTaxPct;	//double
        public double dAnyRdcPct;	//double
        /// <summary>
        /// The uint fields map onto the native unsigned int.
        /// </summary>
        public uint liGrtAnyPerMth;	//unsigned int
        public uint liTrmMth;	//unsigned int
        public uint liAnyBnfSbtNbr;	//unsigned int
        /// <summary>
        /// With CharSet.Ansi, each char field marshals as one byte, matching the native char.
        /// </summary>
        public char cTaxDrcInd;	//char
        public char cClmFrqCde;	//char
        public char cAnyRdcTypCde;	//char
        public char cPmtTmeCde;	//char
        public char cClmTypCde;	//char
        public char cAnyIncLvlCde;	//char
        /// <summary>
		/// array size 3
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 3 )]
		public char[]szPrfExnFrqCde;	//char[3]
        /// <summary>
		/// array size 3
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 3 )]
		public char[]szIcsFrqCde;	//char[3]
        /// <summary>
		/// array size 9
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 9 )]
		public char[]szImrCde;	//char[9]
    }
}
