/*
 * Returns premium discount type codes for a package, package group, quote date and policy type,
 * one char per result entry. InputsValid requires a non-zero date, non-empty group and package
 * codes, and a non-zero policy type char. Execute then runs Populate, query function code 90 and
 * Execute999, and copies the first character of each result's szOtpRlt.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetPremiumDiscountTypeCode : LNDWrapper
    {
        public uint Output_ResultCount;

        public char[] Output_PremiumDiscountTypeCode;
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
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }
            // A Populate failure stops here, so the query never runs on an incomplete block
            // and the error it recorded is kept.
            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 90;

            if (this.Execute999(ref _Error) != 0) return;

            // Updated only once validation, Populate and Execute999 have all succeeded.
            this.Output_ResultCount = cma.liRltOccCnr;
            // Example: a count of 4 gives four chars taken from results[0] through results[3], and
            // a count of 0 gives an empty array.
            this.Output_PremiumDiscountTypeCode = new char[this.Output_ResultCount];

            for (int i = 0; i < cma.liRltOccCnr; i++)
            {
                this.Output_PremiumDiscountTypeCode[i] = cma.results[i].szOtpRlt[0];
            }
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            // The first failing check wins, and later fields are not examined.
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPremiumDiscountTypeCode", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPremiumDiscountTypeCode", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPremiumDiscountTypeCode", "PackageCode");
                return false;
            }

            // A char field equals 0 only while it still holds '\0', its default, so any other
            // character, even a space, passes.
            if (this.Q_PolicyTypeCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPremiumDiscountTypeCode", "PolicyTypeCode");
                return false;
            }

            return true;
        }
    }
}
