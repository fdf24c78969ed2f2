/*
 * Asks the inherited query for a conversion-allowed code. The caller sets package, date, company,
 * policy type and status codes, plus the old company and old policy type codes, through properties
 * that write straight into inherited fields, and then calls Execute. Execute runs Populate, sets
 * query function code 307, runs Execute999, and copies the result count and the first result's
 * output code into the two public fields. If either inherited step returns non-zero, Execute stops
 * and both outputs keep whatever values they held before.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class CheckConversionAllowedMQP : LNDWrapper
    {
        /// <summary>
        /// Copied from cma.liRltOccCnr only after Populate and Execute999 have both returned 0.
        /// </summary>
        public uint Output_ResultCount;

        public char Output_ConversionAllowed;
        #region Request Parameters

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

        public uint QuoteDate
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

        public char CompanyCode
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

        public char PolicyTypeCode
        {
            get
            {
                return Q_PolicyTypeCode;
            }
            set
            {
                Q_PolicyTypeCode = value;
            }
        }

        public string PolicyStatusCode
        {
            get
            {
                return Q_PolicyStatusCode;
            }
            set
            {
                Q_PolicyStatusCode = value;
            }
        }

        /// <summary>
        /// Writes the inherited CONVERSION_OldCompanyCode field rather than a Q_ field, unlike the
        /// request properties above it.
        /// </summary>
        public char Conversion_OldCompanyCode
        {
            get
            {
                return this.CONVERSION_OldCompanyCode;
            }
            set
            {
                this.CONVERSION_OldCompanyCode = value;
            }
        }

        public char Conversion_OldPolicyTypeCode
        {
            get
            {
                return this.CONVERSION_OldPolicyTypeCode;
            }
            set
            {
                this.CONVERSION_OldPolicyTypeCode = value;
            }
        }
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 307;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = cma.liRltOccCnr;
            this.Output_ConversionAllowed = cma.results[0].cOtpCde;
        }
    }
}
