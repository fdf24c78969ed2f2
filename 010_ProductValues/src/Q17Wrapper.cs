/*
 * Maps public, caller-filled structs onto an external valuation runner's input record and unpacks
 * its results. A caller sets the unprefixed fields for a main case and the Flip_ fields for a
 * second case. Populate copies them into images 1 and 0 of inp. Execute717 then runs the engine
 * and, on success, has Pop_Output unpack Otp1, Otp2 and EAC_Otp into Output1, Output2 and EAC_OUT.
 * Initialize runs once from the constructor and sizes every buffer in inp and the engine outputs,
 * and later runs reuse them. Counts limit what is copied in; the output side copies whole
 * fixed-size arrays.
 */
using System;

namespace Product.Values
{
	/// <summary>
	/// All input, engine and output state lives in instance fields that Populate, Execute717 and
	/// Pop_Output share, so two runs on one instance must not overlap. Run Populate and then
	/// Execute717 for each quote.
	/// </summary>
	public class Q17Wrapper : Product.Values.IQ17Wrapper
	{
		/// <summary>
		/// One unpacked engine result set. Pop_Output builds Output1 from Otp1 and Output2 from
		/// Otp2 with identical steps. Each _Low/_High pair comes from the even and odd slots of one
		/// interleaved engine array.
		/// </summary>
		public struct OUTPUT
		{
			public double[] PolSurrenderValue_High;

			public double[] PolSurrenderValue_Low;

			public double[] PUPValue_High;

			public double[] PUPValue_Low;

			public double[] MaturityValue_High;

			public double[] MaturityValue_Low;

			/// <summary>
			/// Pop_Output sizes this [100, 6]: one row per term index and six columns, taken from
			/// the 12-slot rows of the engine's cover buffer.
			/// </summary>
			public double[,] Cover_High;

			public double[,] Cover_Low;

			public double[,] Fund_High;

			public double[,] Fund_Low;

			public double[] AllowedWithdrawals_High;

			public double[] AllowedWithdrawals_Low;

			/// <summary>
			/// Copied as a single value from the engine output; it is not split into low and high
			/// like the arrays above.
			/// </summary>
			public double MaturityGuaranteed;

			public double[] SurrenderChargePercentage;

			public double[] EarlyMaturityChargePercentage;

			public double[] PUPChargePercentage;

			/// <summary>
			/// Always 25 entries, one per engine benefit slot, whatever number of benefits was sent
			/// in.
			/// </summary>
			public BEN_OUT[] Benefits;

			public double TotalPremiumFirstDuration;

			public double FinalPremium;

			public double[] TotalPremium;

			public double PPRExpenseInflationRate;

			public double TotalSndYrRnwCmm;

			public double TotalAsAndWhenCmmCharge;

			public double PPRAdminChargeUpFront;

			public double PPRAdminChargePayYear1;

			public double PPRAdminChargePayYear2;

			public double PPRAdminChargePayYear3;

			public double PPRStampDuty;

			public double PPRPctOfPremiumCharge;

			public double PPRPctOfPremiumChargeAdlLmpSum;

			public double PPRUdwFees;

			public double PPRMktExpenses;

			public double PPRMktExpensesMthly;

			public double PPRAdminChargeMonthly;

			public double PPRAdminChargeMaxComTrm;

			public double dAddlLumpSumAllocAmt;

			public char QuoteLOA;

			public double MaturityBonusAmt;

			public double PremiumDiscountAmt;

			public double PrmDscPct;

			public double RIRLowBas;

			public double RIRHighBas;

			public double RIRLowRC;

			public double RIRHighRC;

			/// <summary>
			/// Number of CashBack entries whose YearDue is non-zero, counted across all 20 slots.
			/// Zero-year entries are still copied, so this is a count and not the index of the last
			/// used entry.
			/// </summary>
			public uint CashCount;

			/// <summary>
			/// Always 20 entries, copied slot for slot from the engine's cash-back output.
			/// </summary>
			public CASH_OUT[] CashBack;

			public double dCnvGteeExpense;

			public double dCR_RenewalCharge;

			public double dCR_CollectionCost;

			public double dCR_ShareHoldersLoading;

			public double dCR_GteeCharge;

			public double dCR_FundCharge;

			public double dCR_FlipCharge;

			public double dCR_CommFee;

			public double dCR_AddInvCommFee;

			public double dCR_AddInvGteeCharge;

			/// <summary>
			/// Five entries, copied from the engine's five-entry array.
			/// </summary>
			public double[] dPPRETVPct;
		}

		/// <summary>
		/// EAC results that Pop_Output copies from EAC_Otp. Index i in every array here comes from
		/// index i of the matching engine array, so the four rows line up across arrays.
		/// </summary>
		public struct EAC_STRUCTURE
		{
			public uint[] EAC_Term;

			public double[] EAC_IMC;

			public double[] EAC_Admin;

			public double[] EAC_Advice;

			public double[] EAC_Other;

			public double[] EAC_Total;

			public double[] EAC_NetInvRtnL;

			public double[] EAC_NetInvRtnH;

			public double dEAC_Year1Reduction;
		}

		/// <summary>
		/// Caller input for one benefit. For each j below the matching benefit count, Populate
		/// copies Benefit[j] into BnfInfo[j] of image 1, or Flip_Benefit[j] into image 0.
		/// </summary>
		public struct BENEFITS
		{
			public double OfficePremium;

			public double FlexiOfficePremium;

			public double SumAssured;

			public double FlexiSumAssured;

			public double NoClaimPercentage;

			public double AimCoverIncreasePercent;

			public double PolicyExpenses;

			public double PolicyTotalExpenses;

			public double VestingInterestForYear;

			public double TotalCredit;

			public double TotalPremiumInvested;

			public double TotalVestingInterest;

			public double TotalNonVestingInteres;

			public double InterestRatePercentage;

			public double CostOfCover;

			public double LoyaltyAllocationAmount;

			public double LoyaltyBonusFund;

			public uint EntryDate;

			public uint QuoteDate;

			public uint BenefitLifeNr;

			public uint EntryAge;

			public uint TermMonth;

			public uint PremiumTermMonth;

			/// <summary>
			/// Sets how many rows of Loading[j, *] Populate copies for this benefit. It is also
			/// written to the engine as the benefit's loading count, and values above 5 overrun the
			/// loading arrays.
			/// </summary>
			public uint LOAD_Count;

			public uint PremiumBasis;

			public uint BnfSequenceNbrIn;

			public uint InvestmentFundNbr;

			/// <summary>
			/// Copied into a 3-char engine buffer.
			/// </summary>
			public string InvestmentBonusCodeIn;

			/// <summary>
			/// LNDEnum.EnumBenefit turns this into the engine's benefit value. An unmapped code
			/// records an error in the shared structure that Populate checks at the end.
			/// </summary>
			public string BenefitCode;

			/// <summary>
			/// Goes through the same benefit lookup as BenefitCode, into a separate engine field.
			/// </summary>
			public string BenefitTakenOn;

			public char InvestmentFundInd;

			public char WaitingPeriod;

			public char AidsOption;

			public char AimIndicator;

			public char AimAfterClaim;

			/// <summary>
			/// Copied into a 4-char engine buffer.
			/// </summary>
			public string LifeCoverOptionCode;

			public char TypeCode;

			/// <summary>
			/// The three LifeLinkCode strings are packed into one 12-char engine field, four chars
			/// each, at offsets 0, 4 and 8.
			/// </summary>
			public string LifeLinkCode1;

			public string LifeLinkCode2;

			public string LifeLinkCode3;

			public char CoverOptionTypeCode;

			public char BenefitStructureCode;

			public char PremiumCode;
		}

		/// <summary>
		/// Result for one engine benefit slot. LoadOut always gets five entries from the engine,
		/// while NoOfLoading passes on the engine's own count, so readers should use NoOfLoading to
		/// know how many are meaningful.
		/// </summary>
		public struct BEN_OUT
		{
			public double SumAtRisk;

			public double ValuationPremium;

			public double ValuationSumInsured;

			public double AllocationAmount;

			public double ExpensePremium;

			public double CostOfCover;

			public double PolicyExpenses;

			public double PolicyTotalExpenses;

			public double TotalCredit;

			public double TotalPremInvested;

			public double SumInsured;

			public double FlexiSumInsured;

			public double OfficePremium;

			public double FlexiOfficePremium;

			public double GuaranteedDeathCoverAmount;

			public double GuaranteedTermBenefitOfficePremiumAmount;

			public double LoyaltyAllocationAmount;

			public double LoyaltyBonusFund;

			public double StopOrderFee;

			public double PremAdviceFee;

			public double PremAdminFee;

			public double PolicyFeeAmt;

			public double MthlyFundFeeAmt;

			public double FundAdviceFeePercent;

			public double FundAdviceFee;

			public double MrkgAdminFundFee;

			public uint BnfSequenceNbrOut;

			public uint NoOfLoading;

			/// <summary>
			/// Built from the whole engine char buffer, so it keeps any '\0' padding that buffer
			/// holds.
			/// </summary>
			public string InvestmentBonusCodeOut;

			/// <summary>
			/// Created anew for every benefit on each Pop_Output call, always five entries long.
			/// </summary>
			public LOAD_INFO[] LoadOut;
		}

		/// <summary>
		/// Output form of one loading row, copied field by field from the engine's loadout entry
		/// with the same index.
		/// </summary>
		public struct LOAD_INFO
		{
			public double ExtraMortPremiumPct;

			public double Premium;

			public double FlexiPremium;

			public double CostOfLoadingCover;

			public uint TermMth;

			public char Type;

			/// <summary>
			/// Built from the engine's 4-char buffer with new string, padding included.
			/// </summary>
			public string ClientProductRLN;
		}

		/// <summary>
		/// Caller input for one commission movement. Populate copies entries below
		/// NumberOfMovements (or Flip_NumberOfMovements) into the image's Movements array.
		/// </summary>
		public struct MOVEMENT
		{
			public double CommissionAmount;

			public uint Date;

			public uint EffectiveDate;

			/// <summary>
			/// Copied into a 4-char engine buffer.
			/// </summary>
			public string TypeCode;
		}

		/// <summary>
		/// Cash-back row unpacked from the engine. A YearDue of zero is what Pop_Output treats as
		/// an unused slot when it counts CashCount.
		/// </summary>
		public struct CASH_OUT
		{
			public uint YearDue;

			public double CashBack;

			public double CashAcrrued;
		}

		/// <summary>
		/// Commission input. Populate writes it to the Commis block of image 1, or of image 0 for
		/// Flip_Commission.
		/// </summary>
		public struct COMMISSION
		{
			public double PercentageUpfront;

			public double PercentageReinvested;

			public double FixedFee;

			public uint MaxCommissionTermMonth;

			public char CalculationTermCode;

			/// <summary>
			/// Sent as a 3-char string. For the main case only, one char selected by the string's
			/// length is also sent; see Populate.
			/// </summary>
			public string PaymentBasisCode;
		}

		/// <summary>
		/// Premium input, copied field by field into the image's Premium block.
		/// </summary>
		public struct PREMIUM
		{
			public double SinglePremium;

			public double TotalPremium;

			public double DiscountAmount;

			public double SinglePremiumInterestAmount;

			public double OriganalInvestmentAmount;

			public uint StopOrderAgencyCode;

			public char Frequency;

			public char AimIncreaseType;

			public char ModeOfPaymentCode;

			/// <summary>
			/// Copied into the 3-char engine buffer that Initialize keeps for it.
			/// </summary>
			public string BankAccountCode;
		}

		/// <summary>
		/// Package-level input. PackageCode and PackageGroupCode go through LNDEnum lookups. The
		/// three other string codes are copied into 3, 4 and 18 char buffers.
		/// </summary>
		public struct PACKAGE
		{
			public double CoverReduction;

			public double ExistingDrataTiaTraumaSA;

			public double ExistingOtherTraumaSA;

			public double AimPercentage;

			public double CurrentGMV;

			public double AdditionalLumpSumInsuredAmount;

			public double RIRLowBas;

			public double RIRHighBas;

			public double RIRLowRC;

			public double RIRHighRC;

			public double CoverReductionInterestRate;

			public double Initial11MovementCommissionFactor;

			public double ChargeUpfrontCommissionPercentage;

			public double AsAndWhenCommissionFactor;

			public uint DymanicLifeVersion;

			public uint FirstPolicyYear;

			public uint LastPolicyYear;

			public uint MovementDateNB;

			public uint NextIncreaseOptionDate;

			public uint EntryDate;

			public uint GuaranteedTerm;

			public uint CalculationMode;

			public uint OriginalTermMonths;

			/// <summary>
			/// Mapped by LNDEnum.EnumPackage. A code the lookup rejects makes Populate return 1
			/// after both images are written.
			/// </summary>
			public string PackageCode;

			public string PackageGroupCode;

			public char CompanyCode;

			public char MiniDynamicLife;

			public char TaxStatus;

			public char UninsurableCode;

			public char CoverType;

			public char StaffCase;

			public char PolicyType;

			public char FlipIndicator;

			public char CoverGuaranteed;

			public char AimType;

			public char BenefitAimDeffered;

			public string PolicyStatusCde;

			public string CountryCode;

			/// <summary>
			/// Copied into an 18-char buffer. Once copied into image 1, its first char decides in
			/// Execute717 whether the dump-file call runs; only '9' triggers it.
			/// </summary>
			public string PolicyNumber;

			public char LumpSumTransferTypeCode;
		}

		/// <summary>
		/// Input for one life. Populate copies entries below the lives count into the image's
		/// LifeInfo array.
		/// </summary>
		public struct LIVES
		{
			public uint MonthlyIncomeAmount;

			public uint Age;

			public char Sex;

			public char Smoker;

			public char SERater;

			public char AidsClass;

			public char NegativeAidsTestReceived;

			public char OccupationAccidentClass;

			public char OccupationDisabilityClass;

			/// <summary>
			/// Copied into a 4-char engine buffer.
			/// </summary>
			public string LifeCode;

			public char MaritalStatusCode;

			public char AIDSRiskArea;
		}

		/// <summary>
		/// Caller input for one loading. It is stored in Loading[benefit, loading] and copied field
		/// by field into the engine's loading entry at the same indexes.
		/// </summary>
		public struct LOAD
		{
			public double ExtraMortalityPremiumPercentage;

			public double Premium;

			public double FlexiPremium;

			public double CostOfLoadingCover;

			public uint TermMonth;

			public char Type;

			public string ClientProductRelation;
		}

		/// <summary>
		/// Benefit movements are not split by image. Entries below NumberOfBenefitMovements go into
		/// the single inp.BnfMoveComm list, mapping BenefitCode through the benefit lookup.
		/// </summary>
		public struct BNF_MOVEMENT
		{
			public string BenefitCode;

			public uint MovementBenefitSequenceNumber;

			public double IncrementPremium;

			public uint DiscountTermMonth;

			public uint EffectiveDate;
		}

		/// <summary>
		/// These maxima size the caller arrays, the engine buffers and every copy loop in this
		/// class.
		/// </summary>
		public const int LND717_MAX_LIVES = 30;

		public const int LND717_MAX_LOAD = 5;

		public const int LND717_MAX_FUNDS = 20;

		public const int LND717_MAX_PROJRATES = 2;

		public const int LND717_MAX_MVMTS = 30;

		public const int LND717_MAX_BNFMVMTS = 60;

		public const int LND717_MAX_BNF = 25;

		/// <summary>
		/// Pop_Output reads the cover and fund buffers at i*12 + j*2 + 1 for i below this value.
		/// With 100 that tops out at 1199, which fits the literal 1200-slot buffers in Initialize.
		/// A larger value would read past them.
		/// </summary>
		public const int LND717_MAX_TERM = 100;

		public const int NewLifeStartDate = 19980216;

		/// <summary>
		/// Pop_Output replaces this after each successful Execute717. After a failed run it still
		/// holds the previous result, and before the first success its arrays are null.
		/// </summary>
		public OUTPUT Output1 = default(OUTPUT);

		/// <summary>
		/// Filled from Otp2 in the same way Output1 is filled from Otp1.
		/// </summary>
		public OUTPUT Output2 = default(OUTPUT);

		public COMMISSION Commission = default(COMMISSION);

		/// <summary>
		/// Holds up to 30 main-case movements. Populate ignores entries at or past
		/// NumberOfMovements.
		/// </summary>
		public MOVEMENT[] Movement = new MOVEMENT[30];

		public PREMIUM Premium = default(PREMIUM);

		/// <summary>
		/// Main-case benefits. Index j pairs with row j of Loading.
		/// </summary>
		public BENEFITS[] Benefit = new BENEFITS[LND717_MAX_BNF];

		/// <summary>
		/// Indexed [benefit index, loading index]. Row j holds up to five loadings for Benefit[j],
		/// and Benefit[j].LOAD_Count says how many of them are sent.
		/// </summary>
		public LOAD[,] Loading = new LOAD[LND717_MAX_BNF, LND717_MAX_LOAD];

		public LIVES[] Life = new LIVES[LND717_MAX_LIVES];

		public PACKAGE Package = default(PACKAGE);

		/// <summary>
		/// Shared by both images. Only the first NumberOfBenefitMovements entries are sent.
		/// </summary>
		public BNF_MOVEMENT[] Bnf_Movement = new BNF_MOVEMENT[LND717_MAX_BNFMVMTS];

		/// <summary>
		/// Pop_Output resets this and refills it. Its arrays are null until the first successful
		/// run.
		/// </summary>
		public EAC_STRUCTURE EAC_OUT = default(EAC_STRUCTURE);

		/// <summary>
		/// Besides bounding the Populate loops, each count is also written to the engine as image
		/// 1's own count.
		/// </summary>
		public uint NumberOfLives;

		public uint NumberOfBenefits;

		public uint NumberOfMovements;

		/// <summary>
		/// Passed straight to the engine. No array here is indexed by this count or by
		/// NumberOfChildrenCovered.
		/// </summary>
		public uint NumberOfParentsCovered;

		public uint NumberOfChildrenCovered;

		public uint NumberOfBenefitMovements;

		/// <summary>
		/// The Flip_ fields mirror the main-case fields and feed image 0. Benefit movements and
		/// their count have no Flip_ counterpart.
		/// </summary>
		public COMMISSION Flip_Commission = default(COMMISSION);

		public MOVEMENT[] Flip_Movement = new MOVEMENT[LND717_MAX_MVMTS];

		public PREMIUM Flip_Premium = default(PREMIUM);

		public BENEFITS[] Flip_Benefit = new BENEFITS[LND717_MAX_BNF];

		public LOAD[,] Flip_Loading = new LOAD[LND717_MAX_BNF, LND717_MAX_LOAD];

		public LIVES[] Flip_Life = new LIVES[LND717_MAX_LIVES];

		public PACKAGE Flip_Package = default(PACKAGE);

		public uint Flip_NumberOfLives;

		public uint Flip_NumberOfBenefits;

		public uint Flip_NumberOfMovements;

		public uint Flip_NumberOfParentsCovered;

		public uint Flip_NumberOfChildrenCovered;

		/// <summary>
		/// Engine input with two images. Its nested arrays are created once in Initialize and
		/// overwritten in place by Populate.
		/// </summary>
		protected LND717INP inp = default(LND717INP);

		/// <summary>
		/// Engine output buffers, allocated in Initialize, filled by the runner through ref, and
		/// read by Pop_Output.
		/// </summary>
		protected LND717OUT Otp1 = default(LND717OUT);

		protected LND717OUT Otp2 = default(LND717OUT);

		/// <summary>
		/// Engine EAC output with four-entry arrays, allocated in Initialize and unpacked into
		/// EAC_OUT.
		/// </summary>
		protected LND717_EACVALUES EAC_Otp = default(LND717_EACVALUES);

		/// <summary>
		/// The engine and Populate write into nested arrays, so they are all created here before
		/// any run.
		/// </summary>
		public Q17Wrapper()
		{
			Initialize();
		}

		/// <summary>
		/// Returns 0 when the engine succeeds and the outputs are unpacked. Returns 1 when the
		/// engine reports a non-zero liReturnCode, which is copied into _Error. Returns 2 when a
		/// runner throws, with the exception details in _Error. It reads only inp, so Populate must
		/// run first for the current field values to reach the engine.
		/// </summary>
		protected int Execute717(ref Product.Rules.ErrorStructure _Error)
		{
			// One engine error record is passed to both runner calls. Its liReturnCode is checked
			// only after the valuation call.
			Product.Rules.ERRORSTRUCT error = default(Product.Rules.ERRORSTRUCT);
			Extern.LNDCOMNRunner comnRunner = new Extern.LNDCOMNRunner();
			Extern.LNDVALRunner valRunner = new Extern.LNDVALRunner();
			try
			{
				// Only image 1's policy number is examined. A first char of '9' makes the runner
				// write a dump of inp before valuing, and any other char skips it. The dump call's
				// outcome is not checked here.
				if (inp.Images[1].PkgInfo.szPolicyNumber[0] == '9')
				{
					comnRunner.ExecuteMake17DumpFile(ref inp, 0, ref error);
				}
				// Fills Otp1, Otp2 and EAC_Otp in place through the ref parameters.
				valRunner.ExecuteEMV_LND717Q(ref inp, ref Otp1, ref Otp2, ref EAC_Otp, ref error);
				if (error.liReturnCode != 0)
				{
					// Pop_Output is skipped on this path, so Output1, Output2 and EAC_OUT keep
					// their previous values.
					_Error.SetError(ref error);
					comnRunner = null;
					valRunner = null;
					return 1;
				}
			}
			catch (Exception ex)
			{
				// Code 2 goes with the exception's message, source and stack trace. The last
				// argument records the engine error record's ToString as it stood when the
				// exception was thrown.
				_Error.SetError(2, ex.Message, ex.Source, ex.StackTrace, 0L, error.ToString());
				comnRunner = null;
				valRunner = null;
				return 2;
			}
			// Runs outside the try, so an exception while unpacking reaches the caller and does
			// not become return code 2.
			Pop_Output();
			comnRunner = null;
			valRunner = null;
			return 0;
		}

		/// <summary>
		/// Creates every nested array that the engine and Populate index into, for both images,
		/// plus the output buffers. The char-buffer sizes match the lengths Populate passes to
		/// C_Chars.Convert, and the output sizes match the index ranges Pop_Output reads.
		/// </summary>
		private void Initialize()
		{
			// Two images: index 1 carries the main case and index 0 the Flip_ case.
			inp.Images = new LND717IMAGE[2];
			for (int i = 0; i < 2; i++)
			{
				inp.Images[i].LifeInfo = new LIFEINFO[LND717_MAX_LIVES];
				inp.Images[i].BnfInfo = new BENEFITINFO[LND717_MAX_BNF];
				// Sized by the lives maximum. Both that and the movements maximum are 30, so it
				// holds as many entries as the Movement arrays.
				inp.Images[i].Movements = new MOVECOMM[LND717_MAX_LIVES];
				// The benefit-movement list belongs to inp, not to an image. It is created on each
				// of the two passes, and the second array is the one kept.
				inp.BnfMoveComm = new BNFMOVECOMM[LND717_MAX_BNFMVMTS];
				inp.Images[i].szSysTypCde = new char[4];
				inp.Images[i].PkgInfo.szPolSttCde = new char[3];
				inp.Images[i].PkgInfo.szCountryCode = new char[4];
				inp.Images[i].PkgInfo.szPolicyNumber = new char[18];
				inp.Images[i].Premium.szBatCde = new char[2];
				inp.Images[i].Commis.szCommPmtBasisCde = new char[3];
				for (int j = 0; j < LND717_MAX_LIVES; j++)
				{
					inp.Images[i].LifeInfo[j].szLifeCode = new char[4];
				}
				for (int k = 0; k < LND717_MAX_BNF; k++)
				{
					inp.Images[i].BnfInfo[k].szInvestmentBonusCodeIn = new char[3];
					inp.Images[i].BnfInfo[k].szLifeCoverOptionCode = new char[4];
					// Twelve chars hold three 4-char life link codes side by side.
					inp.Images[i].BnfInfo[k].szLifeLinkCode = new char[12];
					inp.Images[i].BnfInfo[k].loading = new LOADINGINFO[LND717_MAX_LOAD];
					for (int l = 0; l < LND717_MAX_LOAD; l++)
					{
						inp.Images[i].BnfInfo[k].loading[l].szClientProductRLN = new char[4];
					}
				}
				// This 3-char buffer replaces the one made earlier in the loop and is the one
				// kept. It matches the 3-char copy of BankAccountCode in Populate.
				inp.Images[i].Premium.szBatCde = new char[3];
				for (int m = 0; m < LND717_MAX_LIVES; m++)
				{
					inp.Images[i].Movements[m].szMovementTypeCode = new char[4];
				}
			}
			// Interleaved low/high pairs: slot 2i is the low value and 2i+1 the high value for
			// term index i, so 100 terms need 200 slots.
			Otp1.dPolSurrenderValue = new double[LND717_MAX_TERM * 2];
			Otp1.dPUPValue = new double[LND717_MAX_TERM * 2];
			// Six low/high pairs, which Pop_Output splits into two six-entry arrays.
			Otp1.dMaturityValue = new double[12];
			// Laid out as 100 term rows of 12 slots, each row holding six low/high column pairs;
			// see Pop_Output for the index formula.
			Otp1.dCover = new double[1200];
			Otp1.dFund = new double[1200];
			// Also interleaved low/high for 100 term indexes.
			Otp1.dAllowedWithdrawals = new double[200];
			Otp1.dSurrenderChargePct = new double[LND717_MAX_TERM];
			Otp1.dEarlyMaturityChargePct = new double[LND717_MAX_TERM];
			Otp1.dPUPChargePct = new double[LND717_MAX_TERM];
			Otp2.dPolSurrenderValue = new double[LND717_MAX_TERM * 2];
			Otp2.dPUPValue = new double[LND717_MAX_TERM * 2];
			Otp2.dMaturityValue = new double[12];
			Otp2.dCover = new double[1200];
			Otp2.dFund = new double[1200];
			Otp2.dAllowedWithdrawals = new double[200];
			Otp2.dSurrenderChargePct = new double[LND717_MAX_TERM];
			Otp2.dEarlyMaturityChargePct = new double[LND717_MAX_TERM];
			Otp2.dPUPChargePct = new double[LND717_MAX_TERM];
			Otp1.dTotalPremium = new double[LND717_MAX_TERM];
			Otp2.dTotalPremium = new double[LND717_MAX_TERM];
			Otp1.BenefitOut = new BENEFITOUT[LND717_MAX_BNF];
			Otp2.BenefitOut = new BENEFITOUT[LND717_MAX_BNF];
			// Cash-back slots are sized by the funds maximum, 20, and Pop_Output reads all of
			// them.
			Otp1.CashBackOut = new CASHBACK[LND717_MAX_FUNDS];
			Otp2.CashBackOut = new CASHBACK[LND717_MAX_FUNDS];
			Otp1.dPPRETVPct = new double[5];
			Otp2.dPPRETVPct = new double[5];
			// Each output benefit gets its own five-entry loading array and char buffers, which
			// Pop_Output later reads in full.
			for (int n = 0; n < LND717_MAX_BNF; n++)
			{
				Otp1.BenefitOut[n].szInvestmentBonusCodeOut = new char[3];
				Otp1.BenefitOut[n].loadout = new LOADINGINFO[LND717_MAX_LOAD];
				Otp2.BenefitOut[n].szInvestmentBonusCodeOut = new char[3];
				Otp2.BenefitOut[n].loadout = new LOADINGINFO[LND717_MAX_LOAD];
				for (int j = 0; j < LND717_MAX_LOAD; j++)
				{
					Otp1.BenefitOut[n].loadout[j].szClientProductRLN = new char[4];
					Otp2.BenefitOut[n].loadout[j].szClientProductRLN = new char[4];
				}
			}
			// Each EAC array has four entries, matching the four-row copy at the end of
			// Pop_Output.
			EAC_Otp.dEAC_Admin = new double[4];
			EAC_Otp.dEAC_Advice = new double[4];
			EAC_Otp.dEAC_IMC = new double[4];
			EAC_Otp.dEAC_NetInvRtnH = new double[4];
			EAC_Otp.dEAC_NetInvRtnL = new double[4];
			EAC_Otp.dEAC_Other = new double[4];
			EAC_Otp.dEAC_Total = new double[4];
			EAC_Otp.liEAC_Term = new uint[4];
		}

		/// <summary>
		/// Writes the unprefixed fields into image 1 and the Flip_ fields into image 0 of the
		/// engine input. Only entries below each count are written. Entries above the count keep
		/// whatever an earlier call left in the reused buffers. A count larger than its array
		/// throws IndexOutOfRangeException: 30 lives, 25 benefits, 5 loadings per benefit, 30
		/// movements, 60 benefit movements. Returns 1, with the lookup's error in _Err, when a
		/// benefit, package or package group code does not map.
		/// </summary>
		protected int Populate(ref Product.Rules.ErrorStructure _Err)
		{
			// One error structure collects the result of every code lookup. It is checked only
			// after both images are written, so a bad code does not stop the rest of the copy.
			Product.Rules.Extern.LNDEnum lndEnum = new Product.Rules.Extern.LNDEnum();
			Product.Rules.ErrorStructure _Error = new Product.Rules.ErrorStructure();
			Product.Rules.C_Chars chars = new Product.Rules.C_Chars();
			// The count is stored even when it is zero; the loop then writes nothing.
			inp.liBnfMvtCnr = NumberOfBenefitMovements;
			for (uint i = 0u; i < NumberOfBenefitMovements; i++)
			{
				// Benefit-movement codes use the same lookup as benefit codes.
				lndEnum.EnumBenefit(Bnf_Movement[i].BenefitCode, ref inp.BnfMoveComm[i].eMvtBnfCde, ref _Error);
				inp.BnfMoveComm[i].liMvtBnfSeqNbr = Bnf_Movement[i].MovementBenefitSequenceNumber;
				inp.BnfMoveComm[i].dIncrementPremium = Bnf_Movement[i].IncrementPremium;
				inp.BnfMoveComm[i].liMvtDscTrmMth = Bnf_Movement[i].DiscountTermMonth;
				inp.BnfMoveComm[i].liMvtEffectiveDate = Bnf_Movement[i].EffectiveDate;
			}
			// Main case into image 1.
			inp.Images[1].liNoOfLives = NumberOfLives;
			inp.Images[1].liNoOfBenefits = NumberOfBenefits;
			inp.Images[1].liNbrOfMovements = NumberOfMovements;
			inp.Images[1].liNoOfParentsCovered = NumberOfParentsCovered;
			inp.Images[1].liNoOfChildrenCovered = NumberOfChildrenCovered;
			inp.Images[1].PkgInfo.dCoverReduction = Package.CoverReduction;
			inp.Images[1].PkgInfo.dExistingDrataTiaTraumaSA = Package.ExistingDrataTiaTraumaSA;
			inp.Images[1].PkgInfo.dExistingOtherTraumaSA = Package.ExistingOtherTraumaSA;
			inp.Images[1].PkgInfo.dAimPercentage = Package.AimPercentage;
			inp.Images[1].PkgInfo.dCurrentGMV = Package.CurrentGMV;
			inp.Images[1].PkgInfo.dAdlLmpSumInrAmt = Package.AdditionalLumpSumInsuredAmount;
			inp.Images[1].PkgInfo.dRIRLowBas = Package.RIRLowBas;
			inp.Images[1].PkgInfo.dRIRHighBas = Package.RIRHighBas;
			inp.Images[1].PkgInfo.dRIRLowRC = Package.RIRLowRC;
			inp.Images[1].PkgInfo.dRIRHighRC = Package.RIRHighRC;
			inp.Images[1].PkgInfo.dCvrRdcIntRte = Package.CoverReductionInterestRate;
			inp.Images[1].PkgInfo.dInl11MvtCmmFct = Package.Initial11MovementCommissionFactor;
			inp.Images[1].PkgInfo.dChgUpfCmmPct = Package.ChargeUpfrontCommissionPercentage;
			inp.Images[1].PkgInfo.dAWCCmmFct = Package.AsAndWhenCommissionFactor;
			inp.Images[1].PkgInfo.liDymanicLifeVersion = Package.DymanicLifeVersion;
			inp.Images[1].PkgInfo.liFirstPolicyYear = Package.FirstPolicyYear;
			inp.Images[1].PkgInfo.liLastPolicyYear = Package.LastPolicyYear;
			inp.Images[1].PkgInfo.liMovementDateNB = Package.MovementDateNB;
			inp.Images[1].PkgInfo.liNextIcsOptDte = Package.NextIncreaseOptionDate;
			inp.Images[1].PkgInfo.liEntryDate = Package.EntryDate;
			inp.Images[1].PkgInfo.liGuaranteedTerm = Package.GuaranteedTerm;
			inp.Images[1].PkgInfo.liCalcMode = Package.CalculationMode;
			inp.Images[1].PkgInfo.liOrgTermMth = Package.OriginalTermMonths;
			// Package and package group codes are mapped, not copied. A rejected code leaves its
			// error in _Error for the final check.
			lndEnum.EnumPackage(Package.PackageCode, ref inp.Images[1].PkgInfo.ePcgCde, ref _Error);
			lndEnum.EnumPackageGroup(Package.PackageGroupCode, ref inp.Images[1].PkgInfo.ePcgGrpCde, ref _Error);
			inp.Images[1].PkgInfo.cCompanyCode = Package.CompanyCode;
			inp.Images[1].PkgInfo.cMiniDL = Package.MiniDynamicLife;
			inp.Images[1].PkgInfo.cTaxStatus = Package.TaxStatus;
			inp.Images[1].PkgInfo.cUninsurableCode = Package.UninsurableCode;
			inp.Images[1].PkgInfo.cCoverType = Package.CoverType;
			inp.Images[1].PkgInfo.cStaffCase = Package.StaffCase;
			inp.Images[1].PkgInfo.cPolicyType = Package.PolicyType;
			inp.Images[1].PkgInfo.cFlipInd = Package.FlipIndicator;
			inp.Images[1].PkgInfo.cCoverGuaranteed = Package.CoverGuaranteed;
			inp.Images[1].PkgInfo.cAimType = Package.AimType;
			inp.Images[1].PkgInfo.cBnfAimDeffered = Package.BenefitAimDeffered;
			// Each string is copied into the fixed buffer at the length it was allocated with. The
			// fourth argument is the start position in the buffer, as the life link packing below
			// shows.
			chars.Convert(ref inp.Images[1].PkgInfo.szPolSttCde, Package.PolicyStatusCde, 3, 0);
			chars.Convert(ref inp.Images[1].PkgInfo.szCountryCode, Package.CountryCode, 4, 0);
			chars.Convert(ref inp.Images[1].PkgInfo.szPolicyNumber, Package.PolicyNumber, 18, 0);
			inp.Images[1].PkgInfo.cLumpSumTransferTypeCode = Package.LumpSumTransferTypeCode;
			// Life i goes to LifeInfo[i]. Entries at or past NumberOfLives in the engine buffer
			// are not touched.
			for (uint i = 0u; i < NumberOfLives; i++)
			{
				inp.Images[1].LifeInfo[i].liMthIncAmt = Life[i].MonthlyIncomeAmount;
				inp.Images[1].LifeInfo[i].liAge = Life[i].Age;
				inp.Images[1].LifeInfo[i].cSex = Life[i].Sex;
				inp.Images[1].LifeInfo[i].cSmoker = Life[i].Smoker;
				inp.Images[1].LifeInfo[i].cSERater = Life[i].SERater;
				inp.Images[1].LifeInfo[i].cAidsClass = Life[i].AidsClass;
				inp.Images[1].LifeInfo[i].cNegAidsTestReceived = Life[i].NegativeAidsTestReceived;
				inp.Images[1].LifeInfo[i].cOccupationAccidentClass = Life[i].OccupationAccidentClass;
				inp.Images[1].LifeInfo[i].cOccupationDisabilityClass = Life[i].OccupationDisabilityClass;
				inp.Images[1].LifeInfo[i].cMrtSttCde = Life[i].MaritalStatusCode;
				inp.Images[1].LifeInfo[i].cAdsRskArea = Life[i].AIDSRiskArea;
				chars.Convert(ref inp.Images[1].LifeInfo[i].szLifeCode, Life[i].LifeCode, 4, 0);
			}
			// Benefit j goes to BnfInfo[j], and its loadings come from row j of Loading.
			for (uint j = 0u; j < NumberOfBenefits; j++)
			{
				inp.Images[1].BnfInfo[j].dOfficePremium = Benefit[j].OfficePremium;
				inp.Images[1].BnfInfo[j].dFlexiOfficePremium = Benefit[j].FlexiOfficePremium;
				inp.Images[1].BnfInfo[j].dSumAssured = Benefit[j].SumAssured;
				inp.Images[1].BnfInfo[j].dFlexiSumAssured = Benefit[j].FlexiSumAssured;
				inp.Images[1].BnfInfo[j].dNoClaimPercentage = Benefit[j].NoClaimPercentage;
				inp.Images[1].BnfInfo[j].dAimCoverIncreasePercent = Benefit[j].AimCoverIncreasePercent;
				inp.Images[1].BnfInfo[j].dPolicyExpenses = Benefit[j].PolicyExpenses;
				inp.Images[1].BnfInfo[j].dPolicyTotalExpenses = Benefit[j].PolicyTotalExpenses;
				inp.Images[1].BnfInfo[j].dVestingInterestForYear = Benefit[j].VestingInterestForYear;
				inp.Images[1].BnfInfo[j].dTotalCredit = Benefit[j].TotalCredit;
				inp.Images[1].BnfInfo[j].dTotalPremiumInvested = Benefit[j].TotalPremiumInvested;
				inp.Images[1].BnfInfo[j].dTotalVestingInterest = Benefit[j].TotalVestingInterest;
				inp.Images[1].BnfInfo[j].dTotalNonVestingInterest = Benefit[j].TotalNonVestingInteres;
				inp.Images[1].BnfInfo[j].dInterestRatePct = Benefit[j].InterestRatePercentage;
				inp.Images[1].BnfInfo[j].dCostOfCover = Benefit[j].CostOfCover;
				inp.Images[1].BnfInfo[j].dLoyaltyAllocationAmount = Benefit[j].LoyaltyAllocationAmount;
				inp.Images[1].BnfInfo[j].dLoyaltyBonusFund = Benefit[j].LoyaltyBonusFund;
				inp.Images[1].BnfInfo[j].liEntryDate = Benefit[j].EntryDate;
				inp.Images[1].BnfInfo[j].liQuoteDate = Benefit[j].QuoteDate;
				inp.Images[1].BnfInfo[j].liBenefitLifeNr = Benefit[j].BenefitLifeNr;
				inp.Images[1].BnfInfo[j].liEntryAge = Benefit[j].EntryAge;
				inp.Images[1].BnfInfo[j].liBenefitTermMth = Benefit[j].TermMonth;
				inp.Images[1].BnfInfo[j].liPremiumTermMth = Benefit[j].PremiumTermMonth;
				inp.Images[1].BnfInfo[j].liNoOfLoadings = Benefit[j].LOAD_Count;
				inp.Images[1].BnfInfo[j].liPremiumBasis = Benefit[j].PremiumBasis;
				inp.Images[1].BnfInfo[j].liBnfSequenceNbrIn = Benefit[j].BnfSequenceNbrIn;
				inp.Images[1].BnfInfo[j].liInvFndNbr = Benefit[j].InvestmentFundNbr;
				chars.Convert(ref inp.Images[1].BnfInfo[j].szInvestmentBonusCodeIn, Benefit[j].InvestmentBonusCodeIn, 3, 0);
				lndEnum.EnumBenefit(Benefit[j].BenefitCode, ref inp.Images[1].BnfInfo[j].eBnfCode, ref _Error);
				lndEnum.EnumBenefit(Benefit[j].BenefitTakenOn, ref inp.Images[1].BnfInfo[j].eBnfTakenOn, ref _Error);
				inp.Images[1].BnfInfo[j].cInvestmentFundInd = Benefit[j].InvestmentFundInd;
				inp.Images[1].BnfInfo[j].cWaitingPeriod = Benefit[j].WaitingPeriod;
				inp.Images[1].BnfInfo[j].cAidsOption = Benefit[j].AidsOption;
				inp.Images[1].BnfInfo[j].cBnfAimIndicator = Benefit[j].AimIndicator;
				inp.Images[1].BnfInfo[j].cBnfAimAfterClaim = Benefit[j].AimAfterClaim;
				chars.Convert(ref inp.Images[1].BnfInfo[j].szLifeCoverOptionCode, Benefit[j].LifeCoverOptionCode, 4, 0);
				inp.Images[1].BnfInfo[j].cBnfTypCde = Benefit[j].TypeCode;
				inp.Images[1].BnfInfo[j].cCvrOptTypCde = Benefit[j].CoverOptionTypeCode;
				inp.Images[1].BnfInfo[j].cBnfStcCde = Benefit[j].BenefitStructureCode;
				inp.Images[1].BnfInfo[j].cPremiumCode = Benefit[j].PremiumCode;
				// Packs three codes into the 12-char field: code 1 at positions 0–3, code 2 at 4–7
				// and code 3 at 8–11.
				chars.Convert(ref inp.Images[1].BnfInfo[j].szLifeLinkCode, Benefit[j].LifeLinkCode1, 4, 0);
				chars.Convert(ref inp.Images[1].BnfInfo[j].szLifeLinkCode, Benefit[j].LifeLinkCode2, 4, 4);
				chars.Convert(ref inp.Images[1].BnfInfo[j].szLifeLinkCode, Benefit[j].LifeLinkCode3, 4, 8);
				inp.Images[1].BnfInfo[j].cBnfStcCde = Benefit[j].BenefitStructureCode;
				// The bound is the loading count just written from LOAD_Count, so LOAD_Count
				// decides how many rows of Loading[j, *] are sent.
				for (uint k = 0u; k < inp.Images[1].BnfInfo[j].liNoOfLoadings; k++)
				{
					inp.Images[1].BnfInfo[j].loading[k].dExtraMortPremiumPct = Loading[j, k].ExtraMortalityPremiumPercentage;
					inp.Images[1].BnfInfo[j].loading[k].dPremium = Loading[j, k].Premium;
					inp.Images[1].BnfInfo[j].loading[k].dFlexiPremium = Loading[j, k].FlexiPremium;
					inp.Images[1].BnfInfo[j].loading[k].dCostOfLoadingCover = Loading[j, k].CostOfLoadingCover;
					inp.Images[1].BnfInfo[j].loading[k].liTermMth = Loading[j, k].TermMonth;
					inp.Images[1].BnfInfo[j].loading[k].cType = Loading[j, k].Type;
					chars.Convert(ref inp.Images[1].BnfInfo[j].loading[k].szClientProductRLN, Loading[j, k].ClientProductRelation, 4, 0);
				}
			}
			inp.Images[1].Premium.dSinglePremium = Premium.SinglePremium;
			inp.Images[1].Premium.dTotalPremium = Premium.TotalPremium;
			inp.Images[1].Premium.dPremiumDiscountAmt = Premium.DiscountAmount;
			inp.Images[1].Premium.dSglPrmIntAmt = Premium.SinglePremiumInterestAmount;
			inp.Images[1].Premium.dOrgInvAmt = Premium.OriganalInvestmentAmount;
			inp.Images[1].Premium.liSorAgyCde = Premium.StopOrderAgencyCode;
			inp.Images[1].Premium.cFrequency = Premium.Frequency;
			inp.Images[1].Premium.cAimIncreaseType = Premium.AimIncreaseType;
			inp.Images[1].Premium.cMopCde = Premium.ModeOfPaymentCode;
			chars.Convert(ref inp.Images[1].Premium.szBatCde, Premium.BankAccountCode, 3, 0);
			inp.Images[1].Commis.dPctUpfrontCommis = Commission.PercentageUpfront;
			inp.Images[1].Commis.dPctCommisReinvested = Commission.PercentageReinvested;
			inp.Images[1].Commis.dFixedCommisFee = Commission.FixedFee;
			inp.Images[1].Commis.liMaxCommissionTrmMth = Commission.MaxCommissionTermMonth;
			// Picks the char for the single-char field by length: "A" gives 'A', and "XB" gives
			// its second char, 'B'. An empty string, or one of three or more chars, leaves the
			// field as it was.
			if (Commission.PaymentBasisCode != "")
			{
				if (Commission.PaymentBasisCode.Length == 1)
				{
					inp.Images[1].Commis.cCommPmtBasisCde = Commission.PaymentBasisCode[0];
				}
				else if (Commission.PaymentBasisCode.Length == 2)
				{
					inp.Images[1].Commis.cCommPmtBasisCde = Commission.PaymentBasisCode[1];
				}
			}
			inp.Images[1].Commis.cCommissionCalTrmCde = Commission.CalculationTermCode;
			// The whole code also goes into the 3-char field.
			chars.Convert(ref inp.Images[1].Commis.szCommPmtBasisCde, Commission.PaymentBasisCode, 3, 0);
			// Movement i goes to Movements[i]. Entries past NumberOfMovements keep their earlier
			// contents.
			for (uint i = 0u; i < NumberOfMovements; i++)
			{
				inp.Images[1].Movements[i].dCommAmount = Movement[i].CommissionAmount;
				inp.Images[1].Movements[i].liMovementDate = Movement[i].Date;
				inp.Images[1].Movements[i].liMovementEffectiveDate = Movement[i].EffectiveDate;
				chars.Convert(ref inp.Images[1].Movements[i].szMovementTypeCode, Movement[i].TypeCode, 4, 0);
			}
			// Flip_ case into image 0, with the same field mapping as image 1.
			inp.Images[0].liNoOfLives = Flip_NumberOfLives;
			inp.Images[0].liNoOfBenefits = Flip_NumberOfBenefits;
			inp.Images[0].liNbrOfMovements = Flip_NumberOfMovements;
			inp.Images[0].liNoOfParentsCovered = Flip_NumberOfParentsCovered;
			inp.Images[0].liNoOfChildrenCovered = Flip_NumberOfChildrenCovered;
			inp.Images[0].PkgInfo.dCoverReduction = Flip_Package.CoverReduction;
			inp.Images[0].PkgInfo.dExistingDrataTiaTraumaSA = Flip_Package.ExistingDrataTiaTraumaSA;
			inp.Images[0].PkgInfo.dExistingOtherTraumaSA = Flip_Package.ExistingOtherTraumaSA;
			inp.Images[0].PkgInfo.dAimPercentage = Flip_Package.AimPercentage;
			inp.Images[0].PkgInfo.dCurrentGMV = Flip_Package.CurrentGMV;
			inp.Images[0].PkgInfo.dAdlLmpSumInrAmt = Flip_Package.AdditionalLumpSumInsuredAmount;
			inp.Images[0].PkgInfo.dRIRLowBas = Flip_Package.RIRLowBas;
			inp.Images[0].PkgInfo.dRIRHighBas = Flip_Package.RIRHighBas;
			inp.Images[0].PkgInfo.dRIRLowRC = Flip_Package.RIRLowRC;
			inp.Images[0].PkgInfo.dRIRHighRC = Flip_Package.RIRHighRC;
			inp.Images[0].PkgInfo.dCvrRdcIntRte = Flip_Package.CoverReductionInterestRate;
			inp.Images[0].PkgInfo.dInl11MvtCmmFct = Flip_Package.Initial11MovementCommissionFactor;
			inp.Images[0].PkgInfo.dChgUpfCmmPct = Flip_Package.ChargeUpfrontCommissionPercentage;
			inp.Images[0].PkgInfo.dAWCCmmFct = Flip_Package.AsAndWhenCommissionFactor;
			inp.Images[0].PkgInfo.liDymanicLifeVersion = Flip_Package.DymanicLifeVersion;
			inp.Images[0].PkgInfo.liFirstPolicyYear = Flip_Package.FirstPolicyYear;
			inp.Images[0].PkgInfo.liLastPolicyYear = Flip_Package.LastPolicyYear;
			inp.Images[0].PkgInfo.liMovementDateNB = Flip_Package.MovementDateNB;
			inp.Images[0].PkgInfo.liNextIcsOptDte = Flip_Package.NextIncreaseOptionDate;
			inp.Images[0].PkgInfo.liEntryDate = Flip_Package.EntryDate;
			inp.Images[0].PkgInfo.liGuaranteedTerm = Flip_Package.GuaranteedTerm;
			inp.Images[0].PkgInfo.liCalcMode = Flip_Package.CalculationMode;
			inp.Images[0].PkgInfo.liOrgTermMth = Flip_Package.OriginalTermMonths;
			lndEnum.EnumPackage(Flip_Package.PackageCode, ref inp.Images[0].PkgInfo.ePcgCde, ref _Error);
			lndEnum.EnumPackageGroup(Flip_Package.PackageGroupCode, ref inp.Images[0].PkgInfo.ePcgGrpCde, ref _Error);
			inp.Images[0].PkgInfo.cCompanyCode = Flip_Package.CompanyCode;
			inp.Images[0].PkgInfo.cMiniDL = Flip_Package.MiniDynamicLife;
			inp.Images[0].PkgInfo.cTaxStatus = Flip_Package.TaxStatus;
			inp.Images[0].PkgInfo.cUninsurableCode = Flip_Package.UninsurableCode;
			inp.Images[0].PkgInfo.cCoverType = Flip_Package.CoverType;
			inp.Images[0].PkgInfo.cStaffCase = Flip_Package.StaffCase;
			inp.Images[0].PkgInfo.cPolicyType = Flip_Package.PolicyType;
			inp.Images[0].PkgInfo.cFlipInd = Flip_Package.FlipIndicator;
			inp.Images[0].PkgInfo.cCoverGuaranteed = Flip_Package.CoverGuaranteed;
			inp.Images[0].PkgInfo.cAimType = Flip_Package.AimType;
			inp.Images[0].PkgInfo.cBnfAimDeffered = Flip_Package.BenefitAimDeffered;
			chars.Convert(ref inp.Images[0].PkgInfo.szPolSttCde, Flip_Package.PolicyStatusCde, 3, 0);
			chars.Convert(ref inp.Images[0].PkgInfo.szCountryCode, Flip_Package.CountryCode, 4, 0);
			chars.Convert(ref inp.Images[0].PkgInfo.szPolicyNumber, Flip_Package.PolicyNumber, 18, 0);
			inp.Images[0].PkgInfo.cLumpSumTransferTypeCode = Flip_Package.LumpSumTransferTypeCode;
			for (uint i = 0u; i < Flip_NumberOfLives; i++)
			{
				inp.Images[0].LifeInfo[i].liMthIncAmt = Flip_Life[i].MonthlyIncomeAmount;
				inp.Images[0].LifeInfo[i].liAge = Flip_Life[i].Age;
				inp.Images[0].LifeInfo[i].cSex = Flip_Life[i].Sex;
				inp.Images[0].LifeInfo[i].cSmoker = Flip_Life[i].Smoker;
				inp.Images[0].LifeInfo[i].cSERater = Flip_Life[i].SERater;
				inp.Images[0].LifeInfo[i].cAidsClass = Flip_Life[i].AidsClass;
				inp.Images[0].LifeInfo[i].cNegAidsTestReceived = Flip_Life[i].NegativeAidsTestReceived;
				inp.Images[0].LifeInfo[i].cOccupationAccidentClass = Flip_Life[i].OccupationAccidentClass;
				inp.Images[0].LifeInfo[i].cOccupationDisabilityClass = Flip_Life[i].OccupationDisabilityClass;
				inp.Images[0].LifeInfo[i].cMrtSttCde = Flip_Life[i].MaritalStatusCode;
				inp.Images[0].LifeInfo[i].cAdsRskArea = Flip_Life[i].AIDSRiskArea;
				chars.Convert(ref inp.Images[0].LifeInfo[i].szLifeCode, Flip_Life[i].LifeCode, 4, 0);
			}
			for (uint j = 0u; j < Flip_NumberOfBenefits; j++)
			{
				inp.Images[0].BnfInfo[j].dOfficePremium = Flip_Benefit[j].OfficePremium;
				inp.Images[0].BnfInfo[j].dFlexiOfficePremium = Flip_Benefit[j].FlexiOfficePremium;
				inp.Images[0].BnfInfo[j].dSumAssured = Flip_Benefit[j].SumAssured;
				inp.Images[0].BnfInfo[j].dFlexiSumAssured = Flip_Benefit[j].FlexiSumAssured;
				inp.Images[0].BnfInfo[j].dNoClaimPercentage = Flip_Benefit[j].NoClaimPercentage;
				inp.Images[0].BnfInfo[j].dAimCoverIncreasePercent = Flip_Benefit[j].AimCoverIncreasePercent;
				inp.Images[0].BnfInfo[j].dPolicyExpenses = Flip_Benefit[j].PolicyExpenses;
				inp.Images[0].BnfInfo[j].dPolicyTotalExpenses = Flip_Benefit[j].PolicyTotalExpenses;
				inp.Images[0].BnfInfo[j].dVestingInterestForYear = Flip_Benefit[j].VestingInterestForYear;
				inp.Images[0].BnfInfo[j].dTotalCredit = Flip_Benefit[j].TotalCredit;
				inp.Images[0].BnfInfo[j].dTotalPremiumInvested = Flip_Benefit[j].TotalPremiumInvested;
				inp.Images[0].BnfInfo[j].dTotalVestingInterest = Flip_Benefit[j].TotalVestingInterest;
				inp.Images[0].BnfInfo[j].dTotalNonVestingInterest = Flip_Benefit[j].TotalNonVestingInteres;
				inp.Images[0].BnfInfo[j].dInterestRatePct = Flip_Benefit[j].InterestRatePercentage;
				inp.Images[0].BnfInfo[j].dCostOfCover = Flip_Benefit[j].CostOfCover;
				inp.Images[0].BnfInfo[j].dLoyaltyAllocationAmount = Flip_Benefit[j].LoyaltyAllocationAmount;
				inp.Images[0].BnfInfo[j].dLoyaltyBonusFund = Flip_Benefit[j].LoyaltyBonusFund;
				inp.Images[0].BnfInfo[j].liEntryDate = Flip_Benefit[j].EntryDate;
				inp.Images[0].BnfInfo[j].liQuoteDate = Flip_Benefit[j].QuoteDate;
				inp.Images[0].BnfInfo[j].liBenefitLifeNr = Flip_Benefit[j].BenefitLifeNr;
				inp.Images[0].BnfInfo[j].liEntryAge = Flip_Benefit[j].EntryAge;
				inp.Images[0].BnfInfo[j].liBenefitTermMth = Flip_Benefit[j].TermMonth;
				inp.Images[0].BnfInfo[j].liPremiumTermMth = Flip_Benefit[j].PremiumTermMonth;
				inp.Images[0].BnfInfo[j].liNoOfLoadings = Flip_Benefit[j].LOAD_Count;
				inp.Images[0].BnfInfo[j].liPremiumBasis = Flip_Benefit[j].PremiumBasis;
				inp.Images[0].BnfInfo[j].liBnfSequenceNbrIn = Flip_Benefit[j].BnfSequenceNbrIn;
				inp.Images[0].BnfInfo[j].liInvFndNbr = Flip_Benefit[j].InvestmentFundNbr;
				chars.Convert(ref inp.Images[0].BnfInfo[j].szInvestmentBonusCodeIn, Flip_Benefit[j].InvestmentBonusCodeIn, 3, 0);
				lndEnum.EnumBenefit(Flip_Benefit[j].BenefitCode, ref inp.Images[0].BnfInfo[j].eBnfCode, ref _Error);
				lndEnum.EnumBenefit(Flip_Benefit[j].BenefitTakenOn, ref inp.Images[0].BnfInfo[j].eBnfTakenOn, ref _Error);
				inp.Images[0].BnfInfo[j].cInvestmentFundInd = Flip_Benefit[j].InvestmentFundInd;
				inp.Images[0].BnfInfo[j].cWaitingPeriod = Flip_Benefit[j].WaitingPeriod;
				inp.Images[0].BnfInfo[j].cAidsOption = Flip_Benefit[j].AidsOption;
				inp.Images[0].BnfInfo[j].cBnfAimIndicator = Flip_Benefit[j].AimIndicator;
				inp.Images[0].BnfInfo[j].cBnfAimAfterClaim = Flip_Benefit[j].AimAfterClaim;
				chars.Convert(ref inp.Images[0].BnfInfo[j].szLifeCoverOptionCode, Flip_Benefit[j].LifeCoverOptionCode, 4, 0);
				inp.Images[0].BnfInfo[j].cBnfTypCde = Flip_Benefit[j].TypeCode;
				inp.Images[0].BnfInfo[j].cCvrOptTypCde = Flip_Benefit[j].CoverOptionTypeCode;
				inp.Images[0].BnfInfo[j].cBnfStcCde = Flip_Benefit[j].BenefitStructureCode;
				inp.Images[0].BnfInfo[j].cPremiumCode = Flip_Benefit[j].PremiumCode;
				chars.Convert(ref inp.Images[0].BnfInfo[j].szLifeLinkCode, Flip_Benefit[j].LifeLinkCode1, 4, 0);
				chars.Convert(ref inp.Images[0].BnfInfo[j].szLifeLinkCode, Flip_Benefit[j].LifeLinkCode2, 4, 4);
				chars.Convert(ref inp.Images[0].BnfInfo[j].szLifeLinkCode, Flip_Benefit[j].LifeLinkCode3, 4, 8);
				inp.Images[0].BnfInfo[j].cBnfStcCde = Flip_Benefit[j].BenefitStructureCode;
				for (uint k = 0u; k < inp.Images[0].BnfInfo[j].liNoOfLoadings; k++)
				{
					inp.Images[0].BnfInfo[j].loading[k].dExtraMortPremiumPct = Flip_Loading[j, k].ExtraMortalityPremiumPercentage;
					inp.Images[0].BnfInfo[j].loading[k].dPremium = Flip_Loading[j, k].Premium;
					inp.Images[0].BnfInfo[j].loading[k].dFlexiPremium = Flip_Loading[j, k].FlexiPremium;
					inp.Images[0].BnfInfo[j].loading[k].dCostOfLoadingCover = Flip_Loading[j, k].CostOfLoadingCover;
					inp.Images[0].BnfInfo[j].loading[k].liTermMth = Flip_Loading[j, k].TermMonth;
					inp.Images[0].BnfInfo[j].loading[k].cType = Flip_Loading[j, k].Type;
					chars.Convert(ref inp.Images[0].BnfInfo[j].loading[k].szClientProductRLN, Flip_Loading[j, k].ClientProductRelation, 4, 0);
				}
			}
			inp.Images[0].Premium.dSinglePremium = Flip_Premium.SinglePremium;
			inp.Images[0].Premium.dTotalPremium = Flip_Premium.TotalPremium;
			inp.Images[0].Premium.dPremiumDiscountAmt = Flip_Premium.DiscountAmount;
			inp.Images[0].Premium.dSglPrmIntAmt = Flip_Premium.SinglePremiumInterestAmount;
			inp.Images[0].Premium.dOrgInvAmt = Flip_Premium.OriganalInvestmentAmount;
			inp.Images[0].Premium.liSorAgyCde = Flip_Premium.StopOrderAgencyCode;
			inp.Images[0].Premium.cFrequency = Flip_Premium.Frequency;
			inp.Images[0].Premium.cAimIncreaseType = Flip_Premium.AimIncreaseType;
			inp.Images[0].Premium.cMopCde = Flip_Premium.ModeOfPaymentCode;
			chars.Convert(ref inp.Images[0].Premium.szBatCde, Flip_Premium.BankAccountCode, 3, 0);
			inp.Images[0].Commis.dPctUpfrontCommis = Flip_Commission.PercentageUpfront;
			inp.Images[0].Commis.dPctCommisReinvested = Flip_Commission.PercentageReinvested;
			inp.Images[0].Commis.dFixedCommisFee = Flip_Commission.FixedFee;
			inp.Images[0].Commis.liMaxCommissionTrmMth = Flip_Commission.MaxCommissionTermMonth;
			inp.Images[0].Commis.cCommissionCalTrmCde = Flip_Commission.CalculationTermCode;
			// Image 0 receives the payment basis only in this 3-char form. No single-char
			// selection is made for it.
			chars.Convert(ref inp.Images[0].Commis.szCommPmtBasisCde, Flip_Commission.PaymentBasisCode, 3, 0);
			for (uint i = 0u; i < Flip_NumberOfMovements; i++)
			{
				inp.Images[0].Movements[i].dCommAmount = Flip_Movement[i].CommissionAmount;
				inp.Images[0].Movements[i].liMovementDate = Flip_Movement[i].Date;
				inp.Images[0].Movements[i].liMovementEffectiveDate = Flip_Movement[i].EffectiveDate;
				chars.Convert(ref inp.Images[0].Movements[i].szMovementTypeCode, Flip_Movement[i].TypeCode, 4, 0);
			}
			// Checked once, after the lookups for both images. _Err is written only on failure, so
			// a caller's earlier value survives a success.
			if (_Error.Code > 0)
			{
				_Err = _Error;
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Builds new arrays on every call, so arrays a caller kept from an earlier result are not
		/// overwritten. It copies every slot up to the fixed maxima, not just the counts sent in,
		/// so slots past the real term or benefit count hold whatever the engine buffers contain
		/// there.
		/// </summary>
		protected void Pop_Output()
		{
			Output1.TotalPremium = new double[LND717_MAX_TERM];
			Output1.PolSurrenderValue_Low = new double[LND717_MAX_TERM];
			Output1.PolSurrenderValue_High = new double[LND717_MAX_TERM];
			Output1.PUPValue_Low = new double[LND717_MAX_TERM];
			Output1.PUPValue_High = new double[LND717_MAX_TERM];
			Output1.AllowedWithdrawals_Low = new double[LND717_MAX_TERM];
			Output1.AllowedWithdrawals_High = new double[LND717_MAX_TERM];
			Output1.Cover_Low = new double[LND717_MAX_TERM, 6];
			Output1.Fund_Low = new double[LND717_MAX_TERM, 6];
			Output1.MaturityValue_Low = new double[6];
			Output1.Cover_High = new double[LND717_MAX_TERM, 6];
			Output1.Fund_High = new double[LND717_MAX_TERM, 6];
			Output1.MaturityValue_High = new double[6];
			Output1.Benefits = new BEN_OUT[LND717_MAX_BNF];
			Output1.CashBack = new CASH_OUT[LND717_MAX_FUNDS];
			// Cleared here and rebuilt at the end of this method.
			EAC_OUT = default(EAC_STRUCTURE);
			Output1.SurrenderChargePercentage = new double[LND717_MAX_TERM];
			Output1.EarlyMaturityChargePercentage = new double[LND717_MAX_TERM];
			Output1.PUPChargePercentage = new double[LND717_MAX_TERM];
			Output1.dPPRETVPct = new double[5];
			// One pass per term index i copies the one-value-per-term arrays and splits each
			// interleaved low/high array.
			for (int i = 0; i < LND717_MAX_TERM; i++)
			{
				Output1.TotalPremium[i] = Otp1.dTotalPremium[i];
				// The even slot is low and the odd slot is high: for i = 3 the low value is at 6
				// and the high value at 7.
				Output1.PolSurrenderValue_Low[i] = Otp1.dPolSurrenderValue[i * 2];
				Output1.PolSurrenderValue_High[i] = Otp1.dPolSurrenderValue[i * 2 + 1];
				Output1.PUPValue_Low[i] = Otp1.dPUPValue[i * 2];
				Output1.PUPValue_High[i] = Otp1.dPUPValue[i * 2 + 1];
				Output1.AllowedWithdrawals_Low[i] = Otp1.dAllowedWithdrawals[i * 2];
				Output1.AllowedWithdrawals_High[i] = Otp1.dAllowedWithdrawals[i * 2 + 1];
				Output1.SurrenderChargePercentage[i] = Otp1.dSurrenderChargePct[i];
				Output1.EarlyMaturityChargePercentage[i] = Otp1.dEarlyMaturityChargePct[i];
				Output1.PUPChargePercentage[i] = Otp1.dPUPChargePct[i];
				// Six columns per term row in the 12-slot layout.
				for (int j = 0; j < 6; j++)
				{
					// Index j*2 + i*12 picks column j of row i. For i = 2 and j = 4 that is slot
					// 32 for low and 33 for high, and the last row reads up to slot 99*12 + 5*2 +
					// 1 = 1199.
					Output1.Cover_Low[i, j] = Otp1.dCover[j * 2 + i * 12];
					Output1.Fund_Low[i, j] = Otp1.dFund[j * 2 + i * 12];
					// Maturity values do not depend on i, so each pass writes the same six pairs
					// again.
					Output1.MaturityValue_Low[j] = Otp1.dMaturityValue[j * 2];
					Output1.Cover_High[i, j] = Otp1.dCover[j * 2 + i * 12 + 1];
					Output1.Fund_High[i, j] = Otp1.dFund[j * 2 + i * 12 + 1];
					Output1.MaturityValue_High[j] = Otp1.dMaturityValue[j * 2 + 1];
				}
			}
			Output1.MaturityGuaranteed = Otp1.dMaturityGuaranteed;
			// All 25 benefit slots are copied, whether or not the engine used them.
			for (int k = 0; k < LND717_MAX_BNF; k++)
			{
				// A new five-entry array for each benefit on every call.
				Output1.Benefits[k].LoadOut = new LOAD_INFO[LND717_MAX_LOAD];
				Output1.Benefits[k].SumAtRisk = Otp1.BenefitOut[k].dSumAtRisk;
				Output1.Benefits[k].ValuationPremium = Otp1.BenefitOut[k].dValuationPremium;
				Output1.Benefits[k].ValuationSumInsured = Otp1.BenefitOut[k].dValuationSumInsured;
				Output1.Benefits[k].AllocationAmount = Otp1.BenefitOut[k].dAllocationAmount;
				Output1.Benefits[k].ExpensePremium = Otp1.BenefitOut[k].dExpensePremium;
				Output1.Benefits[k].CostOfCover = Otp1.BenefitOut[k].dCostOfCover;
				Output1.Benefits[k].PolicyExpenses = Otp1.BenefitOut[k].dPolicyExpenses;
				Output1.Benefits[k].PolicyTotalExpenses = Otp1.BenefitOut[k].dPolicyTotalExpenses;
				Output1.Benefits[k].TotalCredit = Otp1.BenefitOut[k].dTotalCredit;
				Output1.Benefits[k].TotalPremInvested = Otp1.BenefitOut[k].dTotalPremInvested;
				Output1.Benefits[k].SumInsured = Otp1.BenefitOut[k].dSumInsured;
				Output1.Benefits[k].FlexiSumInsured = Otp1.BenefitOut[k].dFlexiSumInsured;
				Output1.Benefits[k].OfficePremium = Otp1.BenefitOut[k].dOfficePremium;
				Output1.Benefits[k].FlexiOfficePremium = Otp1.BenefitOut[k].dFlexiOfficePremium;
				Output1.Benefits[k].GuaranteedDeathCoverAmount = Otp1.BenefitOut[k].dGuaranteedDeathCoverAmount;
				Output1.Benefits[k].LoyaltyAllocationAmount = Otp1.BenefitOut[k].dLoyaltyAllocationAmount;
				Output1.Benefits[k].LoyaltyBonusFund = Otp1.BenefitOut[k].dLoyaltyBonusFund;
				Output1.Benefits[k].StopOrderFee = Otp1.BenefitOut[k].dStopOrderFee;
				Output1.Benefits[k].PremAdminFee = Otp1.BenefitOut[k].dPremAdminFee;
				Output1.Benefits[k].PremAdviceFee = Otp1.BenefitOut[k].dPremAdviceFee;
				Output1.Benefits[k].PolicyFeeAmt = Otp1.BenefitOut[k].dPolicyFeeAmt;
				Output1.Benefits[k].MthlyFundFeeAmt = Otp1.BenefitOut[k].dMthlyFundFeeAmt;
				Output1.Benefits[k].FundAdviceFeePercent = Otp1.BenefitOut[k].dFundAdviceFeePct;
				Output1.Benefits[k].FundAdviceFee = Otp1.BenefitOut[k].dFundAdviceFee;
				Output1.Benefits[k].MrkgAdminFundFee = Otp1.BenefitOut[k].dMrkgAdminFundFee;
				Output1.Benefits[k].BnfSequenceNbrOut = Otp1.BenefitOut[k].liBnfSequenceNbrOut;
				// new string(char[]) keeps every char of the buffer, including '\0' padding, so
				// the string is as long as the buffer.
				Output1.Benefits[k].InvestmentBonusCodeOut = new string(Otp1.BenefitOut[k].szInvestmentBonusCodeOut);
				Output1.Benefits[k].NoOfLoading = Otp1.BenefitOut[k].liNoOfLoading;
				// All five loading slots are copied regardless of NoOfLoading.
				for (int l = 0; l < LND717_MAX_LOAD; l++)
				{
					Output1.Benefits[k].LoadOut[l].ExtraMortPremiumPct = Otp1.BenefitOut[k].loadout[l].dExtraMortPremiumPct;
					Output1.Benefits[k].LoadOut[l].Premium = Otp1.BenefitOut[k].loadout[l].dPremium;
					Output1.Benefits[k].LoadOut[l].FlexiPremium = Otp1.BenefitOut[k].loadout[l].dFlexiPremium;
					Output1.Benefits[k].LoadOut[l].CostOfLoadingCover = Otp1.BenefitOut[k].loadout[l].dCostOfLoadingCover;
					Output1.Benefits[k].LoadOut[l].TermMth = Otp1.BenefitOut[k].loadout[l].liTermMth;
					Output1.Benefits[k].LoadOut[l].Type = Otp1.BenefitOut[k].loadout[l].cType;
					Output1.Benefits[k].LoadOut[l].ClientProductRLN = new string(Otp1.BenefitOut[k].loadout[l].szClientProductRLN);
				}
				Output1.Benefits[k].GuaranteedTermBenefitOfficePremiumAmount = Otp1.BenefitOut[k].dGrtTrmBnfOfcPrmAmt;
			}
			Output1.TotalPremiumFirstDuration = Otp1.dTotalPremiumFirstDuration;
			Output1.FinalPremium = Otp1.dFinalPremium;
			Output1.PPRExpenseInflationRate = Otp1.dPPRExpenseInflationRate;
			Output1.TotalSndYrRnwCmm = Otp1.dTotalSndYrRnwCmm;
			Output1.TotalAsAndWhenCmmCharge = Otp1.dTotalAsAndWhenCmmCharge;
			Output1.PPRAdminChargeUpFront = Otp1.dPPRAdminChargeUpFront;
			Output1.PPRAdminChargePayYear1 = Otp1.dPPRAdminChargePayYear1;
			Output1.PPRAdminChargePayYear2 = Otp1.dPPRAdminChargePayYear2;
			Output1.PPRAdminChargePayYear3 = Otp1.dPPRAdminChargePayYear3;
			Output1.PPRStampDuty = Otp1.dPPRStampDuty;
			Output1.PPRPctOfPremiumCharge = Otp1.dPPRPctOfPremiumCharge;
			Output1.PPRPctOfPremiumChargeAdlLmpSum = Otp1.dPPRPctOfPremiumChargeAdlLmpSum;
			Output1.PPRUdwFees = Otp1.dPPRUdwFees;
			Output1.PPRMktExpenses = Otp1.dPPRMktExpenses;
			Output1.PPRMktExpensesMthly = Otp1.dPPRMktExpensesMthly;
			Output1.PPRAdminChargeMonthly = Otp1.dPPRAdminChargeMonthly;
			Output1.PPRAdminChargeMaxComTrm = Otp1.dPPRAdminChargeMaxComTrm;
			Output1.dAddlLumpSumAllocAmt = Otp1.dAddlLumpSumAllocAmt;
			Output1.QuoteLOA = Otp1.cQuoteLOA;
			Output1.MaturityBonusAmt = Otp1.dMaturityBonusAmt;
			Output1.PremiumDiscountAmt = Otp1.dPremiumDiscountAmt;
			Output1.PrmDscPct = Otp1.dPrmDscPct;
			Output1.RIRLowBas = Otp1.dRIRLowBas;
			Output1.RIRHighBas = Otp1.dRIRHighBas;
			Output1.RIRLowRC = Otp1.dRIRLowRC;
			Output1.RIRHighRC = Otp1.dRIRHighRC;
			Output1.dCnvGteeExpense = Otp1.dCnvGteeExpense;
			Output1.dCR_AddInvCommFee = Otp1.dCR_AddInvCommFee;
			Output1.dCR_AddInvGteeCharge = Otp1.dCR_AddInvGteeCharge;
			Output1.dCR_CollectionCost = Otp1.dCR_CollectionCost;
			Output1.dCR_CommFee = Otp1.dCR_CommFee;
			Output1.dCR_FlipCharge = Otp1.dCR_FlipCharge;
			Output1.dCR_FundCharge = Otp1.dCR_FundCharge;
			Output1.dCR_GteeCharge = Otp1.dCR_GteeCharge;
			Output1.dCR_RenewalCharge = Otp1.dCR_RenewalCharge;
			Output1.dCR_ShareHoldersLoading = Otp1.dCR_ShareHoldersLoading;
			// Reset before counting, because the field keeps its value from the last run.
			Output1.CashCount = 0u;
			for (int m = 0; m < LND717_MAX_FUNDS; m++)
			{
				// Counts non-zero YearDue slots anywhere in the 20. For example, YearDue values 5,
				// 0, 10, 0, … give CashCount 2, and slot 1 is still copied.
				if (Otp1.CashBackOut[m].liYearDue != 0)
				{
					Output1.CashCount++;
				}
				Output1.CashBack[m].YearDue = Otp1.CashBackOut[m].liYearDue;
				Output1.CashBack[m].CashBack = Otp1.CashBackOut[m].dCashBack;
				Output1.CashBack[m].CashAcrrued = Otp1.CashBackOut[m].dCashAcrrued;
			}
			// Five entries, matching the engine buffer size set in Initialize.
			for (int n = 0; n < 5; n++)
			{
				Output1.dPPRETVPct[n] = Otp1.dPPRETVPct[n];
			}
			// Output2 is built from Otp2 with the same steps and layout as Output1 above.
			Output2.TotalPremium = new double[LND717_MAX_TERM];
			Output2.PolSurrenderValue_Low = new double[LND717_MAX_TERM];
			Output2.PolSurrenderValue_High = new double[LND717_MAX_TERM];
			Output2.PUPValue_Low = new double[LND717_MAX_TERM];
			Output2.PUPValue_High = new double[LND717_MAX_TERM];
			Output2.AllowedWithdrawals_Low = new double[LND717_MAX_TERM];
			Output2.AllowedWithdrawals_High = new double[LND717_MAX_TERM];
			Output2.Cover_Low = new double[LND717_MAX_TERM, 6];
			Output2.Fund_Low = new double[LND717_MAX_TERM, 6];
			Output2.MaturityValue_Low = new double[6];
			Output2.Cover_High = new double[LND717_MAX_TERM, 6];
			Output2.Fund_High = new double[LND717_MAX_TERM, 6];
			Output2.MaturityValue_High = new double[6];
			Output2.Benefits = new BEN_OUT[LND717_MAX_BNF];
			Output2.CashBack = new CASH_OUT[LND717_MAX_FUNDS];
			Output2.SurrenderChargePercentage = new double[LND717_MAX_TERM];
			Output2.EarlyMaturityChargePercentage = new double[LND717_MAX_TERM];
			Output2.PUPChargePercentage = new double[LND717_MAX_TERM];
			Output2.dPPRETVPct = new double[5];
			for (int i = 0; i < LND717_MAX_TERM; i++)
			{
				Output2.TotalPremium[i] = Otp2.dTotalPremium[i];
				Output2.PolSurrenderValue_Low[i] = Otp2.dPolSurrenderValue[i * 2];
				Output2.PolSurrenderValue_High[i] = Otp2.dPolSurrenderValue[i * 2 + 1];
				Output2.PUPValue_Low[i] = Otp2.dPUPValue[i * 2];
				Output2.PUPValue_High[i] = Otp2.dPUPValue[i * 2 + 1];
				Output2.AllowedWithdrawals_Low[i] = Otp2.dAllowedWithdrawals[i * 2];
				Output2.AllowedWithdrawals_High[i] = Otp2.dAllowedWithdrawals[i * 2 + 1];
				Output2.SurrenderChargePercentage[i] = Otp2.dSurrenderChargePct[i];
				Output2.EarlyMaturityChargePercentage[i] = Otp2.dEarlyMaturityChargePct[i];
				Output2.PUPChargePercentage[i] = Otp2.dPUPChargePct[i];
				for (int j = 0; j < 6; j++)
				{
					Output2.Cover_Low[i, j] = Otp2.dCover[j * 2 + i * 12];
					Output2.Fund_Low[i, j] = Otp2.dFund[j * 2 + i * 12];
					Output2.MaturityValue_Low[j] = Otp2.dMaturityValue[j * 2];
					Output2.Cover_High[i, j] = Otp2.dCover[j * 2 + i * 12 + 1];
					Output2.Fund_High[i, j] = Otp2.dFund[j * 2 + i * 12 + 1];
					Output2.MaturityValue_High[j] = Otp2.dMaturityValue[j * 2 + 1];
				}
			}
			Output2.MaturityGuaranteed = Otp2.dMaturityGuaranteed;
			for (int k = 0; k < LND717_MAX_BNF; k++)
			{
				Output2.Benefits[k].LoadOut = new LOAD_INFO[LND717_MAX_LOAD];
				Output2.Benefits[k].SumAtRisk = Otp2.BenefitOut[k].dSumAtRisk;
				Output2.Benefits[k].ValuationPremium = Otp2.BenefitOut[k].dValuationPremium;
				Output2.Benefits[k].ValuationSumInsured = Otp2.BenefitOut[k].dValuationSumInsured;
				Output2.Benefits[k].AllocationAmount = Otp2.BenefitOut[k].dAllocationAmount;
				Output2.Benefits[k].ExpensePremium = Otp2.BenefitOut[k].dExpensePremium;
				Output2.Benefits[k].CostOfCover = Otp2.BenefitOut[k].dCostOfCover;
				Output2.Benefits[k].PolicyExpenses = Otp2.BenefitOut[k].dPolicyExpenses;
				Output2.Benefits[k].PolicyTotalExpenses = Otp2.BenefitOut[k].dPolicyTotalExpenses;
				Output2.Benefits[k].TotalCredit = Otp2.BenefitOut[k].dTotalCredit;
				Output2.Benefits[k].TotalPremInvested = Otp2.BenefitOut[k].dTotalPremInvested;
				Output2.Benefits[k].SumInsured = Otp2.BenefitOut[k].dSumInsured;
				Output2.Benefits[k].FlexiSumInsured = Otp2.BenefitOut[k].dFlexiSumInsured;
				Output2.Benefits[k].OfficePremium = Otp2.BenefitOut[k].dOfficePremium;
				Output2.Benefits[k].FlexiOfficePremium = Otp2.BenefitOut[k].dFlexiOfficePremium;
				Output2.Benefits[k].GuaranteedDeathCoverAmount = Otp2.BenefitOut[k].dGuaranteedDeathCoverAmount;
				Output2.Benefits[k].LoyaltyAllocationAmount = Otp2.BenefitOut[k].dLoyaltyAllocationAmount;
				Output2.Benefits[k].LoyaltyBonusFund = Otp2.BenefitOut[k].dLoyaltyBonusFund;
				Output2.Benefits[k].StopOrderFee = Otp2.BenefitOut[k].dStopOrderFee;
				Output2.Benefits[k].PremAdminFee = Otp2.BenefitOut[k].dPremAdminFee;
				Output2.Benefits[k].PremAdviceFee = Otp2.BenefitOut[k].dPremAdviceFee;
				Output2.Benefits[k].PolicyFeeAmt = Otp2.BenefitOut[k].dPolicyFeeAmt;
				Output2.Benefits[k].MthlyFundFeeAmt = Otp2.BenefitOut[k].dMthlyFundFeeAmt;
				Output2.Benefits[k].FundAdviceFeePercent = Otp2.BenefitOut[k].dFundAdviceFeePct;
				Output2.Benefits[k].FundAdviceFee = Otp2.BenefitOut[k].dFundAdviceFee;
				Output2.Benefits[k].MrkgAdminFundFee = Otp2.BenefitOut[k].dMrkgAdminFundFee;
				Output2.Benefits[k].BnfSequenceNbrOut = Otp2.BenefitOut[k].liBnfSequenceNbrOut;
				Output2.Benefits[k].InvestmentBonusCodeOut = new string(Otp2.BenefitOut[k].szInvestmentBonusCodeOut);
				Output2.Benefits[k].NoOfLoading = Otp2.BenefitOut[k].liNoOfLoading;
				for (int l = 0; l < LND717_MAX_LOAD; l++)
				{
					Output2.Benefits[k].LoadOut[l].ExtraMortPremiumPct = Otp2.BenefitOut[k].loadout[l].dExtraMortPremiumPct;
					Output2.Benefits[k].LoadOut[l].Premium = Otp2.BenefitOut[k].loadout[l].dPremium;
					Output2.Benefits[k].LoadOut[l].FlexiPremium = Otp2.BenefitOut[k].loadout[l].dFlexiPremium;
					Output2.Benefits[k].LoadOut[l].CostOfLoadingCover = Otp2.BenefitOut[k].loadout[l].dCostOfLoadingCover;
					Output2.Benefits[k].LoadOut[l].TermMth = Otp2.BenefitOut[k].loadout[l].liTermMth;
					Output2.Benefits[k].LoadOut[l].Type = Otp2.BenefitOut[k].loadout[l].cType;
					Output2.Benefits[k].LoadOut[l].ClientProductRLN = new string(Otp2.BenefitOut[k].loadout[l].szClientProductRLN);
				}
				Output2.Benefits[k].GuaranteedTermBenefitOfficePremiumAmount = Otp2.BenefitOut[k].dGrtTrmBnfOfcPrmAmt;
			}
			Output2.TotalPremiumFirstDuration = Otp2.dTotalPremiumFirstDuration;
			Output2.FinalPremium = Otp2.dFinalPremium;
			Output2.PPRExpenseInflationRate = Otp2.dPPRExpenseInflationRate;
			Output2.TotalSndYrRnwCmm = Otp2.dTotalSndYrRnwCmm;
			Output2.TotalAsAndWhenCmmCharge = Otp2.dTotalAsAndWhenCmmCharge;
			Output2.PPRAdminChargeUpFront = Otp2.dPPRAdminChargeUpFront;
			Output2.PPRAdminChargePayYear1 = Otp2.dPPRAdminChargePayYear1;
			Output2.PPRAdminChargePayYear2 = Otp2.dPPRAdminChargePayYear2;
			Output2.PPRAdminChargePayYear3 = Otp2.dPPRAdminChargePayYear3;
			Output2.PPRStampDuty = Otp2.dPPRStampDuty;
			Output2.PPRPctOfPremiumCharge = Otp2.dPPRPctOfPremiumCharge;
			Output2.PPRPctOfPremiumChargeAdlLmpSum = Otp2.dPPRPctOfPremiumChargeAdlLmpSum;
			Output2.PPRUdwFees = Otp2.dPPRUdwFees;
			Output2.PPRMktExpenses = Otp2.dPPRMktExpenses;
			Output2.PPRMktExpensesMthly = Otp2.dPPRMktExpensesMthly;
			Output2.PPRAdminChargeMonthly = Otp2.dPPRAdminChargeMonthly;
			Output2.PPRAdminChargeMaxComTrm = Otp2.dPPRAdminChargeMaxComTrm;
			Output2.dAddlLumpSumAllocAmt = Otp2.dAddlLumpSumAllocAmt;
			Output2.QuoteLOA = Otp2.cQuoteLOA;
			Output2.MaturityBonusAmt = Otp2.dMaturityBonusAmt;
			Output2.PremiumDiscountAmt = Otp2.dPremiumDiscountAmt;
			Output2.PrmDscPct = Otp2.dPrmDscPct;
			Output2.RIRLowBas = Otp2.dRIRLowBas;
			Output2.RIRHighBas = Otp2.dRIRHighBas;
			Output2.RIRLowRC = Otp2.dRIRLowRC;
			Output2.RIRHighRC = Otp2.dRIRHighRC;
			Output2.dCnvGteeExpense = Otp2.dCnvGteeExpense;
			Output2.dCR_AddInvCommFee = Otp2.dCR_AddInvCommFee;
			Output2.dCR_AddInvGteeCharge = Otp2.dCR_AddInvGteeCharge;
			Output2.dCR_CollectionCost = Otp2.dCR_CollectionCost;
			Output2.dCR_CommFee = Otp2.dCR_CommFee;
			Output2.dCR_FlipCharge = Otp2.dCR_FlipCharge;
			Output2.dCR_FundCharge = Otp2.dCR_FundCharge;
			Output2.dCR_GteeCharge = Otp2.dCR_GteeCharge;
			Output2.dCR_RenewalCharge = Otp2.dCR_RenewalCharge;
			Output2.dCR_ShareHoldersLoading = Otp2.dCR_ShareHoldersLoading;
			Output2.CashCount = 0u;
			for (int m = 0; m < LND717_MAX_FUNDS; m++)
			{
				if (Otp2.CashBackOut[m].liYearDue != 0)
				{
					Output2.CashCount++;
				}
				Output2.CashBack[m].YearDue = Otp2.CashBackOut[m].liYearDue;
				Output2.CashBack[m].CashBack = Otp2.CashBackOut[m].dCashBack;
				Output2.CashBack[m].CashAcrrued = Otp2.CashBackOut[m].dCashAcrrued;
			}
			for (int n = 0; n < 5; n++)
			{
				Output2.dPPRETVPct[n] = Otp2.dPPRETVPct[n];
			}
			// EAC_OUT gets new arrays here. It was reset to default near the start, so until this
			// point its arrays are null.
			EAC_OUT.EAC_Admin = new double[4];
			EAC_OUT.EAC_Advice = new double[4];
			EAC_OUT.EAC_IMC = new double[4];
			EAC_OUT.EAC_NetInvRtnH = new double[4];
			EAC_OUT.EAC_NetInvRtnL = new double[4];
			EAC_OUT.EAC_Other = new double[4];
			EAC_OUT.EAC_Term = new uint[4];
			EAC_OUT.EAC_Total = new double[4];
			// Copies the four EAC rows index for index, keeping rows aligned across the arrays.
			for (int i = 0; i < 4; i++)
			{
				EAC_OUT.EAC_Admin[i] = EAC_Otp.dEAC_Admin[i];
				EAC_OUT.EAC_Advice[i] = EAC_Otp.dEAC_Advice[i];
				EAC_OUT.EAC_IMC[i] = EAC_Otp.dEAC_IMC[i];
				EAC_OUT.EAC_NetInvRtnH[i] = EAC_Otp.dEAC_NetInvRtnH[i];
				EAC_OUT.EAC_NetInvRtnL[i] = EAC_Otp.dEAC_NetInvRtnL[i];
				EAC_OUT.EAC_Other[i] = EAC_Otp.dEAC_Other[i];
				EAC_OUT.EAC_Term[i] = EAC_Otp.liEAC_Term[i];
				EAC_OUT.EAC_Total[i] = EAC_Otp.dEAC_Total[i];
			}
			EAC_OUT.dEAC_Year1Reduction = EAC_Otp.dEAC_Year1Reduction;
		}
	}
}
