/*
 * Returns one output character from the query run by Execute999 for a quote's package, lives and
 * benefits, stored in Output_BMI_Passed. The properties load package, system, life and benefit
 * data, including per-life and per-benefit arrays, into inherited fields. Execute has no
 * InputsValid step: it calls Populate, sets this class's function code and runs Execute999. When
 * both return zero, it copies the output code of the first result, so none of these inputs is
 * checked before Populate runs.
 */
namespace Product.Rules
{
    public class GetBMIForUnderwriting : LNDWrapper
    {
        /// <summary>
        /// Taken straight from results[0].cOtpCde without interpretation. It keeps its previous
        /// value if Execute stops early.
        /// </summary>
        public char Output_BMI_Passed;

        public string PackageCode
        {
            get
            {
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

        public uint QuoteDate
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

        public string CurrentLifeCode
        {
            get
            {
                return this.Q_CurrentLifeCode;
            }
            set
            {
                this.Q_CurrentLifeCode = value;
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
        /// Lives_Count and BenefitCount are stored apart from the arrays and are never compared
        /// with their lengths in this class. The arrays are held by reference, so later edits by
        /// the caller are seen by the next Execute.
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

        /// <summary>
        /// Stored in a different inherited field from Lives_AgeNextBirthdayNumber; setting one does
        /// not set the other.
        /// </summary>
        public uint[] Benefit_AgeNextBirthdayNumber
        {
            get
            {
                return this.BENEFIT_AgeNextBirthdayNumber;
            }
            set
            {
                this.BENEFIT_AgeNextBirthdayNumber = value;
            }
        }

        public string[] Benefit_LifeCoverOptionCode
        {
            get
            {
                return this.BENEFIT_LifeCoverOptionCode;
            }
            set
            {
                this.BENEFIT_LifeCoverOptionCode = value;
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

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            // Populate runs first, so a failure there returns before the function code is written
            // or Execute999 runs.
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x12f;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // Only the first result is read, whatever cma.liRltOccCnr reports.
            this.Output_BMI_Passed = base.cma.results[0].cOtpCde;
        }
    }
}
