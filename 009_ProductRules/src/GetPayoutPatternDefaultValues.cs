/*
 * Runs rule query 273 and returns the default payout pattern for one benefit: the one whose code
 * and taken code equal CurrentBenefitCode and CurrentBenefitTaken001Code. Inputs go into
 * LNDWrapper fields for Populate. After Execute999 succeeds, Execute walks the query's benefit
 * entries and copies the first payment pattern detail of the first match into the five outputs.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetPayoutPatternDefaultValues : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetPayoutPatternDefaultValues() : base()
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
        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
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
        public uint[] Benefit_PaymentPatternCount
        {
            get { return BENEFIT_PaymentPatternCount; }
            set { BENEFIT_PaymentPatternCount = value; }
        }

		/// <summary>
		/// Built from the four-character pattern code, so any NUL padding in that array stays in
		/// the string.
		/// </summary>
		public string Output_PaymentPattern;	// Output field. Type: string
		public double Output_PaymentPatternPercentage;	// Output field. Type: double
		public uint Output_PaymentPatternTerm;	// Output field. Type: uint
		public char Output_PaymentPatternFrequencyCode;	// Output field. Type: char
		public char Output_PaymentPatternTimingCode;	// Output field. Type: char

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            cma.query.liQryFncCde = 273u;
			if(Execute999( ref _Error) != 0)
                return;
			// The same index o reads the caller's Benefit_BenefitCode and
			// Benefit_BenefitTaken001Code arrays and cma.benefits. Those arrays must therefore
			// hold at least liBnfOccCnr entries, in the same order as the query's benefits.
			for (int o = 0; o < cma.liBnfOccCnr; o++ )
			{
				// String equality is ordinal and case-sensitive. For example, codes ["LI","CI"]
				// and taken codes ["A","B"] with current values "CI" and "B" match at o = 1. With
				// no match the loop ends and every output keeps its previous value.
				if ( CurrentBenefitCode==(Benefit_BenefitCode[o]  ) 
				   &&CurrentBenefitTaken001Code==(Benefit_BenefitTaken001Code[o]  ) )
				{
					// Only PytPtt_Detail[0] is read, even when the benefit carries more pattern
					// details.
					Output_PaymentPattern = new string(cma.benefits[o].PytPtt_Detail[0].szPytPttCde);
					Output_PaymentPatternPercentage = (double)cma.benefits[o].PytPtt_Detail[0].dPytPttPct;
					Output_PaymentPatternTerm = (uint)cma.benefits[o].PytPtt_Detail[0].liPytPttTrm;
					Output_PaymentPatternFrequencyCode = (char)cma.benefits[o].PytPtt_Detail[0].cPytPttFrqCde;
					Output_PaymentPatternTimingCode = (char)cma.benefits[o].PytPtt_Detail[0].cPytPttTmgCde;
					// Stops at the first match, so a later benefit with the same codes is ignored.
					break;
				}
			}
        } // end function Execute
    }
}
