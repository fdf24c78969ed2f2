/*
 * Drives the screen for editing one benefit detail on the working (temporary) quote. Nearly every
 * operation follows the same path: it loads the quote with GetTempQuote and finds the detail
 * through CurrentBenefitIndex and CurrentBenefitDetailIndex. It then copies screen edits into the
 * model, calls QuoteService or LookupService, refreshes the screen and saves the quote with
 * StoreTempQuote. Both indexes must be set before activation, because every lookup depends on
 * them. Service and load results are gathered into the inherited ErrorList rather than thrown. The
 * change handlers cascade: a product relation change reloads the taken-on and benefit code lists,
 * a taken-on change reloads benefit codes, and a benefit code change reloads the waiting period
 * and cover option lists.
 */
using System;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.Util.Containers;
using DalroRel.Model.Errors;
using System.Collections.Generic;
using log4net;


namespace DalroRel.GUI.Process.BenefitMaintenance
{
    /// <summary>
    /// Work item for maintaining the details of a benefit on a quote.
    /// </summary>
    public class BenefitDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants
        public const string PREMIUM_TERM_TOOLTIP = "4504";
        public const string BENEFIT_TERM_TOOLTIP = "4503";

        /// <summary>The Unique ID of the Work Item</summary>
        public const string ID = "BenefitDetails";
        /// <summary>The Screen ID of the Work Item</summary>
        public const string SCREEN_ID = "BenefitDetails";
        /// <summary>The Text visible for the user</summary>
        public const string TEXT = "Benefit";
        /// <summary>The Hint visible for the user</summary>
        public const string HINT = "Benefit";
        /// <summary>The Icon index for the Tree view</summary>
        public const int IMAGEINDEX = 6;
        #endregion
        #region Memmbers
        /// <summary>
        /// A reference of the current benefit index
        /// </summary>
        private Guid m_currentBenefitIndex = Guid.Empty;
        /// <summary>
        /// A reference to the currentBenefit detail index
        /// </summary>
        private Guid m_currentBenefitDetailIndex = Guid.Empty;

        /// <summary>
        /// Passed as the new-benefit flag to ProcessBenefit, InitialiseBenefit and three of the
        /// list loaders; when true, ProcessWorkItem drops the messages ProcessBenefit returns.
        /// </summary>
        private bool m_isNew;
        private QuoteKey m_oldQuoteKey;
        #endregion

        #region Constructor
        /// <summary>
        /// Benefit constructor
        /// </summary>
        /// <param name="process"></param>
        public BenefitDetailsWorkItem(BenefitMaintenanceProcess process)
            : base(ID, SCREEN_ID, process)
        {
            
        }
        #endregion

        #region Public Properties


        /// <summary>
        /// Same flag as m_isNew, so setting it here changes both how lists are loaded and whether
        /// processing errors are kept.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return m_isNew;
            }
            set
            {
                m_isNew = value;
            }
        }

        /// <summary>
        /// Gets and sets the current benefit index
        /// </summary>
        public Guid CurrentBenefitIndex
        {
            // Read by GetCurrentBenefitDetail to pick the benefit from the quote; it stays
            // Guid.Empty until the caller sets it.
            get
            {
                return m_currentBenefitIndex;
            }
            set
            {
                m_currentBenefitIndex = value;
            }
        }

        /// <summary>
        /// Gets and sets the currnt benefitdetail index
        /// </summary>
        public Guid CurrentBenefitDetailIndex
        {
            // Used only after the benefit is found, to pick one detail out of that benefit's
            // BenefitDetailList.
            get
            {
                return m_currentBenefitDetailIndex;
            }
            set
            {
                m_currentBenefitDetailIndex = value;
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// The currently used screen
        /// </summary>
        private IBenefitDetailScreen CurrentScreen => (IBenefitDetailScreen)Screen;


        #endregion

        #region Public Methods
        /// <summary>
        /// Left empty: this work item does no context setup, and all loading happens in
        /// ActivateInternal from the temporary quote.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
      
        }
        #endregion

        #region Protected Methods
        
        /// <summary>
        /// Errors from loading the quote are recorded but do not stop activation. The dynamic part
        /// of the screen is built before UpdateScreen fills it with the quote and detail.
        /// </summary>
        protected override void ActivateInternal()
        {            
            var service = new QuoteService();
            //Get Current Quote
            Quote currentQuote;
            ErrorList.AddAll(GetTempQuote(out currentQuote));

            //Get Current BenefitDetail
            ClientBenefitDetail currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);
            ((IScreen)CurrentScreen).LoadScreenDynamic();
            //Update the Screen
            CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);
        }

        /// <summary>
        /// Leaving the screen passes true, so edited values are copied from the screen into the
        /// model before the benefit is processed.
        /// </summary>
        protected override void DeactivateInternal()
        {
            ProcessWorkItem(true);
        }

        /// <summary>
        /// The context is ignored; this path processes the stored temporary quote as it stands and
        /// does not read values from the screen.
        /// </summary>
        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            ProcessWorkItem(false);
        }

        /// <summary>
        /// Gets, sets the original quote key for this workitem
        /// </summary>
        public QuoteKey OldQuoteKey
        {
            get
            {
                return m_oldQuoteKey;
            }
            set
            {
                m_oldQuoteKey = value;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Do process work item
        /// </summary>
        private void ProcessWorkItem(bool updateFromScreen)
        {
            // Cleared first so that ErrorList holds only the messages from this processing pass.
            ErrorList.Clear();
            Quote currentQuote;
            // If the quote cannot be loaded, everything below is skipped and only the load errors
            // reach ErrorList.
            var results = GetTempQuote(out currentQuote);
            if (!results.HasError)
            {
                //Get Current BenefitDetail
                ClientBenefitDetail currentBenefitDetail = null;
                currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);

                //Update from screen
                if (updateFromScreen)
                {
                    // UpdateData writes the screen's current values into the quote and detail, so
                    // the checks below see the user's edits.
                    CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);
                }

                //Check Benefit CodeExist
                if (!currentBenefitDetail.OwningBenefit.BenefitCode.HasValue)
                {
                    //Add Error
                    results.Add("/QuoteBenefit/BenefitCodeInvalid");
                }

                // A missing benefit code adds an error that blocks both ProcessBenefit and the
                // store, so the saved temporary quote keeps its earlier state.
                if (!results.HasError)
                {
                    //Process this work item
                    var service = new QuoteService();
                    results.AddAll(service.ProcessBenefit(currentQuote, currentBenefitDetail, IsNew));

                    // For a new benefit every message gathered so far, including any from
                    // ProcessBenefit, is discarded, so only the store's own result is reported.
                    if (m_isNew)
                    {
                        results.Clear();
                    }
                    // For an existing benefit the quote is still stored even when ProcessBenefit
                    // returned errors, and those errors are reported alongside the store result.
                    results.AddAll(StoreTempQuote(currentQuote));
                }

            }
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Initialise all dependent quotionapairs
        /// </summary>
        public void InitialiseAllComboBoxes()
        {

            //Get Current Quote
            Quote currentQuote;
            // Load errors are recorded without stopping; the lists are bound and the quote is
            // written back whatever GetTempQuote returned.
            var sysService = new QuoteService();
            ErrorList.AddAll(GetTempQuote(out currentQuote));
            
            //Get Current BenefitDetail
            ClientBenefitDetail currentBenefitDetail = null;
            currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);
            
            // The overload binds lists in dependency order (product relation, taken-on, benefit,
            // waiting period, cover option), matching the cascade the change handlers follow. It
            // then refreshes the term display.
            InitialiseAllComboBoxes(currentQuote, currentBenefitDetail);
            ErrorList.AddAll(StoreTempQuote(currentQuote));
        }
        /// <summary>
        /// Initialise all dependent quotionapairs
        /// </summary>
        public void InitialiseAllComboBoxes(Quote currQuote,ClientBenefitDetail currDetail)
        {
           

            //Get ProductRelationcodes
            LoadProductRelationCodes(currQuote, currDetail);
            //Get BenefitTakenOnCodes
            LoadTakenOnCodes(currQuote, currDetail);
            //Get BenefitCodes
            LoadBenefitCodes(currQuote, currDetail);
            //Get BenefitWaitPeriodCodes
            LoadWaitingPeriodCodes(currQuote, currDetail);
            //Get BenefitCoverOptionCodes
            LoadCoverOptionCodes(currQuote, currDetail);

            //Update Term
            CurrentScreen.UpdateTerm(currDetail);
        }
        
        /// <summary>
        /// Load ProductRelation codes
        /// </summary>
        public void LoadProductRelationCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            var sysService = new QuoteService();
            IList<DataPair> lkvals;
            // The service fills lkvals with the allowed lives for this detail; the list is bound
            // before the service's errors are added, so binding happens even when errors were
            // returned.
            DalroRelResultList results = sysService.GetBenefitLivesAllowed(currQuote, currDetail, m_isNew, out lkvals);
            CurrentScreen.BindProductRelationCodes(currQuote, lkvals, currDetail);

            ErrorList.AddAll(results);
        }
        /// <summary>
        /// Load BenefitTakenOn codes
        /// </summary>
        public void LoadTakenOnCodes(Quote currQuote,ClientBenefitDetail currDetail)
        {
            var sysService = new QuoteService();
            IList<DataPair> lkvals;
            // Taken-on codes depend on the detail's current selections and on m_isNew; they are
            // bound before any errors are recorded.
            DalroRelResultList results = sysService.GetBenefitTakenOnCodes(currQuote, currDetail, m_isNew, out lkvals);
            CurrentScreen.BindTakenOnCodes(lkvals, currDetail);
            ErrorList.AddAll(results);
        }
        /// <summary>
        /// Load CoverOption codes
        /// </summary>
        public void LoadCoverOptionCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            LookupService results = new LookupService();

            IList<DataPair> lkvals  = null;
            // Unlike the QuoteService loaders, cover options come from LookupService with a fixed
            // false flag rather than m_isNew.
            DalroRelResultList errResults = results.GetCoverOptionCodes(currQuote, currDetail, false, out lkvals);
            CurrentScreen.BindCoverOptionCodes(lkvals, currDetail);
            ErrorList.AddAll(errResults);
        }
        /// <summary>
        /// Load WaitingPeriod codes
        /// </summary>
        public void LoadWaitingPeriodCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            LookupService results = new LookupService();

            IList<DataPair> lkvals = null;
            // Waiting period codes are looked up without any new-benefit flag.
            DalroRelResultList errResults = results.GetBenefitWaitPeriodCodes(currQuote, currDetail, out lkvals);
            CurrentScreen.BindBenefitWaitPeriodCodes(lkvals, currDetail);
            ErrorList.AddAll(errResults);
        }
        /// <summary>
        /// Load BenefitCodes
        /// </summary>
        public void LoadBenefitCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            var sysService = new QuoteService();
            IList<DataPair> lkvals;
            // Benefit codes are reloaded whenever the product relation or taken-on code changes,
            // so this list always reflects those two selections.
            DalroRelResultList results = sysService.GetBenefitCodes(currQuote, currDetail, m_isNew, out lkvals);
            CurrentScreen.BindBenefitCodes(lkvals, currDetail);
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Once a productRelation code has been changed
        /// </summary>
        public void ProductRelationCodeChanged()
        {
            //Get Current Quote
            Quote currentQuote;
            var sysService = new QuoteService();
            // The sequence is: screen to model, InitialiseBenefit for the new relation, store,
            // reload the two dependent lists, then refresh the screen. A load failure skips all of
            // it.
            DalroRelResultList result = GetTempQuote(out currentQuote);

            if (!result.HasError)
            {
                //Get Current BenefitDetail
                ClientBenefitDetail currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);

                CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);

                //Initialse the Benefit
                result.AddAll(sysService.InitialiseBenefit(currentQuote, currentBenefitDetail, m_isNew));
                result.AddAll(StoreTempQuote(currentQuote));

                LoadTakenOnCodes(currentQuote, currentBenefitDetail);
                LoadBenefitCodes(currentQuote, currentBenefitDetail);

                CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);
            }

            ErrorList.AddAll(result);
        }
        /// <summary>
        /// Once a BenefitTakenOn code has been changed
        /// </summary>
        public void BenefitTakenOnCodeChanged()
        {
            //Get Current Quote
            Quote currentQuote;
            var sysService = new QuoteService();
            // Same sequence as ProductRelationCodeChanged, but only the benefit code list depends
            // on the taken-on code, so only that list is reloaded.
            DalroRelResultList result = GetTempQuote(out currentQuote);

            if (!result.HasError)
            {
                //Get Current BenefitDetail
                ClientBenefitDetail currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);


                CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);

                //Initialse the Benefit
                result.AddAll(sysService.InitialiseBenefit(currentQuote, currentBenefitDetail, m_isNew));
                result.AddAll(StoreTempQuote(currentQuote));

                LoadBenefitCodes(currentQuote, currentBenefitDetail);

                CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);
            }

            ErrorList.AddAll(result);
        }
        /// <summary>
        /// Once a Benefit code has been changed
        /// </summary>
        public void BenefitCodeChanged()
        {
            //Get Current Quote
            Quote currentQuote;
            var sysService = new QuoteService();
            // A new benefit code re-initialises the benefit and then reloads the waiting period
            // and cover option lists, which depend on the chosen code.
            DalroRelResultList result = GetTempQuote(out currentQuote);

            if (!result.HasError)
            {
                //Get Current BenefitDetail
                ClientBenefitDetail currentBenefitDetail = GetCurrentBenefitDetail(currentQuote);


                CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);

                //Initialse the Benefit
                result.AddAll(sysService.InitialiseBenefit(currentQuote, currentBenefitDetail, m_isNew));
                result.AddAll(StoreTempQuote(currentQuote));

                LoadWaitingPeriodCodes(currentQuote , currentBenefitDetail);
                LoadCoverOptionCodes(currentQuote, currentBenefitDetail);

                CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);
            }

            ErrorList.AddAll(result);
        }

        /// <summary>
        /// Returns an empty string when the quote fails to load or the code is null or empty.
        /// Otherwise the service supplies the term text, and when it sets isTerm the text is
        /// replaced by "T". For example, any code for which isTerm comes back true shows "T",
        /// whatever term text was returned.
        /// </summary>
        public string GetBenefitTermDisplay(string currBenefitCode)
        {
            Quote currQuote;
            DalroRelResultList results;

            QuoteService sysProc = new QuoteService();

            string term = "";
            bool isTerm = false;

            results = GetTempQuote(out currQuote);

            if (!results.HasError && currBenefitCode != null
                && currBenefitCode.Length > 0)
            {
                results.AddAll(sysProc.GetBenefitPremiumTermDisplay(currQuote, currBenefitCode, out term, out isTerm));
            }

            if (isTerm)
            {
                term = "T";
            }

            ErrorList.AddAll(results);
            return term;
        }

        /// <summary>
        /// Gets the Current BenefitDefinition
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private ClientBenefitDetail GetCurrentBenefitDetail(Quote currQuote)
        {
            //Get Current Benefit
            Benefit currentBenefit = currQuote.Benefits.GetBenefit(CurrentBenefitIndex);

            // Returns null when no benefit matches CurrentBenefitIndex; otherwise the detail
            // lookup uses CurrentBenefitDetailIndex within that benefit.
            if (currentBenefit != null)
            {
                //Get Current BenefitDetail
                return currentBenefit.BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);
            }

            return null;
        }


        /// <summary>
        /// Unlike the other handlers, this checks for a null quote or detail and returns silently.
        /// On that early return any load errors are not added to ErrorList.
        /// </summary>
        public void OnNumberOfChildrenChange()
        {
            var service = new QuoteService();
            Quote currentQuote;
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(GetTempQuote(out currentQuote));

            ClientBenefitDetail currentBenefitDetail = currentQuote == null ? null : GetCurrentBenefitDetail(currentQuote);

            if (currentQuote == null || currentBenefitDetail == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);

            // The screen data is pushed into the model before the service recalculates for the new
            // number of children, and the screen is refreshed after it.
            results.AddAll(service.OnChangeBenefitOptionNumChildren(currentQuote, currentBenefitDetail));

            CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);

            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Follows the same guard-and-update sequence as OnNumberOfChildrenChange, but for the
        /// future children cover flag.
        /// </summary>
        public void OnFutureChildrenCoverFlagChanged()
        {
            var service = new QuoteService();
            Quote currentQuote;
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(GetTempQuote(out currentQuote));

            ClientBenefitDetail currentBenefitDetail = currentQuote == null ? null : GetCurrentBenefitDetail(currentQuote);

            if (currentQuote == null || currentBenefitDetail == null || results.HasError)
            {
                return;
            }

            CurrentScreen.UpdateData(currentQuote, currentBenefitDetail);

            results.AddAll(service.OnFutureChildrenCoverFlagChanged(currentQuote, currentBenefitDetail));

            CurrentScreen.UpdateScreen(currentQuote, currentBenefitDetail);

            results.AddAll(StoreTempQuote(currentQuote));

            ErrorList.AddAll(results);
        }
        #endregion
    }
}
