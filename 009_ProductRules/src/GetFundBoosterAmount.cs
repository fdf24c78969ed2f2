
/*
 * Looks up three fund booster amounts for a quote: a minimum, a maximum and an increment. Inputs
 * are pass-through properties over inherited Q_, BENEFIT_ and CONVERSION_ fields. Execute
 * validates three of them, runs Populate, sets the LND_GET_FUNDBSTAMT function code and calls
 * Execute999. Unlike the indicator lookups, the answers are read back from cma.query rather than
 * cma.results, so the query structure carries both the request and the reply. Any failed step
 * returns early and leaves the outputs unchanged.
 */
namespace Product.Rules
{
	public class GetFundBoosterAmount: LNDWrapper
	{
		/// Output properties
		public double Output_MinimumFundBoosterAmount;
		/// <summary>
		/// Each output keeps its previous value, or 0 on a new instance, unless every step of
		/// Execute succeeds.
		/// </summary>
		public double Output_MaximumFundBoosterAmount;
		public double Output_FundBoosterAmountIncrement;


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

		public string BasicBenefitCode
		{
			get	{	return Q_BasicBenefitCode;			}
			set	{	Q_BasicBenefitCode = value;			}
		}

		public double InvestmentAmount
		{
			get	{	return Q_InvestmentAmount;			}
			set	{	Q_InvestmentAmount = value;			}
		}



		public uint BranchCode
		{
			get	{	return Q_BranchCode;				}
			set	{	Q_BranchCode = value;				}
		}


		public string PolicyStatusCode
		{
			get	{	return Q_PolicyStatusCode;			}
			set	{	Q_PolicyStatusCode = value;			}
		}

		public uint PolicyEffectiveDate
		{
			get	{	return Q_PolicyEffectiveDate;				}
			set	{	Q_PolicyEffectiveDate = value;				}
		}

		public uint ModeOfMarketingCode
		{
			get	{	return Q_ModeOfMarketingCode;				}
			set	{	Q_ModeOfMarketingCode = value;				}
		}

		public uint PolicyPremiumEntryDate
		{
			get	{	return Q_PolicyPremiumEntryDate;				}
			set	{	Q_PolicyPremiumEntryDate = value;				}
		}
		
		public uint ProcessDate
		{
			get	{	return Q_ProcessDate;				}
			set	{	Q_ProcessDate = value;				}
		}

		public double LastYearPremium1
		{
			get	{	return Q_LastYearPremium1;				}
			set	{	Q_LastYearPremium1 = value;				}
		}

		public double LastYearPremium2
		{
			get	{	return Q_LastYearPremium2;				}
			set	{	Q_LastYearPremium2 = value;				}
		}

		public double CurrentYearPremium
		{
			get	{	return Q_CurrentYearPremium;			}
			set	{	Q_CurrentYearPremium = value;			}
		}

		public double AimIncreasePercentage
		{
			get	{	return Q_AimIncreasePercentage;			}
			set	{	Q_AimIncreasePercentage = value;		}
		}

		public double CommissionFactor
		{
			get	{	return Q_CommissionFactor;				}
			set	{	Q_CommissionFactor = value;				}
		}

		/// <summary>
		/// Backed by element 0 of the inherited Q_TempChar array rather than a dedicated field. The
		/// array must already exist with at least one element, and any other code using
		/// Q_TempChar[0] shares this value.
		/// </summary>
		public char ConversionAlterationIndicator
		{
			get	{	return Q_TempChar[0];					}
			set	{	Q_TempChar[0] = value;					}
		}

		/// <summary>
		/// Likewise stored in the general Q_TempLong field, so when several writers use that field
		/// only the last write remains.
		/// </summary>
		public uint AcceptedEntryDate
		{
			get	{	return Q_TempLong;						}
			set	{	Q_TempLong = value;						}
		}

		public char DeferredAimIndicator
		{
			get	{	return Q_DeferredAimIndicator;			}
			set	{	Q_DeferredAimIndicator= value;			}
		}
		

		/// <summary>
		/// BenefitCount and the Benefit_ arrays are separate inputs, and nothing here checks that
		/// the arrays hold BenefitCount entries.
		/// </summary>
		public uint BenefitCount
		{
			get	{	return iBenefitCount;	}
			set	{	iBenefitCount = value;	}
		}

		/// <summary>
		/// Array setters keep the caller's array reference, not a copy, so changing the array after
		/// setting it changes what the inherited field holds.
		/// </summary>
		public string [] Benefit_BenefitCode
		{
			get	{	return BENEFIT_BenefitCode; }
			set	{	BENEFIT_BenefitCode = value;}
		}

		public uint [] Benefit_TermMonth
		{
			get	{	return BENEFIT_TermMonth;	}
			set	{	BENEFIT_TermMonth = value;  }
		}

		public uint [] Benefit_EntryDate
		{
			get	{	return BENEFIT_EntryDate;	}
			set	{	BENEFIT_EntryDate = value;	}
		}


		public double Conversion_OldPremiumAmount
		{
			get	{	return CONVERSION_OldPremiumAmount;		}
			set	{	CONVERSION_OldPremiumAmount = value;	}
		}


		public string CurrentLifeCode
		{
			get	{	return Q_CurrentLifeCode;			}
			set	{	Q_CurrentLifeCode = value;			}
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

		/// <summary>
		/// The function code is assigned between Populate and Execute999. The outputs are read only
		/// once Execute999 returns LND_NO_ERROR.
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

	        cma.query.liQryFncCde = (int) LND_FUNCTION.LND_GET_FUNDBSTAMT;

	        if (Execute999(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        Output_MinimumFundBoosterAmount		= cma.query.dMinAmt;
	        Output_MaximumFundBoosterAmount		= cma.query.dMaxAmt;
	        Output_FundBoosterAmountIncrement = cma.query.dIcmAmt;

		}
			
        /// <summary>
        /// Checks QuoteDate, PackageGroupCode and PackageCode in that order and stops at the first
        /// failure, so one call reports at most one bad field. A zero date or a null or empty
        /// string counts as missing. Premium, benefit and conversion inputs are not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
	        //Check THESE properties before LND call
	        if (Q_QuoteDate == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFundBoosterAmount", "QuoteDate", 0, "");
		        return false;
	        }

	        if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFundBoosterAmount", "PackageGroupCode", 0, "");
		        return false;
	        }

	        if (Q_PackageCode == null || Q_PackageCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFundBoosterAmount", "PackageCode", 0, "");
		        return false;
	        }

	        return true;
        }

	}
}
