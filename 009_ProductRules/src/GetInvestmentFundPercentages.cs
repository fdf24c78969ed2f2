/*
 * Runs rule query 357 with the package, the basic benefit and the per-benefit premium term and
 * office premium inputs, then returns one investment fund percentage per result. BenefitCount and
 * the Benefit_ properties write straight into LNDWrapper fields for Populate to use, and no
 * validation runs first. If Populate or Execute999 fails, Execute returns early and both outputs
 * keep their previous values.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetInvestmentFundPercentages : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetInvestmentFundPercentages() : base()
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
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }
        public uint[] Benefit_PremiumTermMonth
        {
            get { return BENEFIT_PremiumTermMonth; }
            set { BENEFIT_PremiumTermMonth = value; }
        }
        public double[] Benefit_OfficePremiumAmount
        {
            get { return BENEFIT_OfficePremiumAmount; }
            set { BENEFIT_OfficePremiumAmount = value; }
        }

		public uint Output_ResultCount;	// Output field. Type: uint
		public double[] Output_BenefitInvestmentFundPercentage;	// Output field. Type: double[]

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 357 is set after Populate succeeds.
            cma.query.liQryFncCde = 357u;
			if(Execute999( ref _Error) != 0)
                return;

            // fill output values
			Output_ResultCount = cma.liRltOccCnr;
        	// A new array replaces any from an earlier call, so after a successful run the array
        	// length equals Output_ResultCount.
        	Output_BenefitInvestmentFundPercentage = new double[Output_ResultCount];
			for (int y =0; y < Output_ResultCount; y++)
			{
				Output_BenefitInvestmentFundPercentage[y] = 0.0;
				// Each percentage comes from the result at the same index; for example,
				// results[1].dRltAmt fills element 1.
				Output_BenefitInvestmentFundPercentage[y] = (double)cma.results[y].dRltAmt;
			}
        } // end function Execute
    }
}
