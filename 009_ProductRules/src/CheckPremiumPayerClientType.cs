/*
 * Runs a native check that returns no data and turns its outcome into a Y/N indicator. Execute
 * rejects a zero QuoteDate through InputsValid, then calls Populate, sets the function code and
 * calls Execute999. The indicator becomes 'N' just before the native call and becomes 'Y' only
 * once that call returns 0.
 */
using System;

namespace Product.Rules
{
	public class CheckPremiumPayerClientType : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public Char     Output_CheckPassedIndicator;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                   }
                                                      set { Q_PackageCode                           = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;              }
                                                      set { Q_PackageGroupCode                      = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                     }
                                                      set { Q_QuoteDate                             = value; } }
        /// <summary>
        /// PayerStatusIndicator is backed by Q_ParentPayerStatusIndicator, not by a field of its
        /// own name.
        /// </summary>
        public Char   PayerStatusIndicator          { get { return Q_ParentPayerStatusIndicator;    }
                                                      set { Q_ParentPayerStatusIndicator          = value; } }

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
            
			cma.query.liQryFncCde = 187;

			// This is set before the call, so a nonzero Execute999 return leaves 'N'. If
			// validation or Populate fails, the indicator is not written at all and keeps its
			// previous value.
			Output_CheckPassedIndicator = 'N';
            if (Execute999(ref _Error) != 0)
            {
                return;
            }
			Output_CheckPassedIndicator = 'Y';
           
        }

        /// <summary>
        /// Only QuoteDate is required here; a value of 0 records error 1000 against that field and
        /// returns false.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "CheckPremiumPayerClientType", "QuoteDate", 0, "");
                return false;
            }
            return true;
        } 
	}
}
