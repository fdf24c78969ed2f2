/*
 * Reads one indicator character for a package and benefit. Execute runs InputsValid, then
 * Populate, then Execute999 with function code 161. On success it copies cma.results[0].cOtpCde
 * into Output_MultipleInsuredLivesIndicator. A failure at any step returns at once with _Error set
 * and leaves the output as it was, '\0' on a new object.
 */
using System;

namespace Product.Rules
{
	public class GetMultipleInsuredLivesIndicator:LNDWrapper
	{
		public char Output_MultipleInsuredLivesIndicator ;

		public String PackageCode
		{
			set
			{
				Q_PackageCode = value ;
			}
			get
			{
				return Q_PackageCode ;
			}
		}
		public String PackageGroupCode
		{
			set
			{
				Q_PackageGroupCode = value ;
			}
			get
			{
				return Q_PackageGroupCode ;
			}
		}
		public uint QuoteDate
		{
			set
			{
				Q_QuoteDate = value ;
			}
			get
			{
				return Q_QuoteDate ;
			}
		}
		public String CurrentBenefitCode
		{
			set
			{
				Q_CurrentBenefitCode = value ;
			}
			get
			{
				return Q_CurrentBenefitCode ;
			}
		}
		public char AnnuityTypeCode
		{
			set
			{
				Q_AnnuityTypeCode = value ;
			}
			get
			{
				return Q_AnnuityTypeCode ;
			}
		}
		public void Execute(ref ErrorStructure _Error )
		{
			if ( !InputsValid(ref _Error ) )
			{
				return ;
			}
			if ( Populate(ref _Error ) != 0 )
			{
				return ;
			}
			cma.query.liQryFncCde = 161 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			// Unlike GetMethealthIndicator, this reads the single-character cOtpCde field of the
			// first row rather than the first character of szOtpRlt.
			Output_MultipleInsuredLivesIndicator = cma.results[0].cOtpCde ;			
		}
		/// <summary>
		/// All five inputs are required and are checked in the order QuoteDate, PackageGroupCode,
		/// PackageCode, CurrentBenefitCode, AnnuityTypeCode. The first that is 0, null or empty is
		/// the only one reported in error 1000.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMultipleInsuredLivesIndicator", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMultipleInsuredLivesIndicator", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMultipleInsuredLivesIndicator", "PackageCode", 0, "");
				return false ;
			}
			if ( Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMultipleInsuredLivesIndicator", "CurrentBenefitCode", 0, "");
				return false ;
			}
			if ( Q_AnnuityTypeCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMultipleInsuredLivesIndicator", "AnnuityTypeCode", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
