/*
 * Reads four inflation rate bounds for a package from the query run by Execute999. Execute checks
 * QuoteDate and PackageGroupCode, calls Populate, sets this class's function code and runs
 * Execute999. It then copies the amounts of the first four results into the four output fields,
 * stopping before that if any step fails.
 */
namespace Product.Rules
{
    public class GetBIAInfaltionRange : LNDWrapper
    {
        /// <summary>
        /// All four rates keep their previous values when Execute stops early.
        /// </summary>
        public double Output_Lower_LowInflationRate;
        public double Output_Higher_LowInflationRate;
        public double Output_Lower_HighInflationRate;
        public double Output_Higher_HighInflationRate;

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

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (!this.InputsValid(ref _Error))
            {
                return;
            }
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0xdf;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // Results are mapped by fixed position, independent of cma.liRltOccCnr. Indexes 0 and
            // 1 give the lower and higher bound of the low rate, and 2 and 3 give the lower and
            // higher bound of the high rate.
            this.Output_Lower_LowInflationRate = base.cma.results[0].dRltAmt;
            this.Output_Higher_LowInflationRate = base.cma.results[1].dRltAmt;
            this.Output_Lower_HighInflationRate = base.cma.results[2].dRltAmt;
            this.Output_Higher_HighInflationRate = base.cma.results[3].dRltAmt;
        }

        /// <summary>
        /// Only QuoteDate and PackageGroupCode are required. PackageCode and CompanyCode may be
        /// left empty or '\0' and still pass.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetBIAInfaltionRange", "QuoteDate", 0L, "");
                return false;
            }
            if ((this.Q_PackageGroupCode == null) || (this.Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetBIAInfaltionRange", "PackageGroupCode", 0L, "");
                return false;
            }
            return true;
        }
    }
}
