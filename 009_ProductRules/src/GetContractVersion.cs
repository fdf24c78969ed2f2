  /*
   * Looks up a contract version number for a package, quote date, company, marketing mode and
   * group scheme. Execute runs the shared LNDWrapper sequence: Populate, then a query code on
   * cma.query, then Execute999. If both steps succeed, it reads the result count and a version
   * string back from cma. The group scheme package inputs are stored in the wrapper's lives
   * fields, and ContractVersionNumber is an input that is separate from the
   * Output_ContractVersionNumber result.
   */
  namespace Product.Rules
{
    using Product.Rules.Util;
    using System;

    public class GetContractVersion : LNDWrapper
    {
        // public variables

        public uint     Output_ResultCount;
        /// <summary>
        /// Built from the cma.query character buffer, not from a result row, and stays unchanged if
        /// Execute fails.
        /// </summary>
        public string   Output_ContractVersionNumber;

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

        public uint ModeOfMarketingCode
        {
            get { return this.Q_ModeOfMarketingCode; }
            set { this.Q_ModeOfMarketingCode = value; }
        }

        public char NonAdviceProcessIndicator
        {
            get { return this.Q_NonAdviceProcessIndicator; }
            set { this.Q_NonAdviceProcessIndicator = value; }
        }

        public string GroupSchemeCode
        {
            get { return this.Q_GroupSchemeCode; }
            set { this.Q_GroupSchemeCode = value; }
        }

        /// <summary>
        /// The value goes into iLivesCount, the same inherited field that lives counts use in the
        /// other rule classes.
        /// </summary>
        public uint GroupSchemePackageCodeCount
        {
            get { return this.iLivesCount; }
            set { this.iLivesCount = value; }
        }

        /// <summary>
        /// Stored in LIVES_OccupationCode, so this array shares that inherited field with any code
        /// that reads lives occupation codes.
        /// </summary>
        public string[] GroupSchemePackageCode
        {
            get { return this.LIVES_OccupationCode; }
            set { this.LIVES_OccupationCode = value; }
        }

        /// <summary>
        /// An input passed into the wrapper's Q_ field; Execute never reads it back, and the result
        /// arrives separately in Output_ContractVersionNumber.
        /// </summary>
        public string ContractVersionNumber
        {
            get { return this.Q_ContractVersionNumber; }
            set { this.Q_ContractVersionNumber = value; }
        }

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

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // On a nonzero return, Execute exits with both Output_ fields holding whatever an
            // earlier run left.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // The query code goes into cma.query after Populate succeeds and before Execute999
            // runs.
            cma.query.liQryFncCde = 285;

            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // Get total number of occurances for return argument

            this.Output_ResultCount = cma.liRltOccCnr;

            // new string(char[]) takes the whole buffer, so any padding characters become part of
            // the string until trimmed.
            this.Output_ContractVersionNumber = new string(cma.query.szCtrVrsNbr);
            // string.Trim removes whitespace from both ends; for example, "  3 " becomes "3".
            this.Output_ContractVersionNumber = this.Output_ContractVersionNumber.Trim();
            // After the standard trim, the text goes through the project's own Utils.TrimS as a
            // second step.
            this.Output_ContractVersionNumber = Utils.TrimS(this.Output_ContractVersionNumber);
        }
    }
}
