/*
 * Policy-details step for a single-life annuity quote. Each handler loads the temporary quote and
 * stops silently if it is null or loading reported an error. It then moves data between screen and
 * quote, runs the single-life QuoteService step and stores the quote back. Activation initialises
 * the quote and then fills the screen. Deactivation copies the screen into the quote and processes
 * it. Changes to installment, life-annuity indicator or basic term recalculate at once.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Interfaces.Screen;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
	public class ConventionalAnnuitySinglePolicyDetailsWorkItem : ConventionalAnnuityPolicyDetailsWorkItem
	{

		/// <summary>
		/// Hides an inherited SCREEN_ID and names the single-life screen passed to the base
		/// constructor.
		/// </summary>
		public new const string SCREEN_ID = "ConventionalAnnuitySinglePolicyDetails";


		public ConventionalAnnuitySinglePolicyDetailsWorkItem(IProcess process)
			: base(SCREEN_ID, process)
		{
		}

		private IConventionalAnnuityPolicyScreen CurrentScreen
		{
			get { return (IConventionalAnnuityPolicyScreen)this.Screen; }
		}

		public override void InitWorkItem(ProcessCtx ctx)
		{
            Quote quote = ctx["_QUOTE_"] as Quote;
			QuoteService quoteService = new QuoteService();
			this.ErrorList.AddAll(quoteService.InitializeAnnuitySingleLifePolicyDetails(quote));
		}

		protected override void ActivateInternal()
        {
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);
            

            if (quote == null || resultList.HasError)
            {
                return;
            }

            // InitWorkItem reads the quote from the fresh context under "_QUOTE_". The initialised
            // quote is stored before the screen is refreshed from it.
            this.InitWorkItem(new CaptureProcess.CaptureQuoteCtx(quote));
            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);

            CurrentScreen.UpdateScreen(quote);
		}

		protected override void DeactivateInternal()
		{
			// Cleared first so only errors from this deactivation remain.
			this.ErrorList.Clear();

            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

			// Screen edits must reach the quote before the single-life processing step runs.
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
			this.ErrorList.AddAll(quoteService.ProcessAnnuitySingleLifePolicyDetails(quote));
		}

		/// <summary>
		/// Copies the screen into the quote, recalculates the installment through the service,
		/// refreshes the screen and stores the quote. Refreshing first would overwrite the user's
		/// edit.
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

		/// <summary>
		/// Handles a change of the life-annuity indicator with the same round trip, calling the
		/// service's life-annuity indicator step.
		/// </summary>
		public void OnChangeLifeAnnuityIndicator()
		{
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            resultList.AddAll(quoteService.OnChangeLifeAnnuityIndicator(quote));

            CurrentScreen.UpdateScreen(quote);

            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);
		}

		/// <summary>
		/// Handles a change of basic term with the same round trip, calling the single-annuity
		/// basic-term service step.
		/// </summary>
		public void OnChangeBasicTerm()
		{
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            resultList.AddAll(quoteService.OnChangeSingleAnnuityBasicTerm(quote));

			CurrentScreen.UpdateScreen(quote);

            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);
		}
	}
}
