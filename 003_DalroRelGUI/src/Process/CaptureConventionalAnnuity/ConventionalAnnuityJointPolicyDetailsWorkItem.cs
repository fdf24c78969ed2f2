/*
 * Policy-details step for a joint-life annuity quote. Every handler loads the temporary quote and
 * returns, or returns null, if it is null or loading reported an error. It then moves data between
 * screen and quote, runs the joint-life QuoteService step and stores the quote back. Activation
 * initialises the quote and then fills the screen. Deactivation copies the screen into the quote
 * and processes it. Installment and reduction-type changes recalculate straight away.
 * GetLookupData supplies lookup values for the screen based on the current quote.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Interfaces.Screen;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
	public class ConventionalAnnuityJointPolicyDetailsWorkItem : ConventionalAnnuityPolicyDetailsWorkItem
	{

		/// <summary>
		/// Hides an inherited SCREEN_ID and names the joint-life screen given to the base
		/// constructor.
		/// </summary>
		public new const string SCREEN_ID = "ConventionalAnnuityJointPolicyDetails";


		public ConventionalAnnuityJointPolicyDetailsWorkItem(IProcess process)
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
			this.ErrorList.AddAll(quoteService.InitializeAnnuityJointLifePolicyDetails(quote));
		}

		protected override void ActivateInternal()
        {
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);
            

            if (quote == null || resultList.HasError)
            {
                return;
            }

            // A fresh capture context wraps the loaded quote so InitWorkItem finds it under
            // "_QUOTE_". The initialised quote is stored before the screen shows it.
            this.InitWorkItem(new CaptureProcess.CaptureQuoteCtx(quote));
            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);

			CurrentScreen.UpdateScreen(quote);
		}

		protected override void DeactivateInternal()
		{
			// Errors from earlier steps are dropped so only this deactivation's results remain.
			this.ErrorList.Clear();

            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

			// The edits are copied into the quote first so the joint-life processing step sees
			// them.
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
			this.ErrorList.AddAll(quoteService.ProcessAnnuityJointLifePolicyDetails(quote));
		}

		/// <summary>
		/// Returns null without calling the lookup service when the quote cannot be loaded.
		/// Otherwise it returns whatever the lookup service set, even if the lookup added errors to
		/// ErrorList.
		/// </summary>
		public AnnuityJointLifePolicyDetailLookupData GetLookupData()
		{
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return null;
            }

            AnnuityJointLifePolicyDetailLookupData lookupData;
            LookupService lookupService = new LookupService();
            resultList.AddAll(lookupService.GetAnnuityJointLifePolicyDetailLookupData(quote, out lookupData));

            this.ErrorList.AddAll(resultList);
            return lookupData;
		}

        /// <summary>
        /// Recalculates the quote after an installment edit. The order screen-to-quote, service
        /// call, quote-to-screen, store keeps the user's edit and shows the recalculated values.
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
		/// Handles a change of reduction type with the same round trip as installment changes, but
		/// runs the joint-life reduction-type service step.
		/// </summary>
		public void OnChangeReductionType()
		{
            Quote quote;
            DalroRelResultList resultList = GetTempQuote(out quote);

            if (quote == null || resultList.HasError)
            {
                return;
            }

			CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            resultList.AddAll(quoteService.OnChangeAnnuityJointLifeReductionType(quote));

			CurrentScreen.UpdateScreen(quote);

            resultList.AddAll(StoreTempQuote(quote));
            this.ErrorList.AddAll(resultList);
		}



	}
}
