/*
 * Policy-details step for an annuity-certain quote. Each handler makes the same round trip: load
 * the temporary quote and stop silently if it is null or loading reported an error, move data
 * between screen and quote, run the annuity-certain QuoteService step, then store the quote back.
 * Activation initialises the quote before filling the screen. Deactivation reads the screen into
 * the quote before processing it.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Interfaces.Screen;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
	public class ConventionalAnnuityCertainPolicyDetailsWorkItem : ConventionalAnnuityPolicyDetailsWorkItem
	{

		/// <summary>
		/// Hides an inherited SCREEN_ID; passed to the base constructor as the screen this item
		/// shows.
		/// </summary>
		public new const string SCREEN_ID = "ConventionalAnnuityCertainPolicyDetails";


		public ConventionalAnnuityCertainPolicyDetailsWorkItem(IProcess process)
			: base(SCREEN_ID, process)
		{
		}

		/// <summary>
		/// The cast fails with InvalidCastException if the screen does not implement
		/// IConventionalAnnuityPolicyScreen.
		/// </summary>
		private IConventionalAnnuityPolicyScreen CurrentScreen
		{
			get { return (IConventionalAnnuityPolicyScreen)this.Screen; }
		}

		public override void InitWorkItem(ProcessCtx ctx)
		{
            Quote quote = ctx["_QUOTE_"] as Quote;
			QuoteService quoteService = new QuoteService();
			this.ErrorList.AddAll(quoteService.InitializeAnnuityCertainPolicyDetails(quote));
		}

		protected override void ActivateInternal()
        {
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);
            

            if (quote == null || resultList.HasError)
            {
                return;
            }

            // Initialisation changes the loaded quote, so the quote is stored back before the
            // screen is filled from it.
            this.InitWorkItem(new CaptureProcess.CaptureQuoteCtx(quote));
            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);

			CurrentScreen.UpdateScreen(quote);
		}


		protected override void DeactivateInternal()
		{
			// Cleared first so ErrorList holds only the results of this deactivation.
			this.ErrorList.Clear();

            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

			// The screen's edits must be in the quote before ProcessWorkItem runs, or processing
			// would work on stale values.
			CurrentScreen.UpdateData(quote);

			// update quote
			this.ProcessWorkItem(new CaptureProcess.CaptureQuoteCtx(quote));

			resultList.AddAll(StoreTempQuote(quote));
			this.ErrorList.AddAll(resultList);
		}


		public override void ProcessWorkItem(ProcessCtx ctx)
		{
			Quote quote = ctx["_QUOTE_"] as Quote;

			QuoteService quoteService = new QuoteService();
			this.ErrorList.AddAll(quoteService.ProcessAnnuityCertainPolicyDetails(quote));
		}

		/// <summary>
		/// After an installment edit, screen values are copied into the quote, the service
		/// recalculates it, the screen is refreshed with the result and the quote is stored.
		/// Swapping UpdateData and UpdateScreen would discard the user's edit.
		/// </summary>
		public void OnChangeInstallmentAmount()
		{
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            resultList.AddAll(quoteService.OnChangeAnnuityInstallment(quote));

            CurrentScreen.UpdateScreen(quote);

            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);
		}
	}
}
