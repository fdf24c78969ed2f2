/*
 * Queries the minimum, maximum, increment, fixed amounts and zero-allowed indicator for a
 * package's total unloaded premium. Callers fill the many input properties, which write into
 * inherited query, lives, benefit and conversion fields, and then call Execute. Execute validates
 * nine required inputs, calls Populate, sets query function code 10 and runs Execute999. On
 * success it reads the scalar outputs from the query block and the fixed amounts from the result
 * rows, using the result occurrence counter as the count. Any nonzero return stops Execute before
 * any output is written, so every output keeps its earlier value.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetTotalUnloadedPremiumAmount : LNDWrapper
	{
		// Output public variables
		public int 			Output_FixedCount;
		public double 		Output_MinimumUnloadedPremiumAmount;
		public double 		Output_MaximumUnloadedPremiumAmount;
		public double 		Output_UnloadedPremiumAmountIncrement;
		public double[] 	Output_FixedPremiumAmount;
		public char 		Output_ZeroAllowed;

		//Input public properties
		public string PackageCode
		{
			get{return Q_PackageCode;}
			set{Q_PackageCode = value;}
		}
		public string PackageGroupCode
		{
			get{return Q_PackageGroupCode;}
			set{Q_PackageGroupCode = value;}
		}
		public uint QuoteDate
		{
			get{return Q_QuoteDate;}
			set{Q_QuoteDate = value;}
		}
		public char CompanyCode
		{
			get{return Q_CompanyCode;}
			set{Q_CompanyCode = value;}
		}
		public char PolicyTypeCode
		{
			get{return Q_PolicyTypeCode;}
			set{Q_PolicyTypeCode = value;}
		}
		public char FrequencyCode
		{
			get{return Q_FrequencyCode;}
			set{Q_FrequencyCode = value;}
		}
		public char LevelOfLifeCoverCode
		{
			get{return Q_LevelOfLifeCoverCode;}
			set{Q_LevelOfLifeCoverCode = value;}
		}
		public uint PackageTermMonth
		{
			get{return Q_PackageTermMonth;}
			set{Q_PackageTermMonth = value;}
		}
		public string SystemTypeCode
		{
			get{return Q_SystemTypeCode;}
			set{Q_SystemTypeCode = value;}
		}
		public double TotalPremiumAmount
		{
			get{return Q_TotalPremiumAmount;}
			set{Q_TotalPremiumAmount = value;}
		}
		public double PackageUnitNumber
		{
			get{return Q_PackageUnitNumber;}
			set{Q_PackageUnitNumber = value;}
		}
		public string BasicBenefitCode
		{
			get{return Q_BasicBenefitCode;}
			set{Q_BasicBenefitCode = value;}
		}	
		public char NonInsuredOptionCode
		{
			get{return Q_NonInsuredOptionCode;}
			set{Q_NonInsuredOptionCode = value;}
		}
		public double InvestmentAmount
		{
			get{return Q_InvestmentAmount;}
			set{Q_InvestmentAmount = value;}
		}
		public uint PackagePremiumTermMonth
		{
			get{return Q_PackagePremiumTermMonth;}
			set{Q_PackagePremiumTermMonth = value;}
		}
		public uint BranchCode
		{
			get{return Q_BranchCode;}
			set{Q_BranchCode = value;}
		}
		public double PackageIncreasePaymentPercentage
		{
			get{return Q_PackageIncreasePaymentPercentage;}
			set{Q_PackageIncreasePaymentPercentage = value;}
		}		
		public string PolicyStatusCode
		{
			get{return Q_PolicyStatusCode;}
			set{Q_PolicyStatusCode = value;}
		}
		public uint PolicyEffectiveDate
		{
			get{return Q_PolicyEffectiveDate;}
			set{Q_PolicyEffectiveDate = value;}
		}
		public uint ModeOfMarketingCode
		{
			get{return Q_ModeOfMarketingCode;}
			set{Q_ModeOfMarketingCode = value;}
		}		
		public uint PolicyPremiumEntryDate
		{
			get{return Q_PolicyPremiumEntryDate;}
			set{Q_PolicyPremiumEntryDate = value;}
		}	
		public uint ProcessDate
		{
			get{return Q_ProcessDate;}
			set{Q_ProcessDate = value;}
		}				
		public double LastYearPremium1
		{
			get{return Q_LastYearPremium1;}
			set{Q_LastYearPremium1 = value;}
		}		
		public double LastYearPremium2
		{
			get{return Q_LastYearPremium2;}
			set{Q_LastYearPremium2 = value;}
		}	
		public double CurrentYearPremium
		{
			get{return Q_CurrentYearPremium;}
			set{Q_CurrentYearPremium = value;}
		}	
		public double AimIncreasePercentage
		{
			get{return Q_AimIncreasePercentage;}
			set{Q_AimIncreasePercentage = value;}
		}
		public double PackageSumInsuredAmount
		{
			get{return Q_PackageSumInsuredAmount;}
			set{Q_PackageSumInsuredAmount = value;}
		}
		public char ChildBenefitNoChildIndicator
		{
			get{return Q_ChildBenefitNoChildIndicator;}
			set{Q_ChildBenefitNoChildIndicator = value;}
		}
		public char UROReviewOption
		{
			get{return Q_UROReviewOption;}
			set{Q_UROReviewOption = value;}
		}
		public char MaximumLimitOveride
		{
			get{return Q_MaximumLimitOveride;}
			set{Q_MaximumLimitOveride = value;}
		}
		public double CommissionFactor
		{
			get{return Q_CommissionFactor;}
			set{Q_CommissionFactor = value;}
		}
		/// <summary>
		/// ConversionAlterationIndicator and AcceptedEntryDate are stored in Q_TempChar[0] and
		/// Q_TempLong rather than in fields named after them. Any other write to those slots before
		/// Execute overwrites these inputs.
		/// </summary>
		public char ConversionAlterationIndicator
		{
			get{return Q_TempChar[0];}
			set{Q_TempChar[0] = value;}
		}
		public uint AcceptedEntryDate
		{
			get{return Q_TempLong;}
			set{Q_TempLong = value;}
		}
		public double PremiumInterestAmount
		{
			get{return Q_PremiumInterestAmount;}
			set{Q_PremiumInterestAmount = value;}
		}
		public char DeferredAimIndicator
		{
			get{return Q_DeferredAimIndicator;}
			set{Q_DeferredAimIndicator = value;}
		}			
		/// <summary>
		/// Lives_Count is stored in iLivesCount and the three Lives_ arrays in their own fields.
		/// InputsValid validates none of them.
		/// </summary>
		public uint Lives_Count
		{
			get{return iLivesCount;}
			set{iLivesCount = value;}
		}
		public uint[] Lives_AgeNextBirthdayNumber
		{
			get{return LIVES_AgeNextBirthdayNumber;}
			set{LIVES_AgeNextBirthdayNumber = value;}
		}
		public char[] Lives_SocialEconomicRaterCode
		{
			get{return LIVES_SocialEconomicRaterCode;}
			set{LIVES_SocialEconomicRaterCode = value;}
		}
		public string[] Lives_ClientProductRelationCode
		{
			get{return LIVES_ClientProductRelationCode;}
			set{LIVES_ClientProductRelationCode = value;}
		}
		/// <summary>
		/// The benefit count and the four Benefit_ arrays are stored the same way and are likewise
		/// not validated.
		/// </summary>
		public uint BenefitCount
		{
			get{return iBenefitCount;}
			set{iBenefitCount = value;}
		}
		public string[] Benefit_BenefitCode
		{
			get{return BENEFIT_BenefitCode;}
			set{BENEFIT_BenefitCode = value;}
		}
		public uint[] Benefit_TermMonth
		{
			get{return BENEFIT_TermMonth;}
			set{BENEFIT_TermMonth = value;}
		}
		public uint[] Benefit_EntryDate
		{
			get{return BENEFIT_EntryDate;}
			set{BENEFIT_EntryDate = value;}
		}									
		public double[] Benefit_SumInsuredAmount
		{
			get{return BENEFIT_SumInsuredAmount;}
			set{BENEFIT_SumInsuredAmount = value;}
		}
		/// <summary>
		/// Conversion_OldPremiumAmount is kept in a CONVERSION_ field, apart from the Q_ query
		/// inputs.
		/// </summary>
		public double Conversion_OldPremiumAmount
		{
			get{return CONVERSION_OldPremiumAmount;}
			set{CONVERSION_OldPremiumAmount = value;}
		}

		// PUBLIC FUNCTIONS

			// Main function
			public void Execute(ref ErrorStructure _Error)
			{
				if (!InputsValid(ref _Error))
				{
					return;
				}

				//This is here because the wrapper DLLs are dumb and need a non input check execute.
				if (Populate(ref _Error) != 0)
					return;
			
				cma.query.liQryFncCde = 10u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}

				// The result occurrence counter is cast from uint to int and sizes the fixed
				// amounts array. For example, a counter of 3 gives an array of three filled from
				// results[0] to results[2]. A counter of 0 gives an empty array, while the
				// minimum, maximum and increment are still filled.
				Output_FixedCount = (int)cma.liRltOccCnr;
				// These three values come back in query block fields after the call, not in the
				// result rows.
				Output_MinimumUnloadedPremiumAmount = cma.query.dMinAmt;
				Output_MaximumUnloadedPremiumAmount = cma.query.dMaxAmt;
				Output_UnloadedPremiumAmountIncrement = cma.query.dIcmAmt;
				Output_FixedPremiumAmount = new double[Output_FixedCount];
				for (int i=0; i<Output_FixedCount; i++)
				{	
					Output_FixedPremiumAmount[i] = cma.results[i].dRltAmt;
				}
				// The zero-allowed indicator is copied as a raw char from the query block, and its
				// value is not interpreted here.
				Output_ZeroAllowed = cma.query.cZroAlwInd;
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Validation here starts with PackageGroupCode rather than QuoteDate and covers nine
			// required fields. Strings must be non-null and non-empty, QuoteDate must be nonzero,
			// and char codes must differ from (char)0. The first failure sets error 1000 naming
			// the field and returns false, so later fields go unchecked on that call.
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "PackageGroupCode");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "PackageCode");
				return false;
			}
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "QuoteDate");
				return false;
			}
			if (Q_PolicyTypeCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "PolicyTypeCode");
				return false;
			}
			if (Q_LevelOfLifeCoverCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "LevelOfLifeCoverCode");
				return false;
			}
			if (Q_FrequencyCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "FrequencyCode");
				return false;
			}
			if (Q_CompanyCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "CompanyCode");
				return false;
			}
			// SystemTypeCode is the only required string besides the two package codes.
			// BasicBenefitCode and PolicyStatusCode may be left null.
			if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "SystemTypeCode");
				return false;
			}
			if (Q_NonInsuredOptionCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetTotalUnloadedPremiumAmount", "NonInsuredOptionCode");
				return false;
			}
			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
