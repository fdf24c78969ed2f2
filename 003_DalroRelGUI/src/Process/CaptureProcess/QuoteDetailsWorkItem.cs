/*
 * Backs the Quote Details screen of a quote capture process by moving data between the screen and
 * the temporary quote held in storage. When the screen is activated it loads the quote,
 * initialises the quote details through QuoteService, stores the quote back and then shows it.
 * When the screen is left it reads the screen into the quote, processes it and stores it again.
 * The last package code seen is kept between calls, so processing can tell whether the user
 * changed it. If processing reports an invalid annuity interest rate, a sub-process is started to
 * capture the annuity interest codes.
 */
using System;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Business.Service;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;


namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// Work Item for the Quote Details screen.
    /// </summary>
    public class QuoteDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants

        /// <summary>
        /// Used by processes as the WorkItemSelection id for this item.
        /// </summary>
        public const string ID = "QuoteDetails";

        ///<summary>
        /// The screen Id to load.
        ///</summary>
        public const string SCREEN_ID = "QuoteDetails";

        ///<summary>
        /// Text to display in the breadcrumb.
        ///</summary>
        public const string TEXT = "Quote";

        ///<summary>
        /// Help text to display.
        ///</summary>
        public const string HINT = "Quote";

        ///<summary>
        /// Index of the image to display
        ///</summary>
        public const int IMAGEINDEX = 6;
        
        #endregion

        #region Private Variables

        //check if package code has changed
        private string m_currentPackageCode = string.Empty;

        #endregion

        public QuoteDetailsWorkItem(IProcess process)
            : base(SCREEN_ID, SCREEN_ID, process)
        {

        }

        #region Properties

        /// <summary>
        /// Screen is cast on every access, so the bound screen must implement
        /// IDynamicLifeQuoteDetails.
        /// </summary>
        private IDynamicLifeQuoteDetails CurrentScreen
        {
            get { return (IDynamicLifeQuoteDetails)Screen; }
        }

        #endregion

        public override void InitWorkItem(ProcessCtx ctx)
        {
            // Reads the quote from the "_QUOTE_" entry of the context; both activation and
            // deactivation pass a CaptureQuoteCtx built around the loaded quote.
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService quoteService = new QuoteService();
            ErrorList.AddAll(quoteService.InitialiseQuoteDetails(quote));
        }

        protected override void ActivateInternal()
        {
            Quote quote;
            DalroRelResultList errors = GetTempQuote(out quote);
            // With no quote or an Error-level load result, activation returns without updating the
            // screen and without adding these errors.
            if (quote == null || errors.ErrorLevel == Severity.Error)
            {
                return;
            }

            InitWorkItem(new CaptureQuoteCtx(quote));
            // The initialised quote is stored before it is shown, so later GetTempQuote calls see
            // the initialised values.
            errors.AddAll(StoreTempQuote(quote));

            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(errors);
        }


        protected override void DeactivateInternal()
        {
            // Unlike activation, a failed load here is reported through ErrorList.
            ErrorList.Clear();

            Quote quote;
            DalroRelResultList errors = GetTempQuote(out quote);
            if (quote == null || errors.ErrorLevel == Severity.Error)
            {
                ErrorList.AddAll(errors);
                return;
            }

            // Order matters: the screen is read into the quote first, so processing works on the
            // user's edits, and the result is stored afterwards.
            CurrentScreen.UpdateData(quote);
            ProcessWorkItem(new CaptureQuoteCtx(quote));

            errors.AddAll(StoreTempQuote(quote));

            ErrorList.AddAll(errors);
        }

        #region Overrides

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
          Quote quote = ctx["_QUOTE_"] as Quote;
          QuoteService quoteService = new QuoteService();

          bool packageCodeHasChanged = false;
          // First call: the stored code is empty, so there is no change and "A" is remembered. A
          // later "B" gives true and "A" gives false.
          if (m_currentPackageCode != null)
          {
            packageCodeHasChanged = !m_currentPackageCode.Equals(string.Empty) && !quote.PackageCode.Equals(m_currentPackageCode);
          }
          m_currentPackageCode = (string)quote.PackageCode;

          ErrorList.AddAll(quoteService.ProcessQuoteDetails(quote, packageCodeHasChanged));
          string errorCode = "/Annuity/AnnuityInterestRateNotValid";
          // ErrorList here also holds anything added earlier in the same deactivation, so the code
          // may come from processing or from an earlier step.
          if (ErrorList.HasErrorCode(errorCode))
          {
            DoCaptureAnnuityInterestCodes();
          }

        }

        /// <summary>
        /// Returns null when the quote cannot be loaded, and in that case no errors are added.
        /// </summary>
        public DynamicLifeQuoteDetailsLookupData GetLookupData()
        {
            Quote quote;
            DalroRelResultList errorList = GetTempQuote(out quote);
            if (quote == null || errorList.ErrorLevel == Severity.Error)
            {
                return null;
            }
            new QuoteService();

            DynamicLifeQuoteDetailsLookupData lookups;
            // Lookups are fetched through the static QuoteService method for the current quote,
            // and their errors are added to ErrorList.
            errorList.AddAll(QuoteService.GetDynamicLifeQuoteDetailsLookupData(quote, out lookups));

            ErrorList.AddAll(errorList);

            return lookups;
        }
        #endregion


        private void DoCaptureAnnuityInterestCodes()
        {
          // Starts the annuity interest code capture as a sub-process of the owning process's
          // controller.
          CaptureAnnuityInterestCodesProcess captureAnnuityInterestCodesProcess = new CaptureAnnuityInterestCodesProcess(Process.Controller, false);
          EnterProcess(captureAnnuityInterestCodesProcess);
        }
    }
}
