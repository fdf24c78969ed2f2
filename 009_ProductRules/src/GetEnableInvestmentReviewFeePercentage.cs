/*
 * Reads a single character flag from a native query. Execute calls Populate, sets the function
 * code and calls Execute999, returning at the first nonzero result. It then stores the result
 * count and the first row's cOtpCde. No inputs are validated here, so blank codes go straight to
 * Populate.
 */
using System;

namespace Product.Rules
{
	public class GetEnableInvestmentReviewFeePercentage : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public UInt32   Output_ResultCount;
        public Char     Output_EnableInvestmentReviewFeePercentage;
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
        /// <summary>
        /// CommissionPaymentBasisCode is backed by Q_CommissionPaymentBasisCode2, so it fills that
        /// field rather than one named without the suffix.
        /// </summary>
        public string CommissionPaymentBasisCode    { get { return Q_CommissionPaymentBasisCode2;           }
                                                      set { Q_CommissionPaymentBasisCode2                 = value; } }

        #endregion

		public void Execute( ref ErrorStructure _Error )
		{
            if (Populate(ref _Error) != 0)
            {
                return;
            }

			cma.query.liQryFncCde = 311;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
            Output_ResultCount = cma.liRltOccCnr;
            // Row 0 is read regardless of the count stored just above, and the character is copied
            // without any conversion.
            Output_EnableInvestmentReviewFeePercentage = cma.results[0].cOtpCde;

        }
    }
}
