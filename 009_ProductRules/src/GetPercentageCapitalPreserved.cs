/*
 * Fetches the permitted range for the percentage of capital preserved, as a minimum, a maximum and
 * an increment. It checks the quote date first, then goes through Populate, sets the function code
 * and calls Execute999. Any failing step returns early and leaves all three outputs unchanged.
 */
using System;

namespace Product.Rules
{
    public class GetPercentageCapitalPreserved : LNDWrapper
    {
        // Inputs
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public UInt32 QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }

        //Outputs
        public double Output_MinimumPercentageCapitalPreserved;
        public double Output_MaximumPercentageCapitalPreserved;
        public double Output_PercentageCapitalPreservedIncrement;

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error)) return;

            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            cma.query.liQryFncCde = 206; //Get bounded range for capital preserved increment


            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            // The three values come back in cma.query itself rather than in cma.results, so no
            // result count is read.
            Output_MinimumPercentageCapitalPreserved = cma.query.dMinAmt;
            Output_MaximumPercentageCapitalPreserved = cma.query.dMaxAmt;
            Output_PercentageCapitalPreservedIncrement = cma.query.dIcmAmt;
        }

        /// <summary>
        /// Only a zero QuoteDate fails here, with error 1000. PackageCode and PackageGroupCode are
        /// not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPercentageCapitalPreserved", "QuoteDate", 0, "");
                return false;
            }

            return true;
        }
    }
}
