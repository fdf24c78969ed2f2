/*
 * Gets one inflation scenario code for a package, group, quote date and company. InputsValid
 * requires a non-zero date and non-empty group and package codes, in that order. Execute then runs
 * Populate, query function code 251 and Execute999, and stores the first result's cOtpCde.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class Get_CPQ_InflationScenario : LNDWrapper
    {
        /// <summary>
        /// Holds only results[0].cOtpCde; no result count is exposed, and the value is kept as
        /// before on failure.
        /// </summary>
        public char Output_CPQ_InflationScenario;
        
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
        /// Passed to the query but not checked by InputsValid, so an unset '\0' company code still
        /// goes through.
        /// </summary>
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

        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 251;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_CPQ_InflationScenario = cma.results[0].cOtpCde;
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Each failing check records error 1000 with this class name and the field name, then
            // stops.
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_InflationScenario", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_InflationScenario", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "Get_CPQ_InflationScenario", "PackageCode");
                return false;
            }

            return true;
        }
    }
}
