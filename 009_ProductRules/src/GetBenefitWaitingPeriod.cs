
// ##PAGE: GetBenefitWaitingPeriod

namespace Product.Rules
{
   /// <summary>
   /// Looks up benefit waiting period codes for one benefit. Execute validates the inputs, fills
   /// the inherited request through Populate, sets cma.query.liQryFncCde to 59 and runs Execute999.
   /// Only when every step succeeds does it copy the result count and one code character per result
   /// into the outputs. The properties only forward to inherited fields, so they must be set before
   /// Execute is called.
   /// </summary>
   public class GetBenefitWaitingPeriod : LNDWrapper
   {
      public uint Output_ResultCount;
      public char[] Output_BenefitWaitingPeriodCodes;

      public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
      public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
      public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
      public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
      public string CurrentBenefitCode { get { return Q_CurrentBenefitCode; } set { Q_CurrentBenefitCode = value; } }
      public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
      public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
      public string CurrentLifeCode { get { return Q_CurrentLifeCode; } set { Q_CurrentLifeCode = value; } }
      public uint Lives_Count { get { return iLivesCount; } set { iLivesCount = value; } }
      public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
      public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
      public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }

      public void Execute( ref ErrorStructure _Error )
      {
	// An invalid input returns here, before Populate or Execute999 runs.
	if ( !InputsValid( ref _Error ) ) return;
	if ( Populate( ref _Error ) != 0 ) return;
	cma.query.liQryFncCde = 59;
	if ( Execute999( ref _Error ) != 0 ) return;
	Output_ResultCount = cma.liRltOccCnr;
	Output_BenefitWaitingPeriodCodes = new char[(int)Output_ResultCount];
	// Keeps only the first char of each result's szOtpRlt buffer. With a count of 0 the array is
	// empty and the loop does nothing.
	for ( int i = 0 ; i < (int)Output_ResultCount ; i++ ) Output_BenefitWaitingPeriodCodes[i] = cma.results[i].szOtpRlt[0];
      }

      /// <summary>
      /// Checks the required inputs in a fixed order and stops at the first failure, so at most one
      /// error (code 1000, naming the field) is set per call. A QuoteDate of 0 and a null or empty
      /// string count as missing. BasicBenefitCode, the benefit and life arrays and the counts are
      /// not checked here.
      /// </summary>
      public bool InputsValid( ref ErrorStructure _Error )
      {
	if ( Q_QuoteDate == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefitWaitingPeriod", "QuoteDate", 0, "" );
	   return false;
	}
	if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefitWaitingPeriod", "PackageGroupCode", 0, "" );
	   return false;
	}
	if ( Q_PackageCode == null || Q_PackageCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefitWaitingPeriod", "PackageCode", 0, "" );
	   return false;
	}
	if ( Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 )
	{
	   _Error.SetError( 1000, "Invalid field value", "GetBenefitWaitingPeriod", "CurrentBenefitCode", 0, "" );
	   return false;
	}
	return true;
      }
   }
}
