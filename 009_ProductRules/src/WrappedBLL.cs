/*
 * Each class runs one rule query through its LNDWrapper base. Its properties read and write
 * inherited Q_, BENEFIT_ and iBenefitCount fields, so all inputs must be set before Execute.
 * Execute always runs in the same order: optional InputsValid, then Populate, then a query
 * function number stored in cma.query.liQryFncCde, then Execute999. After that it copies values
 * out of cma.results or cma.query into public Output_ fields. A false InputsValid or a nonzero
 * return from Populate or Execute999 ends Execute early and leaves the outputs as they were, with
 * any error written to the ErrorStructure passed by reference.
 */
namespace Product.Rules
{
	/// <summary>
	/// Sends query function 116 with package, date, company, basic benefit and benefit-table
	/// inputs, and returns one string for each result row.
	/// </summary>
	public class GetBenefitTakenOnAvailable: LNDWrapper
	{
		// Input Variables in the Q structure
		// CarsRuleISGetBenefitTakenOnAvailable
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		/// <summary>
		/// QuoteDate is an unsigned number, and InputsValid treats zero as not set.
		/// </summary>
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public char CompanyCode{get{return Q_CompanyCode;} set{Q_CompanyCode=value;}}
		public string BasicBenefitCode{get{return Q_BasicBenefitCode;} set{Q_BasicBenefitCode=value;}}

		// Input tables
		public uint BenefitCount{get{ return iBenefitCount;} set{ iBenefitCount=value;} }
		/// <summary>
		/// BenefitCount is kept apart from the array lengths. InputsValid only checks that the
		/// count is nonzero and that the BenefitCode and BenefitTaken001Code arrays are non-empty,
		/// so the caller must keep the count and the arrays in step.
		/// </summary>
		public string[] Benefit_BenefitCode{ get{ return BENEFIT_BenefitCode; } set{ BENEFIT_BenefitCode = value; } }
		public string[] Benefit_BenefitTaken001Code{ get{ return BENEFIT_BenefitTaken001Code; } set{ BENEFIT_BenefitTaken001Code = value; } }
		/// <summary>
		/// CurrentLifeCode maps to a scalar Q_ field even though it sits among the table
		/// properties, and neither it nor the three LifeLinkCode arrays are checked by InputsValid.
		/// </summary>
		public string CurrentLifeCode{get{return Q_CurrentLifeCode;} set{Q_CurrentLifeCode=value;}}
		public string[] Benefit_LifeLinkCode1{ get{ return BENEFIT_LifeLinkCode1; } set{ BENEFIT_LifeLinkCode1 = value; } }
		public string[] Benefit_LifeLinkCode2{ get{ return BENEFIT_LifeLinkCode2; } set{ BENEFIT_LifeLinkCode2 = value; } }
		public string[] Benefit_LifeLinkCode3{ get{ return BENEFIT_LifeLinkCode3; } set{ BENEFIT_LifeLinkCode3 = value; } }

		// Variables returned in the A structure
		// 	CarsRuleOSGetBenefitTakenOnAvailable

		// Output table, one per result
		public uint Output_ResultCount;
		/// <summary>
		/// After a successful Execute this holds exactly Output_ResultCount entries; after an early
		/// return it keeps its earlier value, which is null on a fresh instance.
		/// </summary>
		public string[] Output_BenefitTakenOnAvailable;

		public void Execute(ref ErrorStructure _Error)
		{
			// Validation comes first, so a missing input stops Execute before Populate or the
			// query is reached.
			if( !InputsValid(ref _Error) )
				return;

			if( Populate(ref _Error)!=0 )
				return;

			// The query function number is set only after Populate returns 0, and it must be in
			// cma.query when Execute999 is called.
			cma.query.liQryFncCde=116;

			if( Execute999(ref _Error)!=0 )
				return;

			// The row count from cma.liRltOccCnr sizes the array. For example, a count of 3 yields
			// three strings built from cma.results[0] through cma.results[2].
			Output_ResultCount=cma.liRltOccCnr;
			Output_BenefitTakenOnAvailable = new string[Output_ResultCount];

			int i;
			for( i=0; i<Output_ResultCount; i++ )
			{
				LND999_RESULTS result;
				result = cma.results[i];

				// new string(ch) copies every character of szOtpRlt, so any trailing padding or
				// nul characters stay in the output string untrimmed.
				char[] ch = result.szOtpRlt;
				Output_BenefitTakenOnAvailable[i] = new string(ch);

			}
		}

		/// <summary>
		/// Checks fields in a fixed order and stops at the first failure, reporting error 1000 with
		/// this rule's name and the field name. A zero date, a nul character, or a null or empty
		/// string or array each count as invalid.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if( Q_QuoteDate==0 )
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","QuoteDate",0, "");
				return(false);
			}
			if( Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","PackageGroupCode",0, "");
				return(false);
			}
			if( Q_PackageCode==null || Q_PackageCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","PackageCode",0, "");
				return(false);
			}
			if( Q_CompanyCode==(char)0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","CompanyCode",0, "");
				return(false);
			}
			if( Q_BasicBenefitCode==null || Q_BasicBenefitCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","BasicBenefitCode",0, "");
				return(false);
			}
			// Reading BenefitCount here returns iBenefitCount, the same value the BenefitCount
			// property exposes.
			if( BenefitCount==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","BenefitCount",0, "");
				return(false);
			}
			if( BENEFIT_BenefitCode==null || BENEFIT_BenefitCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","BenefitCode",0, "");
				return(false);
			}
			if( BENEFIT_BenefitTaken001Code==null || BENEFIT_BenefitTaken001Code.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitTakenOnAvailable","BenefitTaken001Code",0, "");
				return(false);
			}
			return(true);
		}

	}

	/// <summary>
	/// Sends query function 7 with package, date and AIM inputs, and returns a single character
	/// code for each result row.
	/// </summary>
	public class GetAIMPremiumCoverTypes: LNDWrapper
	{
		// Input Variables in the Q structure
		// CarsRuleISGetAIMPremiumCoverTypes
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public char CompanyCode{get{return Q_CompanyCode;} set{Q_CompanyCode=value;}}
		public char AimTypeCode{get{return Q_AimTypeCode;} set{Q_AimTypeCode=value;}}
		public char LevelOfLifeCoverCode{get{return Q_LevelOfLifeCoverCode;} set{Q_LevelOfLifeCoverCode=value;}}

		// Variables returned in the A structure
		// 	CarsRuleOSGetAIMPremiumCoverTypes

		// Output table, one per result
		public int Output_ResultCount;
		/// <summary>
		/// Output_ResultCount is signed here, so Execute casts the unsigned liRltOccCnr to int
		/// before sizing the array.
		/// </summary>
		public char[] Output_AIMPremiumCoverTypeCodes;


		public void Execute(ref ErrorStructure _Error)
		{
			if( !InputsValid(ref _Error) )
				return;

			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=7;	//	QUERY_FUNCTION_FIND_AIM_COVER_METHOD

			if( Execute999(ref _Error)!=0 )
				return;

			Output_ResultCount=(int)cma.liRltOccCnr;

			Output_AIMPremiumCoverTypeCodes = new char[Output_ResultCount];

			int result;
			for( result=0; result<Output_ResultCount;result++)
			{
				// Only the first character of each row's szOtpRlt is kept; a row holding "AB"
				// yields 'A'.
				Output_AIMPremiumCoverTypeCodes[result] = cma.results[result].szOtpRlt[0];
			}
		}

		/// <summary>
		/// Checks PackageGroupCode, PackageCode, QuoteDate, AimTypeCode and LevelOfLifeCoverCode.
		/// CompanyCode is passed on to Populate without a check.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if(Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetAIMPremiumCoverTypes","PackageGroupCode",0, "");
				return(false);
			}
			if(Q_PackageCode==null || Q_PackageCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetAIMPremiumCoverTypes","PackageCode",0, "");
				return(false);
			}
			if(Q_QuoteDate==0)
			{
				_Error.SetError(1000,"Invalid field value","GetAIMPremiumCoverTypes","QuoteDate",0, "");
				return(false);
			}
			if(Q_AimTypeCode==(char)0)
			{
				_Error.SetError(1000,"Invalid field value","GetAIMPremiumCoverTypes","AimTypeCode",0, "");
				return(false);
			}
			if(Q_LevelOfLifeCoverCode==(char)0)
			{
				_Error.SetError(1000,"Invalid field value","GetAIMPremiumCoverTypes","LevelOfLifeCoverCode",0, "");
				return(false);
			}
			return(true);

		}

	}

	/// <summary>
	/// Has no InputsValid: Execute goes straight to Populate and query function 279, then reads two
	/// character codes from the first result row.
	/// </summary>
	public class GetPaymentPatternDefaultsNotCaptured: LNDWrapper
	{
		// Input Variables in the Q structure
		// CarsRuleISGetPaymentPatternDefaultsNotCaptured
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}

		// Variables returned in the A structure
		// CarsRuleOSGetPaymentPatternDefaultsNotCaptured
		public char Output_PaymentFrequency;
		public char Output_PaymentTiming;

		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=279;

			if( Execute999(ref _Error)!=0 )
				return;

			// Reads cma.results[0] without looking at liRltOccCnr, so it relies on the query
			// filling the first row. Frequency comes from cOtpCde and timing from cOtpCde2.
			Output_PaymentFrequency = cma.results[0].cOtpCde;
			Output_PaymentTiming = cma.results[0].cOtpCde2;
		}
	}

	/// <summary>
	/// Sends query function 269 with the frequency code and total premium amount, and takes the
	/// monthly figure from the first result row's dRltAmt.
	/// </summary>
	public class GetMonthlyPremium: LNDWrapper
	{
		// Input Variables in the Q structure
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public char FrequencyCode{get{return Q_FrequencyCode;} set{Q_FrequencyCode=value;}}
		public double TotalPremiumAmount{get{return Q_TotalPremiumAmount;} set{Q_TotalPremiumAmount=value;}}

		public double Output_MonthlyPremium;

		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=269;

			if( Execute999(ref _Error)!=0 )
				return;

			Output_MonthlyPremium = cma.results[0].dRltAmt;
		}
	}

	/// <summary>
	/// Sends query function 310 and returns the row count together with a single character from the
	/// first result row.
	/// </summary>
	public class GetEnableBrokerAdviceFeePercentage: LNDWrapper
	{
		// Input Variables in the Q structure
		// CarsRuleISGetEnableBrokerAdviceFeePercentage
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public char CompanyCode{get{return Q_CompanyCode;} set{Q_CompanyCode=value;}}
		/// <summary>
		/// This property is backed by Q_CommissionPaymentBasisCode2, not by a field without the
		/// suffix.
		/// </summary>
		public string CommissionPaymentBasisCode{get{return Q_CommissionPaymentBasisCode2;} set{Q_CommissionPaymentBasisCode2=value;}}

		// Variables returned in the A structure
		// CarsRuleOSGetEnableBrokerAdviceFeePercentage
		public uint Output_ResultCount;
		public char Output_EnableBrokerAdviceFeePercentage;

		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=310;

			if( Execute999(ref _Error)!=0 )
				return;

			// The count is kept for the caller, but only the first row is read whatever the count
			// is.
			Output_ResultCount = cma.liRltOccCnr;
			Output_EnableBrokerAdviceFeePercentage = cma.results[0].cOtpCde;
		}

	}

	/// <summary>
	/// Sends query function 355 with package and date only.
	/// </summary>
	public class GetEarlyTerminationCharges: LNDWrapper
	{
		// Input Variables in the Q structure
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}

		// Variables returned in the A structure
		public double Output_EarlyTerminationCharge;

		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=355;

			if( Execute999(ref _Error)!=0 )
				return;

			// The charge is read from cma.query.dMinAmt after Execute999, not from cma.results.
			Output_EarlyTerminationCharge = cma.query.dMinAmt;
		}


	}

	/// <summary>
	/// Sends query function 366 with package, system type, basic benefit and a benefit table of
	/// codes and term months, and returns one whole-number duration per result row.
	/// </summary>
	public class GetEACDurations: LNDWrapper
	{
		// Input Variables in the Q structure
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public string SystemTypeCode{get{return Q_SystemTypeCode;} set{Q_SystemTypeCode=value;}}
		public string BasicBenefitCode{get{return Q_BasicBenefitCode;} set{Q_BasicBenefitCode=value;}}

		// Input tables
		public uint BenefitCount{get{ return iBenefitCount;} set{ iBenefitCount=value;} }
		public string[] Benefit_BenefitCode{ get{ return BENEFIT_BenefitCode; } set{ BENEFIT_BenefitCode = value; } }
		public uint[] Benefit_TermMonth{ get{ return BENEFIT_TermMonth; } set{ BENEFIT_TermMonth = value; } }

		// Variables returned in the A structure
		public uint Output_DurationsCount;
		public uint[] Output_EACDurations;

		public void Execute(ref ErrorStructure _Error)
		{
			if( !InputsValid(ref _Error) )
				return;

			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=366;

			if( Execute999(ref _Error)!=0 )
				return;

			Output_DurationsCount = cma.liRltOccCnr;
			Output_EACDurations = new uint[Output_DurationsCount];

			int result;
			// Each row's double dRltAmt is cast to uint, which drops any fraction: 12.9 becomes
			// 12.
			for(result=0;result<Output_DurationsCount; result++)
				Output_EACDurations[result] = (uint)cma.results[result].dRltAmt;
		}

		/// <summary>
		/// Only PackageGroupCode and PackageCode are checked. QuoteDate, SystemTypeCode,
		/// BasicBenefitCode and the benefit table reach Populate unchecked.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if(Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitsDeletable","PackageGroupCode",0, "");
				return(false);
			}
			if(Q_PackageCode==null || Q_PackageCode.Length==0)
			{
				_Error.SetError(1000,"Invalid field value","GetBenefitsDeletable","PackageCode",0, "");
				return(false);
			}
			return(true);
		}

	}

	/// <summary>
	/// Sends query function 266 with benefit and sum-insured inputs, and returns one string per
	/// result row. It has no input validation.
	/// </summary>
	public class GetClaimPayoutPatternType: LNDWrapper
	{
		// Input Variables in the Q structure
		// CarsRuleISGetClaimPayoutPatternType
		public string PackageCode{get{return Q_PackageCode;} set{Q_PackageCode=value;}}
		public string PackageGroupCode{get{return Q_PackageGroupCode;} set{Q_PackageGroupCode=value;}}
		public uint QuoteDate{get{return Q_QuoteDate;} set{Q_QuoteDate=value;}}
		public string BasicBenefitCode{get{return Q_BasicBenefitCode;} set{Q_BasicBenefitCode=value;}}
		public string CurrentBenefitCode{get{return Q_CurrentBenefitCode;} set{Q_CurrentBenefitCode=value;}}
		public double PackageSumInsuredAmount{get{return Q_PackageSumInsuredAmount;} set{Q_PackageSumInsuredAmount=value;}}

		// Input tables
		public uint BenefitCount{get{ return iBenefitCount;} set{ iBenefitCount=value;} }
		public char[] Benefit_BasicBenefitIndicator{ get{ return BENEFIT_BasicBenefitIndicator; } set{ BENEFIT_BasicBenefitIndicator = value; } }
		public string[] Benefit_BenefitCode{ get{ return BENEFIT_BenefitCode; } set{ BENEFIT_BenefitCode = value; } }
		public string[] Benefit_BenefitTaken001Code{ get{ return BENEFIT_BenefitTaken001Code; } set{ BENEFIT_BenefitTaken001Code = value; } }
		public string[] Benefit_LifeLinkCode1{ get{ return BENEFIT_LifeLinkCode1; } set{ BENEFIT_LifeLinkCode1 = value; } }
		public string[] Benefit_LifeLinkCode2{ get{ return BENEFIT_LifeLinkCode2; } set{ BENEFIT_LifeLinkCode2 = value; } }
		public string[] Benefit_LifeLinkCode3{ get{ return BENEFIT_LifeLinkCode3; } set{ BENEFIT_LifeLinkCode3 = value; } }

		// Variables returned in the A structure
		// Output tables, one per result
		public string[] Output_ClaimPayoutPatternType;
		public int Output_ResultCount;

		public void Execute(ref ErrorStructure _Error)
		{
			if( Populate(ref _Error)!=0 )
				return;

			cma.query.liQryFncCde=266;

			if( Execute999(ref _Error)!=0 )
				return;

			Output_ResultCount = (int)cma.liRltOccCnr;
			Output_ClaimPayoutPatternType = new string[Output_ResultCount];

			// The local name refers to the same array object, so each write in the loop fills
			// Output_ClaimPayoutPatternType.
			string[] cPayoutPatternType = Output_ClaimPayoutPatternType;

			int i;
			for( i=0;i<Output_ResultCount;i++)
			{
				LND999_RESULTS result;
				result = cma.results[i];
				// This rule reads szOtp003Rlt rather than szOtpRlt, and copies the whole character
				// array, padding included.
				cPayoutPatternType[i] = new string(result.szOtp003Rlt);
			}
		}
	}

}
