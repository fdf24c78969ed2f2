/*
 * Fetches a list of whole-number month values for a package from the query run by Execute999.
 * Execute calls Populate, sets this class's function code, runs Execute999, and on success copies
 * one value per result into Output_AIMIncreaseMonth. There is no InputsValid step, so nothing here
 * checks the inputs before Populate runs.
 */
namespace Product.Rules
{
    public class GetAIMIncreaseMonth : LNDWrapper
    {
        public uint Output_ResultCount;
        public uint[] Output_AIMIncreaseMonth;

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

        public uint PolicyPremiumEntryDate
        {
            get
            {
                return this.Q_PolicyPremiumEntryDate;
            }
            set
            {
                this.Q_PolicyPremiumEntryDate = value;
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

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x11e;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // The count and the array are replaced only when Execute999 returns zero. A failed run
            // leaves the previous call's values.
            this.Output_ResultCount = base.cma.liRltOccCnr;
            this.Output_AIMIncreaseMonth = new uint[this.Output_ResultCount];
            for (int i = 0; i < this.Output_ResultCount; i++)
            {
                // Each double result amount is cast to uint, which drops any fraction: 6.0 and 6.9
                // both become 6.
                this.Output_AIMIncreaseMonth[i] = (uint) base.cma.results[i].dRltAmt;
            }
        }
    }
}
