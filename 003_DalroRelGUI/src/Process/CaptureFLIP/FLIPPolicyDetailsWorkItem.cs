/*
 * Handles FLIP policy details on the temporary quote held by the process. Activation loads the
 * quote and lets QuoteService initialise the FLIP policy details, then stores the quote and
 * redraws the screen. Deactivation clears errors, copies the screen into the quote, processes it
 * through QuoteService and stores it. The three change handlers share one sequence: read the
 * screen into the quote, let QuoteService recalculate, redraw, then store. Errors from the service
 * calls accumulate in ErrorList.
 */
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;

using DalroRel.GUI.Process.Interfaces;

using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureFLIP
{
    public class FLIPPolicyDetailsWorkItem : AbstractQuoteWorkItem
    {
        /// <summary>
        /// Matches the PolicyDetails selection id declared on the FLIP process, while SCREEN_ID
        /// picks the FLIP-specific screen.
        /// </summary>
        public const string ID = "PolicyDetails";
        public const string SCREEN_ID = "FLIPPolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = 6;

        public FLIPPolicyDetailsWorkItem (IProcess process) :
            base(FLIPPolicyDetailsWorkItem.ID, FLIPPolicyDetailsWorkItem.SCREEN_ID, process)
        { }

        private IFLIPPolicyDetails CurrentScreen
        {
            get { return this.Screen as IFLIPPolicyDetails; }
        }

        /// <summary>
        /// Reads the quote from the _QUOTE_ entry of the context, which is how CaptureQuoteCtx
        /// supplies it.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService quoteService = new QuoteService();

            this.ErrorList.AddAll(quoteService.InitialiseFLIPPolicyDetails(quote));

            // Adds the lump-sum-only error only when all three conditions hold: frequency code is
            // not '9', premium increase is read-only after initialisation, and company code is
            // '0'. For example, frequency '1' with a read-only increase and company '0' adds the
            // error, while frequency '9' never does.
            if (quote.FrequencyCode.Val != '9' && quote.FLIPPolicyInfo.PremiumIncrease.ReadOnly
                && quote.CompanyCode.Val == '0') // Policy must be of type Lumpsum only - PremiumIncrease cannot be changed
            {
                this.ErrorList.Add("/Flip/OnlyLumpsumAllowed");
            }

            return;
        }

        #region Overrides

        /// <summary>
        /// Initialisation runs on every activation, so the service's FLIP policy setup is reapplied
        /// to the temporary quote before the screen is drawn.
        /// </summary>
        protected override void ActivateInternal()
        {
            Quote quote;
            this.GetTempQuote(out quote);
            this.InitWorkItem(new CaptureQuoteCtx(quote));
            StoreTempQuote(quote);

            this.CurrentScreen.UpdateScreen(quote);
        }

        /// <summary>
        /// Errors are cleared first so only those from this pass remain. The screen is read into
        /// the quote before processing so the service sees the user's edits.
        /// </summary>
        protected override void DeactivateInternal()
        {
            this.ErrorList.Clear();

            Quote quote;
            GetTempQuote(out quote);
            this.CurrentScreen.UpdateData(quote);
            this.ProcessWorkItem(new CaptureQuoteCtx(quote));
            StoreTempQuote(quote);
            return;
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService quoteService = new QuoteService();

            this.ErrorList.AddAll(quoteService.ProcessFLIPPolicyDetails(quote));
        }

        #endregion

        #region public methods

        /// <summary>
        /// Screen values go into the quote before the service recalculates. The screen is then
        /// redrawn from the updated quote and the quote is stored.
        /// </summary>
        public void FLIPNewTotalPremiumChanged()
        {
            Quote quote;
            this.GetTempQuote(out quote);
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            this.ErrorList.AddAll(quoteService.FLIPNewTotalPremiumChanged(quote));

            this.CurrentScreen.UpdateScreen(quote);
            StoreTempQuote(quote);
        }

        /// <summary>
        /// Same read, recalculate, redraw and store sequence, applied when the premium increase
        /// changes.
        /// </summary>
        public void FLIPPremiumIncreaseChanged()
        {
            Quote quote;
            this.GetTempQuote(out quote);
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            this.ErrorList.AddAll(quoteService.FLIPPremiumIncreaseChanged(quote));

            this.CurrentScreen.UpdateScreen(quote);
            StoreTempQuote(quote);
        }

        /// <summary>
        /// Same sequence again, applied when the investment amount changes.
        /// </summary>
        public void FLIPInvestmentAmountChanged()
        {
            Quote quote;
            this.GetTempQuote(out quote);
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            this.ErrorList.AddAll(quoteService.FLIPInvestmentAmountChanged(quote));

            this.CurrentScreen.UpdateScreen(quote);
            StoreTempQuote(quote);
        }
        #endregion
    }
}
