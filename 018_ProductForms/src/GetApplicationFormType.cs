/*
 * Runs a rules query that returns the application form types matching a proposal, and declares the
 * marshalled structures that carry that query and its answer. Callers set the pass-through
 * properties, which write into inherited fields, and then call Execute. Execute runs Populate,
 * sets the query function code on the shared cma block, calls Execute998, and copies the reported
 * number of results into Output_ApplicationFormType. The structures use sequential, 2-byte-packed
 * ANSI layouts, so field order, array sizes and types fix the byte layout.
 */
using System;
using System.Runtime.InteropServices;
using Product.Rules;

namespace Product.Forms
{
	/// <summary>
	/// Each public property reads and writes one inherited field; results come back through the two
	/// Output_ fields.
	/// </summary>
	public class GetApplicationFormType : FormsWrapper
	{
		/// <summary>
		/// One entry per result row, cut at the first '\0'; assigned only when Execute gets past
		/// both Populate and Execute998.
		/// </summary>
		public String[] Output_ApplicationFormType;
		/// <summary>
		/// Copied from cma.liRltOccCnr and used as the length of Output_ApplicationFormType.
		/// </summary>
		public uint Output_ResultCount;


		/// <summary>
		/// None of these setters validates or converts; set them before calling Execute, whose
		/// first step is Populate.
		/// </summary>
		public string PackageCode
		{
			set { this.Q_PackageCode = value; }
			get { return (this.Q_PackageCode); }
		}

		public uint ProposalQuoteDate
		{
			set { this.Q_PslQuoteDate = value; }
			get { return (this.Q_PslQuoteDate); }
		}

		public char Company
		{
			set { this.Q_Company = value; }
			get { return (this.Q_Company); }
		}

		public char ProposalTypeCode
		{
			set { this.Q_ProposalTypeCode = value; }
			get { return (this.Q_ProposalTypeCode); }
		}

        public char LifeTwoExists
		{
			set { this.Q_LifeTwoExists = value; }
			get { return (this.Q_LifeTwoExists); }
		}

        public char LevelLifeCoverCode
		{
			set { this.Q_LvlLifeCvrCode = value; }
			get { return (this.Q_LvlLifeCvrCode); }
		}

		public char OwnerIsPremiumPayer
		{
			set { this.Q_OnrIsPremiumPayer = value; }
			get { return (this.Q_OnrIsPremiumPayer); }
		}

		public char LifeOneIsPremiumPayer
		{
			set { this.Q_LifeOneIsPremiumPayer = value; }
			get { return (this.Q_LifeOneIsPremiumPayer); }
		}

		public char LifeTwoIsPremiumPayer
		{
			set { this.Q_LifeTwoIsPremiumPayer = value; }
			get { return (this.Q_LifeTwoIsPremiumPayer); }
		}

		public uint MethodOfMarketing
		{
			set { this.Q_MethodOfMarketing = value; }
			get { return (this.Q_MethodOfMarketing); }
		}

		public char NonDetSupInd
		{
			set { this.Q_NonDetSupInd = value; }
			get { return (this.Q_NonDetSupInd); }
		}

        public string SystemTypeCode
		{
			set { this.Q_SysTypCode = value; }
			get { return (this.Q_SysTypCode); }
		}

		public char OwnerIsLifeOne
		{
			set { this.Q_OnrIsLifeOne = value; }
			get { return (this.Q_OnrIsLifeOne); }
		}

		public char OwnerIsLifeTwo
		{
			set { this.Q_OnrIsLifeTwo = value; }
			get { return (this.Q_OnrIsLifeTwo); }
		}

		/// <summary>
		/// The count is stored on its own; these setters do not tie it to the lengths of the four
		/// Benefit_ arrays.
		/// </summary>
		public uint Benefit_Count
		{
			set { this.liNumberOfBenefits = value; }
			get { return (this.liNumberOfBenefits); }
		}

		public string[] Benefit_BenefitCode
		{
			set { this.BENEFIT_BenefitCode = value; }
			get { return (this.BENEFIT_BenefitCode); }
		}

		public string[] Benefit_Life1LnkCode
		{
			set { this.BENEFIT_Life1LnkCode = value; }
			get { return (this.BENEFIT_Life1LnkCode); }
		}

		public string[] Benefit_Life2LnkCode
		{
			set { this.BENEFIT_Life2LnkCode = value; }
			get { return (this.BENEFIT_Life2LnkCode); }
		}

		public string[] Benefit_Life3LnkCode
		{
			set { this.BENEFIT_Life3LnkCode = value; }
			get { return (this.BENEFIT_Life3LnkCode); }
		}


		public void Execute(ref ErrorStructure _Error)
		{
			int i;

			// A nonzero return from Populate copies this.Error to the caller and stops before any
			// query is sent, leaving the outputs as they were.
			if (this.Populate() != 0)
			{
				_Error = this.Error;
				return;
			}

			// Written after Populate returns, so 115 is the value in place when Execute998 runs.
			this.cma.query.liQryFncCde = 115;

			// _Error goes to Execute998 by reference and is returned to the caller unchanged from
			// whatever that call left in it.
			if (this.Execute998(ref _Error) != 0)
				return;

			this.Output_ResultCount = this.cma.liRltOccCnr;
			this.Output_ApplicationFormType = new String[this.Output_ResultCount];

			// Each 10-character result is cut at its first '\0': a buffer holding "AF1" followed
			// by seven '\0' becomes "AF1", and a buffer with no '\0' is kept whole.
			for (i = 0; i < this.Output_ResultCount; i++)
				this.Output_ApplicationFormType[i] = new String(this.cma.results[i].szOtp001Rlt).Split('\0')[0];
		}
	}

	#region Structures

	/// <summary>
	/// Pack = 2 caps alignment at 2 bytes, and CharSet.Ansi marshals each char as one byte;
	/// szLfeLnkCde is a 12-byte array stored inline.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
	public struct LND998_BENEFIT_DETAILS
	{
		public double dBnfOfcPrmAmt;
		public double dBnfSumInrAmt;
		public double dBnfTknSumInrAmt;
		public double dIntRtePct;
		public double dGrtDthCvrAmt;
		public double dSumInsRskAmt;
		public double dCstCvrAmt;
		public double dVluPrmAmt;
		public double dExsPrmAmt;
		public double dAlcAmt;
		public double dAimCvrIncPct;
		public double dMdcBnfIcsSkpNbr;
		public double dPcgPrmAmt;
		public eBenefitCode eBnfCde;
		public eBenefitCode eBnfTkn001Cde;
		public uint liBnfEnyDte;
		public uint liInrLfeCde;
		public uint liBnfTrmMth;
		public uint liBnfPrmTrmMth;
		public uint liPrmBssVrsNbr;
		public uint liBnfErrCde;
		public uint liBnfAgeNxtBtyNbr;
		public uint liBnfQteDte;
		public uint liAnyRcpNbr;
		public char cAimAftClmInd;
		public char cAimInd;
		public char cInvFndInd;
		public char cBnfWatPerCde;
		public char cLfeCvrOptCde;
		public char cCvrOptTypCde;
		public char cBasBnfInd;
		public char cBnfLvlLfeCvrCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
		public char[] szLfeLnkCde;
	};

	/// <summary>
	/// The shared query block: query linkage first, then fixed inline arrays of 9 lives, 25
	/// benefits and 40 results, each preceded by a uint; Execute reads liRltOccCnr as the number of
	/// result rows.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
	public struct LND998_CMA
	{
		public LND998_QUERY_LINKAGE query;
		public uint liLfeOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)9)]
		public LND998_LIVES[] lives;
		public uint liBnfOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)25)]
		public LND998_BENEFIT_DETAILS[] benefits;
		public uint liRltOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)40)]
		public LND998_RESULTS[] results;
		public uint liErrNbr;
	};

	/// <summary>
	/// Under Pack = 2, dCurMdcAmt starts at offset 4, directly after the 4-byte uint, instead of at
	/// offset 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
	public struct LND998_LIVES
	{
		public uint liAgeNxtBtyNbr;
		public double dCurMdcAmt;
		public double dPngMdcAmt;
		public double dExnMdcAmt;
		public double dDblCvrAmt;
		public char cClnMdcReqInd;
		public char cLfeLodInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szLfeCde;
	};

	/// <summary>
	/// liQryFncCde is the field that Execute sets before each Execute998 call.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
	public struct LND998_QUERY_LINKAGE
	{
		public double dPcgSumInrAmt;
		public double dOldAimIcsPct;
		public double dAimIcsPct;
		public double dOldTotPrmAmt;
		public double dTotPrmAmt;
		public double dInvAmt;
		public double dLsmSumInrAmt;
		public ePackageCode ePcgCde;
		public ePackageGroupCode ePcgGrpCde;
		public eBenefitCode eBasBnfCde;
		public uint liQryFncCde;
		public uint liPslQteDte;
		public uint liPcgTrmMth;
		public uint liPckOrdNbr;
		public uint liCurDte;
		public uint liPrmEnyDte;
		public uint liAplFrmPrtDte;
		public uint liAplFrmVrsDte;
		public uint liMomCde;
		public uint liDnmLfeVrsNbr;
		public uint liPcgGrtAnyPerMth;
		public uint liBrnCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)5)]
		public uint[] liItyNbr;
		public char cBnfPctTotInd;
		public char cInrSctReqCde;
		public char cLongForm;
		public char cShortForm;
		public char cCmpCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szClnPdtRlnCde;
		public char cPslTypCde;
		public char cPcgClsCde;
		public char cMopCde;
		public char cOldAimTypCde;
		public char cAimTypCde;
		public char cOldAimIcsTypCde;
		public char cAimIcsTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public char[] szAplFrmNbr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szAplFrmTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szCrrLngCde;
		public char cPolSttGrpCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public char[] szVbcFrmNbr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szSysTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szNbuSerTypCde;
		public char cFrqCde;
		public char cOnrIsLfeOne;
		public char cOnrIsLfeTwo;
		public char cOnrIsPrmPyr;
		public char cLfeOneIsPrmPyr;
		public char cLfeTwoIsPrmPyr;
		public char cLfeOneExn;
		public char cLfeTwoExn;
		public char cPrmPyrExn;
		public char cPatExn;
		public char cCldExn;
		public char cBnyExn;
		public char cCsyExn;
		public char cLvlLfeCvrCde;
		public char cNonDetSupInd;
		public char cFstFrmInd;
		public char cLfeOneClnTypCde;
		public char cCnvInd;
		public char cShwFrtInuInd;
		public char cAdsTstRqrInd;
		public char cFutBldPcgInd;
		public char cCptSrcCde;
		public char cJntLfeOpt;
	};

	/// <summary>
	/// Laid out as two uints at offsets 0 and 4, the 10-byte szOtp001Rlt at 8, cOtpCde at 18 and
	/// one byte of padding, for 20 bytes per entry.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 2)]
	public struct LND998_RESULTS
	{
		public uint liOtp002Dte;
		public uint liOtp001Dte;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public char[] szOtp001Rlt;
		public char cOtpCde;
	};
	#endregion

}
