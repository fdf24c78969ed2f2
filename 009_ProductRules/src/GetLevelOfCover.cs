/*
 * Fetches the levels of cover available for a package by running inherited query function 4,
 * returning one character per result entry. The properties store into inherited Q_ and LIVES_
 * fields. Execute validates six of them, calls Populate, sets the function code and runs
 * Execute999. It then copies the first element of each result's szOtpRlt. The lives arrays,
 * BranchCode and ModeOfMarketingCode are passed through without checks.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetLevelOfCover : LNDWrapper
    {
        // Output fields:
        public int Output_ResultCount;
        /// <summary>
        /// Paired with Output_ResultCount, which here is an int cast from the query's count rather
        /// than a uint as in the other list-returning classes.
        /// </summary>
        public char[] Output_LevelOfCover;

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

        public char FrequencyCode
        {
            get
            {
                return Q_FrequencyCode;
            }
            set
            {
                Q_FrequencyCode = value;
            }
        }

        public char PolicyTypeCode
        {
            get
            {
                return Q_PolicyTypeCode;
            }
            set
            {
                Q_PolicyTypeCode = value;
            }
        }

        /// <summary>
        /// Accepted as set, zero included; InputsValid does not look at this or at
        /// ModeOfMarketingCode.
        /// </summary>
        public uint BranchCode
        {
            get
            {
                return Q_BranchCode;
            }
            set
            {
                Q_BranchCode = value;
            }
        }

        public uint ModeOfMarketingCode
        {
            get
            {
                return Q_ModeOfMarketingCode;
            }
            set
            {
                Q_ModeOfMarketingCode = value;
            }
        }

        /// <summary>
        /// Stored in inherited iLivesCount. Nothing here compares it with the lengths of the Lives_
        /// arrays.
        /// </summary>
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

        public string[] Lives_CountryCode
        {
            get
            {
                return LIVES_CountryCode;
            }
            set
            {
                LIVES_CountryCode = value;
            }
        }

        public string[] Lives_LifeCode
        {
            get
            {
                return LIVES_LifeCode;
            }
            set
            {
                LIVES_LifeCode = value;
            }
        }

        /// <summary>
        /// Input checks, Populate and the query run in that order. Any failure returns before
        /// outputs are touched, leaving the values from an earlier run.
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
            cma.query.liQryFncCde = 4;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_ResultCount = (int)cma.liRltOccCnr;

            // A fresh array is made on each run; a count of zero leaves it empty and skips the
            // loop. Example: with two results whose szOtpRlt start with 'A' and 'B', the array
            // becomes {'A','B'}.
            Output_LevelOfCover = new char[Output_ResultCount];
            for (int inx = 0; inx < Output_ResultCount; inx++)
            {
                Output_LevelOfCover[inx] = cma.results[inx].szOtpRlt[0];
            }
        }

        /*
        * Function to check whether inputs are valid
        */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Six checks run in the order QuoteDate, CompanyCode, PackageGroupCode, PackageCode,
            // PolicyTypeCode, FrequencyCode. The first failure sets code 1000 with that field
            // name. Char and uint fields count as unset at zero.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "CompanyCode", 0, "");
                return false;
            }
            // PackageGroupCode is also rejected when its first character is '\0'. A string that
            // begins with a null character therefore fails even though it is not empty.
            // PackageCode gets only the null and length test.
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 || Q_PackageGroupCode[0] == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "PackageCode", 0, "");
                return false;
            }
            if (Q_PolicyTypeCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "PolicyTypeCode", 0, "");
                return false;
            }
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetLevelOfCover", "FrequencyCode", 0, "");
                return false;
            }

            return true;
        }

    }

}
