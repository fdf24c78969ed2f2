/*
 * Collects quote, package and per-life inputs for a medical-requirements lookup, checks the
 * mandatory ones, then runs an inherited query and copies back a list of document codes. Every
 * property reads and writes a field inherited from LNDWrapper, so setting a property changes the
 * shared base-class state rather than a copy held here. Callers set the properties, call Execute,
 * then read the two Output fields. Those fields change only when validation, Populate and
 * Execute999 all succeed.
 */
using System;


namespace Product.Rules
{
    public class GetClientMedicalRequirements : LNDWrapper
    {
        // class properties
        public string PackageCode
        {
            // PackageCode and the properties after it hold no state of their own. Each getter and
            // setter maps straight onto an inherited field: Q_-prefixed fields for single values
            // and LIVES_-prefixed arrays for per-life values.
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
        public char CompanyCode
        {
            get
            {
                return this.Q_CompanyCode;
            }
            set
            {
                this.Q_CompanyCode = value;
            }
        }
        public char MiniDynamicLifeIndicator
        {
            get
            {
                return this.Q_MiniDynamicLifeIndicator;
            }
            set
            {
                this.Q_MiniDynamicLifeIndicator = value;
            }
        }
        public UInt32 BranchCode
        {
            get
            {
                return this.Q_BranchCode;
            }
            set
            {
                this.Q_BranchCode = value;
            }
        }
        public UInt32 ModeOfMarketingCode
        {
            get
            {
                return this.Q_ModeOfMarketingCode;
            }
            set
            {
                this.Q_ModeOfMarketingCode = value;
            }
        }
        public string PolicyStatusCode
        {
            get
            {
                return this.Q_PolicyStatusCode;
            }
            set
            {
                this.Q_PolicyStatusCode = value;
            }
        }
        public UInt32 Lives_Count
        {
            // The life count is stored apart from the LIVES_ arrays, and nothing in this class
            // checks that it matches their lengths.
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }
        public UInt32[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return this.LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                this.LIVES_AgeNextBirthdayNumber = value;
            }
        }
        public Char[] Lives_SocialEconomicRaterCode
        {
            get
            {
                return this.LIVES_SocialEconomicRaterCode;
            }
            set
            {
                this.LIVES_SocialEconomicRaterCode = value;
            }
        }
        public Double[] Lives_CurrentMedicalAmount
        {
            get
            {
                return this.LIVES_CurrentMedicalAmount;
            }
            set
            {
                this.LIVES_CurrentMedicalAmount = value;
            }
        }
        public Double[] Lives_PendingMedicalAmount
        {
            get
            {
                return this.LIVES_PendingMedicalAmount;
            }
            set
            {
                this.LIVES_PendingMedicalAmount = value;
            }
        }
        public Double[] Lives_ExistingMedicalAmount
        {
            get
            {
                return this.LIVES_ExistingMedicalAmount;
            }
            set
            {
                this.LIVES_ExistingMedicalAmount = value;
            }
        }
        public string[] Lives_LifeCode
        {
            get
            {
                return this.LIVES_LifeCode;
            }
            set
            {
                this.LIVES_LifeCode = value;
            }
        }

        /// <summary>
        /// Number of document codes from the last successful Execute, taken from cma.liRltOccCnr.
        /// It and the array below keep their earlier values, or defaults on a fresh instance, when
        /// Execute stops early.
        /// </summary>
        public Int32 Output_ResultCount;
        /// <summary>
        /// Holds one code per result row. After a successful run its length equals
        /// Output_ResultCount. For example, a count of 3 gives codes from rows 0, 1 and 2, and a
        /// count of 0 gives an empty array.
        /// </summary>
        public string[] Output_Lives_DocumentCode;

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            // Validation runs first, so Populate is never called with a mandatory input missing. A
            // false result leaves the reason in _Error and returns at once.
            if (!InputsValid(ref _Error))
                return;
            // Any non-zero return from Populate ends the call before the query function code is
            // set.
            if (Populate(ref _Error) != 0)
                return;

            // Function code 28 is written into the query after Populate succeeds and before
            // Execute999 runs.
            cma.query.liQryFncCde = 28;
            if (Execute999(ref _Error) != 0)
                return;

            // The counter is cast to Int32 so it can size the output array and bound the loop.
            Output_ResultCount = (Int32)cma.liRltOccCnr;
            Output_Lives_DocumentCode = new string[Output_ResultCount];
            // Reads rows 0 to count-1 of cma.results, so the results table must hold at least that
            // many rows.
            for (int x = 0; x < Output_ResultCount; x++)
                Output_Lives_DocumentCode[x] = new string(cma.results[x].szOtpRlt);
        }
        /// <summary>
        /// Checks the mandatory inputs in a fixed order and stops at the first failure, so each
        /// call reports only one missing field, named by its property name. A zero date or a '\0'
        /// char counts as unset, and so does a null or empty string. BranchCode,
        /// ModeOfMarketingCode, PolicyStatusCode, Lives_Count and the per-life arrays are not
        /// checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetClientMedicalRequirements", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetClientMedicalRequirements", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetClientMedicalRequirements", "PackageCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetClientMedicalRequirements", "CompanyCode", 0, "");
                return false;
            }
            if (Q_MiniDynamicLifeIndicator == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetClientMedicalRequirements", "MiniDynamicLifeIndicator", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
