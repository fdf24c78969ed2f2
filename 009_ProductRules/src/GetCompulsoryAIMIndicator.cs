/*
 * Fetches the compulsory AIM indicator for a package. Execute validates the inputs, calls
 * Populate, sets query function code 125 and runs Execute999, then copies cCprAimInd from
 * cma.query into the output. The Lives_ properties forward to the inherited iLivesCount and LIVES_
 * arrays, and InputsValid does not check them. Any failing step returns early without touching the
 * output.
 */
namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetCompulsoryAIMIndicator.
	/// </summary>
	public class GetCompulsoryAIMIndicator : LNDWrapper
	{
		public char Output_CompulsoryAIMIndicator;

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
		
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		
		public char PolicyTypeCode {
			get { return Q_PolicyTypeCode; }
			set { Q_PolicyTypeCode = value; }
		}
		
		
		/// <summary>
		/// Forwards to iLivesCount, not to a Q_ field. Nothing here ties this count to the lengths
		/// of the Lives_ arrays.
		/// </summary>
		public uint Lives_Count {
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		
		
		public uint[] Lives_AgeNextBirthdayNumber {
			get { return LIVES_AgeNextBirthdayNumber; }
			set { LIVES_AgeNextBirthdayNumber = value; }
		}
		
		
		public char[] Lives_SocialEconomicRaterCode {
			get { return LIVES_SocialEconomicRaterCode; }
			set { LIVES_SocialEconomicRaterCode = value; }
		}
		
		
		public string[] Lives_LifeCode {
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}	


		public void Execute( ref ErrorStructure _Error )
		{
			if ( !InputsValid( ref _Error ) ) {
				return;
			}

			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 125;

			if( Execute999( ref _Error ) != 0 )
				return;

			Output_CompulsoryAIMIndicator = cma.query.cCprAimInd;
		}


		/// <summary>
		/// Checks QuoteDate, PackageGroupCode, PackageCode, PolicyTypeCode and CompanyCode in that
		/// order and reports only the first failure. A zero date, a null or empty string, or a
		/// '\x00' character counts as missing.
		/// </summary>
		public bool InputsValid( ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0) {
				_Error.SetError( 1000, "Invalid field value", "GetCompulsoryAIMIndicator", "QuoteDate" );
				return false;
			}

			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "GetCompulsoryAIMIndicator", "PackageGroupCode" );
				return false;
			}

			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "GetCompulsoryAIMIndicator", "PackageCode" );
				return false;
			}
			if ( Q_PolicyTypeCode == '\x00' ) {
				_Error.SetError( 1000, "Invalid field value", "GetCompulsoryAIMIndicator", "PolicyTypeCode" );
				return false;
			}

			if ( Q_CompanyCode == '\x00' ) {
				_Error.SetError( 1000, "Invalid field value", "GetCompulsoryAIMIndicator", "CompanyCode" );
				return false;
			}

			return true;
		}

	}
}
