/*
 * Looks up the minimum, maximum and increment for a URO income percentage. Execute validates the
 * inputs, calls Populate, sets query function code 221 and runs Execute999, then reads the three
 * values from cma.query. This class takes no package code, only the package group code.
 */
using System;

namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetURO_IncomePercentage.
	/// </summary>
	public class GetURO_IncomePercentage : LNDWrapper
	{
		public System.Double Output_Minimum_URO_IncomePercentage;
		public System.Double Output_Maximum_URO_IncomePercentage;
		public System.Double Output_URO_IncomePercentageIncrement;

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
		
		
		public char UROReviewOption {
			get { return Q_UROReviewOption; }
			set { Q_UROReviewOption = value; }
		}
		
		
		public void Execute( ref ErrorStructure _Error )
		{
			if ( !InputsValid( ref _Error ) ) {
				return;
			}

			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 221;

			if( Execute999( ref _Error ) != 0 )
				return;

			// These are written only after Execute999 returns zero; an early return keeps the
			// previous outputs.
			Output_Minimum_URO_IncomePercentage = cma.query.dMinAmt;
			Output_Maximum_URO_IncomePercentage = cma.query.dMaxAmt;
			Output_URO_IncomePercentageIncrement = cma.query.dIcmAmt;

		}
		
		
		/// <summary>
		/// Only QuoteDate and PackageGroupCode are required, so CompanyCode and UROReviewOption can
		/// be left unset without an error. Only the first failing check is reported.
		/// </summary>
		public bool InputsValid( ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0) {
				_Error.SetError( 1000, "Invalid field value", "GetURO_IncomePercentage", "QuoteDate" );
				return false;
			}

			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) {
				_Error.SetError( 1000, "Invalid field value", "GetURO_IncomePercentage", "PackageGroupCode" );
				return false;
			}

			return true;
		}

	}
}
