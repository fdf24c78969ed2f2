/*
 * Returns amounts paired with risk type strings for a policy described by many quote, lives and
 * per-benefit inputs. Every property simply forwards to an inherited LNDWrapper field, and the
 * array properties store the caller's arrays by reference. Execute runs Populate, sets the query
 * code and calls Execute999. It then builds two parallel arrays of length cma.liRltOccCnr, where
 * index i in both comes from result row i.
 */
namespace Product.Rules
{
    public class GetSumAssuredForRiskType : LNDWrapper
    {
        //public variables

        public uint     Output_ResultCount;
        /// <summary>
        /// Paired with Output_BenefitRiskType by index: element i of each array comes from the same
        /// result row.
        /// </summary>
        public double[] Output_BenefitSumAssuredForRiskType;
        /// <summary>
        /// Both output arrays are replaced together on success; after a failed Execute they keep
        /// the previous run's contents.
        /// </summary>
        public string[]  Output_BenefitRiskType;


        //--- PROPERTIES ---------------------------------------------

        public string PolicySequenceNumber
        {
            get { return this.POLICY_SequenceNumber; }
            set { this.POLICY_SequenceNumber = value; }
        }

        public string PackageCode
        {
            get { return this.Q_PackageCode; }
            set { this.Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return this.Q_PackageGroupCode; }
            set { this.Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return this.Q_QuoteDate; }
            set { this.Q_QuoteDate = value; }
        }

        public char CompanyCode
        {
            get { return this.Q_CompanyCode; }
            set { this.Q_CompanyCode = value; }
        }

        public char PolicyTypeCode
        {
            get { return this.Q_PolicyTypeCode; }
            set { this.Q_PolicyTypeCode = value; }
        }

        public char FrequencyCode
        {
            get { return this.Q_FrequencyCode; }
            set { this.Q_FrequencyCode = value; }
        }

        public char LevelOfLifeCoverCode
        {
            get { return this.Q_LevelOfLifeCoverCode; }
            set { this.Q_LevelOfLifeCoverCode = value; }
        }

        public char MiniDynamicLifeIndicator
        {
            get { return this.Q_MiniDynamicLifeIndicator; }
            set { this.Q_MiniDynamicLifeIndicator = value; }
        }

        public uint DynamicLifeVersionNumber
        {
            get { return this.Q_DynamicLifeVersionNumber; }
            set { this.Q_DynamicLifeVersionNumber = value; }
        }

        public uint PolicyEffectiveDate
        {
            get { return this.Q_PolicyEffectiveDate; }
            set { this.Q_PolicyEffectiveDate = value; }
        }

        public string BasicBenefitCode
        {
            get { return this.Q_BasicBenefitCode; }
            set { this.Q_BasicBenefitCode = value; }
        }

        public char OwnerTaxStatusIndicator
        {
            get { return this.Q_OwnerTaxStatusIndicator; }
            set { this.Q_OwnerTaxStatusIndicator = value; }
        }

        public char AimIncreaseTypeCode
        {
            get { return this.Q_AimIncreaseTypeCode; }
            set { this.Q_AimIncreaseTypeCode = value; }
        }

        public double AimIncreasePercentage
        {
            get { return this.Q_AimIncreasePercentage; }
            set { this.Q_AimIncreasePercentage = value; }
        }

        public char AimTypeCode
        {
            get { return this.Q_AimTypeCode; }
            set { this.Q_AimTypeCode = value; }
        }

        public string CurrentLifeCode
        {
            get { return this.Q_CurrentLifeCode; }
            set { this.Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// Stored in iLivesCount; the four Lives_ arrays below each go into their own LIVES_ field,
        /// by reference.
        /// </summary>
        public uint Lives_Count
        {
            get { return this.iLivesCount; }
            set { this.iLivesCount = value; }
        }

        public char[] Lives_SexCode
        {
            get { return this.LIVES_SexCode; }
            set { this.LIVES_SexCode = value; }
        }

        public uint[] Lives_DateOfBirthDate
        {
            get { return this.LIVES_DateOfBirthDate; }
            set { this.LIVES_DateOfBirthDate = value; }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return this.LIVES_AgeNextBirthdayNumber; }
            set { this.LIVES_AgeNextBirthdayNumber = value; }
        }

        public string[] Lives_LifeCode
        {
            get { return this.LIVES_LifeCode; }
            set { this.LIVES_LifeCode = value; }
        }

        /// <summary>
        /// Stored in iBenefitCount, alongside the many Benefit_ arrays that follow, each kept by
        /// reference rather than copied.
        /// </summary>
        public uint BenefitCount
        {
            get { return this.iBenefitCount; }
            set { this.iBenefitCount = value; }
        }

        public string[] Benefit_BenefitCode
        {
            get { return this.BENEFIT_BenefitCode; }
            set { this.BENEFIT_BenefitCode = value; }
        }

        public uint[] Benefit_PremiumTermMonth
        {
            get { return this.BENEFIT_PremiumTermMonth; }
            set { this.BENEFIT_PremiumTermMonth = value; }
        }

        public uint[] Benefit_TermMonth
        {
            get { return this.BENEFIT_TermMonth; }
            set { this.BENEFIT_TermMonth = value; }
        }
        
        public string[] Benefit_BenefitTaken001Code
        {
            get { return this.BENEFIT_BenefitTaken001Code; }
            set { this.BENEFIT_BenefitTaken001Code = value; }
        }

        /// <summary>
        /// Two separate inputs, SumInsuredAmount here and SumInsuredRiskAmount below, feed two
        /// distinct inherited fields.
        /// </summary>
        public double[] Benefit_SumInsuredAmount
        {
            get { return this.BENEFIT_SumInsuredAmount; }
            set { this.BENEFIT_SumInsuredAmount = value; }
        }

        public double[] Benefit_SumInsuredRiskAmount
        {
            get { return this.BENEFIT_SumInsuredRiskAmount; }
            set { this.BENEFIT_SumInsuredRiskAmount = value; }
        }
        
        public double[] Benefit_AimCoverIncreasePercentage
        {
            get { return this.BENEFIT_AimCoverIncreasePercentage; }
            set { this.BENEFIT_AimCoverIncreasePercentage = value; }
        }

        public uint[] Benefit_AgeNextBirthdayNumber
        {
            get { return this.BENEFIT_AgeNextBirthdayNumber; }
            set { this.BENEFIT_AgeNextBirthdayNumber = value; }
        }

        public uint[] Benefit_EntryDate
        {
            get { return this.BENEFIT_EntryDate; }
            set { this.BENEFIT_EntryDate = value; }
        }

        public double[] Benefit_InterestRatePercentage
        {
            get { return this.BENEFIT_InterestRatePercentage; }
            set { this.BENEFIT_InterestRatePercentage = value; }
        }

        public char[] Benefit_AimIndicator
        {
            get { return this.BENEFIT_AimIndicator; }
            set { this.BENEFIT_AimIndicator = value; }
        }

        public string[] Benefit_LifeLinkCode1
        {
            get { return this.BENEFIT_LifeLinkCode1; }
            set { this.BENEFIT_LifeLinkCode1 = value; }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get { return this.BENEFIT_LifeLinkCode2; }
            set { this.BENEFIT_LifeLinkCode2 = value; }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get { return this.BENEFIT_LifeLinkCode3; }
            set { this.BENEFIT_LifeLinkCode3 = value; }
        }

        public string[] Benefit_LifeCoverOptionCode
        {
            get { return this.BENEFIT_LifeCoverOptionCode; }
            set { this.BENEFIT_LifeCoverOptionCode = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // A nonzero return from Populate ends Execute before any query code is set.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Set on cma.query after Populate succeeds and before Execute999 runs.
            cma.query.liQryFncCde = 254;

            // Outputs are built only when this step also returns zero.
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // One count drives both array lengths and the loop, so the two arrays always have
            // equal length; 0 gives two empty arrays.
            this.Output_ResultCount = cma.liRltOccCnr;
            this.Output_BenefitSumAssuredForRiskType = new double[this.Output_ResultCount];
            this.Output_BenefitRiskType = new string[this.Output_ResultCount];

            // Walks rows 0 to count minus 1; for a count of 2, rows 0 and 1 fill indexes 0 and 1
            // of both arrays.
            for (uint iResultCounter = 0; iResultCounter < this.Output_ResultCount; iResultCounter++)
            {
                // The amount comes from the row's dRltAmt field.
                this.Output_BenefitSumAssuredForRiskType[iResultCounter] = cma.results[iResultCounter].dRltAmt;
                // new string(char[]) copies the whole szOtpRlt buffer with no trimming, so the
                // string's length equals the buffer's length, padding included.
                this.Output_BenefitRiskType[iResultCounter] = new string(cma.results[iResultCounter].szOtpRlt);
            }
        }
    }
}
