/*
 * Lists single-character source-of-fund codes for a company on a quote date. Execute runs
 * Populate, sets function code 358 and calls Execute999. It then copies every returned row's
 * output code into an array sized to the row count.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetSourceOfFundCodes : LNDWrapper
	{
        // INPUTS
        /***********************/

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

        public uint			Output_ResultCount;
        public char[]       Output_SourceOfFundCode;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetSourceOfFundCodes
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=358;
                
			if(Execute999(ref _Error) != 0)
				return;

			Output_ResultCount				=cma.liRltOccCnr;
            // With a row count of 0, this gives an empty array rather than null.
            Output_SourceOfFundCode = new char[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // The codes keep the order in which the lookup returned the rows.
                Output_SourceOfFundCode[i] = cma.results[i].cOtpCde;
            }
		}
	}//class
}//namespace
