/*
 * Collects mode-of-payment codes for a package as an array of characters, one per result row.
 * Input properties store straight into base-class fields. Execute validates six of those fields,
 * calls Populate, sets function code 13 and calls Execute999. On success it sizes
 * Output_ModeOfPaymentCodes from cma.liRltOccCnr and fills it from the result rows. On any failure
 * both outputs keep their previous values.
 */
using System;

namespace Product.Rules
{
	public class GetModeOfPaymentCodes:LNDWrapper
	{
		public int Output_ResultCount;
		public char[] Output_ModeOfPaymentCodes  ;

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
		public char CompanyCode
		{
			set
			{
				Q_CompanyCode = value ;
			}
			get
			{
				return Q_CompanyCode ;
			}
		}
		public char FrequencyCode
		{
			set
			{
				Q_FrequencyCode = value ;
			}
			get
			{
				return Q_FrequencyCode ;
			}
		}
		public String SystemTypeCode
		{
			set
			{
				Q_SystemTypeCode = value ;
			}
			get
			{
				return Q_SystemTypeCode ;
			}
		}
		public char CompulsoryAimIndicator
		{
			set
			{
				Q_CompulsoryAimIndicator = value ;
			}
			get
			{
				return Q_CompulsoryAimIndicator ;
			}
		}
		public String PolicyStatusCode
		{
			set
			{
				Q_PolicyStatusCode = value ;
			}
			get
			{
				return Q_PolicyStatusCode ;
			}
		}

		public uint Lives_Count 
		{
			set
			{
				iLivesCount = value ;
			}
			get
			{
				return iLivesCount ;
			}
		}
		public char[] Lives_SocialEconomicRaterCode 
		{
			set
			{
				LIVES_SocialEconomicRaterCode = value ;
			}
			get
			{
				return LIVES_SocialEconomicRaterCode ;
			}
		}
		/// <summary>
		/// The value is stored in the base CONVERSION_OldPolicyStatusCode field. Neither it nor
		/// SystemTypeCode, PolicyStatusCode or the life inputs is checked by InputsValid.
		/// </summary>
		public String Conversion_OldPolicyStatusCode
		{
			set
			{
				CONVERSION_OldPolicyStatusCode = value ;
			}
			get
			{
				return CONVERSION_OldPolicyStatusCode ;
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
			cma.query.liQryFncCde = 13 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			// Output_ResultCount is set first because it sizes both the new array and the loop.
			// For example, a count of 3 gives a three-element array filled from cma.results[0],
			// [1] and [2], and a count of 0 gives an empty array. A fresh array is allocated on
			// every successful call, so earlier results are not reused.
			Output_ResultCount = (int) cma.liRltOccCnr ;
			Output_ModeOfPaymentCodes = new char [ Output_ResultCount ] ;
			for( int i = 0 ; i < Output_ResultCount ; i++ )
			{
				// Each code is the first character of that row's szOtpRlt.
				Output_ModeOfPaymentCodes[i] = cma.results[i].szOtpRlt[0] ;
			}
		}
		/// <summary>
		/// Unlike the sibling classes, this checks the package codes before QuoteDate. With several
		/// fields missing, the error therefore names PackageGroupCode first. Each failure records
		/// error 1000 and returns at once.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "PackageCode", 0, "");
				return false ;
			}
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_CompulsoryAimIndicator == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "CompulsoryAimIndicator", 0, "");
				return false ;
			}
			if ( Q_FrequencyCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "FrequencyCode", 0, "");
				return false ;
			}
			if ( Q_CompanyCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetModeOfPaymentCodes", "CompanyCode", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
