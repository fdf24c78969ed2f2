
// ##PAGE: GetBenefit_PremiumTermDisplay

namespace Product.Rules
{
   /// <summary>
   /// Fetches a display string for a benefit's premium term. Execute validates five inputs,
   /// populates the inherited request and sets cma.query.liQryFncCde to 170 before Execute999. It
   /// then turns the first result's szOtpRlt buffer into the output string.
   /// </summary>
   public class GetBenefit_PremiumTermDisplay : LNDWrapper
   {
      public string Output_Benefit_PremiumTermDisplay;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public char PolicyTypeCode { get { return Q_PolicyTypeCode; } set { Q_PolicyTypeCode = value; } }
      public string CurrentBenefitCode { get { return Q_CurrentBenefitCode; } set { Q_CurrentBenefitCode = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 170;
	if ( Execute999( ref _Error ) != 0 ) return;
	// new string(char[]) copies the whole buffer, so any trailing '\0' or padding characters stay
	// in the output. Nothing is trimmed here.
	Output_Benefit_PremiumTermDisplay = new string( cma.results[0].szOtpRlt );
      }

      /// <summary>
      /// Returns false after setting a code 1000 error for the first missing input, in the order
      /// checked. Returns true only when all five inputs are present.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefit_PremiumTermDisplay", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefit_PremiumTermDisplay", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefit_PremiumTermDisplay", "PackageCode", 0, "" );
	   return false;
	}
	// A char left at its default '\0' (value 0) is treated as not supplied.
	if ( Q_PolicyTypeCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefit_PremiumTermDisplay", "PolicyTypeCode", 0, "" );
	   return false;
	}
	if ( Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefit_PremiumTermDisplay", "CurrentBenefitCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
