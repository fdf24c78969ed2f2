/*
 * Fetches a list of one-character indicators for a package, benefit and aim type by running
 * inherited query function 79. The properties write into inherited Q_ fields. Execute validates
 * six of them, calls Populate, sets the function code and runs Execute999. It then copies one
 * character per result entry into Output_AimAfterClaimIndicator. Output_ResultCount and the array
 * are filled only when every step succeeds, so on any failure they keep the values from an earlier
 * call.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
   
    public class GetAimAfterClaimIndicator : LNDWrapper
    {
        // Output fields:
        public uint Output_ResultCount;
        /// <summary>
        /// Reallocated from Output_ResultCount on each successful run; entry i holds the first
        /// element of result i's szOtpRlt.
        /// </summary>
        public char[] Output_AimAfterClaimIndicator;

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
        /// A char left at its default '\0' counts as unset and InputsValid rejects it. The same
        /// rule applies to CompulsoryAimIndicator below.
        /// </summary>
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

        public char CompulsoryAimIndicator
        {
            get
            {
                return Q_CompulsoryAimIndicator;
            }
            set
            {
                Q_CompulsoryAimIndicator = value;
            }
        }

        /// <summary>
        /// Not validated; passed through to the query as set, zero included.
        /// </summary>
        public double AimIncreasePercentage
        {
            get
            {
                return Q_AimIncreasePercentage;
            }
            set
            {
                Q_AimIncreasePercentage = value;
            }
        }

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
            cma.query.liQryFncCde = 79;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_ResultCount = cma.liRltOccCnr;

            // A new array is made on each run, and a count of zero gives an empty array and skips
            // the loop. Example: with count 3 and results whose szOtpRlt start with 'A', 'B' and
            // 'C', the array becomes {'A','B','C'}.
            Output_AimAfterClaimIndicator = new char[Output_ResultCount];
            for (int inx = 0; inx < Output_ResultCount; inx++)
            {
                Output_AimAfterClaimIndicator[inx] = cma.results[inx].szOtpRlt[0];
            }

        }

        /*
       * Function to check whether inputs are valid
       */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Six checks run in this order, and the first one that fails sets code 1000 with that
            // field's name and stops. Strings must be non-null and non-empty; the date and both
            // chars must be nonzero.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "PackageCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "CurrentBenefitCode", 0, "");
                return false;
            }
            if (Q_AimTypeCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "AimTypeCode", 0, "");
                return false;
            }
            if (Q_CompulsoryAimIndicator == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetAimAfterClaimIndicator", "CompulsoryAimIndicator", 0, "");
                return false;
            }


            return true;
        }

    }

}
