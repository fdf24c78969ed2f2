/*
 * Checks that a quote's package, date and benefit inputs are present, then runs rule query 111
 * through the inherited wrapper and reports the result as a 'Y' or 'N' indicator. Every property
 * reads and writes a field of the LNDWrapper base, so values set before Execute are what Populate
 * picks up. Execute calls InputsValid, Populate and Execute999 in that order. It returns at the
 * first one that fails and leaves the details in _Error.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class CheckConsistencyAIMAfterClaim : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public CheckConsistencyAIMAfterClaim() : base()
       { // start function Constructor

       } // end function Constructor

        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }
        public char[] Benefit_AimAfterClaimIndicator
        {
            get { return BENEFIT_AimAfterClaimIndicator; }
            set { BENEFIT_AimAfterClaimIndicator = value; }
        }

		/// <summary>
		/// Keeps its previous value, '\0' on a new instance, when validation or Populate fails. It
		/// is set to 'N' when Execute999 returns nonzero and to 'Y' only when it returns zero.
		/// </summary>
		public char Output_CheckPassedIndicator;	// Output field. Type: char

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            // Validation runs first, so an empty input returns before Populate or the query runs.
            if(!InputsValid( ref _Error))
               return;

            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 111 is set only after Populate has succeeded, just before the query
            // runs.
            cma.query.liQryFncCde = 111u;
            // Preset to 'N' so that a failing Execute999 leaves a fail result rather than a 'Y'
            // from an earlier call on the same instance.
            Output_CheckPassedIndicator = 'N';
			if(Execute999( ref _Error) != 0)
                return;

            Output_CheckPassedIndicator = 'Y';
        } // end function Execute
        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first empty one: a zero QuoteDate or
        /// BenefitCount, or a null or empty string or array. The failing field is named in error
        /// 1000, and the BENEFIT_ arrays are reported without their prefix. For example, an empty
        /// indicator array yields the field name "AimAfterClaimIndicator".
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error)
        {
            if ( QuoteDate == 0 )
            { // start check if ( QuoteDate = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "QuoteDate", 0, "");
                return false;
            } // end check if ( QuoteDate = 0 )

            if ( PackageGroupCode == null ||PackageGroupCode.Length == 0 )
            { // start check if ( PackageGroupCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "PackageGroupCode", 0, "");
                return false;
            } // end check if ( PackageGroupCode = 0 )

            if ( PackageCode == null ||PackageCode.Length == 0 )
            { // start check if ( PackageCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "PackageCode", 0, "");
                return false;
            } // end check if ( PackageCode = 0 )

            if ( CurrentBenefitCode == null ||CurrentBenefitCode.Length == 0 )
            { // start check if ( CurrentBenefitCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "CurrentBenefitCode", 0, "");
                return false;
            } // end check if ( CurrentBenefitCode = 0 )

            if ( BenefitCount == 0 )
            { // start check if ( BenefitCount = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "BenefitCount", 0, "");
                return false;
            } // end check if ( BenefitCount = 0 )

            if ( BENEFIT_BenefitCode == null ||BENEFIT_BenefitCode.Length == 0 )
            { // start check if ( BENEFIT_BenefitCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "BenefitCode", 0, "");
                return false;
            } // end check if ( BENEFIT_BenefitCode = 0 )

            if ( BENEFIT_AimAfterClaimIndicator == null ||BENEFIT_AimAfterClaimIndicator.Length == 0 )
            { // start check if ( BENEFIT_AimAfterClaimIndicator = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckConsistencyAIMAfterClaim",  "AimAfterClaimIndicator", 0, "");
                return false;
            } // end check if ( BENEFIT_AimAfterClaimIndicator = 0 )

            return true;
        }
    }
}
