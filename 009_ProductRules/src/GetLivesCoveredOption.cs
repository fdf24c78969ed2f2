/*
 * Validates and submits a request for the lives-covered option of a benefit within a package, and
 * returns one combination-of-lives code. The properties map onto inherited single-value fields,
 * onto BENEFIT_ and CHILD_ arrays, and onto separate counters for benefits, children and lives.
 * Execute validates the inputs, calls Populate, sets query function 26 and calls Execute999,
 * stopping at the first failure. The two outputs are written only after all of these succeed.
 */
using System;


namespace Product.Rules
{
    public class GetLivesCoveredOption : LNDWrapper
    {
        // class properties
        public string PackageCode
        {
            // Each property passes straight through to an inherited field, so this class keeps no
            // copy of the inputs. Values set on one property are visible to anything else that
            // reads the same base field.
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
        public string SystemTypeCode
        {
            get
            {
                return this.Q_SystemTypeCode;
            }
            set
            {
                this.Q_SystemTypeCode = value;
            }
        }
        public char ChildDetailsCapturedIndicator
        {
            get
            {
                return this.Q_ChildDetailsCapturedIndicator;
            }
            set
            {
                this.Q_ChildDetailsCapturedIndicator = value;
            }
        }
        public string CurrentBenefitCode
        {
            get
            {
                return this.Q_CurrentBenefitCode;
            }
            set
            {
                this.Q_CurrentBenefitCode = value;
            }
        }
        public UInt32 BenefitCount
        {
            // BenefitCount is stored separately from the BENEFIT_ arrays. InputsValid requires the
            // count to be non-zero and the code array to be non-empty, but it checks the two
            // independently.
            get
            {
                return this.iBenefitCount;
            }
            set
            {
                this.iBenefitCount = value;
            }
        }
        public string[] Benefit_BenefitCode
        {
            get
            {
                return this.BENEFIT_BenefitCode;
            }
            set
            {
                this.BENEFIT_BenefitCode = value;
            }
        }
        public Char[] Benefit_CoverOptionTypeCode
        {
            get
            {
                return this.BENEFIT_CoverOptionTypeCode;
            }
            set
            {
                this.BENEFIT_CoverOptionTypeCode = value;
            }
        }
        public UInt32 ChildCount
        {
            // ChildCount, HospitalCashChildCount and MajorMedicalChildCount are three separate
            // counters. Nothing here derives one from another or from the CHILD_ indicator arrays,
            // so the caller must keep them consistent.
            get
            {
                return this.iChildCount;
            }
            set
            {
                this.iChildCount = value;
            }
        }
        public Char[] Child_HospitalCashTakenIndicator
        {
            get
            {
                return this.CHILD_HospitalCashTakenIndicator;
            }
            set
            {
                this.CHILD_HospitalCashTakenIndicator = value;
            }
        }
        public Char[] Child_MajorMedicalTakenIndicator
        {
            get
            {
                return this.CHILD_MajorMedicalTakenIndicator;
            }
            set
            {
                this.CHILD_MajorMedicalTakenIndicator = value;
            }
        }
        public UInt32 HospitalCashChildCount
        {
            get
            {
                return this.iHospitalCashChildCount;
            }
            set
            {
                this.iHospitalCashChildCount = value;
            }
        }
        public UInt32 MajorMedicalChildCount
        {
            get
            {
                return this.iMajorMedicalChildCount;
            }
            set
            {
                this.iMajorMedicalChildCount = value;
            }
        }
        public UInt32 Lives_Count
        {
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }
        public string[] Benefit_LifeLinkCode1
        {
            // The three life-link arrays sit beside Benefit_BenefitCode. Nothing in this class
            // checks their lengths or requires them to be set.
            get
            {
                return this.BENEFIT_LifeLinkCode1;
            }
            set
            {
                this.BENEFIT_LifeLinkCode1 = value;
            }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                return this.BENEFIT_LifeLinkCode2;
            }
            set
            {
                this.BENEFIT_LifeLinkCode2 = value;
            }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                return this.BENEFIT_LifeLinkCode3;
            }
            set
            {
                this.BENEFIT_LifeLinkCode3 = value;
            }
        }

        /// <summary>
        /// Number of result rows reported by the last successful run. Only row 0 is turned into
        /// output.
        /// </summary>
        public Int32 Output_ResultCount;
        /// <summary>
        /// Built from results[0].szOtpRlt alone. With a result count of 2, row 1 is ignored.
        /// </summary>
        public string Output_CombinationOfLivesCode;

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            // A validation failure returns before Populate is called, leaving both outputs
            // unchanged.
            if (!InputsValid(ref _Error))
                return;
            if (Populate(ref _Error) != 0)
                return;

            // Function code 26 is set after Populate returns zero and before Execute999 runs.
            cma.query.liQryFncCde = 26;
            if (Execute999(ref _Error) != 0)
                return;

            Output_ResultCount = (Int32)cma.liRltOccCnr;
            // Reads row 0 whatever Output_ResultCount is, so it depends on cma.results having at
            // least one row.
            Output_CombinationOfLivesCode = new string(cma.results[0].szOtpRlt);
        }
        /// <summary>
        /// Stops at the first missing input and records that field's name in _Error. The order is
        /// quote date, group, package, current benefit, system type, benefit count, then benefit
        /// codes. ChildDetailsCapturedIndicator, the child counters, Lives_Count and the life-link
        /// arrays are optional here.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "PackageCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "CurrentBenefitCode", 0, "");
                return false;
            }
            if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "SystemTypeCode", 0, "");
                return false;
            }
            if (BenefitCount == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "BenefitCount", 0, "");
                return false;
            }
            // Tests the backing array directly, which is the same storage Benefit_BenefitCode
            // exposes. The error names the field BenefitCode.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetLivesCoveredOption", "BenefitCode", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
