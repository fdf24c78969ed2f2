/*
 * Lists package class codes from a native query, given a quote date, a capital source, a marketing
 * mode and a company. Execute validates three of those inputs, calls Populate, sets function code
 * 0 and calls Execute999, returning at the first failure. It then takes the first character of
 * each result row's output text.
 */
using System;

namespace Product.Rules
{
	public class GetPackageClassCodes : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Outputs
        public Int32  Output_ResultCount;
        public Char[] Output_PackageClassCodes;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public Char   CapitalSourceCode             { get { return Q_CapitalSourceCode;               }
                                                      set { Q_CapitalSourceCode                   = value; } }
        public UInt32 ModeOfMarketingCode           { get { return Q_ModeOfMarketingCode;             }
                                                      set { Q_ModeOfMarketingCode                 = value; } }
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

			cma.query.liQryFncCde = 0;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_ResultCount = (int)cma.liRltOccCnr;
            // The count is cast to Int32 to size the array and drive the loop, so 4 rows give a
            // four-element array filled from rows 0 to 3.
            Output_PackageClassCodes = new Char[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                // Only szOtpRlt[0] is kept, so any further characters in a row's output are
                // dropped.
                Output_PackageClassCodes[i] = cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Requires a nonzero QuoteDate, then a non-'\0' CapitalSourceCode, then a non-'\0'
        /// CompanyCode. ModeOfMarketingCode is not checked, so 0 is accepted. The first failure
        /// records error 1000 for that field.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPackageClassCodes", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CapitalSourceCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetPackageClassCodes", "CapitalSourceCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetPackageClassCodes", "CompanyCode", 0, "");
                return false;
            }
            return true;
        } 
	}
}
