/*
 * Looks up whether a risk profile document is required for the given package, company,
 * intermediary status and package class. The inputs are written into inherited fields, and then
 * the Populate, function code 319 and Execute999 sequence runs. The single output character is
 * taken from the first result row, and no row count is kept.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class CheckRiskProfileDocumentsRequired : LNDWrapper
	{
        // INPUTS
        /***********************/
        
        public string PackageGroupCode
        {
            // These accessors only forward to inherited fields, so nothing is validated here or
            // before the lookup.
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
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
        public string IntermediaryStatusCode
        {
            get { return Q_IntermediaryStatusCode; }
            set { Q_IntermediaryStatusCode = value; }
        }
        public string PackageClassCode
        {
            get { return Q_PackageClassCode; }
            set { Q_PackageClassCode = value; }
        }

        /***********************/
        // OUTPUTS
        /***********************/

        public char Output_RiskProfileDocumentRequired;

        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for CheckRiskProfileDocumentsRequired
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=319;
                
			// A nonzero result returns early, and the output keeps its previous value.
			if(Execute999(ref _Error) != 0)
				return;

			// Only row 0 is read, whatever the number of rows the lookup returned.
			Output_RiskProfileDocumentRequired= cma.results[0].cOtpCde;
		}
	}//class
}//namespace
