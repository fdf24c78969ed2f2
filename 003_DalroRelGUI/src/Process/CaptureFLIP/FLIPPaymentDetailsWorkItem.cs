/*
 * Runs the FLIP payment details screen against the temporary quote. Each step loads the quote with
 * GetTempQuote, runs a QuoteService operation on it, saves it back with StoreTempQuote and merges
 * the results into ErrorList. Activation initialises the payment details and shows the quote.
 * Deactivation copies the screen into the quote and processes it. Each change handler copies
 * screen data into the quote, runs the matching service rule, stores the quote, rebuilds the
 * dynamic screen parts and redisplays. GetLookupData picks a lookup overload by package code, and
 * every member stops early when no quote loads or loading is fatal.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Resource;

using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;

using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.CaptureFLIP
{
    public class FLIPPaymentDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants
        /// <summary>
        /// The new modifier hides the base constants; ID and SCREEN_ID are passed to the base
        /// constructor to identify this work item and its screen.
        /// </summary>
        public new const string ID = "PaymentDetails";
        public const string SCREEN_ID = "FLIPPaymentDetails";

        public new const string TEXT = "Payment details";
        public new const string HINT = "Payment details";
        public new const int IMAGEINDEX = (int)ImageIndex.FLIPPaymentDetails;
        #endregion

        #region Constructors
        public FLIPPaymentDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {


        }
        #endregion


        #region Screen properties
        /// <summary>
        /// A reference cast, so a screen that does not implement IFLIPPaymentDetails throws
        /// InvalidCastException on first use.
        /// </summary>
        IFLIPPaymentDetails CurrentScreen
        {
            get
            {
                return (IFLIPPaymentDetails)Screen;
            }
        }
        #endregion

        #region AbstractWorkItem
        /// <summary>
        /// Expects the quote under the "_QUOTE_" key; the as cast yields null when the entry is
        /// missing or not a Quote, and that null is passed on to the service unchanged.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote tempQuote = ctx["_QUOTE_"] as Quote;
            QuoteService entityService = new QuoteService();

            ErrorList.AddAll(entityService.InitialiseFLIPPaymentDetails(tempQuote));

        }

        protected override void ActivateInternal()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            // Initialisation runs before the store and the screen load, so the screen is filled
            // from the initialised values.
            InitWorkItem(new CaptureQuoteCtx(tempQuote));

            // Storing right after initialisation means later handlers reload the initialised
            // quote, not the pre-activation one.
            errors.AddAll(StoreTempQuote(tempQuote));

            //Define the strings to use inside heading
            CurrentScreen.LoadScreenDynamic();
           

            // Only load and store results are merged here; initialisation results were already
            // added to ErrorList inside InitWorkItem.
            ErrorList.AddAll(errors);

            CurrentScreen.UpdateScreen(tempQuote);

        }
        protected override void DeactivateInternal()
        {
            // Clearing first leaves only the results of this deactivation on the list.
            ErrorList.Clear();
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;
            // Screen values are copied into the quote before processing so the service validates
            // what the user entered.
            CurrentScreen.UpdateData(tempQuote);
           
            ProcessWorkItem(new CaptureQuoteCtx(tempQuote));

            errors.AddAll(StoreTempQuote(tempQuote));
            ErrorList.AddAll(errors);
        }

        #endregion

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote tempQuote = ctx["_QUOTE_"] as Quote;
            QuoteService entityService = new QuoteService();
            ErrorList.AddAll(entityService.ProcessFLIPPaymentDetails(tempQuote));
        }

        #region Events

        /// <summary>
        /// Handlers follow the same sequence, and LoadScreenDynamic must come after the service
        /// rule so the rebuilt screen reflects the changed quote before UpdateScreen fills it.
        /// </summary>
        public void AimTypeChanged()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            CurrentScreen.UpdateData(tempQuote);
            QuoteService entityService = new QuoteService();
            errors.AddAll(entityService.FLIPPaymentAIMTypeChanged(tempQuote));
            errors.AddAll(StoreTempQuote(tempQuote));
            
            ErrorList.AddAll(errors);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(tempQuote);
            
        }

        public void EmployerCodeChanged()
        {
            Quote tempQuote;
            // Unlike the other handlers, this one reports load errors even when it stops early
            // for a null or fatally failed quote.
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            ErrorList.AddAll(errors);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            CurrentScreen.UpdateData(tempQuote);

            QuoteService entityService = new QuoteService();
            ErrorList.AddAll(entityService.FlipPaymentEmployerCodeChanged(tempQuote));
            ErrorList.AddAll(StoreTempQuote(tempQuote));
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(tempQuote);

        }

        public void StopOrderAgencyCodeChanged()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            CurrentScreen.UpdateData(tempQuote);
            QuoteService entityService = new QuoteService();
            errors.AddAll(entityService.FlipPaymentStopOrderAgencyChanged(tempQuote));
            errors.AddAll(StoreTempQuote(tempQuote));
            ErrorList.AddAll(errors);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(tempQuote);
        }

        public void ModeOfPaymentTypeChanged()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            CurrentScreen.UpdateData(tempQuote);

            QuoteService entityService = new QuoteService();
            errors.AddAll(entityService.FLIPPaymentModeOfPaymentChanged(tempQuote));
            // Store results go straight to ErrorList ahead of the service results, which are
            // merged next.
            ErrorList.AddAll(StoreTempQuote(tempQuote));
            
            ErrorList.AddAll(errors);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(tempQuote);

        }

        public void BankAccTypeChanged()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return;

            CurrentScreen.UpdateData(tempQuote);

            QuoteService entityService = new QuoteService();
            errors.AddAll(entityService.FLIPPaymentBankAccTypeChanged(tempQuote));
            ErrorList.AddAll(StoreTempQuote(tempQuote));
            ErrorList.AddAll(errors);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(tempQuote);
            
        }


        /// <summary>
        /// Returns null when the quote cannot be loaded or loading is fatal, so callers must handle
        /// a null lookup set.
        /// </summary>
        public DynamicLifePaymentDetailLookupData GetLookupData()
        {
            Quote tempQuote;
            DalroRelResultList errors = GetTempQuote(out tempQuote);
            if (tempQuote == null || errors.ErrorLevel == Severity.FATAL) return null;

            DynamicLifePaymentDetailLookupData lookupdata = null;
            LookupService lookupService = new LookupService();
            // A package code of "7H" selects the overload that takes an extra true argument; every
            // other code uses the plain overload.
            if (tempQuote.PackageCode.Val != "7H")
            {
                // errors is replaced by the lookup results, so only those results reach ErrorList.
                errors = lookupService.GetDynamicLifePaymentDetailLookupData(tempQuote, out lookupdata);
            }
            else
            {
                errors = lookupService.GetDynamicLifePaymentDetailLookupData(tempQuote, true, out lookupdata);
            }

            ErrorList.AddAll(errors);
            return lookupdata;
        }
        

        #endregion
    }
}
