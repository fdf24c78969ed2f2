/*
 * Fetches a single double for a package on a quote date. Execute first requires a quote date, a
 * package group code and a package code. It then runs Populate, sets function code 248 and calls
 * Execute999, and copies the first result row's amount. Any failed step returns early and leaves
 * the output at its previous value. The company code is stored but not validated.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetAverage3Year_CPI_Figure : LNDWrapper
	{
        // INPUTS
        /***********************/

        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /***********************/
        // OUTPUTS
        /***********************/

        public double		Output_Average3Year_CPI_Figure;

        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
			// Rejected inputs stop Execute before Populate runs.
			if(!InputsValid(ref _Error))
				return;

            // Populate CMA for GetAverage3Year_CPI_Figure
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			= 248;
                
			if(Execute999(ref _Error) != 0)
				return;

			// The amount is read from row 0's result amount field.
			Output_Average3Year_CPI_Figure= cma.results[0].dRltAmt;
		}

        /// <summary>
        /// Checks run in the order date, package group, package. Only the first missing field is
        /// written into the error, with code 1000.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAverage3Year_CPI_Figure", "QuoteDate");
                return false;
            }
       
            // A null string and a zero-length string are both treated as missing.
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAverage3Year_CPI_Figure", "PackageGroupCode");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAverage3Year_CPI_Figure", "PackageCode");
                return false;
            }
        
            return true;
        }
	}//class
}//namespace
