/*
 * Reads a single-character indicator for a package. After InputsValid, Populate and Execute999
 * (with function code 124) succeed, Execute takes it from the first result row. QuoteDate,
 * PackageGroupCode and PackageCode must all be set. Any failing step returns early with _Error set
 * and the output unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetMethealthIndicator:LNDWrapper
	{
		public char Output_MethealthIndicator ;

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
			cma.query.liQryFncCde = 124 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			// Only the first character of szOtpRlt in the first result row is kept; the rest of
			// that value is dropped.
			Output_MethealthIndicator = cma.results[0].szOtpRlt[0] ;			
		}
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMethealthIndicator", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMethealthIndicator", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetMethealthIndicator", "PackageCode", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
