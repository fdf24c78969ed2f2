
// ##PAGE: GetIncomeTaxInputRange

namespace Product.Rules
{
   /// <summary>
   /// Returns the allowed range for an income tax input. After validation and Populate, Execute
   /// sets cma.query.liQryFncCde to 135 and runs Execute999. The minimum, maximum, increment and
   /// zero-allowed flag are then read back from fields of cma.query itself, not from the result
   /// entries.
   /// </summary>
   public class GetIncomeTaxInputRange : LNDWrapper
   {
      public double Output_MinimumIncomeTaxInput;
      public double Output_MaximumIncomeTaxInput;
      public double Output_IncomeTaxInputIncrement;
      public char Output_ZeroAllowed;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public string OwnerCountryCode { get { return Q_OwnerCountryCode; } set { Q_OwnerCountryCode = value; } }
      public uint[] IntermediaryNumber { get { return Q_IntermediaryNumber; } set { Q_IntermediaryNumber = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 135;
	if ( Execute999( ref _Error ) != 0 ) return;
	// If any earlier step returns early, these four outputs keep their previous values.
	Output_MinimumIncomeTaxInput = cma.query.dMinAmt;
	Output_MaximumIncomeTaxInput = cma.query.dMaxAmt;
	Output_IncomeTaxInputIncrement = cma.query.dIcmAmt;
	Output_ZeroAllowed = cma.query.cZroAlwInd;
      }

      /// <summary>
      /// The first failure wins: one code 1000 error names the field and the method returns false.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetIncomeTaxInputRange", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetIncomeTaxInputRange", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetIncomeTaxInputRange", "PackageCode", 0, "" );
	   return false;
	}
	// OwnerCountryCode is required, while IntermediaryNumber is passed on without any check.
	if ( Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetIncomeTaxInputRange", "OwnerCountryCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
