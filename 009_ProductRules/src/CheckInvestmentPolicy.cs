/*
 * Asks the inherited query for an investment policy indicator. The caller fills package, group,
 * date, company, frequency, policy type, amount and code values, a lives block and a benefits
 * block, each made of a count and arrays, and several conversion values. Every property passes
 * straight through to an inherited field. Execute runs Populate, sets query function code 306 and
 * runs Execute999, with no input check first, and copies the result count and first output code
 * only when both steps return 0.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class CheckInvestmentPolicy : LNDWrapper
    {
        /// <summary>
        /// Set from cma.liRltOccCnr after a successful run, and left at its prior value when either
        /// inherited step fails.
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// Taken from cma.results[0].cOtpCde, so only the first result entry is surfaced, whatever
        /// the count.
        /// </summary>
        public char Output_InvestmentPolicyIndicator;
        #region Request Parameters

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

        public char PolicyTypeCode
        {
            get
            {
                return Q_PolicyTypeCode;
            }
            set
            {
                Q_PolicyTypeCode = value;
            }
        }

        /// <summary>
        /// Passed through unchanged, with no rounding or range check in this class.
        /// </summary>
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

        /// <summary>
        /// Count for the lives block, kept in iLivesCount apart from the Lives_ arrays; setting one
        /// does not resize or check the other.
        /// </summary>
        public uint Lives_Count
        {
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }

        /// <summary>
        /// Stores the caller's array reference, not a copy, so changes made to that array before
        /// Execute runs are picked up.
        /// </summary>
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return this.LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                this.LIVES_AgeNextBirthdayNumber = value;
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

        /// <summary>
        /// Count for the Benefit_ arrays, held in iBenefitCount independently of their lengths.
        /// </summary>
        public uint BenefitCount
        {
            get
            {
                return this.iBenefitCount;
            }
            set
            {
                this.iBenefitCount = value;
            }
        }

        /// <summary>
        /// Like the other Benefit_ array properties, this keeps the caller's array reference rather
        /// than copying it.
        /// </summary>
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

        public double[] Benefit_OfficePremiumAmount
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

        /// <summary>
        /// The three life link code arrays are separate properties with identical pass-through
        /// behaviour, and each writes its own BENEFIT_LifeLinkCode field.
        /// </summary>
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
        /// Held as a uint in CONVERSION_OldFundCode, unlike the string-typed conversion codes that
        /// follow.
        /// </summary>
        public uint Conversion_OldFundCode
        {
            get
            {
                return this.CONVERSION_OldFundCode;
            }
            set
            {
                this.CONVERSION_OldFundCode = value;
            }
        }

        public string Conversion_OldPackageCode
        {
            get
            {
                return this.CONVERSION_OldPackageCode;
            }
            set
            {
                this.CONVERSION_OldPackageCode = value;
            }
        }

        public char Conversion_DPolicyIndicator
        {
            get
            {
                return this.CONVERSION_DPolicyIndicator;
            }
            set
            {
                this.CONVERSION_DPolicyIndicator = value;
            }
        }

        /// <summary>
        /// Conversion_TabellKode and Conversion_TabellTipe are plain string pass-throughs to the
        /// inherited CONVERSION_ fields of the same names.
        /// </summary>
        public string Conversion_TabellKode
        {
            get
            {
                return this.CONVERSION_TabellKode;
            }
            set
            {
                this.CONVERSION_TabellKode = value;
            }
        }

        public string Conversion_TabellTipe
        {
            get
            {
                return this.CONVERSION_TabellTipe;
            }
            set
            {
                this.CONVERSION_TabellTipe = value;
            }
        }
        #endregion

        /// <summary>
        /// The order is fixed: Populate first, then the query code, then Execute999. An early
        /// return leaves every Output_ field as it was.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (this.Populate(ref _Error) != 0) return;

            // Assigned after Populate, so this value replaces anything Populate may have written
            // to liQryFncCde.
            cma.query.liQryFncCde = 306;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = cma.liRltOccCnr;
            this.Output_InvestmentPolicyIndicator = cma.results[0].cOtpCde;
        }
    }
}
