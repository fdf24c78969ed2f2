/*
 * Runs a pass/fail rule check. Execute validates five inputs, calls the inherited Populate, sets
 * query function code 122 on cma.query and calls Execute999, then turns the outcome into a 'Y' or
 * 'N' indicator. The public properties only forward to inherited Q_ fields, so they must be set
 * before Execute is called.
 */
namespace Product.Rules
{
	/// <summary>
	/// Summary description for CheckCompulsoryAIM.
	/// </summary>
	public class CheckCompulsoryAIM : LNDWrapper
	{
		/// <summary>
		/// Stays unchanged when input validation or Populate fails, so on a fresh object it still
		/// holds '\0' in that case.
		/// </summary>
		public char Output_CheckPassedIndicator;

		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		
		public char DeferredAimIndicator {
			get { return Q_DeferredAimIndicator; }
			set { Q_DeferredAimIndicator = value; }
		}
		
		
		public char CompulsoryAimIndicator {
			get { return Q_CompulsoryAimIndicator; }
			set { Q_CompulsoryAimIndicator = value; }
		}
		
		public void Execute( ref ErrorStructure _Error )
		{
			if ( !InputsValid( ref _Error ) ) {
				return ;
			}

			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 122;
			// Set to 'N' before Execute999 runs, so a nonzero return from Execute999 leaves the
			// check failed; only a zero return reaches the 'Y' below.
			Output_CheckPassedIndicator = 'N';

			if( Execute999( ref _Error ) != 0 )
				return;

			Output_CheckPassedIndicator = 'Y';
		}


		/// <summary>
		/// Checks the fields in a fixed order and stops at the first bad one, so at most one error
		/// is recorded. A '\x00' indicator counts as unset.
		/// </summary>
		public bool InputsValid( ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0) {
				_Error.SetError( 1000, "Invalid field value", "CheckCompulsoryAIM", "QuoteDate" );
				return false;
			}

			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "CheckCompulsoryAIM", "PackageGroupCode" );
				return false;
			}

			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "CheckCompulsoryAIM", "PackageCode" );
				return false;
			}

			if ( Q_DeferredAimIndicator == '\x00' ) {
				_Error.SetError( 1000, "Invalid field value", "CheckCompulsoryAIM", "DeferredAimIndicator" );
				return false;
			}

			if ( Q_CompulsoryAimIndicator == '\x00' ) {
				_Error.SetError( 1000, "Invalid field value", "CheckCompulsoryAIM", "CompulsoryAimIndicator" );
				return false;
			}

			return true;
		}
	}
}
