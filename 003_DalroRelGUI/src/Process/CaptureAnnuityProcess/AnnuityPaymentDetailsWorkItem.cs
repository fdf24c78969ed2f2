/*
 * Handles the annuity payment details screen for a quote being captured. InitWorkItem and
 * ProcessWorkItem take the quote from the context under "_QUOTE_" and hand it to QuoteService.
 * ActivateInternal and DeactivateInternal wrap these calls around the temporary quote using a
 * CaptureQuoteCtx and store the quote back afterwards. Each OnChange handler loads the temporary
 * quote and returns early if it is null or failed to load. It then copies the screen into the
 * quote, lets a service method recalculate, refreshes the screen and stores the quote. On early
 * returns the load errors are not added to ErrorList.
 */
using System;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Business.Service;


namespace DalroRel.GUI.Process.CaptureAnnuityProcess
{
    /// <summary>
    /// Work item for capturing the annuity payment details of a quote.
    /// </summary>
    public class AnnuityPaymentDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants

        /// <summary>The ID of the Work Item</summary>
        public const string ID = "PaymentDetails";
        /// <summary>The Screen ID of the Work Item</summary>
        public const string SCREEN_ID = "AnnuityPaymentDetails";
        /// <summary>The Text visible for the user</summary>
        public const string TEXT = "Payment details";
        /// <summary>The Hint visible for the user</summary>
        public const string HINT = "Payment details";
        /// <summary>The index image for the tree view for this work item</summary>
        public const int IMAGEINDEX = 6;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="process"></param>
        public AnnuityPaymentDetailsWorkItem(IProcess process) : base(ID, SCREEN_ID, process)
        {
        }

        #endregion
        #region Private Properties

        /// <summary>
        /// The current screen
        /// </summary>
        private IAnnuityPaymentScreen CurrentScreen => (IAnnuityPaymentScreen)Screen;

        #endregion

        #region Public Methods

        /// <summary>
        /// The `as` cast yields null when the context entry is missing or is not a Quote. The
        /// active user is passed so the service can initialise user-dependent payment details.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote currentQuote = ctx["_QUOTE_"] as Quote;
            var service = new QuoteService();

            ErrorList.AddAll(service.InitializeAnnuityPaymentDetails(currentQuote, Process.Controller.App.AppContext.ActiveUser));
        }

        #endregion

        #region Protected Methods

        protected override void ActivateInternal()
        {
            Quote currentQuote;

            DalroRelResultList results = GetTempQuote(out currentQuote);

            if(currentQuote == null || results.HasError)
            {
                return;
            }

            // Initialisation runs on every activation, not only the first, and its result is
            // stored before the screen is filled, so the screen shows the initialised values.
            this.InitWorkItem(new CaptureQuoteCtx(currentQuote));
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);

            CurrentScreen.UpdateScreen(currentQuote);
        }

        /// <summary>
        /// ErrorList is cleared first, so after an early return from a failed load it stays empty.
        /// </summary>
        protected override void DeactivateInternal()
        {
            ErrorList.Clear();
            Quote currentQuote;

            DalroRelResultList results = GetTempQuote(out currentQuote);

            if(currentQuote == null || results.HasError)
            {
                return;
            }

            // Screen values must reach the quote before ProcessWorkItem, which works only on the
            // quote inside the context.
            CurrentScreen.UpdateData(currentQuote);

            // ProcessWorkItem writes its errors straight into ErrorList; only the store result
            // goes through the local results list.
            this.ProcessWorkItem(new CaptureQuoteCtx(currentQuote));
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }
        /// <summary>
        /// Shares the "_QUOTE_" context key with InitWorkItem; callers in this class supply it
        /// through CaptureQuoteCtx.
        /// </summary>
        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote currentQuote = ctx["_QUOTE_"] as Quote;
            var service = new QuoteService();

            ErrorList.AddAll(service.ProcessAnnuityPaymentDetails(currentQuote));
        }
        /// <summary>
        /// Returns null when the quote is unavailable. Otherwise the pre-created object is replaced
        /// by whatever the lookup service assigns to the out parameter.
        /// </summary>
        public AnnuityPaymentDetailLookupData GetLookupData()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);
           
            if (currentQuote == null || results.HasError)
            {
                return null;
            }

            AnnuityPaymentDetailLookupData currentData = new AnnuityPaymentDetailLookupData();
            var service = new LookupService();

            results.AddAll(service.GetAnnuityPaymentDetailLookupData(currentQuote, out currentData));
                       
            ErrorList.AddAll(results);
            return currentData;
        }

        /// <summary>
        /// The label depends only on the flag: true gives "Starting fund:" and false gives
        /// "Purchase sum:".
        /// </summary>
        public string GetTotalPremiumLabel(bool isUROReview)
        {
            if(isUROReview)
            {
                return "Starting fund:";
            }
            else
            {                
                return "Purchase sum:";
            }
        }

        /// <summary>
        /// The active user is passed because the service needs it when recalculating for a new
        /// claim frequency.
        /// </summary>
        public void OnChangeClaimFrequencyCode()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);

            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();

            results.AddAll(service.OnChangeAnnuityPaymentClaimFrequencyCode(currentQuote, Process.Controller.App.AppContext.ActiveUser));

            CurrentScreen.UpdateScreen(currentQuote);

            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Same sequence as the other handlers: screen to quote, service recalculation, quote to
        /// screen, then store.
        /// </summary>
        public void OnChangeIncreasePaymentPercentage()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);

            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();

            results.AddAll(service.OnChangeAnnuityPaymentIncreasePaymentPercentage(currentQuote));

            CurrentScreen.UpdateScreen(currentQuote);

            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Runs the recalculation for the tax-tables option after the checkbox state has been
        /// copied into the quote.
        /// </summary>
        public void OnChangeTaxTablesCheckBox()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);
            

            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();
            results.AddAll(service.OnChangeAnnuityPaymentAsPerTaxTables(currentQuote));

            CurrentScreen.UpdateScreen(currentQuote);
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// The premium amount is taken from the screen before the service recalculates the values
        /// that depend on it.
        /// </summary>
        public void OnChangeTotalPremium()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);


            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();
            results.AddAll(service.OnChangeAnnuityTotalPremium(currentQuote));

            CurrentScreen.UpdateScreen(currentQuote);
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// As with claim frequency, the active user is passed to the payment method change.
        /// </summary>
        public void OnChangePaymentMethod()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);


            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();
            results.AddAll(service.AnnuityPaymentPaymentMethodChange(currentQuote, Process.Controller.App.AppContext.ActiveUser));

            CurrentScreen.UpdateScreen(currentQuote);
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// The entry date is read from the screen first, so the service works on the newly entered
        /// date.
        /// </summary>
        public void OnChangePremiumEntryDate()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);


            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();
            results.AddAll(service.AnnuityPaymentPremiumEntryDateChange(currentQuote));

            CurrentScreen.UpdateScreen(currentQuote);
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Screen values are copied in, the service recalculates for the new percentage, and the
        /// refreshed values are shown before the quote is stored.
        /// </summary>
        public void OnChangeCapitalPreservationPercentage()
        {
            Quote currentQuote;
            DalroRelResultList results = GetTempQuote(out currentQuote);


            if (currentQuote == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote);

            var service = new QuoteService();
            results.AddAll(service.OnChangeCapitalPreservationPercentage(currentQuote));

            CurrentScreen.UpdateScreen(currentQuote);
            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }
        #endregion
    }
}
