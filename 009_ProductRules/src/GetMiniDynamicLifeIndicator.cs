/*
 * Gathers package, premium, term and per-benefit inputs, checks ten mandatory ones, and asks an
 * inherited query for a single mini dynamic life indicator. Properties pass through to inherited
 * Q_, LIVES_ and BENEFIT_ fields, so the inputs live in the shared base-class state. Execute runs
 * validation, Populate, query function 38 and Execute999 in that order, returning at the first
 * failure. The answer is read from the query structure, cma.query.cMniDnmLfeInd, and no result
 * count is kept.
 */
using System;


namespace Product.Rules
{
    public class GetMiniDynamicLifeIndicator : LNDWrapper
    {
        // class properties
        public string PackageCode
        {
            get
            {
                // Like every property here, this is a plain pass-through with no validation or
                // conversion in the setter. Checks happen only when Execute calls InputsValid.
                return this.Q_PackageCode;
            }
            set
            {
                this.Q_PackageCode = value;
            }
        }
        public string PackageGroupCode
        {
            get
            {
                return this.Q_PackageGroupCode;
            }
            set
            {
                this.Q_PackageGroupCode = value;
            }
        }
        public UInt32 QuoteDate
        {
            get
            {
                return this.Q_QuoteDate;
            }
            set
            {
                this.Q_QuoteDate = value;
            }
        }
        public char CompanyCode
        {
            // CompanyCode can be set, but InputsValid does not require it, so a '\0' value passes
            // validation.
            get
            {
                return this.Q_CompanyCode;
            }
            set
            {
                this.Q_CompanyCode = value;
            }
        }
        public char FrequencyCode
        {
            get
            {
                return this.Q_FrequencyCode;
            }
            set
            {
                this.Q_FrequencyCode = value;
            }
        }
        public char LevelOfLifeCoverCode
        {
            get
            {
                return this.Q_LevelOfLifeCoverCode;
            }
            set
            {
                this.Q_LevelOfLifeCoverCode = value;
            }
        }
        public UInt32 PackageTermMonth
        {
            // PackageTermMonth, TotalPremiumAmount and InvestmentAmount are optional, and zero
            // passes validation.
            get
            {
                return this.Q_PackageTermMonth;
            }
            set
            {
                this.Q_PackageTermMonth = value;
            }
        }
        public string SystemTypeCode
        {
            get
            {
                return this.Q_SystemTypeCode;
            }
            set
            {
                this.Q_SystemTypeCode = value;
            }
        }
        public Double TotalPremiumAmount
        {
            get
            {
                return this.Q_TotalPremiumAmount;
            }
            set
            {
                this.Q_TotalPremiumAmount = value;
            }
        }
        public string BasicBenefitCode
        {
            get
            {
                return this.Q_BasicBenefitCode;
            }
            set
            {
                this.Q_BasicBenefitCode = value;
            }
        }
        public Double InvestmentAmount
        {
            get
            {
                return this.Q_InvestmentAmount;
            }
            set
            {
                this.Q_InvestmentAmount = value;
            }
        }
        public char PolicyTypeCode
        {
            get
            {
                return this.Q_PolicyTypeCode;
            }
            set
            {
                this.Q_PolicyTypeCode = value;
            }
        }
        public UInt32 Lives_Count
        {
            // Lives_Count is not validated. It is also kept separately from
            // Lives_SocialEconomicRaterCode and Lives_LifeCode, with nothing here tying it to
            // their lengths.
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }
        public Char[] Lives_SocialEconomicRaterCode
        {
            get
            {
                return this.LIVES_SocialEconomicRaterCode;
            }
            set
            {
                this.LIVES_SocialEconomicRaterCode = value;
            }
        }
        public UInt32 BenefitCount
        {
            // InputsValid requires BenefitCount to be non-zero. Of the BENEFIT_ arrays, only the
            // code array is checked, and only for being non-null and non-empty. The office
            // premium, premium term, term and life-link arrays are not checked.
            get
            {
                return this.iBenefitCount;
            }
            set
            {
                this.iBenefitCount = value;
            }
        }
        public string[] Benefit_BenefitCode
        {
            get
            {
                return this.BENEFIT_BenefitCode;
            }
            set
            {
                this.BENEFIT_BenefitCode = value;
            }
        }
        public Double[] Benefit_OfficePremiumAmount
        {
            get
            {
                return this.BENEFIT_OfficePremiumAmount;
            }
            set
            {
                this.BENEFIT_OfficePremiumAmount = value;
            }
        }
        public UInt32[] Benefit_PremiumTermMonth
        {
            get
            {
                return this.BENEFIT_PremiumTermMonth;
            }
            set
            {
                this.BENEFIT_PremiumTermMonth = value;
            }
        }
        public UInt32[] Benefit_TermMonth
        {
            get
            {
                return this.BENEFIT_TermMonth;
            }
            set
            {
                this.BENEFIT_TermMonth = value;
            }
        }
        public string[] Lives_LifeCode
        {
            get
            {
                return this.LIVES_LifeCode;
            }
            set
            {
                this.LIVES_LifeCode = value;
            }
        }
        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                return this.BENEFIT_LifeLinkCode1;
            }
            set
            {
                this.BENEFIT_LifeLinkCode1 = value;
            }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                return this.BENEFIT_LifeLinkCode2;
            }
            set
            {
                this.BENEFIT_LifeLinkCode2 = value;
            }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                return this.BENEFIT_LifeLinkCode3;
            }
            set
            {
                this.BENEFIT_LifeLinkCode3 = value;
            }
        }
        /// <summary>
        /// The single output, written only after Execute999 returns zero. If any step fails it
        /// keeps its prior value, which is '\0' on a fresh instance.
        /// </summary>
        public Char Output_MiniDynamicLifeIndicator;

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            // Returns before Populate on the first missing input, with the reason left in _Error.
            if (!InputsValid(ref _Error))
                return;
            if (Populate(ref _Error) != 0)
                return;

            // Function code 38 is assigned only after Populate returns zero.
            cma.query.liQryFncCde = 38;
            if (Execute999(ref _Error) != 0)
                return;

            // The answer comes back in the query structure rather than in cma.results, so no
            // result rows or counter are read.
            Output_MiniDynamicLifeIndicator = cma.query.cMniDnmLfeInd;
        }
        /// <summary>
        /// Ten checks run in order. The first failure sets InvalidFieldValue with that field's name
        /// and returns false. A zero date, a '\0' char and a null or empty string all count as
        /// unset. For example, a call missing both FrequencyCode and BasicBenefitCode reports only
        /// FrequencyCode, because it is checked first.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "PackageCode", 0, "");
                return false;
            }
            if (Q_PolicyTypeCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "PolicyTypeCode", 0, "");
                return false;
            }
            if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "SystemTypeCode", 0, "");
                return false;
            }
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "FrequencyCode", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "BasicBenefitCode", 0, "");
                return false;
            }
            if (Q_LevelOfLifeCoverCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "LevelOfLifeCoverCode", 0, "");
                return false;
            }
            if (BenefitCount == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "BenefitCount", 0, "");
                return false;
            }
            // Tests the backing array that Benefit_BenefitCode exposes. Its length is not compared
            // with BenefitCount, so a count of 3 with one code still passes.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetMiniDynamicLifeIndicator", "BenefitCode", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
