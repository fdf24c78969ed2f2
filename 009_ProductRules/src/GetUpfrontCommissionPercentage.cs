/*
 * Gets the minimum, maximum and step of the upfront commission percentage for a package under a
 * commission payment basis. After InputsValid passes, Execute runs Populate, query function code
 * 94 and Execute999. It reads the three values from cma.query rather than from the results
 * entries, so no result count is involved.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetUpfrontCommissionPercentage : LNDWrapper
    {
        /// <summary>
        /// Left as before if validation or either inherited step fails.
        /// </summary>
        public double Output_MinimumUpfrontCommissionPercentage;
        public double Output_MaximumUpfrontCommissionPercentage;
        public double Output_UpfrontCommissionPercentageIncrement;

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

        /// <summary>
        /// Backs onto Q_CommissionPaymentBasisCode2, the same field InputsValid checks.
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
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 94;

            if (this.Execute999(ref _Error) != 0) return;

            // Read from dMinAmt, dMaxAmt and dIcmAmt of cma.query, the same section the query code
            // was written to.
            this.Output_MinimumUpfrontCommissionPercentage = cma.query.dMinAmt;
            this.Output_MaximumUpfrontCommissionPercentage = cma.query.dMaxAmt;
            this.Output_UpfrontCommissionPercentageIncrement = cma.query.dIcmAmt;
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUpfrontCommissionPercentage", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUpfrontCommissionPercentage", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUpfrontCommissionPercentage", "PackageCode");
                return false;
            }

            // Only null is rejected, so an empty basis code passes, unlike the package and group
            // codes above, which must also be non-empty.
            if (this.Q_CommissionPaymentBasisCode2 == null)
            {
                _Error.SetError(1000, "Invalid field value", "GetUpfrontCommissionPercentage", "CommissionPaymentBasisCode");
                return false;
            }

            return true;
        }
    }
}
