/*
 * Sets up premium, date and conversion inputs for a restricted-period lookup, checks four of them,
 * then runs query function 102 through the inherited Populate and Execute999 steps. Results come
 * from two tables. The restricted period and demarcation codes come from cma.results[0], and an
 * effective date comes from cma.results1[0]. Every property maps onto inherited state, two of them
 * onto fields not named after the property. Outputs change only after every step returns success.
 */
using System;


namespace Product.Rules
{
    public class GetRestrictedPeriodCode : LNDWrapper
    {
        // class properties
        public string PackageCode
        {
            get
            {
                // Each property writes the inherited field directly, with no checking at set time.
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
        public char FrequencyCode
        {
            get
            {
                return this.Q_FrequencyCode;
            }
            set
            {
                this.Q_FrequencyCode = value;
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
        public Double LastYearPremium1
        {
            // LastYearPremium1, LastYearPremium2, CurrentYearPremium and the amount, percentage
            // and factor inputs below are not validated, so zero passes.
            get
            {
                return this.Q_LastYearPremium1;
            }
            set
            {
                this.Q_LastYearPremium1 = value;
            }
        }
        public Double LastYearPremium2
        {
            get
            {
                return this.Q_LastYearPremium2;
            }
            set
            {
                this.Q_LastYearPremium2 = value;
            }
        }
        public Double CurrentYearPremium
        {
            get
            {
                return this.Q_CurrentYearPremium;
            }
            set
            {
                this.Q_CurrentYearPremium = value;
            }
        }
        public UInt32 PolicyPremiumEntryDate
        {
            // PolicyPremiumEntryDate is optional, while PolicyEffectiveDate and ProcessDate must
            // be non-zero.
            get
            {
                return this.Q_PolicyPremiumEntryDate;
            }
            set
            {
                this.Q_PolicyPremiumEntryDate = value;
            }
        }
        public UInt32 PolicyEffectiveDate
        {
            get
            {
                return this.Q_PolicyEffectiveDate;
            }
            set
            {
                this.Q_PolicyEffectiveDate = value;
            }
        }
        public UInt32 ProcessDate
        {
            get
            {
                return this.Q_ProcessDate;
            }
            set
            {
                this.Q_ProcessDate = value;
            }
        }
        public Double TotalPremiumAmount
        {
            get
            {
                return this.Q_TotalPremiumAmount;
            }
            set
            {
                this.Q_TotalPremiumAmount = value;
            }
        }
        public Double AimIncreasePercentage
        {
            get
            {
                return this.Q_AimIncreasePercentage;
            }
            set
            {
                this.Q_AimIncreasePercentage = value;
            }
        }
        public Double InvestmentAmount
        {
            get
            {
                return this.Q_InvestmentAmount;
            }
            set
            {
                this.Q_InvestmentAmount = value;
            }
        }
        public Double CommissionFactor
        {
            get
            {
                return this.Q_CommissionFactor;
            }
            set
            {
                this.Q_CommissionFactor = value;
            }
        }
        public char CapitalSourceCode
        {
            get
            {
                return this.Q_CapitalSourceCode;
            }
            set
            {
                this.Q_CapitalSourceCode = value;
            }
        }
        public UInt32 AcceptedEntryDate
        {
            get
            {
                // Backed by Q_TempLong rather than a field of its own name. Anything else in this
                // instance that writes Q_TempLong therefore changes this value too.
                return this.Q_TempLong;
            }
            set
            {
                this.Q_TempLong = value;
            }
        }
        public System.Char ConversionAlterationIndicator
        {
            set
            {
                // Stored in element 0 of the Q_TempChar array, so the setter needs that array to
                // exist with at least one element.
                this.Q_TempChar[0] = value;
            }
            get
            {
                return Q_TempChar[0];
            }
        }
        public System.Char DeferredAimIndicator
        {
            set
            {
                // Unlike the two properties above, this one has a dedicated backing field.
                this.Q_DeferredAimIndicator = value;
            }
            get
            {
                return Q_DeferredAimIndicator;
            }
        }
        public Double Conversion_OldPremiumAmount
        {
            get
            {
                // Reads the CONVERSION_ field directly. It is not checked by InputsValid.
                return CONVERSION_OldPremiumAmount;
            }
            set
            {
                CONVERSION_OldPremiumAmount = value;
            }
        }
		
        /// <summary>
        /// Result row count from the last successful run. The three outputs below are read from row
        /// 0 regardless of this count.
        /// </summary>
        public UInt32 Output_ResultCount;
        public Char Output_RestrictedPeriodCode;
        public Char Output_SubjectToDemarcationCode;
        public UInt32 Output_EffDateRestrictedPeriod;

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            // Returns before Populate on the first missing input, with the reason in _Error.
            if (!InputsValid(ref _Error))
                return;
            if (Populate(ref _Error) != 0)
                return;

            // Function code 102 is set only after Populate returns zero.
            cma.query.liQryFncCde = 102;
            if (Execute999(ref _Error) != 0)
                return;

            Output_ResultCount = cma.liRltOccCnr;
            // Both codes come from the first row of cma.results, so the table must hold at least
            // one row.
            Output_RestrictedPeriodCode = cma.results[0].cOtpCde;
            Output_SubjectToDemarcationCode = cma.results[0].cOtpCde2;
            // The date comes from a second result table, results1, also at row 0.
            Output_EffDateRestrictedPeriod = cma.results1[0].liRltDte;
        }
        /// <summary>
        /// Required, in order: QuoteDate, FrequencyCode, PolicyEffectiveDate, ProcessDate. The
        /// first zero value is reported and the rest are not checked. CompanyCode, SystemTypeCode
        /// and all the premium and conversion inputs can be left unset.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetRestrictedPeriodCode", "QuoteDate", 0, "");
                return false;
            }
            if (Q_FrequencyCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetRestrictedPeriodCode", "FrequencyCode", 0, "");
                return false;
            }
            if (Q_PolicyEffectiveDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetRestrictedPeriodCode", "PolicyEffectiveDate", 0, "");
                return false;
            }
            if (Q_ProcessDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetRestrictedPeriodCode", "ProcessDate", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
