
// ##PAGE: CheckConversionIsAnAlteration

namespace Product.Rules
{
   /// <summary>
   /// Runs one backend rule query for a conversion: each property writes straight into an inherited
   /// field, and Execute then calls Populate, sets cma.query.liQryFncCde to 360 and calls
   /// Execute999, copying the result count and the first result's cOtpCde into the outputs only if
   /// both calls return 0.
   /// </summary>
   public class CheckConversionIsAnAlteration : LNDWrapper
   {
      public uint Output_ResultCount;
      public char Output_ConversionIsAnAlterationCode;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
      /// <summary>
      /// Backed by the inherited Q_StartYear field, so this property and any other code using
      /// Q_StartYear share one value.
      /// </summary>
      public uint NumberOfPoliciesConverted { get { return Q_StartYear; } set { Q_StartYear = value; } }
      public string Conversion_OldPackageCode { get { return CONVERSION_OldPackageCode; } set { CONVERSION_OldPackageCode = value; } }
      public string Conversion_OldPackageGroupCode { get { return CONVERSION_TabellTipe; } set { CONVERSION_TabellTipe = value; } }
      public char Conversion_FlipConversionCode { get { return CONVERSION_FlipConversionCode; } set { CONVERSION_FlipConversionCode = value; } }
      public char Conversion_DPolicyIndicator { get { return CONVERSION_DPolicyIndicator; } set { CONVERSION_DPolicyIndicator = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	// No InputsValid step here, so nothing is checked before Populate runs.
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 360;
	if ( Execute999( ref _Error ) != 0 ) return;
	Output_ResultCount = cma.liRltOccCnr;
	// Read from the first result entry. If an earlier step returns non-zero, both outputs keep
	// whatever they held before.
	Output_ConversionIsAnAlterationCode = cma.results[0].cOtpCde;
      }
   }
}
