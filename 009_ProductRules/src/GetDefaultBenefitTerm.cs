/*
 * Looks up the default benefit term and default premium term for a package. Properties write
 * inherited query and benefit fields. Execute checks the inputs, fills the query with Populate,
 * sets query function code 179 and runs Execute999. The benefit term is then read from the query's
 * dMaxAmt and the premium term from its dMinAmt. Any failing step returns early and leaves both
 * outputs as they were.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetDefaultBenefitTerm : LNDWrapper
    {
        #region -- Traits --
        #region QUERY
        public string PackageCode
        {
            get
            {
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
                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }
        public UInt32 QuoteDate
        {
            get
            {
                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }
        /// <summary>
        /// PackageTermMonth, PackagePremiumTermMonth, PackageClassCode and the two indicators are
        /// stored but not validated.
        /// </summary>
        public UInt32 PackageTermMonth
        {
            get
            {
                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }
        public Char Life2MMRequiredIndicator
        {
            get
            {
                return Q_Life2MMRequiredIndicator;
            }
            set
            {
                Q_Life2MMRequiredIndicator = value;
            }
        }
        public Char Life2HCRequiredIndicator
        {
            get
            {
                return Q_Life2HCRequiredIndicator;
            }
            set
            {
                Q_Life2HCRequiredIndicator = value;
            }
        }
        public string BasicBenefitCode
        {
            get
            {
                return Q_BasicBenefitCode;
            }
            set
            {
                Q_BasicBenefitCode = value;
            }
        }
        public string CurrentBenefitCode
        {
            get
            {
                return Q_CurrentBenefitCode;
            }
            set
            {
                Q_CurrentBenefitCode = value;
            }
        }
        public string CurrentBenefitTaken001Code
        {
            get
            {
                return Q_CurrentBenefitTaken001Code;
            }
            set
            {
                Q_CurrentBenefitTaken001Code = value;
            }
        }
        public UInt32 PackagePremiumTermMonth
        {
            get
            {
                return Q_PackagePremiumTermMonth;
            }
            set
            {
                Q_PackagePremiumTermMonth = value;
            }
        }
        public string PackageClassCode
        {
            get
            {
                return Q_PackageClassCode;
            }
            set
            {
                Q_PackageClassCode = value;
            }
        }
        #endregion

        #region BENEFIT
        /// <summary>
        /// BenefitCount must be nonzero for Execute to get past InputsValid.
        /// </summary>
        public UInt32 BenefitCount
        {
            get
            {
                return iBenefitCount;
            }
            set
            {
                iBenefitCount = value;
            }
        }
        /// <summary>
        /// Benefit arrays are kept by reference, and InputsValid requires only BenefitCode and
        /// TermMonth.
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get
            {
                return BENEFIT_BenefitCode;
            }
            set
            {
                BENEFIT_BenefitCode = value;
            }
        }
        public UInt32[] Benefit_PremiumTermMonth
        {
            get
            {
                return BENEFIT_PremiumTermMonth;
            }
            set
            {
                BENEFIT_PremiumTermMonth = value;
            }
        }
        /// <summary>
        /// Benefit_TermMonth must be a non-empty array, while Benefit_PremiumTermMonth is never
        /// checked.
        /// </summary>
        public UInt32[] Benefit_TermMonth
        {
            get
            {
                return BENEFIT_TermMonth;
            }
            set
            {
                BENEFIT_TermMonth = value;
            }
        }
        /// <summary>
        /// The life link arrays are optional here, since InputsValid never looks at them.
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get
            {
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
                return BENEFIT_LifeLinkCode3;
            }
            set
            {
                BENEFIT_LifeLinkCode3 = value;
            }
        }
        #endregion
        #endregion

        #region -- OUTPUT -- 
        /// <summary>
        /// The term comes from the query's dMaxAmt and the premium term from its dMinAmt, so
        /// swapping those reads would swap the two defaults.
        /// </summary>
        public double Output_DefaultBenefitTermMonth;
        public double Output_DefaultBenefitPremiumTermMonth;
        #endregion

        #region -- METHOD --
        /// <summary>
        /// Validation runs before Populate, so rejected input never reaches the query, and the
        /// error names only the first bad field.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 179;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // OUTPUT STRUCTURE
            Output_DefaultBenefitTermMonth = cma.query.dMaxAmt;
            Output_DefaultBenefitPremiumTermMonth = cma.query.dMinAmt;
        }

        /// <summary>
        /// Checks nine inputs in a fixed order and stops at the first failure, recording code 1000
        /// with that field's name. The order is date, package group, package, current benefit,
        /// current benefit taken code, basic benefit, benefit count, then the BenefitCode and
        /// TermMonth arrays.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "PackageCode", 0, "");
                return false;
            }
            // Besides null and empty, a string whose first character is '\0' is rejected. Example:
            // a four-character string starting with '\0' has Length 4 but still fails here.
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 || Q_CurrentBenefitCode[0] == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "CurrentBenefitCode", 0, "");
                return false;
            }
            // The taken code and the basic benefit code reject only null and empty, so a leading
            // '\0' passes them.
            if (Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "CurrentBenefitTaken001Code", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "BasicBenefitCode", 0, "");
                return false;
            }
            // Unlike GetBenefitsDeletable, the benefit arrays are required in every case, and
            // BenefitCount itself must be nonzero.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "BenefitCount", 0, "");
                return false;
            }
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "BenefitCode", 0, "");
                return false;
            }
            // Array lengths are not compared with BenefitCount. Example: BenefitCount 2 with
            // one-element BenefitCode and TermMonth arrays passes.
            if (BENEFIT_TermMonth == null || BENEFIT_TermMonth.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDefaultBenefitTerm", "TermMonth", 0, "");
                return false;
            }
            return true;

        }
        #endregion
    }
}
