using System;

namespace Product.Rules
{
    /// <summary>
    /// Wrapper for engine query function 123. It returns the allowed range for an additional
    /// investment and whether zero is permitted.
    /// </summary>
    public class GetAdditionalInvestmentRange : LNDWrapper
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

        /// <summary>
        /// This value is kept in the shared Q_TempDouble field, so it is overwritten by anything
        /// else on this instance that writes that field.
        /// </summary>
        public double SinglePremPrevTaken
        {
            get
            {
                //	"Input field for Single Prem Prev Taken"

                return Q_TempDouble;
            }
            set
            {
                Q_TempDouble = value;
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
        /// This value is stored in the shared Q_TempLong field.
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

        /// <summary>
        /// This value is stored in slot 0 of the shared Q_TempChar buffer.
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

        public uint[] Benefit_PremiumBasisVersionNumber
        {
            get
            {
                //	"Input field for Benefit Premium Basis Version Number"

                return BENEFIT_PremiumBasisVersionNumber;
            }
            set
            {
                BENEFIT_PremiumBasisVersionNumber = value;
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

        public uint Conversion_BasicEntryDate
        {
            get
            {
                //	"Input field for Conversion Basic Entry Date"

                return CONVERSION_BasicEntryDate;
            }
            set
            {
                CONVERSION_BasicEntryDate = value;
            }
        }

        public uint Conversion_BasicTerm
        {
            get
            {
                //	"Input field for Conversion Basic Term"

                return CONVERSION_BasicTerm;
            }
            set
            {
                CONVERSION_BasicTerm = value;
            }
        }

        /// <summary>
        /// Each entry holds the number of investments for the benefit at the same index. It bounds
        /// the second dimension read from Benefit_Investments_BonusCode.
        /// </summary>
        public uint[] Benefit_Investments_Count
        {
            get
            {
                //	"Input field for Benefit Investments Count"

                return BENEFIT_INVESTMENTS_Count;
            }
            set
            {
                BENEFIT_INVESTMENTS_Count = value;
            }
        }

        /// <summary>
        /// The first index is the benefit and the second is the investment within that benefit.
        /// </summary>
        public string[,] Benefit_Investments_BonusCode
        {
            get
            {
                //	"Input field for Benefit Investments Bonus Code"

                return BENEFIT_INVESTMENTS_BonusCode;
            }
            set
            {
                BENEFIT_INVESTMENTS_BonusCode = value;
            }
        }

        public uint[] Benefit_Investments_BenefitNumber
        {
            get
            {
                //	"Input field for Benefit Investments Benefit Number"

                return BENEFIT_INVESTMENTS_BenefitNumber;
            }
            set
            {
                BENEFIT_INVESTMENTS_BenefitNumber = value;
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

        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                //	"Input field for Benefit Life Link Code 1"

                return BENEFIT_LifeLinkCode1;
            }
            set
            {
                BENEFIT_LifeLinkCode1 = value;
            }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                //	"Input field for Benefit Life Link Code 2"

                return BENEFIT_LifeLinkCode2;
            }
            set
            {
                BENEFIT_LifeLinkCode2 = value;
            }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                //	"Input field for Benefit Life Link Code 3"

                return BENEFIT_LifeLinkCode3;
            }
            set
            {
                BENEFIT_LifeLinkCode3 = value;
            }
        }

        public double Output_MinimumAdditionalInvestment;

        public double Output_MaximumAdditionalInvestment;

        public double Output_AdditionalInvestmentIncrement;

        /// <summary>
        /// Copied directly from cZroAlwInd. It is a char flag, not a bool, so compare it against
        /// the engine's indicator values.
        /// </summary>
        public char Output_ZeroAllowed;

        /// <summary>
        /// The order is validate, Populate, set the function code, then run the engine.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 123u;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // The minimum, maximum and increment define the allowed steps, for example 1000 to
            // 5000 in steps of 500. Output_ZeroAllowed indicates whether 0 is also accepted.
            Output_MinimumAdditionalInvestment = cma.query.dMinAmt;
            Output_MaximumAdditionalInvestment = cma.query.dMaxAmt;
            Output_AdditionalInvestmentIncrement = cma.query.dIcmAmt;
            Output_ZeroAllowed = cma.query.cZroAlwInd;
        }

        /// <summary>
        /// Besides the fields common to all wrappers, SystemTypeCode must also be non-empty.
        /// CompanyCode is not checked here.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Check that a value has been supplied for field "QuoteDate" of type "Date".
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAdditionalInvestmentRange", "QuoteDate", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageGroupCode" of type "String".
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetAdditionalInvestmentRange", "PackageGroupCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageCode" of type "String".
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetAdditionalInvestmentRange", "PackageCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "SystemTypeCode" of type "String".
            if ((Q_SystemTypeCode == null) || (Q_SystemTypeCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetAdditionalInvestmentRange", "SystemTypeCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "FrequencyCode" of type "Char".
            if (Q_FrequencyCode == (Char)0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAdditionalInvestmentRange", "FrequencyCode", 0, "");
                return false;
            }
            return true;
        }
    }
}
