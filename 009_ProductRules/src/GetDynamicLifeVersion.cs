/*
 * Retrieves a version number through a native query once four required inputs pass validation.
 * Execute runs InputsValid and Populate, sets the function code and calls Execute999, returning at
 * the first failure. The answer is read back from the query block itself rather than from the
 * result rows.
 */
using System;

namespace Product.Rules
{
	public class GetDynamicLifeVersion : LNDWrapper
	{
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

        #region Direct copies from native QuoteResult struct

        // Output fields
        public UInt32 Output_DynamicLifeVersionNumber;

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
            
			cma.query.liQryFncCde = 73;

            // After this call succeeds, the version is read from cma.query.liDnmLfeVrsNbr. On a
            // nonzero return the output keeps its previous value.
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_DynamicLifeVersionNumber = cma.query.liDnmLfeVrsNbr;
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode, PackageCode and CompanyCode in that order. A zero
        /// date, a null or empty string and a '\0' char all fail, and only the first failing field
        /// is reported with error 1000.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDynamicLifeVersion", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDynamicLifeVersion", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDynamicLifeVersion", "PackageCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetDynamicLifeVersion", "CompanyCode", 0, "");
                return false;
            }
            return true;
        } 
	}
}
