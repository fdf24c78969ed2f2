
// ##PAGE: GetParticipatesInAIMIndicator

namespace Product.Rules
{
   /// <summary>
   /// Determines, for each result entry, whether benefits participate in AIM. Execute runs
   /// InputsValid, then Populate, sets cma.query.liQryFncCde to 62 and calls Execute999; any of
   /// these steps can stop the call. On success Output_ResultCount is copied and one indicator char
   /// per result is taken from the first character of that result's szOtpRlt. All inputs live in
   /// inherited fields reached through the forwarding properties.
   /// </summary>
   public class GetParticipatesInAIMIndicator : LNDWrapper
   {
      public uint Output_ResultCount;
      public char[] Output_ParticipateInAIM;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
      public string CurrentBenefitCode { get { return Q_CurrentBenefitCode; } set { Q_CurrentBenefitCode = value; } }
      public string CurrentBenefitTaken001Code { get { return Q_CurrentBenefitTaken001Code; } set { Q_CurrentBenefitTaken001Code = value; } }
      public char AimTypeCode { get { return Q_AimTypeCode; } set { Q_AimTypeCode = value; } }
      public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
      public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
      /// <summary>
      /// Exposed as Benefit_AIMIndicator but backed by BENEFIT_AimIndicator. The error raised for
      /// an empty array names it AimIndicator.
      /// </summary>
      public char[] Benefit_AIMIndicator { get { return BENEFIT_AimIndicator; } set { BENEFIT_AimIndicator = value; } }
      /// <summary>
      /// CurrentLifeCode, Lives_Count and the life link arrays are forwarded but not validated.
      /// </summary>
      public string CurrentLifeCode { get { return Q_CurrentLifeCode; } set { Q_CurrentLifeCode = value; } }
      public uint Lives_Count { get { return iLivesCount; } set { iLivesCount = value; } }
      public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
      public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
      public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 62;
	if ( Execute999( ref _Error ) != 0 ) return;
	Output_ResultCount = cma.liRltOccCnr;
	Output_ParticipateInAIM = new char[(int)Output_ResultCount];
	// Only szOtpRlt[0] is kept, and a result count of 0 gives an empty array.
	for ( int i = 0 ; i < (int)Output_ResultCount ; i++ ) Output_ParticipateInAIM[i] = cma.results[i].szOtpRlt[0];
      }

      /// <summary>
      /// Checks run in a fixed order, and the first failure sets one code 1000 error and returns
      /// false. Besides the codes and date, it needs a non-zero AimTypeCode, a non-zero
      /// BenefitCount and non-empty benefit code and AIM indicator arrays.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "PackageCode", 0, "" );
	   return false;
	}
	if ( Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "CurrentBenefitCode", 0, "" );
	   return false;
	}
	if ( Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "CurrentBenefitTaken001Code", 0, "" );
	   return false;
	}
	if ( Q_AimTypeCode == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "AimTypeCode", 0, "" );
	   return false;
	}
	// BenefitCount reads iBenefitCount through the property. It is not compared with the array
	// lengths, so a count and arrays of different sizes still pass.
	if ( BenefitCount == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "BenefitCount", 0, "" );
	   return false;
	}
	// The reported field name is BenefitCode, not the property name Benefit_BenefitCode.
	if ( BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "BenefitCode", 0, "" );
	   return false;
	}
	if ( BENEFIT_AimIndicator == null || BENEFIT_AimIndicator.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetParticipatesInAIMIndicator", "AimIndicator", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
