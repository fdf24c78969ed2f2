/*
 * Asks rule query 275 whether a payout pattern is available for the quote and returns the answer
 * as a single character. The basic benefit code and the per-benefit indicator, code, taken code
 * and life link code arrays are passed through LNDWrapper fields for Populate. Execute runs
 * Populate, sets the function code and calls Execute999. On either failure it returns early, and
 * the output keeps its previous value.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetPayoutPatternAvailable : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetPayoutPatternAvailable() : base()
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
        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
        /// <summary>
        /// Set the benefit arrays together with BenefitCount, since each is a separate base field
        /// and none is checked before the query.
        /// </summary>
        public char[] Benefit_BasicBenefitIndicator
        {
            get { return BENEFIT_BasicBenefitIndicator; }
            set { BENEFIT_BasicBenefitIndicator = value; }
        }
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }
        public string[] Benefit_BenefitTaken001Code
        {
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }
        public string[]Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }
        public string[]Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }
        public string[]Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }

		/// <summary>
		/// Taken from the first result's cOtpCde; later results are not read.
		/// </summary>
		public char Output_PayoutPatternAvailable;	// Output field. Type: char

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 275 is set only after Populate succeeds, immediately before the query.
            cma.query.liQryFncCde = 275u;
			if(Execute999( ref _Error) != 0)
                return;

            // fill output values
            Output_PayoutPatternAvailable = (char)cma.results[0].cOtpCde;
			return;
        } // end function Execute
    }
}
