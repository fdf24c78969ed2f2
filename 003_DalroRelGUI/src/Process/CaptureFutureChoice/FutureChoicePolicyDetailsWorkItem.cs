/*
 * Backs the FutureChoice policy-details screen, with the temporary quote as the state shared
 * across calls. Activation loads the quote, initialises its policy details with QuoteService and
 * stores it, then rebuilds the screen with LoadScreenDynamic and fills it. Deactivation clears
 * ErrorList, copies screen values in, processes the quote and stores it. The four change handlers
 * load the quote, copy screen values in, apply a FutureChoice change rule, redraw with
 * UpdateScreen only, then store. Term helpers convert between months and years, pairing 1199
 * months with 99 years.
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
    /// <summary>
    /// The Policy details page
    /// </summary>
    public class FutureChoicePolicyDetailsWorkItem : Process.AbstractQuoteWorkItem
    {
        /// <summary>
        /// The Package definition policy details code identifier
        /// </summary>
        public const string ID = "PolicyDetails";
        public const string SCREEN_ID = "FutureChoicePolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = 6;

        public FutureChoicePolicyDetailsWorkItem(Process.Interfaces.IProcess process) :
            base(ID, SCREEN_ID, process)
        {

        }

        private IFutureChoicePolicyDetails CurrentScreen
        {
            get { return (IFutureChoicePolicyDetails)this.Screen; }
        }

        /// <summary>
        /// This will be called by the containing process after resuming its WorkItem stack
        /// Various other services will have set up the ctx with specific info for the WorkItem
        /// e.g. a model like Claim, ClaimLine etc.
        /// </summary>
        /// <param name="ctx"></param>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The "_QUOTE_" entry is cast with as, so a missing or mistyped entry reaches the
            // service as null.
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.InitialiseFutureChoicePolicyDetails(quote));
        }

        protected override void ActivateInternal()
        {
            Quote quote;
            // Load errors are recorded, but activation carries on.
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            // Runs on every activation, so re-entering the screen initialises the policy details
            // again.
            this.InitWorkItem(ctx);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            // The screen is rebuilt with LoadScreenDynamic only on activation; the change handlers
            // below refresh values without rebuilding.
            this.CurrentScreen.LoadScreenDynamic();
            this.CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            // Clears before saving, so the errors left afterwards belong to this save pass alone.
            this.ErrorList.Clear();

            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            // Screen values go into the quote before processing, so the user's edits are included.
            this.CurrentScreen.UpdateData(quote);
            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            this.ProcessWorkItem(ctx);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public override void ProcessWorkItem(Process.ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.ProcessFutureChoicePolicyDetails(quote));
        }

        /// <summary>
        /// When the temporary quote loads at ERROR severity, copies the errors into ErrorList and
        /// returns null. Otherwise every message from the load and from the lookup goes to
        /// ErrorList.
        /// </summary>
        public FutureChoicePolicyDetailLookupData GetLookupData()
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

            FutureChoicePolicyDetailLookupData lookupData;

            LookupService service = new LookupService();
            errors.AddAll(service.GetFutureChoicePolicyDetailLookupData(quote, out lookupData));

            this.ErrorList.AddAll(errors);

            return lookupData;
        }

        /// <summary>
        /// Copies the screen data into the quote, applies the policy-option rule, redraws from the
        /// changed in-memory quote, then stores it; the redraw therefore shows the changes before
        /// they are stored.
        /// </summary>
        public void PolicyOptionsChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePolicyOptionChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public void PackageUnitsChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoicePackageUnitsChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Same sequence as PolicyOptionsChanged, using the basic-term rule.
        /// </summary>
        public void BasicTermChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoiceBasicTermChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public void SumInsuredChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.FutureChoiceSumInsuredChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Integer division gives whole years: 120 months gives 10, and 130 months also gives 10;
        /// 1199 returns 99.
        /// </summary>
        public int GetTermAsYears(int termInMonths)
        {
            if (termInMonths == 1199)
            {
                return 99;
            }

            return termInMonths / 12;
        }

        /// <summary>
        /// Multiplies by 12, so 10 gives 120, except that 99 gives 1199 instead of 1188; 1199 and
        /// 99 therefore convert to each other in both directions.
        /// </summary>
        public int GetTermAsMonths(int termInYears)
        {
            if (termInYears == 99)
            {
                return 1199;
            }

            return termInYears * 12;
        }
        /// <summary>
        /// Errors from loading the quote and from the term-display call both go to ErrorList; the
        /// returned text is whatever the service set.
        /// </summary>
        public string GetTermDisplay()
        {
            DalroRelResultList errors = new DalroRelResultList();
            Quote quote;

            QuoteService qService = new QuoteService();

            errors.AddAll(this.GetTempQuote(out quote));

            string display;
            errors.AddAll(qService.GetPackagePremiumTermDisplay(quote, out display));

            this.ErrorList.AddAll(errors);

            return display;
        }
    }
}
