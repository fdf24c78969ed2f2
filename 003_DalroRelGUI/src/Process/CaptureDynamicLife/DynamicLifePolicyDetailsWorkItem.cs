/*
 * Runs the policy-details step of a dynamic life quote capture on the temporary quote. Activation
 * initialises policy details through the service, stores the quote and fills the screen.
 * Deactivation copies the screen into the quote, processes it and stores it. The change handlers
 * copy screen data, let the service react, refresh the screen and only then store the quote.
 * Helpers convert terms between months and years, with 1199 months and 99 years mapped onto each
 * other, and fetch lookup data and the term display text.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    public class DynamicLifePolicyDetailsWorkItem : AbstractQuoteWorkItem
    {
        public const string ID = "PolicyDetails";
        public const string SCREEN_ID = "DynamicLifePolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = 6;

        public DynamicLifePolicyDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        private IDynamicLifePolicyDetails CurrentScreen
        {
            get { return (IDynamicLifePolicyDetails)this.Screen; }
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
            // Expects the quote in the context under "_QUOTE_", as ActivateInternal provides
            // through CaptureQuoteCtx.
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService service = new QuoteService();

            ErrorList.AddAll(service.InitialiseDynamicLifePolicyDetails(quote));
        }

        protected override void ActivateInternal()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            // Initialisation runs on each activation, and the quote is stored before the screen
            // shows it.
            InitWorkItem(new CaptureQuoteCtx(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            ErrorList.Clear();

            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);
            // Screen values are copied in before processing, so the service checks what was typed.
            ProcessWorkItem(new CaptureQuoteCtx(quote));
            ErrorList.AddAll(StoreTempQuote(quote));
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService service = new QuoteService();

            base.ErrorList.AddAll(service.ProcessDynamicLifePolicyDetails(quote));
        }

        #region Lookup Methods

        public DynamicLifePolicyDetailLookupData GetLookupData()
        {

            DalroRelResultList tempResultList = new DalroRelResultList();

            Quote quote;
            QuoteService quoteService = new QuoteService();
            tempResultList.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out quote));
            // Error or anything more severe stops here, as in the payment step.
            if (tempResultList.ErrorLevel >= Severity.Error)
            {
                this.ErrorList.AddAll(tempResultList);
                return null;
            }

            DynamicLifePolicyDetailLookupData lookupData;
            // Lookup results are gathered in tempResultList, and the data is returned whatever
            // they contain.
            DalroRelResultList lookupResults = new LookupService().GetDynamicLifePolicyDetailLookupData(quote, out lookupData);
            tempResultList.AddAll(lookupResults);
            return lookupData;
        }

        #endregion

        #region Events for Policy Details Work Item

        /// <summary>
        /// Here the screen is refreshed before the quote is stored, the reverse of the payment
        /// step's handlers; all four handlers below share this order.
        /// </summary>
        public void PolicyOptionsChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePolicyOptionChanged(quote));

            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(StoreTempQuote(quote));
        }

        public void PackageUnitsChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePackageUnitsChanged(quote));

            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(StoreTempQuote(quote));
        }

        public void BasicTermChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifeBasicTermChanged(quote));

            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(StoreTempQuote(quote));
        }

        public void SumInsuredChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifeSumInsuredChanged(quote));

            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(StoreTempQuote(quote));
        }

        #endregion

        #region Term Methods

        /// <summary>
        /// 1199 months maps to 99 years; other values divide by 12 with truncation, so 120 gives 10
        /// and 130 also gives 10.
        /// </summary>
        public int GetTermAsYears(int termInMonths)
        {
            if (termInMonths == 1199)
                return 99;

            return termInMonths / 12;
        }

        /// <summary>
        /// 99 years maps back to 1199 months, not 1188, so 99 survives a round trip through
        /// GetTermAsYears; 10 gives 120.
        /// </summary>
        public int GetTermAsMonths(int termInYears)
        {
            if (termInYears == 99)
                return 1199;

            return termInYears * 12;
        }

        /// <summary>
        /// Load and service errors are merged into ErrorList; the text returned is whatever the
        /// service placed in termDisplay.
        /// </summary>
        public string GetTermDisplay()
        {
            DalroRelResultList tempResultList = new DalroRelResultList();

            Quote quote;
            QuoteService service = new QuoteService();
            tempResultList.AddAll(GetTempQuote(out quote));

            string termDisplay;
            tempResultList.AddAll(service.GetPackagePremiumTermDisplay(quote, out termDisplay));

            ErrorList.AddAll(tempResultList);
            return termDisplay;
        }

        #endregion
    }
}
