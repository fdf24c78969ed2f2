/*
 * Looks up a package marketing name code. Execute validates three inputs and calls Populate to
 * fill the inherited request from the property-backed fields. It sets cma.query.liQryFncCde to 180
 * and runs Execute999. On success it turns the first result's szOtpRlt buffer into a trimmed
 * string; any failure leaves the output untouched.
 */
using System;

// ##PAGE: GetPackageMarketingNameCode

namespace Product.Rules
{
   public class GetPackageMarketingNameCode : LNDWrapper
   {
      public string Output_PackageMarketingNameCode;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public char PolicyTypeCode { get { return Q_PolicyTypeCode; } set { Q_PolicyTypeCode = value; } }
      public char MiniDynamicLifeIndicator { get { return Q_MiniDynamicLifeIndicator; } set { Q_MiniDynamicLifeIndicator = value; } }
      public uint PackageTermMonth { get { return Q_PackageTermMonth; } set { Q_PackageTermMonth = value; } }
      public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
      public char CapitalSourceCode { get { return Q_CapitalSourceCode; } set { Q_CapitalSourceCode = value; } }
      public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
      public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
      public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
      public double[] Benefit_SumInsuredAmount { get { return BENEFIT_SumInsuredAmount; } set { BENEFIT_SumInsuredAmount = value; } }
      public char[] Benefit_CoverOptionTypeCode { get { return BENEFIT_CoverOptionTypeCode; } set { BENEFIT_CoverOptionTypeCode = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 180;
	if ( Execute999( ref _Error ) != 0 ) return;
	// The string is built from the whole char buffer, and trailing padding and '\0' characters
	// are removed from the result.
	Output_PackageMarketingNameCode = new String( cma.results[0].szOtpRlt ).TrimEnd( '\0', ' ' );
      }

      /// <summary>
      /// Only QuoteDate, PackageGroupCode and PackageCode are required. The policy, term, capital
      /// source, company and benefit inputs reach Populate unchecked. The first missing field
      /// produces a single code 1000 error and a return of false.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPackageMarketingNameCode", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPackageMarketingNameCode", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPackageMarketingNameCode", "PackageCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
