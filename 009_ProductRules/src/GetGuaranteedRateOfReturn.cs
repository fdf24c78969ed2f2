using System;

namespace Product.Rules
{
    /// <summary>
    /// Wrapper for engine query function 148. Callers set the input properties, call Execute, and
    /// read the two Output fields only when the error structure reports no failure.
    /// </summary>
    public class GetGuaranteedRateOfReturn : LNDWrapper
    {
        public string PackageCode
        {
            get
            {
                //	"Input field for Package Code"

                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                //	"Input field for Package Group Code"

                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                //	"Input field for Quote Date"

                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        public char CompanyCode
        {
            get
            {
                //	"Input field for Company Code"

                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        public char PolicyTypeCode
        {
            get
            {
                //	"Input field for Policy Type Code"

                return Q_PolicyTypeCode;
            }
            set
            {
                Q_PolicyTypeCode = value;
            }
        }

        public char FrequencyCode
        {
            get
            {
                //	"Input field for Frequency Code"

                return Q_FrequencyCode;
            }
            set
            {
                Q_FrequencyCode = value;
            }
        }

        public char LevelOfLifeCoverCode
        {
            get
            {
                //	"Input field for Level of Life Cover Code"

                return Q_LevelOfLifeCoverCode;
            }
            set
            {
                Q_LevelOfLifeCoverCode = value;
            }
        }

        public uint PackageTermMonth
        {
            get
            {
                //	"Input field for Package Term Month"

                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }

        public string SystemTypeCode
        {
            get
            {
                //	"Input field for System Type Code"

                return Q_SystemTypeCode;
            }
            set
            {
                Q_SystemTypeCode = value;
            }
        }

        public double TotalPremiumAmount
        {
            get
            {
                //	"Input field for Total Premium Amount"

                return Q_TotalPremiumAmount;
            }
            set
            {
                Q_TotalPremiumAmount = value;
            }
        }

        public string BasicBenefitCode
        {
            get
            {
                //	"Input field for Basic Benefit Code"

                return Q_BasicBenefitCode;
            }
            set
            {
                Q_BasicBenefitCode = value;
            }
        }

        public char NonInsuredOptionCode
        {
            get
            {
                //	"Input field for Non Insured Option Code"

                return Q_NonInsuredOptionCode;
            }
            set
            {
                Q_NonInsuredOptionCode = value;
            }
        }

        public double InvestmentAmount
        {
            get
            {
                //	"Input field for Investment Amount"

                return Q_InvestmentAmount;
            }
            set
            {
                Q_InvestmentAmount = value;
            }
        }

        public uint PackagePremiumTermMonth
        {
            get
            {
                //	"Input field for Package Premium Term Month"

                return Q_PackagePremiumTermMonth;
            }
            set
            {
                Q_PackagePremiumTermMonth = value;
            }
        }

        public uint BranchCode
        {
            get
            {
                //	"Input field for Branch Code"

                return Q_BranchCode;
            }
            set
            {
                Q_BranchCode = value;
            }
        }

        public double PackageIncreasePaymentPercentage
        {
            get
            {
                //	"Input field for Package Increase Payment Percentage"

                return Q_PackageIncreasePaymentPercentage;
            }
            set
            {
                Q_PackageIncreasePaymentPercentage = value;
            }
        }

        public string PolicyStatusCode
        {
            get
            {
                //	"Input field for Policy Status Code"

                return Q_PolicyStatusCode;
            }
            set
            {
                Q_PolicyStatusCode = value;
            }
        }

        public uint PolicyEffectiveDate
        {
            get
            {
                //	"Input field for Policy Effective Date"

                return Q_PolicyEffectiveDate;
            }
            set
            {
                Q_PolicyEffectiveDate = value;
            }
        }

        public uint ModeOfMarketingCode
        {
            get
            {
                //	"Input field for Mode of Marketing Code"

                return Q_ModeOfMarketingCode;
            }
            set
            {
                Q_ModeOfMarketingCode = value;
            }
        }

        public uint PolicyPremiumEntryDate
        {
            get
            {
                //	"Input field for Policy Premium Entry Date"

                return Q_PolicyPremiumEntryDate;
            }
            set
            {
                Q_PolicyPremiumEntryDate = value;
            }
        }

        public uint ProcessDate
        {
            get
            {
                //	"Input field for Process Date"

                return Q_ProcessDate;
            }
            set
            {
                Q_ProcessDate = value;
            }
        }

        public double LastYearPremium1
        {
            get
            {
                //	"Input field for Last Year Premium 1"

                return Q_LastYearPremium1;
            }
            set
            {
                Q_LastYearPremium1 = value;
            }
        }

        public double LastYearPremium2
        {
            get
            {
                //	"Input field for Last Year Premium 2"

                return Q_LastYearPremium2;
            }
            set
            {
                Q_LastYearPremium2 = value;
            }
        }

        public double CurrentYearPremium
        {
            get
            {
                //	"Input field for Current Year Premium"

                return Q_CurrentYearPremium;
            }
            set
            {
                Q_CurrentYearPremium = value;
            }
        }

        public double AimIncreasePercentage
        {
            get
            {
                //	"Input field for AIM Increase Percentage"

                return Q_AimIncreasePercentage;
            }
            set
            {
                Q_AimIncreasePercentage = value;
            }
        }

        public char UROReviewOption
        {
            get
            {
                //	"Input field for URO Review Option"

                return Q_UROReviewOption;
            }
            set
            {
                Q_UROReviewOption = value;
            }
        }

        public double BasicPremiumAmount
        {
            get
            {
                //	"Input field for Basic Premium Amount"

                return Q_BasicPremiumAmount;
            }
            set
            {
                Q_BasicPremiumAmount = value;
            }
        }

        public char MiniDynamicLifeIndicator
        {
            get
            {
                //	"Input field for Mini Dynamic Life Indicator"

                return Q_MiniDynamicLifeIndicator;
            }
            set
            {
                Q_MiniDynamicLifeIndicator = value;
            }
        }

        public string OwnerCountryCode
        {
            get
            {
                //	"Input field for Owner Country Code"

                return Q_OwnerCountryCode;
            }
            set
            {
                Q_OwnerCountryCode = value;
            }
        }

        public char MaximumLimitOveride
        {
            get
            {
                //	"Input field for Maximum Limit Override"

                return Q_MaximumLimitOveride;
            }
            set
            {
                Q_MaximumLimitOveride = value;
            }
        }

        public double CommissionFactor
        {
            get
            {
                //	"Input field for Commission Factor"

                return Q_CommissionFactor;
            }
            set
            {
                Q_CommissionFactor = value;
            }
        }

        /// <summary>
        /// This property has no dedicated field. It stores its value in slot 0 of the shared
        /// Q_TempChar buffer, so any other wrapper or property that writes Q_TempChar[0] overwrites
        /// it.
        /// </summary>
        public char ConversionAlterationIndicator
        {
            get
            {
                //	"Input field for Conversion Alteration Indicator"

                return Q_TempChar[0];
            }
            set
            {
                Q_TempChar[0] = value;
            }
        }

        /// <summary>
        /// This value is kept in the shared Q_TempLong field rather than a named field of its own,
        /// so it competes with any other use of Q_TempLong on the same instance.
        /// </summary>
        public uint AcceptedEntryDate
        {
            get
            {
                //	"Input field for Accepted Entry Date"

                return Q_TempLong;
            }
            set
            {
                Q_TempLong = value;
            }
        }

        public double PremiumInterestAmount
        {
            get
            {
                //	"Input field for Premium Interest Amount"

                return Q_PremiumInterestAmount;
            }
            set
            {
                Q_PremiumInterestAmount = value;
            }
        }

        public char DeferredAimIndicator
        {
            get
            {
                //	"Input field for Deferred AIM Indicator"

                return Q_DeferredAimIndicator;
            }
            set
            {
                Q_DeferredAimIndicator = value;
            }
        }

        /// <summary>
        /// The count tells the engine how many entries of the Lives_ arrays to read. Keep it no
        /// larger than the length of those arrays.
        /// </summary>
        public uint Lives_Count
        {
            get
            {
                //	"Input field for Lives Count"

                return iLivesCount;
            }
            set
            {
                iLivesCount = value;
            }
        }

        /// <summary>
        /// The array is stored by reference, not copied, so changing the caller's array later also
        /// changes what Populate sends.
        /// </summary>
        public char[] Lives_SocialEconomicRaterCode
        {
            get
            {
                //	"Input field for Lives Social Economic Rater Code"

                return LIVES_SocialEconomicRaterCode;
            }
            set
            {
                LIVES_SocialEconomicRaterCode = value;
            }
        }

        /// <summary>
        /// The count tells the engine how many entries of the Benefit_ arrays to read. Keep it no
        /// larger than the length of each Benefit_ array that is supplied.
        /// </summary>
        public uint BenefitCount
        {
            get
            {
                //	"Input field for Benefit Count"

                return iBenefitCount;
            }
            set
            {
                iBenefitCount = value;
            }
        }

        /// <summary>
        /// The array is stored by reference. Index i lines up with the same index in
        /// Benefit_TermMonth and Benefit_EntryDate.
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get
            {
                //	"Input field for Benefit Benefit Code"

                return BENEFIT_BenefitCode;
            }
            set
            {
                BENEFIT_BenefitCode = value;
            }
        }

        public uint[] Benefit_TermMonth
        {
            get
            {
                //	"Input field for Benefit Term Month"

                return BENEFIT_TermMonth;
            }
            set
            {
                BENEFIT_TermMonth = value;
            }
        }

        public uint[] Benefit_EntryDate
        {
            get
            {
                //	"Input field for Benefit Entry Date"

                return BENEFIT_EntryDate;
            }
            set
            {
                BENEFIT_EntryDate = value;
            }
        }

        public double Conversion_OldPremiumAmount
        {
            get
            {
                //	"Input field for Conversion Old Premium Amount"

                return CONVERSION_OldPremiumAmount;
            }
            set
            {
                CONVERSION_OldPremiumAmount = value;
            }
        }

        public string CurrentLifeCode
        {
            get
            {
                //	"Input field for Current Life Code"

                return Q_CurrentLifeCode;
            }
            set
            {
                Q_CurrentLifeCode = value;
            }
        }

        public string[] Lives_LifeCode
        {
            get
            {
                //	"Input field for Lives Life Code"

                return LIVES_LifeCode;
            }
            set
            {
                LIVES_LifeCode = value;
            }
        }

        /// <summary>
        /// Set from the query's dMinAmt after a successful call. It keeps its earlier value when
        /// validation, Populate or Execute999 fails.
        /// </summary>
        public double Output_GuaranteedRateOfReturn;

        /// <summary>
        /// Set from the query's dIcmAmt, the same slot that other wrappers read as an increment,
        /// but here it is reported as a second rate.
        /// </summary>
        public double Output_Guaranteed_br_addSP;

        /// <summary>
        /// The order is fixed: validate, then Populate copies the inputs into cma, then the
        /// function code is set, then the engine runs. Setting liQryFncCde before Populate could
        /// let Populate overwrite it.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            // A non-zero return means Populate has already filled _Error. The method returns
            // without running the engine.
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // This code selects the engine rule to run. It must be set after Populate and before
            // Execute999.
            cma.query.liQryFncCde = 148u;

            // If the call fails, the outputs are left untouched, so stale values from an earlier
            // call can remain.
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            Output_GuaranteedRateOfReturn = cma.query.dMinAmt;
            Output_Guaranteed_br_addSP = cma.query.dIcmAmt;
        }

        /// <summary>
        /// Checks only that the required fields are present, in a fixed order, and stops at the
        /// first one missing. Zero, null, empty strings and the null char all count as "not
        /// supplied". Ranges are not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Check that a value has been supplied for field "QuoteDate" of type "Date".
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "QuoteDate", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageGroupCode" of type "String".
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "PackageGroupCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageCode" of type "String".
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "PackageCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "CompanyCode" of type "Char".
            if (Q_CompanyCode == (Char)0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "CompanyCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "FrequencyCode" of type "Char".
            if (Q_FrequencyCode == (Char)0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "FrequencyCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageTermMonth" of type "Unsigned".
            if (Q_PackageTermMonth == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedRateOfReturn", "PackageTermMonth", 0, "");
                return false;
            }
            return true;
        }
    }
}
