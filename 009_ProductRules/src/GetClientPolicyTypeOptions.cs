/*
 * Lists the policy type option codes allowed for a package, one character per result row. Execute
 * validates the date, company and package fields, fills the query with Populate, sets query
 * function code 2 and runs Execute999. It then builds a char array from the first character of
 * each row's output text. A failing step returns early and leaves both outputs as they were.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetClientPolicyTypeOptions : LNDWrapper
    {
        #region -- Traits --
        #region QUERY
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
        public UInt32 QuoteDate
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
        public Char CompanyCode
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
        /// <summary>
        /// FrequencyCode is stored but not validated.
        /// </summary>
        public Char FrequencyCode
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
        #endregion

        #region LIVES
        public UInt32 Lives_Count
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
        public UInt32[] Lives_AgeNextBirthdayNumber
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
        #endregion
        #endregion

        #region -- OUTPUT -- 
        /// <summary>
        /// Signed copy of the unsigned result count, used to size the code array.
        /// </summary>
        public int Output_ResultCount;
        public char[] Output_PolicyTypeOptionCodes;
        #endregion

        #region -- METHOD --
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 2;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            Output_ResultCount = (int)cma.liRltOccCnr;
            // A count of zero gives an empty array rather than null.
            Output_PolicyTypeOptionCodes = new char[Output_ResultCount];

            // Example: three result rows give a three-element array whose slot i holds
            // results[i].szOtpRlt[0].
            for (int i = 0; i < Output_ResultCount; ++i)
            {
                Output_PolicyTypeOptionCodes[i] = cma.results[i].szOtpRlt[0];
            }

        }

        /// <summary>
        /// Checks QuoteDate, CompanyCode, PackageGroupCode and PackageCode in that order, and stops
        /// at the first failure with code 1000 and the field name. A zero date, a '\0' company
        /// code, or a null or empty package string fails. Lives inputs are not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientPolicyTypeOptions", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientPolicyTypeOptions", "CompanyCode", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientPolicyTypeOptions", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientPolicyTypeOptions", "PackageCode", 0, "");
                return false;
            }
            return true;

        }
        #endregion
    }
}
