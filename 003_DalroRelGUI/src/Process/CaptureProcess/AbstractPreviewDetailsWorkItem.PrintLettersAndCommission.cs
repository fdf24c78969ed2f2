using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.PrintLetters;
using DalroRel.Model;

namespace DalroRel.GUI.Process.CaptureProcess
{
	public abstract partial class AbstractPreviewDetailsWorkItem
	{
		/// <summary>
		/// The letters to the client about this quote, from the temporary quote.
		/// </summary>
		[ActionItem("PrintLetters", "Print letters", "Print a letter about this quote", 18)]
		protected void DoPrintLetters(string actionId)
		{
			PrintLettersProcess printLettersProcess = new PrintLettersProcess(Process.Controller);
			printLettersProcess.CurrentQuoteKey = CurrentQuoteKey;
			EnterProcess(printLettersProcess);
		}

		/// <summary>
		/// The commission actually paid out when part of it is reinvested: each part of the row
		/// times the paid-out fraction (CalculateCommissionPercentage, e.g. 0.75 when 25% is
		/// reinvested); the row's total follows its parts.
		/// </summary>
		private void CalculateActualCommission(Quote currQuote, decimal commissionPercentage, PreviewCommissionDisplay commission)
		{
			commission.InvestmentCommission.Val = commission.InvestmentCommission.Val * commissionPercentage;
			commission.RiskCommission.Val = commission.RiskCommission.Val * commissionPercentage;
			commission.SinglePremiumCommission.Val = commission.SinglePremiumCommission.Val * commissionPercentage;
		}
	}
}
