/*
 * Looks up an annuity option character for a package. The package and quote properties store into
 * inherited query fields. Execute checks them, fills the query with Populate, sets query function
 * code 183, runs Execute999 and keeps the first character of the first result's output text. Any
 * failing step returns early and leaves Output_AnnuityOption unchanged; when InputsValid fails,
 * the reason is recorded in _Error.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetAnnuityOption : LNDWrapper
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
        #endregion

        #region LIVES
        /// <summary>
        /// Lives_Count is stored but not checked by InputsValid.
        /// </summary>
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
        #endregion
        #endregion

        #region -- OUTPUT -- 
        public Char Output_AnnuityOption;
        #endregion

        #region -- METHOD --
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 183;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            Output_AnnuityOption = cma.results[0].szOtpRlt[0];

        }

        /// <summary>
        /// Checks QuoteDate, then PackageGroupCode, then PackageCode, and stops at the first
        /// failure; each failure records code 1000 naming the field. A zero date fails, as does a
        /// null or empty string. Example: if the date is set but PackageGroupCode is empty, the
        /// error names "PackageGroupCode" even when PackageCode is also empty.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityOption", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityOption", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityOption", "PackageCode", 0, "");
                return false;
            }
            return true;

        }
        #endregion
    }
}
