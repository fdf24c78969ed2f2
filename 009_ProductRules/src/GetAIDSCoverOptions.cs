/*
 * Fetches the list of single-character results that Execute999's query returns for a benefit on a
 * quote, and exposes them as Output_AIDSCoverOption. The properties write straight into inherited
 * wrapper fields. Execute then runs four steps in order: InputsValid, Populate, setting the
 * function code in cma.query.liQryFncCde, and Execute999. A failed check or any nonzero return
 * stops the call at once. On success the result count is copied from cma, and one character is
 * copied per result, so callers set every property first and read the outputs only after a run
 * that did not stop early.
 */
namespace Product.Rules
{
    public class GetAIDSCoverOptions : LNDWrapper
    {
        /// <summary>
        /// Assigned only after Execute999 returns zero, as is the array below. When Execute stops
        /// early, both keep the values from the previous successful call.
        /// </summary>
        public int Output_ResultCount;
        public char[] Output_AIDSCoverOption;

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

        public char CompanyCode
        {
            get
            {
                return this.Q_CompanyCode;
            }
            set
            {
                this.Q_CompanyCode = value;
            }
        }

        public string CurrentBenefitCode
        {
            get
            {
                return this.Q_CurrentBenefitCode;
            }
            set
            {
                this.Q_CurrentBenefitCode = value;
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

        /// <summary>
        /// Array properties store the caller's array by reference, so changes the caller makes to
        /// it after setting it are seen by the next Execute.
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

        public char[] Benefit_AidsOptionIndicator
        {
            get
            {
                return this.BENEFIT_AidsOptionIndicator;
            }
            set
            {
                this.BENEFIT_AidsOptionIndicator = value;
            }
        }

        /// <summary>
        /// CurrentLifeCode, CompanyCode, Lives_Count and the three life link arrays are passed
        /// through without any check in InputsValid.
        /// </summary>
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
            // Validation runs first, so a missing input is reported under this class's name, and
            // Populate and Execute999 are not called.
            if (!this.InputsValid(ref _Error))
            {
                return;
            }
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x29;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // The unsigned count is cast to int to size the array. For example, a count of 3 gives
            // a three-element array filled from results[0] to results[2], and a count of 0 gives
            // an empty array.
            this.Output_ResultCount = (int) base.cma.liRltOccCnr;
            this.Output_AIDSCoverOption = new char[this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Only the first character of each result's szOtpRlt is kept, so longer result
                // text is cut to one character.
                this.Output_AIDSCoverOption[i] = base.cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Checks the required inputs in a fixed order and stops at the first failure, so each call
        /// records at most one error. Every failure passes the same error number and message, with
        /// the class name and the failing field's name as the third and fourth arguments.
        /// BenefitCount must be nonzero but is not compared with the benefit array lengths.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "QuoteDate", 0L, "");
                return false;
            }
            if ((this.Q_PackageGroupCode == null) || (this.Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "PackageGroupCode", 0L, "");
                return false;
            }
            if ((this.Q_PackageCode == null) || (this.Q_PackageCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "PackageCode", 0L, "");
                return false;
            }
            if ((this.Q_CurrentBenefitCode == null) || (this.Q_CurrentBenefitCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "CurrentBenefitCode", 0L, "");
                return false;
            }
            if (this.BenefitCount == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "BenefitCount", 0L, "");
                return false;
            }
            if ((this.BENEFIT_BenefitCode == null) || (this.BENEFIT_BenefitCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "BenefitCode", 0L, "");
                return false;
            }
            if ((this.BENEFIT_AidsOptionIndicator == null) || (this.BENEFIT_AidsOptionIndicator.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAIDSCoverOptions", "AidsOptionIndicator", 0L, "");
                return false;
            }
            return true;
        }
    }
}
