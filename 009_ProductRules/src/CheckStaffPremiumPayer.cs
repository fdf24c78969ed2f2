/*
 * Returns a staff premium payer allowed flag for each result entry of a package, package group and
 * quote date. Execute first requires a non-zero quote date through InputsValid. It then runs the
 * inherited Populate and Execute999 around query function code 194 and builds one char per result
 * from the first character of each result's szOtpRlt.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class CheckStaffPremiumPayer : LNDWrapper
    {
        public char[] Output_StaffPremiumPayerAllowed;
        public int Output_ResultCount;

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
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 194;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = (int)cma.liRltOccCnr;
            // Example: an liRltOccCnr of 3 yields a three-element array filled from results[0],
            // results[1] and results[2]. A count of 0 gives an empty array, not null.
            this.Output_StaffPremiumPayerAllowed = new char[this.Output_ResultCount];

            for (int i = 0; i < cma.liRltOccCnr; i++)
            {
                this.Output_StaffPremiumPayerAllowed[i] = cma.results[i].szOtpRlt[0];
            }
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Only the quote date is checked, so an empty package or group code still reaches
            // Populate.
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "CheckStaffPremiumPayer", "QuoteDate");
                return false;
            }

            return true;
        }
    }
}
