/*
 * Backs the FutureChoice payment-details screen, with the temporary quote as the state shared
 * between calls. Activation loads the quote, runs InitialiseFutureChoicePaymentDetails and stores
 * the result. It then rebuilds the screen with LoadScreenDynamic and fills it with UpdateScreen.
 * Deactivation clears ErrorList, copies screen values into the quote, processes it and stores it.
 * Ten change handlers share one sequence: load, UpdateData, a QuoteService change rule, store,
 * then LoadScreenDynamic and UpdateScreen. Unlike the policy-details handlers, these store before
 * redrawing and rebuild the screen every time.
 */
using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Message;
namespace DalroRel.GUI.Process.CaptureFutureChoice
{
    public class FutureChoicePaymentDetailsWorkItem : Process.AbstractQuoteWorkItem
    {
        public const string ID = "PaymentDetails";
        public const string SCREEN_ID = "FutureChoicePaymentDetails";
        public const string TEXT = "Payment details";
        public const string HINT = "Payment details";
        public const int IMAGEINDEX = 6;

        public FutureChoicePaymentDetailsWorkItem(Process.Interfaces.IProcess process) :
            base(ID, SCREEN_ID, process)
        {

        }

        private IFutureChoicePaymentDetails CurrentScreen
        {
            get { return (IFutureChoicePaymentDetails)this.Screen; }
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The quote arrives in the context under "_QUOTE_"; a missing or mistyped entry gives
            // null.
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.InitialiseFutureChoicePaymentDetails(quote));
        }

        protected override void ActivateInternal()
        {
            Quote quote;
            // A failed load is recorded in ErrorList, but activation continues.
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            this.InitWorkItem(ctx);
            // The initialised quote is stored before the screen is built from it.
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            // LoadScreenDynamic runs before UpdateScreen here and in every change handler, so the
            // screen is rebuilt before the quote's values are shown in it.
            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            // Errors collected earlier on this screen are discarded, so only the errors from this
            // save pass remain.
            this.ErrorList.Clear();

            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            // Screen values must reach the quote before ProcessWorkItem runs; otherwise processing
            // would work on the values from the last store.
            this.CurrentScreen.UpdateData(quote);
            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            this.ProcessWorkItem(ctx);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public override void ProcessWorkItem(Process.ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.ProcessFutureChoicePaymentDetails(quote));
        }
        /// <summary>
        /// Pattern for all ten handlers: load the temporary quote, copy the screen values in, apply
        /// the QuoteService rule for the changed field, store, then rebuild and refill the screen.
        /// </summary>
        public void AimTypeChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentAIMTypeChanged(quote));
            // The store comes before the redraw here, the reverse of the order in the
            // policy-details handlers.
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// Same sequence as AimTypeChanged; only the QuoteService rule that is applied differs.
        /// </summary>
        public void LevelOfLifeCoverChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentLevelOfLifeCoverChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// As in the other handlers, an error from loading the quote is recorded, but the service
        /// still receives whatever quote the load returned.
        /// </summary>
        public void ModeOfPaymentTypeChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentModeOfPaymentChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// The full screen rebuild follows this change as well, so the layout reflects the quote
        /// after the bank-account-type rule has run.
        /// </summary>
        public void BankAccountTypeChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentBankAccountTypeChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        public void EmployerCodeChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentEmployerCodeChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// Each handler creates its own QuoteService; no service instance is kept between calls.
        /// </summary>
        public void StopOrderAgencyChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentStopOrderAgencyChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        public void PaymentFrequencyChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentFrequencyChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// The joint-lives flag goes through the same rebuild, so the screen layout follows the
        /// quote's state after the service rule.
        /// </summary>
        public void IsJointLivesChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentIsJointLivesChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// Same load, update, apply, store and rebuild sequence, with the policy-type rule.
        /// </summary>
        public void PolicyTypeChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentPolicyTypeChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }
        /// <summary>
        /// As in every handler, errors are added without clearing ErrorList, so messages from
        /// earlier changes stay until deactivation clears them.
        /// </summary>
        public void PremiumEntryDateChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePaymentPremiumEntryDateChanged(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }

        /// <summary>
        /// Loads the temporary quote by CurrentQuoteKey. An ERROR-level load puts its errors in
        /// ErrorList and returns null. Otherwise the lookup service fills the result, and every
        /// collected message, including non-error messages from the load, goes to ErrorList.
        /// </summary>
        public FutureChoicePaymentDetailLookupData GetLookupData()
        {
            DalroRelResultList errors = new DalroRelResultList();
            Quote quote;

            QuoteService qService = new QuoteService();

            errors.AddAll(qService.GetTemporaryQuote(this.CurrentQuoteKey, out quote));
            if (errors.ErrorLevel == Severity.ERROR)
            {
                this.ErrorList.AddAll(errors);
                return null;
            }

            FutureChoicePaymentDetailLookupData lookupData;

            LookupService service = new LookupService();
            errors.AddAll(service.GetFutureChoicePaymentDetailLookupData(quote, out lookupData));

            this.ErrorList.AddAll(errors);

            return lookupData;
        }
    }
}
