/*
 * Defines value types whose field order and MarshalAs attributes fix a memory layout, so the
 * interop marshaler can copy them to and from unmanaged memory as one contiguous block. LND999_CMA
 * is the root record. It embeds LND999_QUERYLINKAGE, LND999_POLICY_CONVERSION and
 * LND999_NEW_COMMISSION by value and holds fixed-capacity arrays of the other record structs, each
 * array preceded by one or more uint fields. LND999_LOADING_DTL adds a second level of nesting
 * through LOADING_DTL. No methods are declared, so all behaviour comes from the marshaler, which
 * requires every array to exist at exactly its SizeConst length before marshaling, including the
 * arrays inside array elements.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Product.Rules
{
	/// <summary>
	/// With no StructLayout attribute, the struct gets the default sequential layout, so fields
	/// follow declaration order. Moving, inserting or removing any field shifts the offset of every
	/// later field, and the block then no longer matches the unmanaged memory it is copied to or
	/// from. Marshal.SizeOf gives the unmanaged size with padding included.
	/// </summary>
	public struct LND999_CMA
	{
		/// <summary>
		/// Fixed-width text is held as a char array rather than a string, and the marshaler copies
		/// exactly 18 characters. A shorter value fills the front of an 18-element array, and the
		/// remaining slots keep whatever they hold, which is '\0' in a freshly allocated array.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
		public char[] szPolSeqNbr;                                      

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szQteNbr;                                         
		/// <summary>
		/// The whole LND999_QUERYLINKAGE layout, arrays included, sits inline at this point of the
		/// block, so its arrays must also be allocated before the outer struct is marshaled.
		/// </summary>
		public LND999_QUERYLINKAGE query;
		
		/// <summary>
		/// Each array below always takes its full SizeConst slots in the block, whatever value the
		/// uint before it holds; nothing in these declarations ties the two together.
		/// </summary>
		public uint liLfeOccCnr;
		/// <summary>
		/// Holds nine life records. Each element has its own char arrays (szCryCde, szEdrCde and
		/// others), which stay null in a default struct and must be allocated element by element.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
		public LND999_LIFEOCCURENCES[] lives;                                           
		
		/// <summary>
		/// At 40 slots, this is the largest record array in the root. Each LND999_RESULTS element
		/// adds two doubles, three char arrays and two chars.
		/// </summary>
		public uint liRltOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		public LND999_RESULTS[] results;                                                
		
		public uint liBnfOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
		public LND999_BENEFIT_DETAILS[] benefits;                                       
		
		public uint liBnfInvOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public LND999_BENEFIT_INVESTMENTS[] benefit_investments;                        
		
		/// <summary>
		/// Five consecutive uint fields come before the children array, where other arrays have a
		/// single uint. Only their order and width matter to the layout.
		/// </summary>
		public uint liCldOccCnr;
		public uint liHpcCldCnr;
		public uint liMjmCldCnr;
		public uint liNonLglAdpCldCnr;
		public uint liClbCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public LND999_CHILD_OCCURENCES[] children;                              
		
		public uint liPatOccNbr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public LND999_PARENT_OCCURENCES[] parents;                                      
		
		public uint liLodOccCnr;
		/// <summary>
		/// Twenty LND999_LOADING_DTL entries each hold five LOADING_DTL records. This one field
		/// therefore embeds 20 × 5 = 100 LOADING_DTL values and 100 four-character szClnPdtRlnCde
		/// arrays that need allocating.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] // 20
		public LND999_LOADING_DTL[] loadings;                                           

		public uint liAnyOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] // 3
		public LND999_ANNUITIES[] annuity;                                                

		/// <summary>
		/// Embedded inline between annuity and liCnvEffDte. Its ePackageCode field has a type
		/// declared elsewhere, and that type's size feeds into the size of this struct and of the
		/// root.
		/// </summary>
		public LND999_POLICY_CONVERSION policy_conversion;

		public uint liCnvEffDte;                                                
		public uint liOldCmmCnr;

		/// <summary>
		/// Thirty LND999_OLD_Commission elements, each a double paired with a uint. The marshaler
		/// pads each element so the next double stays aligned, so an element's size is not simply
		/// the sum of its fields.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
		public LND999_OLD_Commission[] old_Commission;                                          
		
		public uint liErrCnd;                                           
		public uint liRltDteCnr;
		/// <summary>
		/// Fifteen single-uint LND999_RESULTS1 records take the same space as a plain 15-element
		/// uint array would.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
		public LND999_RESULTS1[] results1;

		public uint liBnfUntLnkOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public LND999_BENEFIT_UNIT_LINK[] unit_link;

		/// <summary>
		/// Five LND999_ITYINFO entries; LND999_QUERYLINKAGE.liItyNbr is also declared with five
		/// slots.
		/// </summary>
		public uint liItyOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public LND999_ITYINFO[] ity_info;
								
		public LND999_NEW_COMMISSION new_Commission;
		
		/// <summary>
		/// The last field of the root is a single char. Any padding that rounds the struct up to
		/// its alignment comes after it.
		/// </summary>
		public char cDumpCma;

	}

	// Interface Input Table

	public struct LND999_ITYINFO 
	{
		/// <summary>
		/// A uint followed by a four-character array. That array must be allocated in every element
		/// of LND999_CMA.ity_info.
		/// </summary>
		public uint liItyAppDte;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szItySttCde;
	};

	// Linkage Structures

	public struct LND999_LIFEOCCURENCES
	{
		/// <summary>
		/// Doubles come first, then uints, then chars, the grouping most structs here use. Ordering
		/// from widest to narrowest keeps alignment padding low, but the order must still match the
		/// unmanaged side exactly.
		/// </summary>
		public double dCurMdcAmt;
		public double dPngMdcAmt;
		public double dExnMdcAmt;

		public double dCurAdsCvrAmt;
		public double dLfeCvrAmt;
		public double dDblCvrAmt;

		public double dExnMtlLfeHpcAmt;
		public double dExnOthHpcAmt;
		public double dExnMtlLfeMjmAmt;
		public double dExnOthMjmAmt;
		public double dExnMtlTmaAmt;
		public double dExnOthTmaAmt;
		public double dExnLsmDblAmt;
		public double dExnDblIcmAmt;
		public double dOcnLvlRskAmt;
		public double dOcnDcrRskAmt;
		public double dHby001LvlRskAmt;
		public double dHby001DcrRskAmt;
		public double dHby002LvlRskAmt;
		public double dHby002DcrRskAmt;
		public double dExtMttLfeCvrPct;
		public double dPnnFixRteDcrAmt;
		public double dPnnFixRteLvlAmt;
		public double dTmpFixRteDcrAmt;
		public double dTmpFixRteLvlAmt;
		public double dExtMttDreDssPct;
		public double dDblMltRteAmt;
		public double dAcdMltRteAmt;
		public double dDOAMltRteAmt;
		public double dHltPctRteAmt;
		public double dExnAdsCvrAmt;
		public double dExtMttLPDblPct;
		public double dExtMttLPDreDssPct;
		public double dExnMtlLfeDOAAmt;
		public double dExnMtlLfeLsmDblAmt;
		public double dExnMtlLfeAcdAmt;
		public double dMaxTotCvrAmt;
		public double dExnMtlLfeFncImrAmt;
		public double dExnMtlLfeCphDblAmt;
		public double dExnMtlLfePhyImrAmt;
		public double dExnOthFncImrAmt;
		public double dExnOthCphDblAmt;
		public double dExnOthPhyImrAmt;
		public double dExnMtlPLCAmt;

		public uint liAgeNxtBtyNbr;
		public uint liMthIncAmt;

		public uint liUdwLodTrmMth;

		public uint liDobDte;
		public uint liTmpFixRteLvlTrm;
		public uint liTmpFixRteDcrTrm;
		public uint liEdrCnr;

		/// <summary>
		/// From here on, single chars and char arrays alternate. Each array length (4, 6, 7, 60 and
		/// so on) is part of the layout and must be matched exactly when the array is allocated.
		/// </summary>
		public char cAdsClsCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szCryCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szClnPdtRlnCde;
		public char cEdcLvlCde;
		public char cMrtSttCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] szOccCde;
		public char cOcnDblClsCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
		public char[] szPstCde;
		public char cSexCde;
		public char cSmkInd;
		public char cScoEcnRtrCde;
		public char cTaxSttInd;
		public char cTtlCde;
		public char cVltAdsTstInd;
		public char cLfeLodInd;
		public char cAdsTstRqrInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] szHby001Cde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] szHby002Cde;
		public char cUngMdcTstInd;
		public char cOcnAcdClsCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szAdsTstOvrCde;
		public char cCotTstRqrInd;
		public char cOcnLodTypCde;
		public char cHby001LodTypCde;
		public char cHby002LodTypCde;

		/// <summary>
		/// Declared as a three-element char array despite the single-character c prefix. It needs
		/// allocating like the other fixed arrays.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] cMdcLodTypCde;
		public char cClnMdcReqInd;
		/// <summary>
		/// At sixty characters, this is the longest char array in this struct. A value of any
		/// length goes into a 60-element array, because an array of any other length makes
		/// marshaling throw.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
		public char[] szEdrCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szLfeCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szNQFQlfCde;
		public char cScoEcnRgnCde;
		
	};
	
	/// <summary>
	/// Each element wraps a fixed block of five LOADING_DTL records between two uint fields, which
	/// gives the second level of nesting under LND999_CMA.loadings.
	/// </summary>
	public struct LND999_LOADING_DTL
	{
		public uint liLodDetOccCnr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public LOADING_DTL[] loading_dtl;
		
		public uint liLodSbtNbr;
	};

	/// <summary>
	/// Embedded once near the end of LND999_CMA, just before cDumpCma. It holds three doubles, two
	/// chars and a five-character array.
	/// </summary>
	public struct LND999_NEW_COMMISSION
	{
		public double dTotUpfCmmAmt;
		public double dTotAaw1CmmAmt;
		public double dTotAaw2CmmAmt;
		public char cNewCmmStcInd;
		public char cCalcOptCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szNewBusTypCde;
	};

	/// <summary>
	/// Element type of the 30-slot old_Commission array in the root.
	/// </summary>
	public struct LND999_OLD_Commission
	{
		public double dCmmAmt;
		public uint liCmmEftDte;
	};

	/// <summary>
	/// Element type of the four-slot parents array in LND999_CMA. Its szPatClnPdtRlnCde array must
	/// be allocated in each of the four elements.
	/// </summary>
	public struct LND999_PARENT_OCCURENCES
	{
		public double dTotPatCvrAmt;

		public uint liPatAgeNxtBtyNbr;

		public uint liPatDobDte;

		public char cFnrApvInd;
		public char cFnrTknInd;
		public char cNonCvrRqrInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szPatClnPdtRlnCde;
	};
	
	/// <summary>
	/// Contents of the embedded policy_conversion record. Its three char arrays (3, 4 and 4
	/// characters) all need allocating before the root is marshaled.
	/// </summary>
	public struct LND999_POLICY_CONVERSION
	{
		public double dOldPrmAmt;
		public uint liOldFndCde;
		public uint liBasIntreDat;
		public uint liBasTermyn;
		public ePackageCode eOldPcgCde;
		public char cOldFrqCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szTabelKode;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szTabelTipe;
		public char cFlpCnvCde;
		public char cOldPolTypCde;
		public char cDPolInd;
		public char cOldCmpCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szOldPolSttCde;
	};
	
	/// <summary>
	/// LND999_CMA does not embed this struct, so it is sized, allocated and marshaled on its own
	/// terms. The same rules on field order and exact array lengths apply.
	/// </summary>
	public struct LND999_PRGLOBAL_VRB
	{
		public double dFrqCnv001Amt;
		public double dFrqCnv002Amt;
		public double dFrqCnv003Amt;
		public double dFrqCnv004Amt;
		public double dFrqCnv005Amt;
		public double dMin001Amt;
		public double dMin002Amt;
		public double dCmuVluAmt;
		public double dTrmLmtCvrAmt;
		public double dMin003Amt;
		public double dMax001Amt;
		public double dMax002Amt;
		public double dMax003Amt;
		public double dIcm001Amt;
		public double dIcm002Amt;
		public double dIcm003Amt;
		public double dTmp001Pct;
		public double dTmp002Pct;
		public double dNonLfeStmRteAmt;
		public double dStmRteAmt;
		public double dStmUntAmt;
		public double dStmDty001Amt;
		public double dTotStmDtyAmt;
		public double dTmpLodPrmPct;
		public double dTmpLodRteAmt;
		public double dTmpBasLodRteAmt;
		/// <summary>
		/// A two-element double array placed inside the run of doubles. ByValArray fixes the copied
		/// length at two, so an array of any other length fails to marshal.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public double[] dTotAdsCvrAmt;
		public double dLPExtMttPct;
		public uint liPdtRulLnkCde;
		public uint liRulTypCde;
		public uint liCurBnfSbtNbr;
		public uint liBasBnfSbtNbr;
		public uint liTknBnfSbtNbr;
		public uint liBnfRlnCde;
		public uint liMdcLmt1Amt;
		public uint liMdcLmt2Amt;
		public uint liMdcLmt3Amt;
		public uint liTotMdcAmt;
		public uint liAgeBndNbr;
		public uint liMdcRskBndNbr;
		public uint liAlsPdtRulLnkCde;
		public uint liAnlPrmBasSumInrNbr;
		public uint liTmpTrm001Mth;
		public uint liTmpTrm002Mth;
		public uint liTmpTrm003Mth;
		public uint liAgeBnd001Nbr;
		public uint liAgeBnd002Nbr;
		public uint liTmpLodTrmMth;
		public uint liTmpAviLodTrmMth;
		public uint liRltCnr;
		public uint liCurAnyRcpNbr;
		public uint liGrpScmPcgCnt;
		/// <summary>
		/// The type of this field is declared elsewhere, and its size in the block follows that
		/// declaration.
		/// </summary>
		public PROGRAMSCTCDE ePgmSctCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] szPdtRulVlu;
		public char cBnfAlwInd;
		public char cPcgAlwInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szChrRlt001Cde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szChrRlt002Cde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szChrRlt003Cde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szChrRlt004Cde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szChrRlt005Cde;
		public char cSumGtn200Ind;
		public char cUseMniRteInd;
		public char cLodCtgCde;
		public char cLvlTrmInd;
		public char cBnfOcnLodInd;
		public char cBnfHby001LodInd;
		public char cBnfHby002LodInd;
		public char cBnfMdcLodInd;
		public char cMdcLodTypCde;
		public char cExaHghCvrInd;
		public char cHmeAdrScoEcnCde;
		public char cRgnOfcScoEcnCde;

		public char cFlpInrCde;
		/// <summary>
		/// Sixteen characters, the same length declared for LND999_QUERYLINKAGE.szCtrVrsNbr.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] szAltCtrVrsNbr;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
		public char[] szGrpScmPcgCde;
		public char cCrtInd;
		public char cScmTypCde;
	}
	
	/// <summary>
	/// The largest embedded record, stored by value in LND999_CMA right after the two leading char
	/// arrays. The order of its doubles, then typed and uint fields, then chars must stay exactly
	/// as declared.
	/// </summary>
	public struct LND999_QUERYLINKAGE
	{	
		public double dTotPrmAmt;
		public double dTotUnlPrmAmt;
		public double dMinAmt;
		public double dMaxAmt;
		public double dIcmAmt;
		public double dDflAmt;
		public double dAimIcsPct;
		public double dBasCvrRdcPct;
		public double dCvrXfrAmt;
		public double dPcgUntNbr;
		public double dXtrMttPct;
		public double dFndBsrAmt;
		public double dBasPrmAmt;
		public double dStmDtyAmt;
		public double dUntSumAssAmt;
		public double dUntLodSumAssAmt;
		public double dPrmDscPct;
		public double dUpfCmmPct;
		public double dTotOldCmmAmt;
		public double dNewCmmAmt;
		public double dCnvCrdAmt;
		public double dCvsXfrAmt;
		public double dCmmFct;
		public double dInvAmt;
		public double dPcgSumInrAmt;
		public double dCmmRnvPct;
		public double dPrmIntAmt;
		public double dPrmDscAmt;
		public double dNonClmPct;
		public double dGrsAnyFndPolPrmAmt;
		public double dClnGrsIncAmt;
		public double dTaxDdcPct;
		public double dOldBasPrm;
		public double dOldRCPrm;
		public double dLstYerPrm1;
		public double dLstYerPrm2;
		public double dCurYerPrm;
		public double dFixCmmAmt;
		public double dMtuVluPcdAmt;
		public double dTotLowFndAmt;
		public double dTotHghFndAmt;
		public double dGrtMtuVluAmt;
		public double dPcgIcsPmtPct;
		public double dIncTaxPct;
		public double dPcgAnyRdcPct;
		public double dPcgBnfIslAmt;
		public double dRcbAddInvPrmAmt;
		public double dBasAddInvPrmAmt;
		public double dXtrPrmAmt;
		/// <summary>
		/// A three-element double array; the uint array liPrmRctDte further down has the same three
		/// slots.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public double[] dRctAmt;
		public double dExnMtlLfeNonInrAmt;
		public double dExnMtlLfeHIVAmt;
		public double dDuration;
		public double dCptPsvPct;
		public double dUpfNewBsnCmmAmt;
		public double dUpfRnwCmmAmt;
		public double dAwcAmt;
		public double dUntPce;
		public double dUntPch;
		public double dCvrAdjAmt;
		public double dNewCmmAmtSgl;
		public double dUpfNewBsnCmmAmtSgl;
		public double dLsmSumInrAmt;
		public double dOldAimIcsPct;
		public double dLowRIRAmt;
		public double dHighRIRAmt;
		public double dPctPayFstDth;

		/// <summary>
		/// Twelve dSum fields are followed by twelve dTotSum fields with the same suffixes in the
		/// same order.
		/// </summary>
		public double dSumLIF; 
    public double dSumHB;
    public double dSumDIS; 
    public double dSumAD; 
    public double dSumAB; 
    public double dSumFI;
    public double dSumCOD;
    public double dSumOCD; 
    public double dSumDDA; 
    public double dSumDDB;
    public double dSumPAC;
    public double dSumPAL;
	public double dTotSumLIF; 
    public double dTotSumHB;
    public double dTotSumDIS; 
    public double dTotSumAD; 
    public double dTotSumAB; 
    public double dTotSumFI;
    public double dTotSumCOD;
    public double dTotSumOCD; 
    public double dTotSumDDA; 
    public double dTotSumDDB;
    public double dTotSumPAC;
    public double dTotSumPAL;
    public double dPsvRdcPct;
    public double dLfeCvrPrmRdcAmt;
	public double dTmp;

		/// <summary>
		/// The fields typed with ePackageGroupCode, ePackageCode and eBenefitCode sit between the
		/// doubles and the uints. Their widths come from those types' declarations, so changing
		/// those types moves every later field.
		/// </summary>
		public ePackageGroupCode ePcgGrpCde;
		public ePackageCode ePcgCde;
		public eBenefitCode eBasBnfCde;
		public eBenefitCode eCurBnfCde;
		public eBenefitCode eCurBnfTkn001Cde;
		public uint liPcgPrmTrmMth;
		public uint liPcgTrmMth;
		public uint liFndCde;
		public uint liQryFncCde;
		public uint liMomCde;
		public uint liLfeSbtNbr;
		public uint liPcgGrtAnyPerMth;
		public uint liQteDte;
		public uint liPolPrmEnyDte;
		public uint liNxtIcsOptDte;
		public uint liSorAgyCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public uint[] liPrmRctDte;
		public uint liDnmLfeVrsNbr;
		public uint liAgeClcTypCde;
		public uint liIplFrqCde;
		public uint liMaxCmmTrmMth;
		public uint liPolEftDte;
		public uint liCurDte;
		public uint liClnDobDte;
		public uint liBnyNbr;
		public uint liPrcDte;
		public uint liMttGrtPerMth;
		public uint liBnfDelSbtNbr;
		public uint liBrnCde;
		/// <summary>
		/// A uint array that must have exactly five elements when marshaled.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public uint[] liItyNbr;
		public uint liAclQteDte;
		public uint liStrYer;
		public uint liSkpPrmOpt;
		public uint liPcgQteDte;
		public uint liInvFndNbr;
		public uint liInlPsvRdcPerMth;
		public uint liSbqPsvRdcPerMth;
		public uint liTmp;
		public char cAimTypCde;
		public char cCptSrcCde;
		public char cFrqCde;
		public char cLvlLfeCvrCde;
		public char cMopCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szPcgClsCde;
		public char cZroAlwInd;
		public char cPolTypCde;
		public char cMtlStfInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szSysTypCde;
		public char cNonApcInd;
		public char cAnyTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szItySttCde;
		public char cMniDnmLfeInd;
		public char cDnmLfeInd;
		public char cPrtInd;
		public char cOnrTaxSttInd;
		public char cLfeTwoMMReqInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szBatCde;
		public char cAimIcsTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szPolSttCde;
		public char cNonInrOptCde;
		public char cCmpCde;
		public char cCmmPmtBssCde;
		public char cGrtCvrInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szCsyTypCde;
		public char cNonLfeBnfInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szOnrCryCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szIncPayOutOpt;
		/// <summary>
		/// Several c-prefixed fields from here on are char arrays of lengths 5, 6, 7, 6, 6 and 6.
		/// Each one needs its own allocation at its declared size.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] cLfeInrSttInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeOnrSttInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
		public char[] cLfePyrSttInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeBnySttInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeCsySttInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeAntSttInd;
		public char cBnyPseInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		public char[] szBnyRlnLfeOneCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szLfeOneRlnOnrCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szLfeTwoRlnLfeOneCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szCmmBssCde;
		public char cDfrAimInd;
		public char cCmmClcTrmCde;
		public char cSorAgyApvInd;

		public char cCprAimInd;
		public char cMdcCarInd;
		public char cPrmDscTypCde;
		public char cCmmCrdCde;
		public char cCurLodTypCde;
		public char cCsyPseInd;

		public char cAwcInd;
		public char cCvsPolAwcInd;
		public char cPcgClmFrqCde;
		public char cPcgAnyIncLvlCde;
		public char cPcgPmtTmeCde;
		public char cPcgAnyRdcTypCde;
		public char cPrmClcTypCde;
		public char cCldBnfNoCldInd;

		public char cTotPrmCngInd;
		public char cPatDetCapInd;
		public char cCldDetCapInd;
		public char cApxLvlCvrCde;
		public char cLfeTwoHCReqInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeClnTypCde;
		public char cUseTaxTabInd;
		public char cPrmClcQteTypCde;
		public char cOldAimTypCde;
		public char cOldAimIcsTypCde;
		public char cPslPrmInd;
		public char cURORevOpt;
		public char cPflDwlDon;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szPlfCde;
		public char cJntLfeOpt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szCurLfeCde;
		public char cCshBckOptTkn;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szCurPytPttCde;
		public char cBnyOnrPseInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
		public char[] cLfeBnyOnrSttInd;
		public char cInvPolInd;
		public char cOldPolInvPolInd;
		public char cInvPctXcdInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public char[] szCmmPmtBssCde2;
		public char cFmlMemPolInd;
		public char cAawRplInd;
		public char cTrmExtInd;
		public char cXfrTypCde;
		public char cMaxLmtOvr;
		public char cDtaOrgCde;
		public char cRtmBnfInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public char[] szCtrVrsNbr;
		public char cNonAdvPrcInd;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public char[] szGrpScmCde;
		public char cIncBstCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szTmp;                                            

	}
	
	/// <summary>
	/// Element type of the 40-slot results array: two doubles, then char arrays of 5, 5 and 4, then
	/// two single chars.
	/// </summary>
	public struct LND999_RESULTS
	{
		public double dRltAmt;
		public double dRltAmt2;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szOtpRlt;                                         
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
		public char[] szOtp002Rlt;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szOtp003Rlt;
		public char cOtpCde;
		public char cOtpCde2;
	};
	
	/// <summary>
	/// A single-field record; LND999_CMA holds 15 of them.
	/// </summary>
	public struct LND999_RESULTS1
	{
		public uint liRltDte;
	};

	/// <summary>
	/// The innermost loading record, used five at a time inside LND999_LOADING_DTL. Each instance
	/// needs its own four-character szClnPdtRlnCde array.
	/// </summary>
	public struct LOADING_DTL
	{
		public double dLodOfcPrmAmt;
		public double dXtrMttPrmPct;
		public double dXtrLodThoRteAmt;
		public double dCstLodCvrAmt;
		public uint liLodTrmMth;
		public char cLodTypCde;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public char[] szClnPdtRlnCde;
	};
}
