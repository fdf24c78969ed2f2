/*
 * Reads which escalation option is selected, and what it is based on, by running inherited query
 * function 284. Execute skips input checks, calls Populate, sets the function code, runs
 * Execute999 and copies two codes from the first result entry. AimTypeCode is stored in an
 * inherited field, but nothing here checks it.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetEscalationOptionSelected : LNDWrapper
    {
        // Output fields:
        public char Output_EscalationOptionSelected;
        public char Output_EscalationOptionBasedOn;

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

        public char AimTypeCode
        {
            get
            {
                return Q_AimTypeCode;
            }
            set
            {
                Q_AimTypeCode = value;
            }
        }

        /// <summary>
        /// Both outputs change only when Populate and Execute999 each return zero; otherwise they
        /// keep their earlier values.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
             // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 284;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_EscalationOptionSelected = cma.results[0].cOtpCde;
            // Both outputs come from results[0] alone. cma.liRltOccCnr is not read, so any further
            // entries are ignored.
            Output_EscalationOptionBasedOn = cma.results[0].cOtpCde2;
        }

    }
}
