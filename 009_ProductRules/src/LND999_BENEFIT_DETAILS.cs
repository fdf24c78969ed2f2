using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// The native code fills an array of these per benefit. The field order and Pack=1 must match
	/// its declaration exactly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_BENEFIT_DETAILS
    {
        public double dBnfOfcPrmAmt;	//double
        public double dBnfSumInrAmt;	//double
        public double dPrmRteAmt;	//double
        public double dIntRtePct;	//double
        public double dGrtDthCvrAmt;	//double
        public double dSumInsRskAmt;	//double
        public double dAimCvrIncPct;	//double
        public double dMdcBnfIcsSkpNbr;	//double
        public double dPcgPrmAmt;	//double
        public double dMdcBnfIcsOptAmt;	//double
        public double dValSumInrAmt;	//double
        public double dCstCvrAmt;	//double
        public double dExnMtlLfeEFAmt;	//double
        public double dExnMtlLfeHPAmt;	//double
        /// <summary>
        /// The enum fields marshal as 4-byte integers, so the eBenefitCode ordinal values must
        /// match the library's numbering.
        /// </summary>
        public eBenefitCode eBnfCde;	//enum eBenefitCode
        public eBenefitCode eBnfTkn001Cde;	//enum eBenefitCode
        public uint liBnfSeqNbr;	//unsigned int
        public uint liBnfEnyDte;	//unsigned int
        public uint liInrLfeCde;	//unsigned int
        public uint liBnfTrmMth;	//unsigned int
        public uint liBnfPrmTrmMth;	//unsigned int
        public uint liPrmBssVrsNbr;	//unsigned int
        public uint liBnfErrCde;	//unsigned int
        public uint liBnfAgeNxtBtyNbr;	//unsigned int
        public uint liBnfQteDte;	//unsigned int
        public uint liAnyRcpNbr;	//unsigned int
        public uint liBnfLfeTknCde;	//unsigned int
        public char cAdsOptInd;	//char
        public char cAimAftClmInd;	//char
        public char cAimInd;	//char
        public char cInvFndInd;	//char
        public char cBnfWatPerCde;	//char
        /// <summary>
		/// array size 4
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 4 )]
		public char[]szLfeCvrOptCde;	//char[4]
        public char cCvrOptTypCde;	//char
        public char cBasBnfInd;	//char
        public char cBnfLvlLfeCvrCde;	//char
        /// <summary>
		/// array size 12
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 12 )]
		public char[]szLfeLnkCde;	//char[12]
        /// <summary>
        /// liPytPttCnr gives how many of the three PytPtt_Detail slots are filled. Reading beyond
        /// that count returns unset data.
        /// </summary>
        public uint liPytPttCnr;	//unsigned int
        /// <summary>
		/// array size 3
		/// </summary>
		[MarshalAs ( UnmanagedType.ByValArray, SizeConst = 3 )]
		public LND999_BENEFIT_PYTPTT[] PytPtt_Detail;	//LND999_BENEFIT_PYTPTT[3]
    }
}
