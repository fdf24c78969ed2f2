/*
 * Fetches a list of single-character codes for a package and payment frequency through query
 * function code 263. After Populate and Execute999 both succeed, an array is sized to the returned
 * row count and filled with each row's output code. If either call fails, Execute stops before the
 * count and the array are replaced.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetAimOnPremiumOrSumInsured : LNDWrapper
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
        /***********************/
        // OUTPUTS
        /***********************/

        public uint			Output_ResultCount;
        public char[]       Output_AimOnPremiumOrSumInsured;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
            // Populate CMA for GetAimOnPremiumOrSumInsured
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=263;
                
			if(Execute999(ref _Error) != 0)
				return;

			Output_ResultCount				=cma.liRltOccCnr;
            // The array is sized from the row count. With a count of 3, rows 0 to 2 are copied; a
            // count of 0 gives an empty array rather than null.
            Output_AimOnPremiumOrSumInsured = new char[(int)Output_ResultCount];

            for(int i=0;i<Output_ResultCount;i++)
            {
                // Rows are copied in the order the lookup returned them.
                Output_AimOnPremiumOrSumInsured[i]=cma.results[i].cOtpCde;
            }

        }
	}//class
}//namespace
