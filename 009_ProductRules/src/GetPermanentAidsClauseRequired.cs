/*
 * Decides whether a permanent AIDS clause is required for a quote by running inherited query
 * function 178 and returning one character. Callers fill a wide set of properties, each stored
 * straight into an inherited Q_, LIVES_ or BENEFIT_ field or count. Execute validates ten of them,
 * calls Populate, sets the function code and runs Execute999. The answer is the first element of
 * the first result entry's szOtpRlt. It is written only when every earlier step succeeds, so on
 * failure the field keeps its earlier value.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    /// <summary>
    ///  Get Permanent AIDS Clause Required Wrapper Class
    /// </summary>
    public class GetPermanentAidsClauseRequired : LNDWrapper
    {
        // Output fields:
        public char PermanentAidsClauseRequired;

        /// <summary>
        /// Each property below stores into an inherited field with no logic of its own. What
        /// matters to a caller is which of them InputsValid requires.
        /// </summary>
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

        /// <summary>
        /// Must be non-null and non-empty. Unlike in GetLevelOfCover, a leading '\0' character is
        /// not rejected here.
        /// </summary>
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

        /// <summary>
        /// Checked first, so a zero date fails before any other field is looked at.
        /// </summary>
        public uint QuoteDate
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
        /// Required to be nonzero; its check runs after FrequencyCode's.
        /// </summary>
        public char CompanyCode
        {
            get
            {
                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        /// <summary>
        /// Required: InputsValid rejects '\0' with field name FrequencyCode.
        /// </summary>
        public char FrequencyCode
        {
            get
            {
                return Q_FrequencyCode;
            }
            set
            {
                Q_FrequencyCode = value;
            }
        }

        /// <summary>
        /// Required to be nonzero. Its check comes after BranchCode's, so a zero branch is reported
        /// first when both are unset.
        /// </summary>
        public uint PackageTermMonth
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

        /// <summary>
        /// Must be non-null and non-empty; it is checked right after PackageCode.
        /// </summary>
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

        /// <summary>
        /// Required to be nonzero, unlike ControllingRegionCode below, which is stored without any
        /// check.
        /// </summary>
        public uint BranchCode
        {
            get
            {
                return Q_BranchCode;
            }
            set
            {
                Q_BranchCode = value;
            }
        }

        public uint ControllingRegionCode
        {
            get
            {
                return Q_ControllingRegionCode;
            }
            set
            {
                Q_ControllingRegionCode = value;
            }
        }

        /// <summary>
        /// Not validated; this amount and PackageSumInsuredAmount pass through as set, zero
        /// included.
        /// </summary>
        public double InvestmentAmount
        {
            get
            {
                return Q_InvestmentAmount;
            }
            set
            {
                Q_InvestmentAmount = value;
            }
        }

        public double PackageSumInsuredAmount
        {
            get
            {
                return Q_PackageSumInsuredAmount;
            }
            set
            {
                Q_PackageSumInsuredAmount = value;
            }
        }

        /// <summary>
        /// CurrentLifeCode and PlatformCode are stored but not checked, so null or empty values are
        /// accepted.
        /// </summary>
        public string CurrentLifeCode
        {
            get
            {
                return Q_CurrentLifeCode;
            }
            set
            {
                Q_CurrentLifeCode = value;
            }
        }

        public string PlatformCode
        {
            get
            {
                return Q_PlatformCode;
            }
            set
            {
                Q_PlatformCode = value;
            }
        }

        /// <summary>
        /// None of the Lives_ values are validated here. A zero count or null arrays pass
        /// InputsValid, and nothing compares array lengths with the count.
        /// </summary>
        public uint Lives_Count
        {
            get
            {
                return iLivesCount;
            }
            set
            {
                iLivesCount = value;
            }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                LIVES_AgeNextBirthdayNumber = value;
            }
        }

        /// <summary>
        /// Stored in LIVES_SocialEconomicRaterCode as given; no entry is checked.
        /// </summary>
        public char[] Lives_SocialEconomicRaterCode
        {
            get
            {
                return LIVES_SocialEconomicRaterCode;
            }
            set
            {
                LIVES_SocialEconomicRaterCode = value;
            }
        }

        public string[] Lives_CountryCode
        {
            get
            {
                return LIVES_CountryCode;
            }
            set
            {
                LIVES_CountryCode = value;
            }
        }

        /// <summary>
        /// These indicator and amount arrays are handed on unchanged; this class reads none of them
        /// itself.
        /// </summary>
        public char[] Lives_AidsTestRequiredIndicator
        {
            get
            {
                return LIVES_AidsTestRequiredIndicator;
            }
            set
            {
                LIVES_AidsTestRequiredIndicator = value;
            }
        }

        public double[] Lives_CurrentAidsCoverAmount
        {
            get
            {
                return LIVES_CurrentAidsCoverAmount;
            }
            set
            {
                LIVES_CurrentAidsCoverAmount = value;
            }
        }

        public double[] Lives_ExistingAidsCoverAmount
        {
            get
            {
                return LIVES_ExistingAidsCoverAmount;
            }
            set
            {
                LIVES_ExistingAidsCoverAmount = value;
            }
        }

        /// <summary>
        /// The postal code and voluntary test arrays are also passed on without checks.
        /// </summary>
        public string[] Lives_PostalCode
        {
            get
            {
                return LIVES_PostalCode;
            }
            set
            {
                LIVES_PostalCode = value;
            }
        }

        public char[] Lives_VoluntaryAidsTestIndicator
        {
            get
            {
                return LIVES_VoluntaryAidsTestIndicator;
            }
            set
            {
                LIVES_VoluntaryAidsTestIndicator = value;
            }
        }

        public string[] Lives_LifeCode
        {
            get
            {
                return LIVES_LifeCode;
            }
            set
            {
                LIVES_LifeCode = value;
            }
        }

        /// <summary>
        /// Reads and writes inherited iBenefitCount. InputsValid calls this getter, so a count of
        /// zero fails with field name BenefitCount.
        /// </summary>
        public uint BenefitCount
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
        /// Must be non-null with at least one entry. This test and the BenefitCount test are made
        /// independently of each other.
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

        /// <summary>
        /// The premium, sum insured and three life link arrays are not validated; they are stored
        /// as given.
        /// </summary>
        public double[] Benefit_OfficePremiumAmount
        {
            get
            {
                return BENEFIT_OfficePremiumAmount;
            }
            set
            {
                BENEFIT_OfficePremiumAmount = value;
            }
        }

        public double[] Benefit_SumInsuredAmount
        {
            get
            {
                return BENEFIT_SumInsuredAmount;
            }
            set
            {
                BENEFIT_SumInsuredAmount = value;
            }
        }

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

        /// <summary>
        /// Inputs are checked before Populate, and the function code is set after Populate and
        /// before Execute999. A failure at any step returns immediately. On success only results[0]
        /// is read, and cma.liRltOccCnr is not consulted.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            // do error handling, input checks
            if (!InputsValid(ref _Error))
            {
                return;
            }

            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 178;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            PermanentAidsClauseRequired = cma.results[0].szOtpRlt[0];
        }


        /*
        * Function to check whether inputs are valid
        */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Ten checks run in order: QuoteDate, PackageGroupCode, PackageCode, BasicBenefitCode,
            // FrequencyCode, CompanyCode, BranchCode, PackageTermMonth, BenefitCount, BenefitCode.
            // The first to fail sets code 1000 with its field name and returns false. Strings must
            // be non-null and non-empty; numbers and chars must be nonzero.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "PackageCode", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "BasicBenefitCode", 0, "");
                return false;
            }
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "FrequencyCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "CompanyCode", 0, "");
                return false;
            }
            if (Q_BranchCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "BranchCode", 0, "");
                return false;
            }
            if (Q_PackageTermMonth == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "PackageTermMonth", 0, "");
                return false;
            }
            // Goes through the BenefitCount property rather than the field directly; both read the
            // same inherited value.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "BenefitCount", 0, "");
                return false;
            }
            // Reported under the name BenefitCode, not Benefit_BenefitCode, so the error's field
            // name differs from the property name.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetPermanentAidsClauseRequired", "BenefitCode", 0, "");
                return false;
            }

            return true;
        }
    }

}
