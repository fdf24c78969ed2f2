/*
 * Fetches one numeric value through a native query: Populate, set the function code, Execute999,
 * then copy the result count and the first row's amount. Any nonzero return stops Execute and
 * leaves the outputs unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetAsisaPolicyType : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public UInt32   Output_ResultCount;
        public UInt32   Output_AsisaPolicyType;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }

        #endregion

		public void Execute( ref ErrorStructure _Error )
		{
            if (Populate(ref _Error) != 0)
            {
                return;
            }

			cma.query.liQryFncCde = 329;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
            Output_ResultCount = cma.liRltOccCnr;
            // The double amount is cast to UInt32, dropping any fraction, so 3.0 gives 3 and 2.9
            // gives 2. Row 0 is read whatever the count holds.
            Output_AsisaPolicyType = (UInt32)cma.results[0].dRltAmt;
        }
    }
}
