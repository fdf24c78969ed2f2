/*
 * Lists the terms available for a payout pattern. Execute runs Populate, sets the query function
 * code and calls Execute999, then converts each result's dRltAmt to a uint term. The Current*
 * properties pass through to the Q_ fields with the same suffix, and the Benefit_ properties pass
 * through to the BENEFIT_ arrays. A failing step returns early and leaves the outputs unchanged.
 */
namespace Product.Rules {
	public class GetPayoutPatternAvailableTerms :LNDWrapper {
		public uint Output_ResultCount;
		public uint[] Output_PayoutPatternAvailableTerms;
		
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
		
		public string CurrentBenefitTaken001Code {
			get { return Q_CurrentBenefitTaken001Code; }
			set { Q_CurrentBenefitTaken001Code = value; }
		}
		
		public string CurrentLifeCode {
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}
		
		public string CurrentPaymentPattern {
			get { return Q_CurrentPaymentPattern; }
			set { Q_CurrentPaymentPattern = value; }
		}
		
		/// <summary>
		/// Has no field of its own and is stored in Q_ExtraMortalityPercentage, so anything reading
		/// that field sees this value.
		/// </summary>
		public double SplitPercentage {
			get { return Q_ExtraMortalityPercentage; }
			set { Q_ExtraMortalityPercentage = value; }
		}
		
		public uint BenefitCount {
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		
		public char[] Benefit_BasicBenefitIndicator  {
			get { return BENEFIT_BasicBenefitIndicator; }
			set { BENEFIT_BasicBenefitIndicator = value; }
		}
		
		public string[] Benefit_BenefitCode  {
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		
		public string[] Benefit_BenefitTaken001Code  {
			get { return BENEFIT_BenefitTaken001Code; }
			set { BENEFIT_BenefitTaken001Code = value; }
		}
		
		public string[] Benefit_LifeLinkCode1  {
			get { return BENEFIT_LifeLinkCode1; }
			set { BENEFIT_LifeLinkCode1 = value; }
		}
		
		public string[] Benefit_LifeLinkCode2  {
			get { return BENEFIT_LifeLinkCode2; }
			set { BENEFIT_LifeLinkCode2 = value; }
		}
		
		public string[] Benefit_LifeLinkCode3  {
			get { return BENEFIT_LifeLinkCode3; }
			set { BENEFIT_LifeLinkCode3 = value; }
		}
		
		public double[] Benefit_SumInsuredAmount  {
			get { return BENEFIT_SumInsuredAmount; }
			set { BENEFIT_SumInsuredAmount = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 268;  //  cmename="ReadRule268" nr="268"
			if (Execute999(ref _Error) != 0) return;
			Output_ResultCount = cma.liRltOccCnr;
			// Zero results give an empty array.
			Output_PayoutPatternAvailableTerms = new uint[Output_ResultCount];
			for (int i=0;i<Output_ResultCount;i++) {
				// The cast truncates toward zero, so a dRltAmt of 120.9 gives 120 and 240.0 gives
				// 240.
				Output_PayoutPatternAvailableTerms[i] = (uint)cma.results[i].dRltAmt;
			}
		}

	}
}
