/*
 * Backs the FCIP policy-details screen, keeping the quote in temporary storage between user
 * actions. Activation loads the temporary quote, initialises its dynamic-life policy details
 * through QuoteService, stores it and redraws the screen. Deactivation clears ErrorList, copies
 * screen values into the quote, processes them and stores the result. Each change handler runs one
 * round trip: load the quote, pull screen values into it, let QuoteService react, redraw, then
 * store. Errors from every step pile up in ErrorList, which this class clears only on
 * deactivation.
 */
using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Message;
namespace DalroRel.GUI.Process.CaptureFCIP
{
    /// <summary>
    /// The Policy details page
    /// </summary>
    public class FCIPPolicyDetailsWorkItem : Process.AbstractQuoteWorkItem
    {
        /// <summary>
        /// The Package definition policy details code identifier
        /// </summary>
        public const string ID = "PolicyDetails";
        public const string SCREEN_ID = "FCIPPolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = 6;

        public FCIPPolicyDetailsWorkItem(Process.Interfaces.IProcess process) :
            base(ID, SCREEN_ID, process)
        {

        }

        private IFCIPPolicyDetails CurrentScreen
        {
            get { return (IFCIPPolicyDetails)this.Screen; }
        }

        /// <summary>
        /// This will be called by the containing process after resuming its WorkItem stack
        /// Various other services will have set up the ctx with specific info for the WorkItem
        /// e.g. a model like Claim, ClaimLine etc.
        /// </summary>
        /// <param name="ctx"></param>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The quote travels in the context under the "_QUOTE_" key; the as cast yields null if
            // the entry is missing or is not a Quote.
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.InitialiseDynamicLifePolicyDetails(quote));
        }

        protected override void ActivateInternal()
        {
            Quote quote;
            // Errors from loading the temporary quote are recorded, but the steps below still run.
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            // Initialisation runs on every activation, not only the first.
            this.InitWorkItem(ctx);
            // Stored before the screen is drawn, so the temporary copy already holds the
            // initialised details.
            this.ErrorList.AddAll(this.StoreTempQuote(quote));

            this.CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            // Clearing first means the errors left after deactivation come only from this save
            // pass.
            this.ErrorList.Clear();

            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            // Screen values are copied into the quote before ProcessWorkItem, so processing sees
            // the user's latest edits.
            this.CurrentScreen.UpdateData(quote);
            CaptureQuoteCtx ctx = new CaptureQuoteCtx(quote);
            this.ProcessWorkItem(ctx);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public override void ProcessWorkItem(Process.ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            this.ErrorList.AddAll(service.ProcessDynamicLifePolicyDetails(quote));
        }

        /// <summary>
        /// Loads the temporary quote by CurrentQuoteKey straight from QuoteService. A load at ERROR
        /// severity copies those errors into ErrorList and returns null, so callers must cope with
        /// a null result.
        /// </summary>
        public FCIPPolicyDetailLookupData GetLookupData()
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

            FCIPPolicyDetailLookupData lookupData;

            DalroRelResultList rs = new LookupService().GetFCIPPolicyDetailsLookupData(quote, out lookupData);

            errors.AddAll(rs);
            return lookupData;
        }

        /// <summary>
        /// Screen values go into the quote first, so the service works from what the user just
        /// entered. The screen is then redrawn from the changed in-memory quote before that quote
        /// is stored.
        /// </summary>
        public void PolicyOptionsChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.DynamicLifePolicyOptionChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Same round trip as PolicyOptionsChanged, with the package-units rule in place of the
        /// policy-option rule.
        /// </summary>
        public void PackageUnitsChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.DynamicLifePackageUnitsChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public void BasicTermChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.DynamicLifeBasicTermChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public void SumInsuredChanged()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            this.ErrorList.AddAll(service.DynamicLifeSumInsuredChanged(quote));
            this.CurrentScreen.UpdateScreen(quote);
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Integer division gives whole years. For example, 240 months gives 20, and 25 months
        /// gives 2 because the remainder is dropped; 1199 returns 99.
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
        /// Multiplies by 12, so 20 gives 240, except that 99 maps to 1199 rather than 1188. A month
        /// count that is not a multiple of 12 does not survive a round trip: 25 becomes 2 and then
        /// 24.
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
        /// Builds the premium-term text for the temporary quote through QuoteService; errors from
        /// the load and from the display call both end up in ErrorList.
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
