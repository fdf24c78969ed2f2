/*
 * Runs a benefit-deletion query and returns one amount per result row. Properties write fields
 * inherited from LNDWrapper. Execute validates the inputs, runs Populate, sets query function code
 * 131 and calls Execute999. It then copies each row's dRltAmt into a new array sized by the
 * reported result count. Any failing step returns early, so both output fields keep their previous
 * values.
 */
using System;
using Product.Rules;
using Product.Rules.Util;

namespace Product.Rules
{
    public class GetBenefitsDeletable : LNDWrapper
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
        public UInt32 DynamicLifeVersionNumber
        {
            get
            {
                return Q_DynamicLifeVersionNumber;
            }
            set
            {
                Q_DynamicLifeVersionNumber = value;
            }
        }
        /// <summary>
        /// BenefitDelSubscriptNumber must be nonzero, and InputsValid checks it before any other
        /// field.
        /// </summary>
        public UInt32 BenefitDelSubscriptNumber
        {
            get
            {
                return Q_BenefitDelSubscriptNumber;
            }
            set
            {
                Q_BenefitDelSubscriptNumber = value;
            }
        }
        #endregion

        #region BENEFIT
        /// <summary>
        /// BenefitCount decides whether InputsValid inspects the benefit code arrays.
        /// </summary>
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
        /// Array setters keep the caller's array reference rather than a copy.
        /// </summary>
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
        public string[] Benefit_BenefitTaken001Code
        {
            get
            {
                return BENEFIT_BenefitTaken001Code;
            }
            set
            {
                BENEFIT_BenefitTaken001Code = value;
            }
        }
        #endregion

        #region HOSPITAL CASH
        /// <summary>
        /// The child counts are stored without validation.
        /// </summary>
        public UInt32 HospitalCashChildCount
        {
            get
            {
                return iHospitalCashChildCount;
            }
            set
            {
                iHospitalCashChildCount = value;
            }
        }
        #endregion

        #region MAJOR MEDICAL
        public UInt32 MajorMedicalChildCount
        {
            get
            {
                return iMajorMedicalChildCount;
            }
            set
            {
                iMajorMedicalChildCount = value;
            }
        }
        #endregion

        #region BENEFIT
        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                return BENEFIT_LifeLinkCode1;
            }
            set
            {
                BENEFIT_LifeLinkCode1 = value;
            }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                return BENEFIT_LifeLinkCode2;
            }
            set
            {
                BENEFIT_LifeLinkCode2 = value;
            }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                return BENEFIT_LifeLinkCode3;
            }
            set
            {
                BENEFIT_LifeLinkCode3 = value;
            }
        }
        #endregion
		#endregion

		#region -- OUTPUT -- 
        /// <summary>
        /// Number of result rows reported by the last successful Execute; it sets the length of
        /// Output_BenefitsDeletable.
        /// </summary>
        public UInt32 Output_ResultCount;
		/// <summary>
		/// Holds one amount per result row, in row order; each successful Execute creates a new
		/// array.
		/// </summary>
		public double[] Output_BenefitsDeletable;					
		#endregion

		#region -- METHOD --
		/// <summary>
		/// Validation runs before Populate, so rejected input never reaches the query.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 131;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // OUTPUT STRUCTURE
            Output_ResultCount = cma.liRltOccCnr;
            // A result count of zero gives an empty array, not null.
            Output_BenefitsDeletable = new double[ Output_ResultCount];

            // Example: a reported count of 2 copies results[0].dRltAmt and results[1].dRltAmt into
            // slots 0 and 1.
            for (int i = 0; i < Output_ResultCount; ++i)
            {
                Output_BenefitsDeletable[i] = cma.results[i].dRltAmt;
            }
		}

        /// <summary>
        /// Checks BenefitDelSubscriptNumber, PackageGroupCode, PackageCode and CompanyCode in that
        /// order, and stops at the first failure with code 1000 and that field's name. QuoteDate is
        /// not checked here.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_BenefitDelSubscriptNumber == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "BenefitDelSubscriptNumber", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "CompanyCode", 0, "");
                return false;
            }
            // The benefit arrays are required only when BenefitCount is above zero, and then only
            // to be non-null and non-empty; their lengths are not compared with the count.
            // Example: BenefitCount 3 with a one-element BenefitCode array passes.
            if (BenefitCount > 0)
            {
                if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
                {
                    _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "BenefitCode", 0, "");
                    return false;
                }
                if (BENEFIT_BenefitTaken001Code == null || BENEFIT_BenefitTaken001Code.Length == 0)
                {
                    _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "BenefitTaken001Code", 0, "");
                    return false;
                }
            }
            return true;
        }

		#endregion
	}
}
