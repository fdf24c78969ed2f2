/*
 * Reads level fund charge percentages. Execute runs Populate, sets the query function code, calls
 * Execute999 and copies dRltAmt from every result into Output_LevelFundChargePercentages. It takes
 * the recurring and single premium percentages from dRltAmt2 of the first and second results. A
 * failing step returns early and leaves all outputs unchanged.
 */
namespace Product.Rules {
	public class GetLevelFundChargePercentages :LNDWrapper {
		public uint Output_ResultCount;
		public double[] Output_LevelFundChargePercentages;
		public double Output_RecurringPremiumPercentage;
		public double Output_SinglePremiumPercentage;
		
		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		public string BasicBenefitCode {
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}
		
		public string CurrentBenefitCode {
			get { return Q_CurrentBenefitCode; }
			set { Q_CurrentBenefitCode = value; }
		}
		
		public char FrequencyCode {
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		
		public double InvestmentAmount {
			get { return Q_InvestmentAmount; }
			set { Q_InvestmentAmount = value; }
		}
		
		public uint BenefitCount {
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		
		public string[] Benefit_BenefitCode  {
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		
		public uint[] Benefit_PremiumBasisVersionNumber  {
			get { return BENEFIT_PremiumBasisVersionNumber; }
			set { BENEFIT_PremiumBasisVersionNumber = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 327;  //  cmename="ReadLevelFundChargePercentages" nr="327"
			if (Execute999(ref _Error) != 0) return;
			Output_ResultCount = cma.liRltOccCnr;
			// Rebuilt and sized to the result count on each successful call, so zero results give
			// an empty array.
			Output_LevelFundChargePercentages = new double[Output_ResultCount];
			for (int i=0;i<Output_ResultCount;i++) {
				Output_LevelFundChargePercentages[i] = cma.results[i].dRltAmt;
			}			
			// With result rows (1.5, 0.75) and (1.2, 0.25), the recurring percentage is 0.75 and
			// the single percentage is 0.25.
			Output_RecurringPremiumPercentage = cma.results[0].dRltAmt2;
			Output_SinglePremiumPercentage = cma.results[1].dRltAmt2;
		}

	}
}
