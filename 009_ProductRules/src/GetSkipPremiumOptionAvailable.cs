/*
 * Reports whether a skip-premium option applies to a package, payment frequency and mode of
 * payment. Execute runs Populate, sets function code 262 and calls Execute999 without validating
 * the inputs first. It copies the first result row's output code into a single char.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetSkipPremiumOptionAvailable : LNDWrapper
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
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }
        /// <summary>
        /// Stored as given. An unset char stays at its null default, and nothing rejects that
        /// before the lookup.
        /// </summary>
        public char ModeOfPaymentCode
        {
            get { return Q_ModeOfPaymentCode; }
            set { Q_ModeOfPaymentCode = value; }
        }
        /***********************/
        // OUTPUTS
        /***********************/

        public char			Output_SkipPremiumOptionAvailable;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetSkipPremiumOptionAvailable
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=262;
                
			// A nonzero return leaves the output at its previous value.
			if(Execute999(ref _Error) != 0)
				return;

			// Only row 0 is read.
			Output_SkipPremiumOptionAvailable= cma.results[0].cOtpCde;
		}
	}//class
}//namespace
