/*
 * Looks up the allowed range of a reduction-on-death percentage for an annuity package. Once the
 * inputs pass validation, Execute calls Populate, sets query function 49, calls Execute999, and
 * copies a minimum, maximum and increment out of cma.query. The properties are pass-throughs to
 * inherited Q_ fields, and the outputs are written only when every step succeeds.
 */
using System;


namespace Product.Rules
{
    public class GetReductionOnDeathPercentage : LNDWrapper
    {
        // class properties
        public string PackageCode
        {
            get
            {
                return this.Q_PackageCode;
            }
            set
            {
                this.Q_PackageCode = value;
            }
        }
        public string PackageGroupCode
        {
            get
            {
                return this.Q_PackageGroupCode;
            }
            set
            {
                this.Q_PackageGroupCode = value;
            }
        }
        public UInt32 QuoteDate
        {
            get
            {
                return this.Q_QuoteDate;
            }
            set
            {
                this.Q_QuoteDate = value;
            }
        }
        public char PackageAnnuityReductionTypeCode
        {
            get
            {
                return this.Q_PackageAnnuityReductionTypeCode;
            }
            set
            {
                this.Q_PackageAnnuityReductionTypeCode = value;
            }
        }
        public string CurrentBenefitCode
        {
            // CurrentBenefitCode is passed through but is not required by InputsValid.
            get
            {
                return this.Q_CurrentBenefitCode;
            }
            set
            {
                this.Q_CurrentBenefitCode = value;
            }
        }
        public char AnnuityTypeCode
        {
            get
            {
                return this.Q_AnnuityTypeCode;
            }
            set
            {
                this.Q_AnnuityTypeCode = value;
            }
        }

        public UInt32 Output_ResultCount;
        public Double Output_MinimumReductionOnDeathPercentage;
        public Double Output_MaximumReductionOnDeathPercentage;
        public Double Output_ReductionOnDeathPercentageIncrement;

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            // A failed check returns before Populate, leaving all four outputs at their earlier
            // values.
            if (!InputsValid(ref _Error))
                return;
            if (Populate(ref _Error) != 0)
                return;

            // Function code 49 is set after Populate returns zero and before Execute999.
            cma.query.liQryFncCde = 49;
            if (Execute999(ref _Error) != 0)
                return;

            // The three amounts below come from cma.query rather than from result rows, so they
            // are copied whatever this count is.
            Output_ResultCount = cma.liRltOccCnr;
            Output_MinimumReductionOnDeathPercentage = cma.query.dMinAmt;
            Output_MaximumReductionOnDeathPercentage = cma.query.dMaxAmt;
            Output_ReductionOnDeathPercentageIncrement = cma.query.dIcmAmt;
        }
        /// <summary>
        /// Requires the date, package group, package, annuity type and reduction type, and stops at
        /// the first one missing. The last check reports its field as
        /// "Q_PackageAnnuityReductionTypeCode", the backing-field name, while the other checks use
        /// property names. Code that matches on the reported field name has to allow for this.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetReductionOnDeathPercentage", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetReductionOnDeathPercentage", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetReductionOnDeathPercentage", "PackageCode", 0, "");
                return false;
            }
            if (Q_AnnuityTypeCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetReductionOnDeathPercentage", "AnnuityTypeCode", 0, "");
                return false;
            }
            if (Q_PackageAnnuityReductionTypeCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetReductionOnDeathPercentage", "Q_PackageAnnuityReductionTypeCode", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
