/*
 * Retrieves one or more commission payment basis strings for a package. Execute first runs
 * InputsValid, then Populate fills the inherited request from the fields behind the properties. It
 * sets cma.query.liQryFncCde to 80 and runs Execute999. Any failure returns early and leaves the
 * outputs as they were. On success the result count is copied, and each result's szOtpRlt buffer
 * becomes one string in the output array, in result order.
 */
using System;

// ##PAGE: GetCommissionPaymentBasis

namespace Product.Rules
{
   public class GetCommissionPaymentBasis : LNDWrapper
   {
      public uint Output_ResultCount;
      public string[] Output_CommissionPaymentBasis;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
      public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
      /// <summary>
      /// InvestmentAmount, SystemTypeCode, the term months, PackageQuoteDate, BasicBenefitCode and
      /// the benefit count and arrays are handed on through inherited fields but are not checked by
      /// InputsValid.
      /// </summary>
      public double InvestmentAmount { get { return Q_InvestmentAmount; } set { Q_InvestmentAmount = value; } }
      public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
      public uint PackagePremiumTermMonth { get { return Q_PackagePremiumTermMonth; } set { Q_PackagePremiumTermMonth = value; } }
      public char ConversionPolicyAsAndWhenCommissionIndicator { get { return Q_ConversionPolicyAsAndWhenCommissionIndicator; } set { Q_ConversionPolicyAsAndWhenCommissionIndicator = value; } }
      public char AsAndWhenCommissionIndicator { get { return Q_AsAndWhenCommissionIndicator; } set { Q_AsAndWhenCommissionIndicator = value; } }
      public uint PackageTermMonth { get { return Q_PackageTermMonth; } set { Q_PackageTermMonth = value; } }
      public uint PackageQuoteDate { get { return Q_PackageQuoteDate; } set { Q_PackageQuoteDate = value; } }
      public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
      public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
      public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
      public char[] Benefit_CoverOptionTypeCode { get { return BENEFIT_CoverOptionTypeCode; } set { BENEFIT_CoverOptionTypeCode = value; } }
      public uint[] Benefit_PremiumBasisVersionNumber { get { return BENEFIT_PremiumBasisVersionNumber; } set { BENEFIT_PremiumBasisVersionNumber = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 80;
	if ( Execute999( ref _Error ) != 0 ) return;
	Output_ResultCount = cma.liRltOccCnr;
	// The array length equals the count reported after Execute999, so a count of 0 yields an empty
	// array.
	Output_CommissionPaymentBasis = new string[(int)Output_ResultCount];
	// Each string keeps the full buffer, including any trailing '\0' characters, because nothing
	// is trimmed.
	for ( int i = 0 ; i < (int)Output_ResultCount ; i++ ) Output_CommissionPaymentBasis[i] = new String( cma.results[i].szOtpRlt );
      }

      /// <summary>
      /// Validation stops at the first failing check and sets a code 1000 error naming that field.
      /// Strings must be non-null and non-empty, QuoteDate must be non-zero and the four char codes
      /// must not be '\0'.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "PackageCode", 0, "" );
	   return false;
	}
	if ( Q_CompanyCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "CompanyCode", 0, "" );
	   return false;
	}
	if ( Q_FrequencyCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "FrequencyCode", 0, "" );
	   return false;
	}
	// AsAndWhenCommissionIndicator is checked before the conversion-policy indicator, so if both
	// are missing the error names AsAndWhenCommissionIndicator.
	if ( Q_AsAndWhenCommissionIndicator == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "AsAndWhenCommissionIndicator", 0, "" );
	   return false;
	}
	if ( Q_ConversionPolicyAsAndWhenCommissionIndicator == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetCommissionPaymentBasis", "ConversionPolicyAsAndWhenCommissionIndicator", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
