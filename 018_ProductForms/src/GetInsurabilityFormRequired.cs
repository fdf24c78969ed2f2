/*
 * Holds one insurability query in flat protected fields, copies it into the native cma block and
 * runs the external LND998 engine on it. Populate maps package and benefit codes to engine enums
 * and copies strings into fixed char buffers. Execute998 hands cma to LND998Runner and reduces the
 * outcome to 0, 1 or 2. GetInsurabilityFormRequired exposes part of the fields as properties, and
 * its Execute chains Populate, the function code, the engine call and a one-char read from cma.
 * The constructor sizes cma's arrays, which Populate relies on.
 */
using System;
using Product.Rules;


namespace Product.Forms
{
	/// <summary>
	/// The request lives in these fields until Populate copies it into cma, which stays allocated
	/// for the object's lifetime and is reused by every call.
	/// </summary>
	public class FormsWrapper
	{
		/// <summary>
		/// Sent to the engine as the life and benefit counts; Populate still copies all 9 life and
		/// 25 benefit slots whatever these hold.
		/// </summary>
		protected uint liNumberOfLives ;
		protected uint liNumberOfBenefits ;
		protected double Q_PackagegSumInsured ;
		protected double Q_OldAimIncreasePercent ;
		protected double Q_AimIncreasePercent ;
		protected double Q_OldTotalPremiumAmount ;
		protected double Q_TotalPremiumAmount ;
		protected double Q_InvestmentAmount ;
		protected double Q_LumpSummSumInsuredAmount ;
		protected uint Q_PslQuoteDate ;
		protected uint Q_PackageTermMonth ;
		protected uint Q_PckOrdNbr ;
		protected uint Q_CurrentDate ;
		protected uint Q_PremiumEntryDate ;
		protected uint Q_ApplicationFrmPrtDate ;
		protected uint Q_ApplicationFrmVrsDate ;
		protected uint Q_MethodOfMarketing ;
		protected uint Q_DynamicLifeVersion ;
		protected uint Q_PackageGrtAnnuityPeriodMonth ;
		protected uint Q_BranchCode ;
		protected char Q_BenefitPercentTotalInd ;
		protected char Q_InsuredSctReqCode ;
		protected char Q_LongForm ;
		protected char Q_ShortForm ;
		protected char Q_Company ;
		protected char Q_ProposalTypeCode ;
		protected char Q_PackageClassCode ;
		protected char Q_MopCode ;
		protected char Q_OldAimTypeCode ;
		protected char Q_AimTypeCode ;
		protected char Q_OldAimIncreaseTypeCode ;
		protected char Q_AimIncreaseTypeCode ;
		protected char Q_PolSttGroupCode ;
		protected char Q_Frequency ;
		protected char Q_OnrIsLifeOne ;
		protected char Q_OnrIsLifeTwo ;
		protected char Q_OnrIsPremiumPayer ;
		protected char Q_LifeOneIsPremiumPayer ;
		protected char Q_LifeTwoIsPremiumPayer ;
		protected char Q_LifeOneExists ;
		protected char Q_LifeTwoExists ;
		protected char Q_PremiumPayerExists ;
		protected char Q_PatExists ;
		protected char Q_CldExists ;
		protected char Q_BnyExists ;
		protected char Q_CsyExists ;
		protected char Q_LvlLifeCvrCode ;
		protected char Q_NonDetSupInd ;
		protected char Q_FstFrmInd ;
		protected char Q_LifeOneClnTypCode ;
		protected char Q_CnvInd ;
		protected char Q_ShwFrtInuInd ;
		protected char Q_AdsTstRqrInd ;
		protected char Q_FutBldPackageInd ;
		protected char Q_CptSrcCode ;
		protected char Q_JointLifeOption ;
		protected string Q_PackageCode = "" ;
		protected string Q_PackageGroupCode = "" ;
		protected string Q_BasicBenefitCode = "" ;
		/// <summary>
		/// Four slots are kept, but Populate copies only the first into cma.query.liItyNbr, which
		/// Initialize sizes to 5.
		/// </summary>
		protected uint[] Q_ItyNbr = new uint[4] ;
		protected String Q_ClnPdtRlnCode = "";
		protected String Q_ApplicationFormNbr = "";
		protected String Q_ApplicationFormType = "";
		protected String Q_CrrLngCode = "";
		protected String Q_VbcFrmNbr = "";
		protected String Q_SysTypCode = "";
		protected String Q_NbuSerTypCode = "";
		/// <summary>
		/// Populate indexes the per-life arrays from 0 to 8, so any array put in through a property
		/// needs at least 9 entries or Populate throws IndexOutOfRangeException.
		/// </summary>
		protected uint[] LIVES_AgeNext = new uint[9] ;
		protected double[] LIVES_CurMedicalAmount = new double[9] ;
		protected double[] LIVES_PngMedicalAmount = new double[9] ;
		protected double[] LIVES_ExistsingMedicalAmount = new double[9] ;
		protected double[] LIVES_DblCvrAmount = new double[9] ;
		protected char[] LIVES_ClnMedicalReqInd = new char[9] ;
		protected char[] LIVES_LifeLodInd = new char[9] ;
		/// <summary>
		/// Starts as nine empty strings rather than nulls; each entry is converted into a 4-char
		/// life code buffer.
		/// </summary>
		protected string[] LIVES_LifeCode = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		/// <summary>
		/// Populate indexes the per-benefit arrays from 0 to 24, so a replacement array needs at
		/// least 25 entries.
		/// </summary>
		protected double[] BENEFIT_OfcPremiumAmount = new double[25] ;
		protected double[] BENEFIT_SumInsuredAmount = new double[25] ;
		protected double[] BENEFIT_TknSumInsuredAmount = new double[25] ;
		protected double[] BENEFIT_IntRtePercent = new double[25] ;
		protected double[] BENEFIT_GrtDthCvrAmount = new double[25] ;
		protected double[] BENEFIT_SumInsRskAmount = new double[25];
		protected double[] BENEFIT_CstCvrAmount = new double[25];
		protected double[] BENEFIT_VluPremiumAmount = new double[25];
		protected double[] BENEFIT_ExsPremiumAmount = new double[25];
		protected double[] BENEFIT_AlcAmount = new double[25] ;
		protected double[] BENEFIT_AimCvrIncPercent = new double[25] ;
		protected double[] BENEFIT_MedicalBenefitIncreaseSkpNbr = new double[25] ;
		protected double[] BENEFIT_PackagePremiumAmount = new double[25] ;
		/// <summary>
		/// EnumBenefit maps all 25 entries on every Populate, not just the first
		/// liNumberOfBenefits, so an unmappable code in any slot stops the request.
		/// </summary>
		protected string[] BENEFIT_BenefitCode = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		protected string[] BENEFIT_BenefitTkn001Code = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		protected uint[] BENEFIT_EntryDate = new uint[25] ;
		protected uint[] BENEFIT_InsuredLifeCode = new uint[25] ;
		protected uint[] BENEFIT_TermMonth = new uint[25] ;
		protected uint[] BENEFIT_PremiumTermMonth = new uint[25] ;
		protected uint[] BENEFIT_PremiumBssVrsNbr = new uint[25] ;
		protected uint[] BENEFIT_ErrCode = new uint[25] ;
		protected uint[] BENEFIT_AgeNxtBtyNbr = new uint[25] ;
		protected uint[] BENEFIT_QuoteDate = new uint[25] ;
		protected uint[] BENEFIT_AnyRcpNbr = new uint[25] ;
		protected char[] BENEFIT_AimAftClmInd = new char[25] ;
		protected char[] BENEFIT_AimInd = new char[25] ;
		protected char[] BENEFIT_InvestmentFndInd = new char[25] ;
		protected char[] BENEFIT_WatPerCode = new char[25] ;
		protected char[] BENEFIT_LifeCvrOptCode = new char[25] ;
		protected char[] BENEFIT_CvrOptTypCode = new char[25] ;
		protected char[] BENEFIT_BasBenefitInd = new char[25] ;
		protected char[] BENEFIT_LvlLifeCvrCode = new char[25] ;
		/// <summary>
		/// The three link-code arrays share one 12-char buffer per benefit in cma, four chars each.
		/// </summary>
		protected string[] BENEFIT_Life1LnkCode = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		protected string[] BENEFIT_Life2LnkCode = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		protected string[] BENEFIT_Life3LnkCode = {
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
		} ;
		/// <summary>
		/// cma carries both the request and the engine's answer and is passed by ref, so whatever
		/// the engine writes stays in it until the next Populate overwrites it. temp goes to the
		/// engine as the second block, but nothing in this file fills it or sizes its arrays.
		/// </summary>
		protected LND998_CMA cma = new LND998_CMA () ;
		protected LND998_CMA temp = new LND998_CMA () ;
		/// <summary>
		/// Error block filled by the last Populate call when a code cannot be mapped.
		/// </summary>
		protected ErrorStructure Error = new ErrorStructure() ;

		/// <summary>
		/// Initialize runs here so cma's arrays and char buffers exist before any Populate indexes
		/// them.
		/// </summary>
		public FormsWrapper()
		{
			Initialize();
		}

		/// <summary>
		/// Runs the engine on the current cma. It returns 0 on success, 1 when the engine sets a
		/// nonzero liReturnCode, and 2 when the call throws; in both failure cases _Error is
		/// filled.
		/// </summary>
		protected int Execute998(ref ErrorStructure _Error)
		{
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			// A new runner is made on each call, so the DLL path is resolved again each time.
			Extern.LND998Runner lndCaller = new Extern.LND998Runner();
			try
			{
				lndCaller.ExecuteLND998(ref cma, ref temp, ref ErrStruct);
				if (ErrStruct.liReturnCode != 0)
				{
					// Hands the engine's error block to _Error.
					_Error.SetError(ref ErrStruct);
					lndCaller = null;
					return 1;
				}
			}
			catch ( Exception e )
			{
				// Code 2 records the exception's message, source and stack trace along with the
				// text of the error block as it stood when the exception escaped.
				_Error.SetError(2, e.Message, e.Source, e.StackTrace, 0, ErrStruct.ToString());
				lndCaller = null;
				return 2;
			}

			lndCaller = null;
			return 0;
		}

		/// <summary>
		/// Sizes every array in cma once: 9 lives, 25 benefits, 40 results, and char buffers whose
		/// widths match the lengths Populate passes to C_Chars.Convert, for example 9 for the
		/// application form number.
		/// </summary>
		private void Initialize()
		{
			int i;

			cma.lives = new LND998_LIVES[9] ;
			cma.benefits  = new LND998_BENEFIT_DETAILS[25] ;
			cma.results  = new LND998_RESULTS[40] ;
			cma.query.liItyNbr = new uint[5] ;
			cma.query.szClnPdtRlnCde = new char[4] ;
			cma.query.szAplFrmNbr = new char[9] ;
			cma.query.szAplFrmTypCde = new char[3] ;
			cma.query.szCrrLngCde = new char[3] ;
			cma.query.szVbcFrmNbr = new char[9] ;
			cma.query.szSysTypCde = new char[4] ;
			cma.query.szNbuSerTypCde = new char[4] ;

			// Each life code gets 4 chars and each benefit link buffer 12, which holds the three
			// 4-char link codes side by side; nothing else in this file touches the 10-char result
			// buffers.
			for ( i = 0 ; i < 9 ; i++ )
				cma.lives[i].szLfeCde = new char[4] ;
			for ( i = 0 ; i < 25 ; i++ )
				cma.benefits[i].szLfeLnkCde = new char[12] ;
			for ( i = 0 ; i < 40 ; i++ )
				cma.results[i].szOtp001Rlt = new char[10] ;
		}

		/// <summary>
		/// Copies every request field into `cma`. It returns 1 as soon as a package, group or
		/// benefit code cannot be mapped to its engine enum, and 0 when everything is copied. An
		/// early return leaves `cma` partly overwritten with this request and partly holding the
		/// previous one. The mapping error goes into the `Error` field for the caller to pass on.
		/// </summary>
		protected int Populate()
		{
			Rules.Extern.LNDEnum LNDEnum = new Rules.Extern.LNDEnum() ;
			// A fresh ErrorStructure keeps a mapping error from an earlier request from reaching
			// Execute.
			Error = new ErrorStructure() ;
			C_Chars C_Chars = new C_Chars();

			// Counts and amounts are written before any enum mapping, so they are always updated
			// even when Populate then returns 1.
			cma.liLfeOccCnr = liNumberOfLives ;
			cma.liBnfOccCnr = liNumberOfBenefits ;
			cma.query.dPcgSumInrAmt = Q_PackagegSumInsured ;
			cma.query.dOldAimIcsPct = Q_OldAimIncreasePercent ;
			cma.query.dAimIcsPct = Q_AimIncreasePercent ;
			cma.query.dOldTotPrmAmt = Q_OldTotalPremiumAmount ;
			cma.query.dTotPrmAmt = Q_TotalPremiumAmount ;
			cma.query.dInvAmt = Q_InvestmentAmount ;
			cma.query.dLsmSumInrAmt = Q_LumpSummSumInsuredAmount ;
			// The three query-level codes are mapped in this order before the remaining query
			// fields. If EnumPackageGroup fails, for instance, the counts, amounts and package
			// enum hold the new request while dates, indicators and all life and benefit slots
			// still hold the previous one.
			if ( LNDEnum.EnumPackage( Q_PackageCode, ref cma.query.ePcgCde, ref Error ) != 0 )
				return 1 ;
			if ( LNDEnum.EnumPackageGroup( Q_PackageGroupCode, ref cma.query.ePcgGrpCde, ref Error ) != 0 )
				return 1 ;
			if ( LNDEnum.EnumBenefit( Q_BasicBenefitCode, ref cma.query.eBasBnfCde, ref Error ) != 0 )
				return 1 ;
			cma.query.liPslQteDte = Q_PslQuoteDate ;
			cma.query.liPcgTrmMth = Q_PackageTermMonth ;
			cma.query.liPckOrdNbr = Q_PckOrdNbr ;
			cma.query.liCurDte = Q_CurrentDate ;
			cma.query.liPrmEnyDte = Q_PremiumEntryDate ;
			cma.query.liAplFrmPrtDte = Q_ApplicationFrmPrtDate ;
			cma.query.liAplFrmVrsDte = Q_ApplicationFrmVrsDate ;
			cma.query.liMomCde = Q_MethodOfMarketing ;
			cma.query.liDnmLfeVrsNbr = Q_DynamicLifeVersion ;
			cma.query.liPcgGrtAnyPerMth = Q_PackageGrtAnnuityPeriodMonth ;
			cma.query.liBrnCde = Q_BranchCode ;
			cma.query.liItyNbr[0] = Q_ItyNbr[0] ;
			cma.query.cBnfPctTotInd = Q_BenefitPercentTotalInd ;
			// The incoming section code is written into the same field that Execute later reads
			// back as Output_InsurabilitySectionRequiredCode.
			cma.query.cInrSctReqCde = Q_InsuredSctReqCode ;
			cma.query.cLongForm = Q_LongForm ;
			cma.query.cShortForm = Q_ShortForm ;
			cma.query.cCmpCde = Q_Company ;
			// The width 4 matches the buffer Initialize allocated for this field; each Convert
			// below pairs a field with its allocated width.
			C_Chars.Convert(
				ref cma.query.szClnPdtRlnCde,
				Q_ClnPdtRlnCode,
				4,0);
			cma.query.cPslTypCde = Q_ProposalTypeCode ;
			cma.query.cPcgClsCde = Q_PackageClassCode ;
			cma.query.cMopCde = Q_MopCode ;
			cma.query.cOldAimTypCde = Q_OldAimTypeCode ;
			cma.query.cAimTypCde = Q_AimTypeCode ;
			cma.query.cOldAimIcsTypCde = Q_OldAimIncreaseTypeCode ;
			cma.query.cAimIcsTypCde = Q_AimIncreaseTypeCode ;
			C_Chars.Convert(
				ref cma.query.szAplFrmNbr,
				Q_ApplicationFormNbr,
				9,0);
			C_Chars.Convert(
				ref cma.query.szAplFrmTypCde,
				Q_ApplicationFormType,
				3,0);
			C_Chars.Convert(
				ref cma.query.szCrrLngCde,
				Q_CrrLngCode,
				3,0);
			C_Chars.Convert(
				ref cma.query.szVbcFrmNbr,
				Q_VbcFrmNbr,
				9,0);
			cma.query.cPolSttGrpCde = Q_PolSttGroupCode ;
			C_Chars.Convert(
				ref cma.query.szSysTypCde,
				Q_SysTypCode,
				4,0);
			C_Chars.Convert(
				ref cma.query.szNbuSerTypCde,
				Q_NbuSerTypCode,
				4,0);
			cma.query.cFrqCde = Q_Frequency ;
			cma.query.cOnrIsLfeOne = Q_OnrIsLifeOne ;
			cma.query.cOnrIsLfeTwo = Q_OnrIsLifeTwo ;
			cma.query.cOnrIsPrmPyr = Q_OnrIsPremiumPayer ;
			cma.query.cLfeOneIsPrmPyr = Q_LifeOneIsPremiumPayer ;
			cma.query.cLfeTwoIsPrmPyr = Q_LifeTwoIsPremiumPayer ;
			cma.query.cLfeOneExn = Q_LifeOneExists ;
			cma.query.cLfeTwoExn = Q_LifeTwoExists ;
			cma.query.cPrmPyrExn = Q_PremiumPayerExists ;
			cma.query.cPatExn = Q_PatExists ;
			cma.query.cCldExn = Q_CldExists ;
			cma.query.cBnyExn = Q_BnyExists ;
			cma.query.cCsyExn = Q_CsyExists ;
			cma.query.cLvlLfeCvrCde = Q_LvlLifeCvrCode ;
			cma.query.cNonDetSupInd = Q_NonDetSupInd ;
			cma.query.cFstFrmInd = Q_FstFrmInd ;
			cma.query.cLfeOneClnTypCde = Q_LifeOneClnTypCode ;
			cma.query.cCnvInd = Q_CnvInd ;
			cma.query.cShwFrtInuInd = Q_ShwFrtInuInd ;
			cma.query.cAdsTstRqrInd = Q_AdsTstRqrInd ;
			cma.query.cFutBldPcgInd = Q_FutBldPackageInd ;
			cma.query.cCptSrcCde = Q_CptSrcCode ;
			cma.query.cJntLfeOpt = Q_JointLifeOption ;
			// All 9 life slots are copied, unused ones included.
			for ( int i = 0 ; i < 9 ; i++ )
			{
				cma.lives[i].liAgeNxtBtyNbr = LIVES_AgeNext[i] ;
				cma.lives[i].dCurMdcAmt = LIVES_CurMedicalAmount[i] ;
				cma.lives[i].dPngMdcAmt = LIVES_PngMedicalAmount[i] ;
				cma.lives[i].dExnMdcAmt = LIVES_ExistsingMedicalAmount[i] ;
				cma.lives[i].dDblCvrAmt = LIVES_DblCvrAmount[i] ;
				cma.lives[i].cClnMdcReqInd = LIVES_ClnMedicalReqInd[i] ;
				cma.lives[i].cLfeLodInd = LIVES_LifeLodInd[i] ;
				C_Chars.Convert(
					ref cma.lives[i].szLfeCde,
					LIVES_LifeCode[i],
					4,0);
			}
			// Each benefit slot is copied field by field, so a mapping failure partway through
			// leaves a mix. With a failure at i = 3, slots 0 to 2 are new, slot 3 has new amounts
			// but old dates, indicators and link codes, and slots 4 to 24 are untouched.
			for ( int i = 0 ; i < 25 ; i++ )
			{
				cma.benefits[i].dBnfOfcPrmAmt = BENEFIT_OfcPremiumAmount[i] ;
				cma.benefits[i].dBnfSumInrAmt = BENEFIT_SumInsuredAmount[i] ;
				cma.benefits[i].dBnfTknSumInrAmt = BENEFIT_TknSumInsuredAmount[i] ;
				cma.benefits[i].dIntRtePct = BENEFIT_IntRtePercent[i] ;
				cma.benefits[i].dGrtDthCvrAmt = BENEFIT_GrtDthCvrAmount[i] ;
				cma.benefits[i].dSumInsRskAmt = BENEFIT_SumInsRskAmount[i] ;
				cma.benefits[i].dCstCvrAmt = BENEFIT_CstCvrAmount[i] ;
				cma.benefits[i].dVluPrmAmt = BENEFIT_VluPremiumAmount[i] ;
				cma.benefits[i].dExsPrmAmt = BENEFIT_ExsPremiumAmount[i] ;
				cma.benefits[i].dAlcAmt = BENEFIT_AlcAmount[i] ;
				cma.benefits[i].dAimCvrIncPct = BENEFIT_AimCvrIncPercent[i] ;
				cma.benefits[i].dMdcBnfIcsSkpNbr = BENEFIT_MedicalBenefitIncreaseSkpNbr[i] ;
				cma.benefits[i].dPcgPrmAmt = BENEFIT_PackagePremiumAmount[i] ;
				if ( LNDEnum.EnumBenefit( BENEFIT_BenefitCode[i], ref cma.benefits[i].eBnfCde, ref Error ) != 0 )
					return 1 ;
				if ( LNDEnum.EnumBenefit( BENEFIT_BenefitTkn001Code[i], ref cma.benefits[i].eBnfTkn001Cde, ref Error ) != 0 )
					return 1 ;
				cma.benefits[i].liBnfEnyDte = BENEFIT_EntryDate[i] ;
				cma.benefits[i].liInrLfeCde = BENEFIT_InsuredLifeCode[i] ;
				cma.benefits[i].liBnfTrmMth = BENEFIT_TermMonth[i] ;
				cma.benefits[i].liBnfPrmTrmMth = BENEFIT_PremiumTermMonth[i] ;
				cma.benefits[i].liPrmBssVrsNbr = BENEFIT_PremiumBssVrsNbr[i] ;
				cma.benefits[i].liBnfErrCde = BENEFIT_ErrCode[i] ;
				cma.benefits[i].liBnfAgeNxtBtyNbr = BENEFIT_AgeNxtBtyNbr[i] ;
				cma.benefits[i].liBnfQteDte = BENEFIT_QuoteDate[i] ;
				cma.benefits[i].liAnyRcpNbr = BENEFIT_AnyRcpNbr[i] ;
				cma.benefits[i].cAimAftClmInd = BENEFIT_AimAftClmInd[i] ;
				cma.benefits[i].cAimInd = BENEFIT_AimInd[i] ;
				cma.benefits[i].cInvFndInd = BENEFIT_InvestmentFndInd[i] ;
				cma.benefits[i].cBnfWatPerCde = BENEFIT_WatPerCode[i] ;
				cma.benefits[i].cLfeCvrOptCde = BENEFIT_LifeCvrOptCode[i] ;
				cma.benefits[i].cCvrOptTypCde = BENEFIT_CvrOptTypCode[i] ;
				cma.benefits[i].cBasBnfInd = BENEFIT_BasBenefitInd[i] ;
				cma.benefits[i].cBnfLvlLfeCvrCde = BENEFIT_LvlLifeCvrCode[i] ;
				// The three Convert calls differ only in the last argument, 0, 4 and 8, so link
				// codes 1, 2 and 3 fill consecutive 4-char parts of the 12-char buffer.
				C_Chars.Convert(
					ref cma.benefits[i].szLfeLnkCde,
					BENEFIT_Life1LnkCode[i],
					4,0);
				C_Chars.Convert(
					ref cma.benefits[i].szLfeLnkCde,
					BENEFIT_Life2LnkCode[i],
					4,4);
				C_Chars.Convert(
					ref cma.benefits[i].szLfeLnkCde,
					BENEFIT_Life3LnkCode[i],
					4,8);
			}
			return 0 ;
		}
	}
}


namespace Product.Forms
{
	/// <summary>
	/// Asks the engine whether an insurability section is required: callers set the query through
	/// the properties, call Execute, then read Output_InsurabilitySectionRequiredCode.
	/// </summary>
	public class GetInsurabilityFormRequired : FormsWrapper
	{
		/// <summary>
		/// Written only when Populate and the engine both succeed; after a failed Execute it keeps
		/// the value from the previous successful run, or '\0' if there was none.
		/// </summary>
		public char Output_InsurabilitySectionRequiredCode ;

		public double PackagegSumInsured
		{
			get
			{
				return Q_PackagegSumInsured ;
			}
			set
			{
				Q_PackagegSumInsured = value ;
			}
		}
		public double OldAimIncreasePercent
		{
			get
			{
				return Q_OldAimIncreasePercent ;
			}
			set
			{
				Q_OldAimIncreasePercent = value ;
			}
		}
		public double AimIncreasePercent
		{
			get
			{
				return Q_AimIncreasePercent ;
			}
			set
			{
				Q_AimIncreasePercent = value ;
			}
		}
		public double OldTotalPremiumAmount
		{
			get
			{
				return Q_OldTotalPremiumAmount ;
			}
			set
			{
				Q_OldTotalPremiumAmount = value ;
			}
		}
		public double TotalPremiumAmount
		{
			get
			{
				return Q_TotalPremiumAmount ;
			}
			set
			{
				Q_TotalPremiumAmount = value ;
			}
		}
		public double InvestmentAmount
		{
			get
			{
				return Q_InvestmentAmount ;
			}
			set
			{
				Q_InvestmentAmount = value ;
			}
		}

		public string PackageCode
		{
			get
			{
				return Q_PackageCode ;
			}
			set
			{
				Q_PackageCode = value ;
			}
		}
		public string PackageGroupCode
		{
			get
			{
				return Q_PackageGroupCode ;
			}
			set
			{
				Q_PackageGroupCode = value ;
			}
		}
		public string BasicBenefitCode
		{
			get
			{
				return Q_BasicBenefitCode ;
			}
			set
			{
				Q_BasicBenefitCode = value ;
			}
		}

		public uint ProposalQuoteDate
		{
			get
			{
				return Q_PslQuoteDate ;
			}
			set
			{
				Q_PslQuoteDate = value ;
			}
		}
		public uint PackageTermMonth
		{
			get
			{
				return Q_PackageTermMonth ;
			}
			set
			{
				Q_PackageTermMonth = value ;
			}
		}
		public uint CurrentDate
		{
			get
			{
				return Q_CurrentDate ;
			}
			set
			{
				Q_CurrentDate = value ;
			}
		}
		public uint PremiumEntryDate
		{
			get
			{
				return Q_PremiumEntryDate ;
			}
			set
			{
				Q_PremiumEntryDate = value ;
			}
		}
		public uint MethodOfMarketing
		{
			get
			{
				return Q_MethodOfMarketing ;
			}
			set
			{
				Q_MethodOfMarketing = value ;
			}
		}
		public uint DynamicLifeVersion
		{
			get
			{
				return Q_DynamicLifeVersion ;
			}
			set
			{
				Q_DynamicLifeVersion = value ;
			}
		}
		public uint BranchCode
		{
			get
			{
				return Q_BranchCode ;
			}
			set
			{
				Q_BranchCode = value ;
			}
		}

		public char Company
		{
			get
			{
				return Q_Company ;
			}
			set
			{
				Q_Company = value ;
			}
		}
		public char ProposalTypeCode
		{
			get
			{
				return Q_ProposalTypeCode ;
			}
			set
			{
				Q_ProposalTypeCode = value ;
			}
		}
		public char OldAimTypeCode
		{
			get
			{
				return Q_OldAimTypeCode ;
			}
			set
			{
				Q_OldAimTypeCode = value ;
			}
		}
		public char AimTypeCode
		{
			get
			{
				return Q_AimTypeCode ;
			}
			set
			{
				Q_AimTypeCode = value ;
			}
		}
		public char OldAimIncreaseTypeCode
		{
			get
			{
				return Q_OldAimIncreaseTypeCode ;
			}
			set
			{
				Q_OldAimIncreaseTypeCode = value ;
			}
		}
		public char AimIncreaseTypeCode
		{
			get
			{
				return Q_AimIncreaseTypeCode ;
			}
			set
			{
				Q_AimIncreaseTypeCode = value ;
			}
		}
		public char Frequency
		{
			get
			{
				return Q_Frequency ;
			}
			set
			{
				Q_Frequency = value ;
			}
		}
		public char LifeTwoExists
		{
			get
			{
				return Q_LifeTwoExists ;
			}
			set
			{
				Q_LifeTwoExists = value ;
			}
		}
		public char ChildExists
		{
			get
			{
				return Q_CldExists ;
			}
			set
			{
				Q_CldExists = value ;
			}
		}
		public char FutBldPackageInd
		{
			get
			{
				return Q_FutBldPackageInd ;
			}
			set
			{
				Q_FutBldPackageInd = value ;
			}
		}
		public char LevelLifeCoverCode
		{
			get
			{
				return Q_LvlLifeCvrCode ;
			}
			set
			{
				Q_LvlLifeCvrCode = value ;
			}
		}

		/// <summary>
		/// Sets the benefit count sent to the engine; it does not limit how many of the 25 slots
		/// Populate copies or maps.
		/// </summary>
		public uint Benefit_Count
		{
			get
			{
				return liNumberOfBenefits ;
			}
			set
			{
				liNumberOfBenefits = value ;
			}
		}
		/// <summary>
		/// Array properties hand out and take the field arrays themselves, so changes a caller
		/// makes to a returned array reach the next Populate directly.
		/// </summary>
		public string[] Benefit_BenefitCode
		{
			get
			{
				return BENEFIT_BenefitCode ;
			}
			set
			{
				BENEFIT_BenefitCode = value ;
			}
		}
		public string[] Benefit_BenefitTkn001Code
		{
			get
			{
				return BENEFIT_BenefitTkn001Code ;
			}
			set
			{
				BENEFIT_BenefitTkn001Code = value ;
			}
		}
		public string[] Benefit_Life1LnkCode
		{
			get
			{
				return BENEFIT_Life1LnkCode ;
			}
			set
			{
				BENEFIT_Life1LnkCode = value ;
			}
		}
		public string[] Benefit_Life2LnkCode
		{
			get
			{
				return BENEFIT_Life2LnkCode ;
			}
			set
			{
				BENEFIT_Life2LnkCode = value ;
			}
		}
		public string[] Benefit_Life3LnkCode
		{
			get
			{
				return BENEFIT_Life3LnkCode ;
			}
			set
			{
				BENEFIT_Life3LnkCode = value ;
			}
		}
		public double[] Benefit_OfficePremiumAmount
		{
			get
			{
				return BENEFIT_OfcPremiumAmount ;
			}
			set
			{
				BENEFIT_OfcPremiumAmount = value ;
			}
		}
		public uint[] Lives_AgeNext
		{
			get
			{
				return LIVES_AgeNext ;
			}
			set
			{
				LIVES_AgeNext = value ;
			}
		}
		public double[] Lives_CurMedicalAmount
		{
			get
			{
				return LIVES_CurMedicalAmount ;
			}
			set
			{
				LIVES_CurMedicalAmount = value ;
			}
		}
		public double[] Lives_DblCvrAmount
		{
			get
			{
				return LIVES_DblCvrAmount ;
			}
			set
			{
				LIVES_DblCvrAmount = value ;
			}
		}
		public char[] Lives_ClnMedicalReqInd
		{
			get
			{
				return LIVES_ClnMedicalReqInd ;
			}
			set
			{
				LIVES_ClnMedicalReqInd = value ;
			}
		}
		public char[] Lives_LifeLodInd
		{
			get
			{
				return LIVES_LifeLodInd ;
			}
			set
			{
				LIVES_LifeLodInd = value ;
			}
		}
		public string[] Lives_LifeCode
		{
			get
			{
				return LIVES_LifeCode ;
			}
			set
			{
				LIVES_LifeCode = value ;
			}
		}

		/// <summary>
		/// Order matters here. Populate must fill `cma` first, then the function code is set, then
		/// the engine runs. The answer is read only when both steps report 0. On a Populate failure
		/// `_Error` receives the mapping error.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate() != 0 )
			{
				_Error = Error ;
				return ;
			}
			// Populate never writes liQryFncCde, so the function code is set here, after a
			// successful Populate and before the engine runs.
			cma.query.liQryFncCde = 177 ;
			// On an engine failure Execute998 has already filled _Error, and the output field is
			// left as it was.
			if( Execute998(ref _Error) != 0 )
				return ;
			// The answer is the same query field Populate filled from Q_InsuredSctReqCode, now
			// holding what the engine left there.
			Output_InsurabilitySectionRequiredCode = cma.query.cInrSctReqCde ;
		}
	}
}
