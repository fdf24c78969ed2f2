/*
 * Returns the reduction-on-death options for a package's current benefit, one char per result
 * entry. The caller sets package, group, date, current benefit code and a lives count. InputsValid
 * checks only the date, group and package; Execute then runs Populate, query function code 50 and
 * Execute999, and copies the first character of each result's szOtpRlt.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetReductionOnDeathLife : LNDWrapper
    {
        public uint Output_ResultCount;
        public char[] Output_ReductionOnDeathOptions;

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

        /// <summary>
        /// Passed through but not validated, so a null or empty benefit code goes on to Populate.
        /// </summary>
        public string CurrentBenefitCode
        {
            get
            {
                return Q_CurrentBenefitCode;
            }
            set
            {
                Q_CurrentBenefitCode = value;
            }
        }

        /// <summary>
        /// Only the count is exposed here, with no lives arrays set by this class. InputsValid does
        /// not check it, so 0 reaches Populate.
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
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 50;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = cma.liRltOccCnr;
            // Example: a count of 3 gives three options, taken from results[0], results[1] and
            // results[2].
            this.Output_ReductionOnDeathOptions = new char[this.Output_ResultCount];

            for (int i = 0; i < cma.liRltOccCnr; i++)
            {
                this.Output_ReductionOnDeathOptions[i] = cma.results[i].szOtpRlt[0];
            }
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetReductionOnDeathLife", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetReductionOnDeathLife", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetReductionOnDeathLife", "PackageCode");
                return false;
            }

            return true;
        }
    }
}
