/*
 * Lists option codes from a native query, given package codes, a quote date and the ages of the
 * lives. Execute validates the date and both package codes, calls Populate, sets the function code
 * and calls Execute999, returning at the first failure. It then keeps the first character of each
 * result row's output text in an array sized by the result count.
 */
using System;

namespace Product.Rules
{
	public class GetUninsurableOptionCodes : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Outputs
        public UInt32   Output_ResultCount;
        public Char[]   Output_UninsurableOptionCodes;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }

        // LIVES array fields
        // Note - LIVES_Count is the "number of lives" to use for calculations
        public UInt32 Lives_Count                   { get { return iLivesCount;                       }
                                                      set { iLivesCount                           = value; } }
        /// <summary>
        /// Lives_Count and the age array are not checked by InputsValid and go to Populate as set.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber { get { return LIVES_AgeNextBirthdayNumber;       }
                                                      set { LIVES_AgeNextBirthdayNumber           = value; } }


        #endregion

		public void Execute( ref ErrorStructure _Error )
		{
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            
			cma.query.liQryFncCde = 87;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_ResultCount = cma.liRltOccCnr;
            // A count of 0 leaves an empty array. A count of 2 copies szOtpRlt[0] from rows 0 and
            // 1 and drops any later characters of each row.
            Output_UninsurableOptionCodes = new Char[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                Output_UninsurableOptionCodes[i] = cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode and PackageCode in that order. The first zero, null
        /// or empty value records error 1000 for that field and returns false.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUninsurableOptionCodes", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUninsurableOptionCodes", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetUninsurableOptionCodes", "PackageCode", 0, "");
                return false;
            }
            return true;
        } 
	}
}
