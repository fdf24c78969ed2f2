/*
 * Lists the income tax options allowed for a package by running inherited query function 231 and
 * copying one code per result entry. The properties write into inherited Q_ fields. Execute
 * validates three of them, calls Populate, sets the function code and runs Execute999, then builds
 * Output_IncomeTaxOptions from cma.results. OwnerClientTypeCode is stored but not validated, so
 * '\0' is accepted.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetIncomeTaxOptions : LNDWrapper
    {
        // Output fields:
        public uint Output_ResultCount;
        public char[] Output_IncomeTaxOptions;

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

        public char OwnerClientTypeCode
        {
            get
            {
                return Q_OwnerClientTypeCode;
            }
            set
            {
                Q_OwnerClientTypeCode = value;
            }
        }

        /// <summary>
        /// Outputs are written only after all three steps succeed; an early return leaves the
        /// results of an earlier call in place.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            // do error handling, input checks
            if (!InputsValid(ref _Error))
            {
                return;
            }

            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 231;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_ResultCount = cma.liRltOccCnr;

            // The array length follows cma.liRltOccCnr, and each entry takes cOtpCde from the
            // matching result. With a count of 2 the array holds results[0].cOtpCde and
            // results[1].cOtpCde; with zero it is empty.
            Output_IncomeTaxOptions = new char[Output_ResultCount];
            for (int inx = 0; inx < Output_ResultCount; inx++)
            {
                Output_IncomeTaxOptions[inx] = cma.results[inx].cOtpCde;
            }
        }

        /*
       * Function to check whether inputs are valid
       */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Checks run in the order QuoteDate, PackageGroupCode, PackageCode and stop at the
            // first failure, reporting code 1000 with that field name.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetIncomeTaxOptions", "QuoteDate", 0, "");
                return false;
            }
            
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetIncomeTaxOptions", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetIncomeTaxOptions", "PackageCode", 0, "");
                return false;
            }

            return true;
        }
    }
}
