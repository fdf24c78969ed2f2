/*
 * Validates four inputs and runs query function 104, then reports an investment fraction range.
 * The minimum, maximum and increment are copied from cma.query on every successful run. The lower
 * bound, upper bound and range code come from the result rows, and only when the result count is
 * nonzero. The benefit, unit-link and life-link properties only forward to inherited fields and
 * are not checked here. Execute returns early on the first failing step.
 */
using System;

namespace Product.Rules
{
	public class GetInvestmentFractionRange : LNDWrapper
	{
		public UInt32 Output_ResultCount;
		public double Output_MinimumInvestmentFraction;
		public double Output_MaximumInvestmentFraction;
		public double Output_InvestmentFractionRangeIncrement;
		public double Output_InvestmentFractionLowerRange;
		public double Output_InvestmentFractionHigherRange;
		public char Output_InvestmentFractionRangeCode;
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
		public UInt32 QuoteDate
		{
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		/// <summary>
		/// The benefit arrays are indexed per benefit alongside this count. The unit-link fraction
		/// array is two-dimensional, with a per-benefit count in Benefit_UnitLink_Count.
		/// </summary>
		public UInt32 BenefitCount
		{
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		public string[] Benefit_BenefitCode
		{
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		public string BasicBenefitCode
		{
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}
		public string CurrentBenefitCode
		{
			get { return Q_CurrentBenefitCode; }
			set { Q_CurrentBenefitCode = value; }
		}
		public double BasicPremiumAmount
		{
			get { return Q_BasicPremiumAmount; }
			set { Q_BasicPremiumAmount = value; }
		}
		public UInt32[] Benefit_UnitLink_Count
		{
			get { return BENEFIT_UNITLINK_Count; }
			set { BENEFIT_UNITLINK_Count = value; }
		}
		public double[,] Benefit_UnitLink_Fraction
		{
			get { return BENEFIT_UNITLINK_Fraction; }
			set { BENEFIT_UNITLINK_Fraction = value; }
		}
		public string CurrentLifeCode
		{
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}
	

		public UInt32 Lives_Count
		{
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		public string[] Benefit_LifeLinkCode1
		{
			get { return BENEFIT_LifeLinkCode1; }
			set { BENEFIT_LifeLinkCode1 = value; }
		}
		public string[] Benefit_LifeLinkCode2
		{
			get { return BENEFIT_LifeLinkCode2; }
			set { BENEFIT_LifeLinkCode2 = value; }
		}
		public string[] Benefit_LifeLinkCode3
		{
			get { return BENEFIT_LifeLinkCode3; }
			set { BENEFIT_LifeLinkCode3 = value; }
		}
		/// <summary>
		/// The order is validate, Populate, set code 104, Execute999, then copy outputs. A failure
		/// at any step leaves every output unchanged.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			cma.query.liQryFncCde = 104;

			if (Execute999(ref _Error) != 0)
				return;

			// The count read here decides whether the row-based outputs below are refreshed.
			Output_ResultCount = cma.liRltOccCnr;

			// These three are copied even when the query returns no rows.
			Output_MinimumInvestmentFraction = cma.query.dMinAmt;
			Output_MaximumInvestmentFraction = cma.query.dMaxAmt;
			Output_InvestmentFractionRangeIncrement = cma.query.dIcmAmt;

			// With a count of 0, the lower bound, upper bound and range code keep their values
			// from any earlier call on the same instance.
			if (Output_ResultCount != 0)
			{
				// The lower bound comes from row 0 and the upper bound from row 1. The range code
				// is taken from row 0 only.
				Output_InvestmentFractionLowerRange = cma.results[0].dRltAmt;
				Output_InvestmentFractionHigherRange = cma.results[1].dRltAmt;
				Output_InvestmentFractionRangeCode = cma.results[0].cOtpCde;
			}
		}
		/// <summary>
		/// Checks the quote date, package group, package and current benefit code in that order.
		/// The first one that is zero, null or empty sets error 1000 naming it and returns false.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetInvestmentFractionRange", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetInvestmentFractionRange", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetInvestmentFractionRange", "PackageCode", 0, "");
				return false;
			}
			if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetInvestmentFractionRange", "CurrentBenefitCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
