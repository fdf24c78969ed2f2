
// ##PAGE: GetPremiumDiscountAmount

namespace Product.Rules
{
   /// <summary>
   /// Obtains a premium discount amount. Execute validates six inputs, populates the inherited
   /// request and sets cma.query.liQryFncCde to 84 before Execute999. If every step returns
   /// success, it stores cma.query.dMaxAmt as the output. Any failure returns early with the output
   /// unchanged.
   /// </summary>
   public class GetPremiumDiscountAmount : LNDWrapper
   {
      public double Output_PremiumDiscountAmount;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
      public double TotalPremiumAmount { get { return Q_TotalPremiumAmount; } set { Q_TotalPremiumAmount = value; } }
      public char PolicyTypeCode { get { return Q_PolicyTypeCode; } set { Q_PolicyTypeCode = value; } }
      public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
      public char PremiumDiscountTypeCode { get { return Q_PremiumDiscountTypeCode; } set { Q_PremiumDiscountTypeCode = value; } }
      public double PremiumDiscountPercentage { get { return Q_PremiumDiscountPercentage; } set { Q_PremiumDiscountPercentage = value; } }
      /// <summary>
      /// An input forwarded to Q_PremiumDiscountAmount, separate from Output_PremiumDiscountAmount,
      /// which Execute writes.
      /// </summary>
      public double PremiumDiscountAmount { get { return Q_PremiumDiscountAmount; } set { Q_PremiumDiscountAmount = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 84;
	if ( Execute999( ref _Error ) != 0 ) return;
	// The amount is read from the query block's dMaxAmt field, not from a result entry, so no
	// result count is involved.
	Output_PremiumDiscountAmount = cma.query.dMaxAmt;
      }

      /// <summary>
      /// Required in this order: QuoteDate non-zero, PackageGroupCode and PackageCode non-empty,
      /// PolicyTypeCode and FrequencyCode not '\0', and SystemTypeCode non-empty. The first miss
      /// sets one code 1000 error and returns false. TotalPremiumAmount, PremiumDiscountTypeCode,
      /// PremiumDiscountPercentage and the PremiumDiscountAmount input are not checked.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "PackageCode", 0, "" );
	   return false;
	}
	if ( Q_PolicyTypeCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "PolicyTypeCode", 0, "" );
	   return false;
	}
	if ( Q_FrequencyCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "FrequencyCode", 0, "" );
	   return false;
	}
	if ( Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetPremiumDiscountAmount", "SystemTypeCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
