/*
 * Collects the list of character codes that the query run by Execute999 returns for a package and
 * benefit, stored in Output_DisabilityCoverTypes. Execute validates five required inputs, calls
 * Populate, sets this class's function code and runs Execute999. On success it copies one
 * character per result. Any failing step returns at once and leaves both outputs as they were.
 */
namespace Product.Rules
{
    public class GetDisabilityCoverTypes : LNDWrapper
    {
        public uint Output_ResultCount;
        public char[] Output_DisabilityCoverTypes;

        /// <summary>
        /// Backed by a POLICY_ field rather than a Q_ field, and InputsValid does not require it.
        /// </summary>
        public string PolicySequenceNumber
        {
            get
            {
                return this.POLICY_SequenceNumber;
            }
            set
            {
                this.POLICY_SequenceNumber = value;
            }
        }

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

        /// <summary>
        /// Lives_Count and Lives_OccupationCode are optional here; neither is checked before
        /// Populate.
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

        public string[] Lives_OccupationCode
        {
            get
            {
                return this.LIVES_OccupationCode;
            }
            set
            {
                this.LIVES_OccupationCode = value;
            }
        }

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (!this.InputsValid(ref _Error))
            {
                return;
            }
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            // Written only after Populate returns zero, just before Execute999 runs.
            base.cma.query.liQryFncCde = 0x86;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // For example, a count of 2 gives a two-element array holding results[0].cOtpCde and
            // results[1].cOtpCde, and a count of 0 gives an empty array.
            this.Output_ResultCount = base.cma.liRltOccCnr;
            // The uint count is widened to long for the array size.
            this.Output_DisabilityCoverTypes = new char[(long) this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Each entry takes the single output code of its result, so the order matches
                // cma.results.
                this.Output_DisabilityCoverTypes[i] = base.cma.results[i].cOtpCde;
            }
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode, PackageCode, SystemTypeCode and CurrentBenefitCode
        /// in that order, stopping at the first failure. The strings must be non-null and
        /// non-empty, and QuoteDate must be nonzero.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetDisabilityCoverTypes", "QuoteDate", 0L, "");
                return false;
            }
            if ((this.Q_PackageGroupCode == null) || (this.Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetDisabilityCoverTypes", "PackageGroupCode", 0L, "");
                return false;
            }
            if ((this.Q_PackageCode == null) || (this.Q_PackageCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetDisabilityCoverTypes", "PackageCode", 0L, "");
                return false;
            }
            if ((this.Q_SystemTypeCode == null) || (this.Q_SystemTypeCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetDisabilityCoverTypes", "SystemTypeCode", 0L, "");
                return false;
            }
            if ((this.Q_CurrentBenefitCode == null) || (this.Q_CurrentBenefitCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetDisabilityCoverTypes", "CurrentBenefitCode", 0L, "");
                return false;
            }
            return true;
        }
    }
}
