/*
 * Returns the minimum, maximum and step for a guaranteed maturity value by running inherited query
 * function 185. Execute validates three inputs, calls Populate, sets the function code and runs
 * Execute999. It then copies dMinAmt, dMaxAmt and dIcmAmt from the query record, the same three
 * fields GetCoverReductionRate reads under a different function code. Outputs change only when
 * every step succeeds.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
   

    public class GetValidGuaranteedMaturityValue : LNDWrapper
    {
        // Output fields:
        public double Output_MinimumGuaranteedMaturityValue;
        public double Output_MaximumGuaranteedMaturityValue;
        public double Output_GuaranteedMaturityValueIncrement;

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
        /// Stored but not validated, so PackageTermMonth and InvestmentAmount may be zero when
        /// Execute runs.
        /// </summary>
        public uint PackageTermMonth
        {
            get
            {
                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }

        public double InvestmentAmount
        {
            get
            {
                return Q_InvestmentAmount;
            }
            set
            {
                Q_InvestmentAmount = value;
            }
        }

        /// <summary>
        /// Any failing step returns at once, leaving all three outputs with their earlier values.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            // do error handling, input checks
            if (!InputsValid(ref _Error))
            {
                return;
            }

            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }


            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 185;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_MinimumGuaranteedMaturityValue = cma.query.dMinAmt;
            Output_MaximumGuaranteedMaturityValue = cma.query.dMaxAmt;
            Output_GuaranteedMaturityValueIncrement = cma.query.dIcmAmt;
        }

        /*
        * Function to check whether inputs are valid
        */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // Checks QuoteDate, then PackageGroupCode, then PackageCode, stopping at the first
            // failure with code 1000 and that field name. A date of 0 counts as unset.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetValidGuaranteedMaturityValue", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetValidGuaranteedMaturityValue", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetValidGuaranteedMaturityValue", "PackageCode", 0, "");
                return false;
            }

            return true;
        }
    }

}
