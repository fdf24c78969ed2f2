/*
 * Lists the mode of marketing codes for a company on a quote date. Execute runs Populate, sets
 * function code 168 and calls Execute999. It then turns each result row's character buffer into a
 * string and passes that string through Utils.TrimS.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetModeOfMarketingCodes : LNDWrapper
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
        public string[]     Output_ModeOfMarketingCodes;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
              // Populate CMA for GetModeOfMarketingCodes
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=168;
                
			if(Execute999(ref _Error) != 0)
				return;

			Output_ResultCount				=cma.liRltOccCnr;
            // The array is sized to the returned row count, so 0 rows gives an empty array.
            Output_ModeOfMarketingCodes = new string[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // Unlike GetAvailableImpairmentCodes, which trims inline, each string here is
                // built first and then replaced by the result of Utils.TrimS.
                Output_ModeOfMarketingCodes[i] = new string(cma.results[i].szOtpRlt);
                Output_ModeOfMarketingCodes[i] = Utils.TrimS(Output_ModeOfMarketingCodes[i]);
            }
		}
	}//class
}//namespace
