/*
 * Returns one character from the query run by Execute999 into
 * Output_ShowIntermediaryConnectedQuestion, defaulting to 'N'. Execute has no InputsValid step: it
 * calls Populate, sets this class's function code, presets the output and runs Execute999.
 */
namespace Product.Rules
{
    public class GetShowIntermediaryConnectedQuestion : LNDWrapper
    {
        public char Output_ShowIntermediaryConnectedQuestion;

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

        public uint QuoteDate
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

        /// <summary>
        /// Backed by the char field Q_CommissionPaymentBasisCode, not the string field that
        /// GetCommissionAmount uses.
        /// </summary>
        public char CommissionPaymentBasisCode
        {
            get
            {
                return this.Q_CommissionPaymentBasisCode;
            }
            set
            {
                this.Q_CommissionPaymentBasisCode = value;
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

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x13d;
            // The default is set after Populate but before Execute999. A failed Execute999
            // therefore leaves 'N', while a failed Populate returns first and keeps whatever value
            // the field held before.
            this.Output_ShowIntermediaryConnectedQuestion = 'N';
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // Only the first result's output code is used.
            this.Output_ShowIntermediaryConnectedQuestion = base.cma.results[0].cOtpCde;
        }
    }
}
