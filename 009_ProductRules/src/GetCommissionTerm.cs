/*
 * Looks up the allowed commission term range for a package: minimum, maximum and increment.
 * Properties write inherited query, benefit and lives fields. Execute validates a subset of them,
 * fills the query with Populate, sets query function code 93 and runs Execute999. It then reads
 * the three values from the query's dMinAmt, dMaxAmt and dIcmAmt. Any failing step returns early
 * and leaves the outputs unchanged.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetCommissionTerm : LNDWrapper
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
        /// <summary>
        /// PackagePremiumTermMonth and BasicBenefitCode are stored but not validated.
        /// </summary>
        public UInt32 PackagePremiumTermMonth
        {
            get
            {
                return Q_PackagePremiumTermMonth;
            }
            set
            {
                Q_PackagePremiumTermMonth = value;
            }
        }
		/// <summary>
		/// Backed by Q_CommissionPaymentBasisCode2, not by a field with the property's own name.
		/// </summary>
		public string CommissionPaymentBasisCode
        {
            get
            {
                return Q_CommissionPaymentBasisCode2;
            }
            set
            {
                Q_CommissionPaymentBasisCode2 = value;
            }
        }
        public string BasicBenefitCode
        {
            get
            {
                return Q_BasicBenefitCode;
            }
            set
            {
                Q_BasicBenefitCode = value;
            }
        }
        #endregion

        #region BENEFIT
        public UInt32 BenefitCount
        {
            get
            {
                return iBenefitCount;
            }
            set
            {
                iBenefitCount = value;
            }
        }
        /// <summary>
        /// Benefit arrays are stored by reference and are not checked by InputsValid; only
        /// BenefitCount is.
        /// </summary>
        public UInt32[] Benefit_PremiumTermMonth
        {
            get
            {
                return BENEFIT_PremiumTermMonth;
            }
            set
            {
                BENEFIT_PremiumTermMonth = value;
            }
        }
        public string[] Benefit_BenefitCode
        {
            get
            {
                return BENEFIT_BenefitCode;
            }
            set
            {
                BENEFIT_BenefitCode = value;
            }
        }
        public UInt32[] Benefit_PremiumBasisVersionNumber
        {
            get
            {
                return BENEFIT_PremiumBasisVersionNumber;
            }
            set
            {
                BENEFIT_PremiumBasisVersionNumber = value;
            }
        }
        #endregion

        #region LIVES
        /// <summary>
        /// Lives_Count and Lives_AgeNextBirthdayNumber are set separately and are not checked
        /// against each other.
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
        /// Copied from the query record after Execute999; result rows are not read at all here.
        /// </summary>
        public double Output_MinimumCommissionTerm;
        public double Output_MaximumCommissionTerm;
        public double Output_CommissionTermIncrement;
        #endregion

        #region -- METHOD --
        /// <summary>
        /// Validation runs first, so rejected input never reaches Populate or the query.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 93;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // OUTPUT STRUCTURE
            
			Output_MinimumCommissionTerm = cma.query.dMinAmt;
			Output_MaximumCommissionTerm = cma.query.dMaxAmt;
			Output_CommissionTermIncrement = cma.query.dIcmAmt;
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode, PackageCode, CommissionPaymentBasisCode and
        /// BenefitCount in that order, and stops at the first failure with code 1000 and the field
        /// name.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionTerm", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionTerm", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionTerm", "PackageCode", 0, "");
                return false;
            }
            // Only null is rejected here, so an empty commission basis string passes, unlike the
            // package codes above.
            if (Q_CommissionPaymentBasisCode2 == null)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionTerm", "CommissionPaymentBasisCode", 0, "");
                return false;
            }
            // BenefitCount must be nonzero, but the benefit arrays themselves may still be null.
            // Example: BenefitCount 1 with Benefit_BenefitCode never set passes validation.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionTerm", "BenefitCount", 0, "");
                return false;
            }
            return true;

        }
        #endregion
    }
}
