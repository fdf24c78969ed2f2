/*
 * Asks the native rule engine for a single character flag. Execute calls Populate, sets the query
 * function code, calls Execute999, then copies the first result row's output code into
 * Output_AllowQuoteDateEditing. A nonzero return from either call ends Execute early and leaves
 * the output unchanged.
 */
using System;

namespace Product.Rules
{
	public class CheckAllowQuoteDateEditing : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public Char Output_AllowQuoteDateEditing;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageClassCode              { get { return Q_PackageClassCode;                }
                                                      set { Q_PackageClassCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public Char   CompanyCode                   { get { return Q_CompanyCode;                     }
                                                      set { Q_CompanyCode                         = value; } }
        public string SystemTypeCode                { get { return Q_SystemTypeCode;                  }
                                                      set { Q_SystemTypeCode                      = value; } }

        #endregion

		public void Execute( ref ErrorStructure _Error )
		{
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            
			// The function code is set only after Populate has returned 0, so a failed populate
			// never reaches the native query.
			cma.query.liQryFncCde = 218;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_AllowQuoteDateEditing = cma.results[0].cOtpCde;
        }
    }
}
