/*
 * Runs a pass/fail rule check through the inherited query machinery and reports the outcome as a
 * one-character flag. The properties write straight into inherited Q_ and LIVES_ fields. Execute
 * then validates three of them, calls Populate, selects query function 48 and runs Execute999. The
 * flag is set to 'N' before the query and becomes 'Y' only when Execute999 returns zero. Error
 * code 46 is cleared, so that outcome reaches the caller as a plain 'N' with no error.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    //  Check Capital Source Code
    public class CheckCapitalSourceCode : LNDWrapper
    {
        // Output fields:
        public char Output_CheckPassedIndicator;
    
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

        public char CompanyCode
        {
            get
            {
                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        public char CapitalSourceCode
        {
            get
            {
                return Q_CapitalSourceCode;
            }
            set
            {
                Q_CapitalSourceCode = value;
            }
        }

        public uint Lives_Count
        {
            get
            {
                return iLivesCount;
            }
            set
            {
                iLivesCount = value;
            }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                LIVES_AgeNextBirthdayNumber = value;
            }
        }

        /// <summary>
        /// Steps run in a fixed order, and each failing step returns at once: input checks, then
        /// Populate, then the query. If InputsValid or Populate fails, Output_CheckPassedIndicator
        /// is not touched and keeps whatever it held before, so callers should look at _Error
        /// first.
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
            cma.query.liQryFncCde = 48;

            // execute locally with common code
            Output_CheckPassedIndicator = 'N';
            // Any nonzero return leaves the flag at 'N'. Only code 46 is reset to 0 here; every
            // other code stays in _Error for the caller.
            if (Execute999(ref _Error) != 0)
            {
                if (_Error.Code == 46)
                {
                    // Reset the error structure when the rule check failed
                    _Error.SetError(0, "", "", "", 0, "");
                }
                return;
            }

            Output_CheckPassedIndicator = 'Y';
        }


        /*
        * Function to check whether inputs are valid
        */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Checks run in this order and stop at the first failure. With a zero date and an
            // empty PackageCode, for example, the error names QuoteDate. CompanyCode,
            // CapitalSourceCode and the lives fields are not checked here.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "CheckCapitalSourceCode", "QuoteDate", 0, "");
                return false;
            }
           
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "CheckCapitalSourceCode", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "CheckCapitalSourceCode", "PackageCode", 0, "");
                return false;
            }

            return true;
        }
    }
}
