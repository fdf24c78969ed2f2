/*
 * Fetches the annuity payment timing options for a package, as one char per result entry.
 * InputsValid must pass first: it checks for a non-zero quote date and non-empty package group and
 * package codes, in that order, so only the first failure is reported. Execute then runs Populate,
 * query function code 47 and Execute999, and copies the first character of each result's szOtpRlt.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetAnnuityPaymentTiming : LNDWrapper
    {
        /// <summary>
        /// Left unchanged, like the array, when validation or either inherited step fails.
        /// </summary>
        public uint Output_ResultCount;
        public char[] Output_AnnuityPaymentTiming;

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

        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 47;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = cma.liRltOccCnr;
            // Sized from the result count; for example, a count of 2 gives two chars, taken from
            // results[0] and results[1].
            this.Output_AnnuityPaymentTiming = new char[this.Output_ResultCount];

            for (int i = 0; i < cma.liRltOccCnr; i++)
            {
                this.Output_AnnuityPaymentTiming[i] = cma.results[i].szOtpRlt[0];
            }
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityPaymentTiming", "QuoteDate");
                return false;
            }

            // Null and empty strings both fail. A whitespace-only code passes, since only Length
            // is tested.
            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityPaymentTiming", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityPaymentTiming", "PackageCode");
                return false;
            }

            return true;
        }
    }
}
