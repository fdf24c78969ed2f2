/*
 * Returns the impairment codes available for a package on a quote date. Execute first checks that
 * a quote date and a package code are set, then runs Populate, sets function code 246 and calls
 * Execute999. Each result row's character buffer becomes one string in the output array. The lives
 * count and the age array are stored through their properties, but InputsValid does not check
 * them.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetAvailableImpairmentCodes : LNDWrapper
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
        public string PolicyStatusCode
        {
            get { return Q_PolicyStatusCode; }
            set { Q_PolicyStatusCode = value; }
        }
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }
        /***********************/
        // OUTPUTS
        /***********************/

        public uint			Output_ResultCount;
        public string[]     Output_AvailableImpairmentCodes;
        
        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
			// Validation runs before Populate, so a missing date or package code reports error
			// 1000 without running any lookup.
			if(!InputsValid(ref _Error))
				return;

            // Populate CMA for GetAvailableImpairmentCodes
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=246;
                
			if(Execute999(ref _Error) != 0)
				return;

			Output_ResultCount				=cma.liRltOccCnr;
            // The array size follows the returned row count; a count of 0 gives an empty array.
            Output_AvailableImpairmentCodes = new string[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // Each code is built from the row's character buffer and trimmed of trailing
                // padding and null characters.
                Output_AvailableImpairmentCodes[i] = new string(cma.results[i].szOtpRlt).TrimEnd('\0', ' ');
            }
            		
		}

        /// <summary>
        /// Checks fields in a fixed order and reports only the first failure: the quote date first,
        /// then the package code.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // A date of 0 is the unset default of the uint field, so it is treated as missing.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableImpairmentCodes", "QuoteDate");
                return false;
            }

            // Null and empty strings are both rejected; a string of spaces passes.
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAvailableImpairmentCodes", "PackageCode");
                return false;
            }
        
            return true;
        }
	}//class
}//namespace
