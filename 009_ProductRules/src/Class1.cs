/*
 * Wraps a set of product-rule lookups, one class per lookup, each built on LNDWrapper. Callers set
 * query properties, which read and write inherited fields directly, then call Execute with an
 * ErrorStructure. Execute may first run an InputsValid check, then calls Populate, stores a
 * per-class function code in cma.query.liQryFncCde and calls Execute999; a failed check or a
 * nonzero return from either call ends Execute at once. On success the outputs are copied from
 * amounts in cma.query or from the cma.results rows counted by cma.liRltOccCnr. When Execute stops
 * early, no output field is written.
 */
namespace Product.Rules
{
    /// <summary>
    /// Looks up minimum, maximum and increment values for a benefit premium from scalar query
    /// fields plus a BENEFIT group of parallel arrays.
    /// </summary>
    public class GetBenefitPremium : LNDWrapper
    {
        /* Output fields */
        public double Output_MinimumBenefitPremium;
        /// <summary>
        /// These outputs are written only after Execute999 returns 0; an early return leaves them
        /// at their previous values, which are 0 on a new instance, so callers must look at _Error
        /// rather than at the outputs to tell success from failure.
        /// </summary>
        public double Output_MaximumBenefitPremium;
        public double Output_BenefitPremiumIncrement;

        /* Query fields */
        public string PackageCode
        {
            // Each query property forwards straight to an inherited Q_ field with no copy or
            // check, so the value InputsValid tests is exactly the one last set here.
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public double PackageUnitNumber
        {
            get { return Q_PackageUnitNumber; }
            set { Q_PackageUnitNumber = value; }
        }

        public double InvestmentAmount
        {
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }

        /* BENEFIT Group */
        public uint BenefitCount
        {
            // BenefitCount lives in the inherited iBenefitCount and is stored separately from the
            // array lengths below; InputsValid only requires it to be nonzero.
            get { return this.iBenefitCount; }
            set { this.iBenefitCount = value; }
        }

        public string[] Benefit_BenefitCode
        {
            // The array setters store the caller's array reference, not a copy, so any later
            // change the caller makes to that array is seen by this wrapper.
            get { return this.BENEFIT_BenefitCode; }
            set { this.BENEFIT_BenefitCode = value; }
        }

        public double[] Benefit_OfficePremiumAmount
        {
            get { return this.BENEFIT_OfficePremiumAmount; }
            set { this.BENEFIT_OfficePremiumAmount = value; }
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

        /// <summary>
        /// Validation runs first so that a missing field is reported by name before Populate is
        /// reached, and each later step is skipped once an earlier one fails.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            // The function code is written after Populate returns 0 and just before Execute999;
            // the wrappers in this namespace differ chiefly in this value, here 119.
            this.cma.query.liQryFncCde = 119;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // All three results come from the amount fields of the query block, not from the
            // results rows.
            this.Output_MinimumBenefitPremium = cma.query.dMinAmt;
            this.Output_MaximumBenefitPremium = cma.query.dMaxAmt;
            this.Output_BenefitPremiumIncrement = cma.query.dIcmAmt;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one field is named
        /// per call; for example, QuoteDate 0 together with a null PackageCode yields error 1000
        /// naming QuoteDate only. CompanyCode, PackageUnitNumber and InvestmentAmount are not
        /// checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if(this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "QuoteDate", 0, "");
                return false;
            }
            if(this.Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "PackageGroupCode", 0, "");
                return false;
            }
            if(this.Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "PackageCode", 0, "");
                return false;
            }
            if(this.Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "CurrentBenefitCode", 0, "");
                return false;
            }
            if(this.Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "BasicBenefitCode", 0, "");
                return false;
            }
            if(this.Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "SystemTypeCode", 0, "");
                return false;
            }
            // A char that was never set holds '\0', and this comparison with 0 rejects exactly
            // that value.
            if(this.Q_FrequencyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "FrequencyCode", 0, "");
                return false;
            }
            if(this.BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "BenefitCount", 0, "");
                return false;
            }
            
            // Of the BENEFIT arrays, only BenefitCode is tested here; the premium amount and
            // LifeLink arrays are not looked at.
            if(this.BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremium", "BenefitCode", 0, "");
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Lists the options available for a package and current benefit, returning one character per
    /// result row.
    /// </summary>
    public class GetAvailableBenefitOptions : LNDWrapper
    {
        /* Output fields */
        public uint Output_ResultCount;
        /// <summary>
        /// After a successful Execute, Output_ResultCount equals the length of this array, because
        /// both are set from cma.liRltOccCnr.
        /// </summary>
        public char[] Output_AvailableBenefitOptions;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // The four required fields are checked before Populate runs, so a missing one stops
            // Execute with error 1000.
            if(!InputsValid(ref _Error))
            {
                return;
            }
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            // Function code 78 is set between Populate and Execute999.
            this.cma.query.liQryFncCde = 78;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // The row count sizes a new array. With a count of 0 the array is empty and the loop
            // body never runs, and with a count of 3 rows 0, 1 and 2 are read. A fresh array
            // replaces the previous one on every successful run.
            this.Output_ResultCount = this.cma.liRltOccCnr;
            Output_AvailableBenefitOptions = new char[this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Only the first character of each row's szOtpRlt is kept; any further characters
                // in that field are dropped.
                this.Output_AvailableBenefitOptions[i] = this.cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Requires QuoteDate, PackageGroupCode, PackageCode and CurrentBenefitCode, tested in that
        /// order, with the first failure reported as error 1000.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableBenefitOptions", "QuoteDate", 0, "");
                return false;
            }
            if (this.Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableBenefitOptions", "PackageGroupCode", 0, "");
                return false;
            }
            if (this.Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableBenefitOptions", "PackageCode", 0, "");
                return false;
            }
            if (this.Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableBenefitOptions", "CurrentBenefitCode", 0, "");
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Reads a single indicator character from the first result row for a query on package class
    /// and system type.
    /// </summary>
    public class GetAllowQuoteDateEditingIndicator : LNDWrapper
    {
        /* Output fields */
        public char Output_AllowQuoteDateEditingIndicator;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Of the classes in this namespace, only this one sets PackageClassCode, and InputsValid
        /// requires it.
        /// </summary>
        public string PackageClassCode
        {
            get { return Q_PackageClassCode; }
            set { Q_PackageClassCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            this.cma.query.liQryFncCde = 218;
            // Function code 218 is used, and once Execute999 returns 0 the indicator is taken from
            // cOtpCde of the first result row.
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            /* Get the output field */
            this.Output_AllowQuoteDateEditingIndicator = this.cma.results[0].cOtpCde;
        }

        /// <summary>
        /// Only QuoteDate, PackageClassCode and SystemTypeCode are required; PackageCode and
        /// CompanyCode go on to Populate unchecked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if(this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowQuoteDateEditingIndicator", "QuoteDate", 0, "");
                return false;
            }
            if(this.Q_PackageClassCode == null || Q_PackageClassCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowQuoteDateEditingIndicator", "PackageClassCode", 0, "");
                return false;
            }
            if(this.Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowQuoteDateEditingIndicator", "SystemTypeCode", 0, "");
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Reads one interest rate amount from dRltAmt of the first result row for a package, package
    /// group and quote date.
    /// </summary>
    public class Get_CPQ_LifeAnnuityInterestRate : LNDWrapper
    {
        /* Output fields */
        public double Output_CPQ_LifeAnnuityInterestRate;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            // Function code 250 is used; unlike the min/max lookups, the output comes from the
            // first results row rather than from the query block.
            this.cma.query.liQryFncCde = 250;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            /* Get the output field */
            this.Output_CPQ_LifeAnnuityInterestRate = this.cma.results[0].dRltAmt;
        }

        /// <summary>
        /// All three query inputs are required: QuoteDate must be nonzero and both codes must be
        /// non-empty.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if(this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_LifeAnnuityInterestRate", "QuoteDate", 0, "");
                return false;
            }
            if(this.Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_LifeAnnuityInterestRate", "PackageGroupCode", 0, "");
                return false;
            }
            if(this.Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_LifeAnnuityInterestRate", "PackageCode", 0, "");
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Looks up a minimum and maximum pair from the query block for a query described by eleven
    /// inputs, covering benefit codes, an amount insured and a low and high return amount.
    /// </summary>
    public class GetReductionInYield : LNDWrapper
    {
        /* Output fields */
        public double Output_MinimumReductionInYield;
        /// <summary>
        /// Both outputs keep their prior values when Populate or Execute999 returns nonzero.
        /// </summary>
        public double Output_MaximumReductionInYield;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char OwnerTaxStatusIndicator
        {
            // Like every input of this class, this char reaches Populate without a local check, so
            // an unset value arrives as '\0'.
            get { return Q_OwnerTaxStatusIndicator; }
            set { Q_OwnerTaxStatusIndicator = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        public double LumpSumSumInsuredAmount
        {
            get { return Q_LumpSumSumInsuredAmount; }
            set { Q_LumpSumSumInsuredAmount = value; }
        }

        public double LowRequiredInvestmentReturnAmount
        {
            get { return Q_LowRequiredInvestmentReturnAmount; }
            set { Q_LowRequiredInvestmentReturnAmount = value; }
        }

        public double HighRequiredInvestmentReturnAmount
        {
            get { return Q_HighRequiredInvestmentReturnAmount; }
            set { Q_HighRequiredInvestmentReturnAmount = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // There is no InputsValid step, so whatever the properties hold, including nulls and
            // zeros, goes straight to Populate before function code 259 is set.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            this.cma.query.liQryFncCde = 259;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // The results come from dMinAmt and dMaxAmt of the query block, as in
            // GetBenefitPremium, but no increment is read.
            this.Output_MinimumReductionInYield = cma.query.dMinAmt;
            this.Output_MaximumReductionInYield = cma.query.dMaxAmt;
        }
    }
    /// <summary>
    /// Reads one availability character from the first result row for a package, package group and
    /// quote date.
    /// </summary>
    public class GetProposalAvailable : LNDWrapper
    {
        /* Output fields */
        public char Output_ProposalAvailable;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // This class has no input checks of its own; Populate runs first, and then function
            // code 274 is set.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            this.cma.query.liQryFncCde = 274;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // The character comes from cOtpCde of row 0.
            this.Output_ProposalAvailable = cma.results[0].cOtpCde;
        }
    }
    /// <summary>
    /// Returns a list of fund numbers, one per result row, for a query on policy and package.
    /// </summary>
    public class GetInvestmentFundAvailabilty : LNDWrapper
    {
        /* Output fields */
        public uint Output_ResultCount;
        /// <summary>
        /// After a successful run this array holds exactly Output_ResultCount entries.
        /// </summary>
        public uint[] Output_InvestmentFund;

        /* Query fields */
        public string PolicySequenceNumber
        {
            // PolicySequenceNumber is stored in the inherited POLICY_SequenceNumber rather than in
            // a Q_ field, unlike the other query properties of this class.
            get { return POLICY_SequenceNumber; }
            set { POLICY_SequenceNumber = value; }
        }

        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public uint PackageTermMonth
        {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // No validation step runs; function code 343 is set after Populate succeeds.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            this.cma.query.liQryFncCde = 343;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // A row count of 0 gives an empty array, and a new array replaces the old one on each
            // successful run.
            this.Output_ResultCount = this.cma.liRltOccCnr;
            Output_InvestmentFund = new uint[this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Each row's dRltAmt double is cast to uint, which drops any fractional part: 12.0
                // gives 12 and 7.9 gives 7.
                this.Output_InvestmentFund[i] = (uint)this.cma.results[i].dRltAmt;
            }
        }
    }
    /// <summary>
    /// Returns one amount, taken from dMaxAmt of the query block, for a total premium and a
    /// skip-premium option.
    /// </summary>
    public class GetCollectedPremium : LNDWrapper
    {
        /* Output fields */
        public double Output_CollectedPremium;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public double TotalPremiumAmount
        {
            get { return Q_TotalPremiumAmount; }
            set { Q_TotalPremiumAmount = value; }
        }

        /// <summary>
        /// SkipPremiumOption is a uint with no local check, so 0 is passed on as it is.
        /// </summary>
        public uint SkipPremiumOption
        {
            get { return Q_SkipPremiumOption; }
            set { Q_SkipPremiumOption = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            // Function code 298 is set between Populate and Execute999.
            this.cma.query.liQryFncCde = 298;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            this.Output_CollectedPremium = cma.query.dMaxAmt;
        }
    }
    /// <summary>
    /// Takes a BENEFIT group describing benefits and returns parallel lists of benefit codes,
    /// taken-on codes, payout patterns and sequence numbers, with one entry per result row.
    /// </summary>
    public class GetAdditionalPayoutPatternsAvailable : LNDWrapper
    {
        /* Output fields */
        public uint Output_ResultCount;
        /// <summary>
        /// The four output arrays are parallel: index i in each comes from result row i, and all of
        /// them have length Output_ResultCount.
        /// </summary>
        public string[] Output_BenefitCodes;
        public string[] Output_BenefitTakenOnCodes;
        public string[] Output_PayoutPattern;
        public uint[] Output_BenefitSequence;

        /* Query fields */
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public char JointLifeOption
        {
            get { return Q_JointLifeOption; }
            set { Q_JointLifeOption = value; }
        }

        /* BENEFIT Group */
        public uint BenefitCount
        {
            get { return this.iBenefitCount; }
            set { this.iBenefitCount = value; }
        }

        public char[] Benefit_BasicBenefitIndicator
        {
            // The BENEFIT arrays are held in inherited fields, and their setters keep the caller's
            // array references rather than copies.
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

        public uint[] Benefit_SequenceNumber
        {
            get { return this.BENEFIT_SequenceNumber; }
            set { this.BENEFIT_SequenceNumber = value; }
        }

        public uint[] Benefit_PaymentPatternCount
        {
            get { return this.BENEFIT_PaymentPatternCount; }
            set { this.BENEFIT_PaymentPatternCount = value; }
        }

        /// <summary>
        /// This is a rectangular two-dimensional array, so every benefit row has the same number of
        /// pattern slots.
        /// </summary>
        public string[,] Benefit_PaymentPattern
        {
            get { return this.BENEFIT_PaymentPattern; }
            set { this.BENEFIT_PaymentPattern = value; }
        }

        public double[] Benefit_SumInsuredAmount
        {
            get { return this.BENEFIT_SumInsuredAmount; }
            set { this.BENEFIT_SumInsuredAmount = value; }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // No validation step runs; function code 296 is set between Populate and Execute999.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }
            this.cma.query.liQryFncCde = 296;
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // All four arrays are allocated at the row count before the loop; a count of 2 fills
            // indexes 0 and 1 of each from rows 0 and 1.
            this.Output_ResultCount = this.cma.liRltOccCnr;
            Output_BenefitCodes = new string[this.Output_ResultCount];
            Output_BenefitTakenOnCodes = new string[this.Output_ResultCount];
            Output_PayoutPattern = new string[this.Output_ResultCount];
            Output_BenefitSequence = new uint[this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Each string is built from the whole char array of its field, so its length
                // equals the array's length, including any padding characters the array holds.
                this.Output_BenefitCodes[i] = new string(this.cma.results[i].szOtpRlt);
                this.Output_BenefitTakenOnCodes[i] = new string(this.cma.results[i].szOtp002Rlt);
                this.Output_PayoutPattern[i] = new string(this.cma.results[i].szOtp003Rlt);
                // The sequence number is the row's dRltAmt cast to uint, which drops any fraction,
                // so 3.0 gives 3.
                this.Output_BenefitSequence[i] = (uint)this.cma.results[i].dRltAmt;
            }
        }
    }
}
