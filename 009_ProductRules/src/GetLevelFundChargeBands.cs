  /*
   * Collects a list of amounts, one per result row, for a package, benefit and frequency at a
   * quote date. The caller also sets the per-benefit code and premium basis version arrays.
   * Execute runs Populate, sets the query code and calls Execute999. It then sizes
   * Output_LevelFundChargeBands to cma.liRltOccCnr and fills it from cma.results in row order.
   */
  namespace Product.Rules
{

    public class GetLevelFundChargeBands : LNDWrapper
    {
        // public variables

        public uint     Output_ResultCount;
        /// <summary>
        /// Replaced with a new array on every successful Execute; after a failure, the array from
        /// the last good run stays.
        /// </summary>
        public double[] Output_LevelFundChargeBands;

        //--- PROPERTIES ---------------------------------------------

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

        public string BasicBenefitCode
        {
            get { return this.Q_BasicBenefitCode; }
            set { this.Q_BasicBenefitCode = value; }
        }

        public string CurrentBenefitCode
        {
            get { return this.Q_CurrentBenefitCode; }
            set { this.Q_CurrentBenefitCode = value; }
        }

        public char FrequencyCode
        {
            get { return this.Q_FrequencyCode; }
            set { this.Q_FrequencyCode = value; }
        }

        /// <summary>
        /// Stored in iBenefitCount; the two Benefit_ arrays below are kept by reference, so the
        /// wrapper sees later changes the caller makes to them.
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

        /// <summary>
        /// Unsigned, so a version number can never be negative.
        /// </summary>
        public uint[] Benefit_PremiumBasisVersionNumber
        {
            get { return this.BENEFIT_PremiumBasisVersionNumber; }
            set { this.BENEFIT_PremiumBasisVersionNumber = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // A failure here skips both the query code and the copy loop.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Goes into cma.query only after Populate returns zero.
            cma.query.liQryFncCde = 328;

            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // A count of 0 produces an empty array rather than null.
            this.Output_ResultCount = cma.liRltOccCnr;
            // The array length is taken from the count just read, so it matches the number of rows
            // the loop copies.
            this.Output_LevelFundChargeBands = new double[this.Output_ResultCount];

            for (uint iResultCounter = 0; iResultCounter < this.Output_ResultCount; iResultCounter++)
            {
                // Keeps the row order: with a count of 2, element 0 is results[0].dRltAmt and
                // element 1 is results[1].dRltAmt.
                this.Output_LevelFundChargeBands[iResultCounter] = cma.results[iResultCounter].dRltAmt;
            }
        }
    }
}
