/*
 * Looks up an annuity payment fee amount. Properties write inherited query and annuity fields.
 * Execute validates them, fills the query with Populate, sets query function code 209 and runs
 * Execute999. The fee is then read from the query's dMaxAmt rather than from a result row. A
 * failing step returns early and leaves Output_AnnuityPaymentFee unchanged.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetAnnuityPaymentFee : LNDWrapper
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
        #endregion

        #region ANNUITY
        public UInt32 AnnuityCount
        {
            get
            {
                return iAnnuityCount;
            }
            set
            {
                iAnnuityCount = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's array reference, not a copy, so later edits by the caller
        /// change what this object holds.
        /// </summary>
        public Char[] Annuity_ClaimFrequencyCode
        {
            get
            {
                return ANNUITY_ClaimFrequencyCode;
            }
            set
            {
                ANNUITY_ClaimFrequencyCode = value;

            }
        }
        #endregion
        #endregion

        #region -- OUTPUT -- 
        public double Output_AnnuityPaymentFee;
        #endregion

        #region -- METHOD --
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 209;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // OUTPUT STRUCTURE
            Output_AnnuityPaymentFee = cma.query.dMaxAmt;
        }

        /// <summary>
        /// Only QuoteDate and CompanyCode are checked, in that order; a CompanyCode still at '\0'
        /// counts as missing. Package codes and the annuity fields pass through unchecked. A
        /// failure records code 1000 with the field name.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityPaymentFee", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityPaymentFee", "CompanyCode", 0, "");
                return false;
            }
            return true;

        }
        #endregion
    }
}
