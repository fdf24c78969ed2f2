
// ##PAGE: GetQuotationValidPeriod

namespace Product.Rules
{
   /// <summary>
   /// Finds how long a quotation stays valid. After validation and Populate, Execute sets
   /// cma.query.liQryFncCde to 76 and runs Execute999. The period then comes from cma.query.dMaxAmt
   /// and the validity indicator from the first result's cOtpCde.
   /// </summary>
   public class GetQuotationValidPeriod : LNDWrapper
   {
      public double Output_QuotationValidPeriod;
      public char Output_QuotationValidIndicator;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
      public string PolicyStatusCode { get { return Q_PolicyStatusCode; } set { Q_PolicyStatusCode = value; } }
      public uint CurrentDate { get { return Q_CurrentDate; } set { Q_CurrentDate = value; } }
      /// <summary>
      /// PremiumReceiptDate is an array. It, CurrentDate, ActualQuoteDate, PolicyStatusCode,
      /// SystemTypeCode and CompanyCode are forwarded but not validated.
      /// </summary>
      public uint[] PremiumReceiptDate { get { return Q_PremiumReceiptDate; } set { Q_PremiumReceiptDate = value; } }
      public uint ActualQuoteDate { get { return Q_ActualQuoteDate; } set { Q_ActualQuoteDate = value; } }
      public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 76;
	if ( Execute999( ref _Error ) != 0 ) return;
	// Both outputs are set only after Execute999 returns 0; otherwise they keep their previous
	// values.
	Output_QuotationValidPeriod = cma.query.dMaxAmt;
	Output_QuotationValidIndicator = cma.results[0].cOtpCde;
      }

      /// <summary>
      /// Only QuoteDate, PackageGroupCode and PackageCode are required. The first missing one sets
      /// a code 1000 error and the method returns false.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetQuotationValidPeriod", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetQuotationValidPeriod", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetQuotationValidPeriod", "PackageCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
