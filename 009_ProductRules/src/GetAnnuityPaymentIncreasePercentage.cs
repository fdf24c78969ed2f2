/*
 * Looks up the allowed range for an annuity payment increase percentage. Execute validates the
 * inputs, calls Populate, sets query function code 121 on cma.query and runs Execute999. On
 * success it reads the minimum, maximum, increment and a zero-allowed flag back from cma.query,
 * not from cma.results. Any failure returns early and leaves all four outputs as they were.
 */
using System;

namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetAnnuityPaymentIncreasePercentage.
	/// </summary>
	public class GetAnnuityPaymentIncreasePercentage : LNDWrapper
	{
		public System.Double Output_MinimumAnnuityPaymentIncreasePercentage;
		public System.Double Output_MaximumAnnuityPaymentIncreasePercentage;
		public System.Double Output_AnnuityPaymentIncreasePercentageIncrement;
		public System.Char Output_ZeroAllowed;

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
		
		
		/// <summary>
		/// InputsValid does not check InvestmentAmount or CompanyCode, so both can stay at their
		/// defaults without an error being raised here.
		/// </summary>
		public double InvestmentAmount {
			get { return Q_InvestmentAmount; }
			set { Q_InvestmentAmount = value; }
		}
		
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		
		public void Execute( ref ErrorStructure _Error )
		{
			if ( !InputsValid( ref _Error ) ) {
				return;
			}

			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 121;

			if( Execute999( ref _Error ) != 0 )
				return;

			Output_MinimumAnnuityPaymentIncreasePercentage = cma.query.dMinAmt;
			Output_MaximumAnnuityPaymentIncreasePercentage = cma.query.dMaxAmt;
			Output_AnnuityPaymentIncreasePercentageIncrement = cma.query.dIcmAmt;
			Output_ZeroAllowed = cma.query.cZroAlwInd;

		}
		
		
		/// <summary>
		/// Only QuoteDate, PackageGroupCode and PackageCode are required. A zero date fails, and so
		/// does a null or empty code string.
		/// </summary>
		public bool InputsValid( ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0) {
				_Error.SetError( 1000, "Invalid field value", "GetAnnuityPaymentIncreasePercentage", "QuoteDate" );
				return false;
			}

			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "GetAnnuityPaymentIncreasePercentage", "PackageGroupCode" );
				return false;
			}

			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "GetAnnuityPaymentIncreasePercentage", "PackageCode" );
				return false;
			}

			return true;
		}

	}
}
