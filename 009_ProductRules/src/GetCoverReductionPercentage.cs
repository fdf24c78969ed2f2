/*
 * Looks up a list of percentages through a native query after checking four required inputs.
 * Execute runs InputsValid and Populate, sets the function code and calls Execute999, stopping at
 * the first failure. On success it copies one dRltAmt per result row into a new array sized by the
 * result count.
 */
using System;

namespace Product.Rules
{
	public class GetCoverReductionPercentage : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public UInt32   Output_ResultCount;
        public double[] Output_CoverReductionPercentage;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public Char   CompanyCode                   { get { return Q_CompanyCode;                     }
                                                      set { Q_CompanyCode                         = value; } }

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
            
			cma.query.liQryFncCde = 55;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
            Output_ResultCount = cma.liRltOccCnr;
            // A fresh array is built on each successful run, so a count of 0 yields an empty array
            // rather than null. With a count of 3, rows 0, 1 and 2 are copied.
            Output_CoverReductionPercentage = new double[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                Output_CoverReductionPercentage[i] = cma.results[i].dRltAmt;
            }
        }

        /// <summary>
        /// Checks run in a fixed order (QuoteDate, PackageGroupCode, PackageCode, CompanyCode) and
        /// stop at the first failure, so only one error 1000 is recorded. A zero date together with
        /// an empty package code reports QuoteDate only.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverReductionPercentage", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverReductionPercentage", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverReductionPercentage", "PackageCode", 0, "");
                return false;
            }
            // A char field left unset holds '\0', which this test treats as missing.
            if (Q_CompanyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverReductionPercentage", "CompanyCode", 0, "");
                return false;
            }
            return true;
        } 
	}
}
