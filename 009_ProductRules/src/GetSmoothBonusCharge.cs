/*
 * Reads a smooth bonus charge for a package and investment fund from the query run by Execute999.
 * Execute calls Populate without prior validation, sets this class's function code, resets the
 * output to 0.0 and runs Execute999. On success it copies cma.query.dMinAmt.
 */
namespace Product.Rules
{
    public class GetSmoothBonusCharge : LNDWrapper
    {
        public double Output_SmoothBonusCharge;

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

        public uint InvestmentFundNumber
        {
            get
            {
                return this.Q_InvestmentFundNumber;
            }
            set
            {
                this.Q_InvestmentFundNumber = value;
            }
        }

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x16a;
            // Reset before Execute999, so a failed query reports 0.0 rather than an earlier value.
            // A failed Populate returns before this line and leaves the old value.
            this.Output_SmoothBonusCharge = 0.0;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            this.Output_SmoothBonusCharge = base.cma.query.dMinAmt;
        }
    }
}
