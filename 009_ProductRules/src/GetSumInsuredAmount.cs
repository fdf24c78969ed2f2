
/*
 * Fetches sum insured limits for a benefit within a package: a minimum, a maximum and an
 * increment, a list of fixed amounts, and a zero-allowed flag. Callers fill the package, life,
 * benefit and annuity inputs, each a pass-through to an inherited field, then call Execute.
 * Execute validates thirteen inputs, runs Populate, sets LND_GET_SUMINSAMT and calls Execute999.
 * The scalar outputs come from cma.query, and the fixed amounts come from the first
 * cma.liRltOccCnr entries of cma.results.
 */
namespace Product.Rules
{
	public class GetSumInsuredAmount: LNDWrapper
	{
		/// Output properties
		public int Output_ResultCount;
		public double Output_MinimumSumInsuredAmount;
		public double Output_MaximumSumInsuredAmount;
		public double Output_SumInsuredAmountIncrement;
		/// <summary>
		/// Reallocated on every successful Execute, so a reference kept from an earlier call still
		/// holds the old amounts.
		/// </summary>
		public double[] Output_FixedSumInsuredAmounts;
		public char Output_ZeroAllowed;

		
		//Input Properties
		public string PackageCode
		{
			get	{	return Q_PackageCode;				}
			set	{	Q_PackageCode = value;				}
		}

		public string PackageGroupCode
		{
			get	{	return Q_PackageGroupCode;			}
			set	{	Q_PackageGroupCode = value;			}
		}

		public uint QuoteDate
		{
			get	{	return Q_QuoteDate;					}
			set	{	Q_QuoteDate = value;				}
		}

		public char CompanyCode
		{
			get	{	return Q_CompanyCode;				}
			set	{	Q_CompanyCode = value;				}
		}
			
		public char FrequencyCode
		{
			get	{	return Q_FrequencyCode;				}
			set	{	Q_FrequencyCode = value;			}
		}

		public char LevelOfLifeCoverCode
		{
			get	{	return Q_LevelOfLifeCoverCode;		}
			set	{	Q_LevelOfLifeCoverCode = value;		}
		}

		public char MiniDynamicLifeIndicator
		{
			get	{	return Q_MiniDynamicLifeIndicator;	}
			set	{	Q_MiniDynamicLifeIndicator = value; }
		}

		public uint PackageTermMonth
		{
			get	{	return Q_PackageTermMonth;			}
			set	{	Q_PackageTermMonth = value;			}
		}

		public string SystemTypeCode
		{
			get	{	return Q_SystemTypeCode;			}
			set	{	Q_SystemTypeCode = value;			}
		}

		public double TotalPremiumAmount
		{
			get	{	return Q_TotalPremiumAmount;		}
			set	{	Q_TotalPremiumAmount = value;		}
		}

		public double PackageUnitNumber
		{
			get	{	return Q_PackageUnitNumber;			}
			set	{	Q_PackageUnitNumber = value;		}
		}

		public string BasicBenefitCode
		{
			get	{	return Q_BasicBenefitCode;			}
			set	{	Q_BasicBenefitCode = value;			}
		}

		public char NonInsuredOptionCode
		{
			get	{	return Q_NonInsuredOptionCode;		}
			set	{	Q_NonInsuredOptionCode = value;		}
		}

		public double InvestmentAmount
		{
			get	{	return Q_InvestmentAmount;			}
			set	{	Q_InvestmentAmount = value;			}
		}

		public double ExistingMetropolitanLifeNonInsuredAmount
		{
			get	{	return Q_ExistingMetropolitanLifeNonInsuredAmount;	}
			set	{	Q_ExistingMetropolitanLifeNonInsuredAmount = value; }
		}

		public double ExistingMetropolitanLifeHIVAmount
		{
			get	{	return Q_ExistingMetropolitanLifeHIVAmount;			}
			set	{	Q_ExistingMetropolitanLifeHIVAmount = value;		}
		}

		public char PackageClaimFrequencyCode
		{
			get	{	return Q_PackageClaimFrequencyCode;	}
			set	{	Q_PackageClaimFrequencyCode = value;}
		}

		public string CurrentBenefitCode
		{
			get	{	return Q_CurrentBenefitCode;		}
			set	{	Q_CurrentBenefitCode = value;		}
		}

		public string CurrentBenefitTaken001Code
		{
			get	{	return Q_CurrentBenefitTaken001Code; }
			set	{	Q_CurrentBenefitTaken001Code = value;}
		}

		public string CurrentLifeCode
		{
			get	{	return Q_CurrentLifeCode;			}
			set	{	Q_CurrentLifeCode = value;			}
		}

		public string OwnerCountryCode
		{
			get	{	return Q_OwnerCountryCode;			}
			set	{	Q_OwnerCountryCode = value;			}
		}

		/// <summary>
		/// A char flag that defaults to '\0'. Unlike LevelOfLifeCoverCode, FrequencyCode,
		/// CompanyCode and NonInsuredOptionCode, it is not required by InputsValid.
		/// </summary>
		public char MaximumLimitOveride
		{
			get	{	return Q_MaximumLimitOveride;		}
			set	{	Q_MaximumLimitOveride = value;		}
		}

		/// <summary>
		/// Lives_Count and the per-life Lives_ arrays are not validated here, neither for presence
		/// nor for length against Lives_Count.
		/// </summary>
		public uint Lives_Count
		{
			get	{	return iLivesCount;					}
			set	{	iLivesCount = value;				}
		}

		/// <summary>
		/// Array setters store the caller's reference, not a copy, so later edits to the array are
		/// seen through the inherited field.
		/// </summary>
		public uint [] Lives_AgeNextBirthdayNumber
		{
			get	{	return LIVES_AgeNextBirthdayNumber;			}
			set	{	LIVES_AgeNextBirthdayNumber = value;		}
		}

		public double [] Lives_ExistingOtherHospitalCashAmount
		{
			get	{	return LIVES_ExistingOtherHospitalCashAmount;		}
			set	{	LIVES_ExistingOtherHospitalCashAmount = value;		}
		}

		public string [] Lives_LifeCode
		{
			get	{	return LIVES_LifeCode;			}
			set	{	LIVES_LifeCode = value;			}
		}
	
		public uint [] Lives_MonthlyIncomeAmount
		{
			get	{	return LIVES_MonthlyIncomeAmount;			}
			set	{	LIVES_MonthlyIncomeAmount = value;			}
		}

		public double [] Lives_ExistingMetropolitanTraumaAmount
		{
			get	{	return LIVES_ExistingMetropolitanTraumaAmount;		}
			set	{	LIVES_ExistingMetropolitanTraumaAmount = value;		}
		}

		public double [] Lives_ExistingMetropolitanLifeDOAAmount
		{
			get	{	return LIVES_ExistingMetropolitanLifeDOAAmount;			}
			set	{	LIVES_ExistingMetropolitanLifeDOAAmount  = value;		}
		}

		public double [] Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount
		{
			get	{	return LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount;		}
			set	{	LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = value;	}
		}

		public double [] Lives_ExistingMetropolitanLifeFunctionalImpairmentAmount
		{
			get	{	return LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount;	}
			set	{	LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount = value;	}
		}

		public double [] Lives_ExistingMetropolitanLifePhysicalImpairmentAmount
		{
			get	{	return LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount;		}
			set	{	LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount = value;		}
		}

		public double [] Lives_ExistingMetropolitanLifeAccidentAmount
		{
			get	{	return LIVES_ExistingMetropolitanLifeAccidentAmount;	}
			set	{	LIVES_ExistingMetropolitanLifeAccidentAmount = value;	}
		}

		public double [] Lives_ExistingLumpSumDisabilityAmount
		{
			get	{	return LIVES_ExistingLumpSumDisabilityAmount;			}
			set	{	LIVES_ExistingLumpSumDisabilityAmount  = value;			}
		}

		public double [] Lives_ExistingDisabilityIncrementAmount
		{
			get	{	return LIVES_ExistingDisabilityIncrementAmount;			}
			set	{	LIVES_ExistingDisabilityIncrementAmount = value;		}
		}

		public double [] Lives_ExistingMetropolitanPLCAmount
		{
			get	{	return LIVES_ExistingMetropolitanPLCAmount;		}
			set	{	LIVES_ExistingMetropolitanPLCAmount = value;	}
		}
			
		public string [] Lives_OccupationCode
		{
			get	{	return LIVES_OccupationCode;	}
			set	{	LIVES_OccupationCode = value;	}
		}

		public uint BenefitCount
		{
			get	{	return iBenefitCount;	}
			set	{	iBenefitCount = value;	}
		}

		public string [] Benefit_BenefitCode
		{
			get	{	return BENEFIT_BenefitCode; }
			set	{	BENEFIT_BenefitCode = value;}
		}

		public double [] Benefit_OfficePremiumAmount
		{
			get	{	return BENEFIT_OfficePremiumAmount;		}
			set	{	BENEFIT_OfficePremiumAmount = value;	}
		}

		public uint [] Benefit_TermMonth
		{
			get	{	return BENEFIT_TermMonth;	}
			set	{	BENEFIT_TermMonth = value;  }
		}

		public string [] Benefit_LifeLinkCode1
		{
			get	{	return BENEFIT_LifeLinkCode1;	}
			set	{	BENEFIT_LifeLinkCode1 = value;	}
		}

		public string [] Benefit_LifeLinkCode2
		{
			get	{	return BENEFIT_LifeLinkCode2;	}
			set	{	BENEFIT_LifeLinkCode2 = value;	}
		}

		public string [] Benefit_LifeLinkCode3
		{
			get	{	return BENEFIT_LifeLinkCode3;	}
			set	{	BENEFIT_LifeLinkCode3 = value;	}
		}

		public double [] Benefit_SumInsuredAmount
		{
			get	{	return BENEFIT_SumInsuredAmount;	}
			set	{	BENEFIT_SumInsuredAmount = value;	}
		}

		/// <summary>
		/// AnnuityCount and the Annuity_ arrays are optional here; InputsValid does not look at
		/// them.
		/// </summary>
		public uint AnnuityCount
		{
			get	{	return iAnnuityCount;	}
			set	{	iAnnuityCount = value;	}
		}

		public double [] Annuity_BenefitInstalmentAmount
		{
			get	{	return ANNUITY_BenefitInstalmentAmount;		}
			set	{	ANNUITY_BenefitInstalmentAmount = value;	}
		}

		public uint [] Annuity_BenefitSubscriptNumber
		{
			get	{	return ANNUITY_BenefitSubscriptNumber;	}
			set	{	ANNUITY_BenefitSubscriptNumber = value;	}
		}

		/// <summary>
		/// A failed step returns before any output is touched, so every output, including
		/// Output_FixedSumInsuredAmounts, still holds the previous call's values. Callers must
		/// check _Error rather than the outputs.
		/// </summary>
		public void Execute(ref ErrorStructure _Error) 
		{
	        if (!InputsValid(ref _Error))
	        {
		        return;
	        }

	        //Popluate LND structures from Properties
	        if (Populate(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        cma.query.liQryFncCde = (int)LND_FUNCTION.LND_GET_SUMINSAMT;

	        if (Execute999(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        // Output_ResultCount comes from cma.liRltOccCnr. For example, if it is 3, the array
	        // gets length 3 and the loop copies results[0] to results[2].dRltAmt. If it is 0, the
	        // array is empty and the loop does not run.
	        Output_ResultCount = (int) cma.liRltOccCnr;
            Output_FixedSumInsuredAmounts = new double[Output_ResultCount];
	        
	        // These three come from the query structure, not from the result entries, so they are
	        // set even when no fixed amounts are returned.
	        Output_MinimumSumInsuredAmount	= cma.query.dMinAmt;
	        Output_MaximumSumInsuredAmount	= cma.query.dMaxAmt;
	        Output_SumInsuredAmountIncrement	= cma.query.dIcmAmt;

	        // Relies on cma.results holding at least Output_ResultCount entries; entries beyond
	        // that count are ignored.
	        for(int i = 0; i < Output_ResultCount; i++)
		        Output_FixedSumInsuredAmounts[i] = cma.results[i].dRltAmt;
					
	        // Read last, after the loop. If the loop throws, the minimum, maximum and increment
	        // are already new while this flag still holds the previous call's value.
	        Output_ZeroAllowed				= cma.query.cZroAlwInd;

		}
			
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each setting error 1000 with
        /// the field name, so fixing one bad input can reveal the next. Strings fail when null or
        /// empty, and dates, counts and codes fail when zero.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
	        //Check THESE properties before LND call
	        if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "PackageGroupCode", 0, "");
		        return false;
	        }
	        if (Q_PackageCode == null || Q_PackageCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "PackageCode", 0, "");
		        return false;
	        }
	        if (Q_QuoteDate == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "QuoteDate", 0, "");
		        return false;
	        }
	        // LevelOfLifeCoverCode, FrequencyCode, CompanyCode and NonInsuredOptionCode are chars,
	        // so the zero test catches only an unset '\0'. A space or any other character passes.
	        if (Q_LevelOfLifeCoverCode == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "LevelOfLifeCoverCode", 0, "");
		        return false;
	        }
	        if (Q_FrequencyCode == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "FrequencyCode", 0, "");
		        return false;
	        }
	        if (Q_CompanyCode == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "CompanyCode", 0, "");
		        return false;
	        }
	        if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "SystemTypeCode", 0, "");
		        return false;
	        }
	        if (Q_NonInsuredOptionCode == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "NonInsuredOptionCode", 0, "");
		        return false;
	        }
	        if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "BasicBenefitCode", 0, "");
		        return false;
	        }
	        if (Q_PackageTermMonth == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "PackageTermMonth", 0, "");
		        return false;
	        }
	        // BenefitCount is tested only for zero and is not compared with the lengths of the
	        // benefit arrays, so a count of 2 with one-element arrays passes.
	        if (BenefitCount == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "BenefitCount", 0, "");
		        return false;
	        }
	        // The error names the fields BenefitCode and, below, TermMonth, rather than the
	        // property names Benefit_BenefitCode and Benefit_TermMonth.
	        if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "BenefitCode", 0, "");
		        return false;
	        }
	        // Benefit_OfficePremiumAmount, Benefit_SumInsuredAmount and the life link arrays are
	        // not required.
	        if (Benefit_TermMonth == null || Benefit_TermMonth.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetSumInsuredAmount", "TermMonth", 0, "");
		        return false;
	        }
	        return true;
        }

	}
}
