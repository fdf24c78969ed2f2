  /*
   * Fetches the range a claim payout pattern percentage may take: a minimum, a maximum, an
   * increment and one extra value. The caller sets the inputs through properties, each of which
   * only forwards to an inherited LNDWrapper field. Execute then calls Populate, writes a query
   * code into cma.query and calls Execute999. Only when both calls return zero does it copy the
   * answer out of the shared cma structure into the Output_ fields.
   */
  namespace Product.Rules
{

    public class GetClaimPayoutPatternPercentageRange : LNDWrapper
    {
        // public variables

        public double   Output_MinimumClaimPayoutPatternPercentage;
        /// <summary>
        /// Written only by a successful Execute. Nothing resets these fields, so after a failed run
        /// they still hold the previous run's values.
        /// </summary>
        public double   Output_MaximumClaimPayoutPatternPercentage;
        public double   Output_IncrementClaimPayoutPatternPercentage;
        /// <summary>
        /// The three fields above are copied from cma.query, but this one comes from the first row
        /// of cma.results.
        /// </summary>
        public double   Output_ExtraClaimPayoutPatternPercentage;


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

        public double PackageSumInsuredAmount
        {
            get { return this.Q_PackageSumInsuredAmount; }
            set { this.Q_PackageSumInsuredAmount = value; }
        }

        public string CurrentBenefitTaken001Code
        {
            get { return this.Q_CurrentBenefitTaken001Code; }
            set { this.Q_CurrentBenefitTaken001Code = value; }
        }

        public string CurrentLifeCode
        {
            get { return this.Q_CurrentLifeCode; }
            set { this.Q_CurrentLifeCode = value; }
        }

        public string CurrentPaymentPattern
        {
            get { return this.Q_CurrentPaymentPattern; }
            set { this.Q_CurrentPaymentPattern = value; }
        }

        /// <summary>
        /// Kept in the inherited iBenefitCount field, next to the Benefit_ arrays below. Each array
        /// setter stores the caller's array reference, not a copy, so later edits to that array are
        /// seen by the wrapper.
        /// </summary>
        public uint BenefitCount
        {
            get { return this.iBenefitCount; }
            set { this.iBenefitCount = value; }
        }

        public char[] Benefit_BasicBenefitIndicator
        {
            get { return this.BENEFIT_BasicBenefitIndicator; }
            set { this.BENEFIT_BasicBenefitIndicator = value; }
        }

        public string[] Benefit_BenefitCode
        {
            get { return this.BENEFIT_BenefitCode; }
            set { this.BENEFIT_BenefitCode = value; }
        }

        public string[] Benefit_BenefitTaken001Code
        {
            get { return this.BENEFIT_BenefitTaken001Code; }
            set { this.BENEFIT_BenefitTaken001Code = value; }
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

        public double[] Benefit_SumInsuredAmount
        {
            get { return this.BENEFIT_SumInsuredAmount; }
            set { this.BENEFIT_SumInsuredAmount = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // A nonzero return from Populate ends Execute before the query code is set, leaving
            // every Output_ field unchanged. _Error is passed by ref, so whatever Populate writes
            // into it reaches the caller.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Every rule class in this document runs the same Populate, set-code, Execute999
            // sequence and differs mainly in this number.
            cma.query.liQryFncCde = 267;

            // Same stop-on-nonzero rule as for Populate: outputs are copied only after this step
            // also succeeds.
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            this.Output_MinimumClaimPayoutPatternPercentage = cma.query.dMinAmt;
            this.Output_MaximumClaimPayoutPatternPercentage = cma.query.dMaxAmt;
            this.Output_IncrementClaimPayoutPatternPercentage = cma.query.dIcmAmt;
            // Only the first result row's amount is used; cma.liRltOccCnr is not read here, so any
            // later rows are ignored.
            this.Output_ExtraClaimPayoutPatternPercentage = cma.results[0].dRltAmt;
        }
    }
}
