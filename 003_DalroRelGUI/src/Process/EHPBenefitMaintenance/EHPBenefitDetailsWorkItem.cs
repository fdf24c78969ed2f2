namespace DalroRel.GUI.Process.EHPBenefitMaintenance
{
    using System;
    using System.Collections.Generic;
    using DalroRel.Business.Service;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.Interfaces.Screen;
    using DalroRel.Model;
    using DalroRel.Model.Errors;
    using DalroRel.Util.Containers;

    /// <summary>
    /// Screen item for one benefit detail. Every handler reloads the working copy, applies screen
    /// data, reprocesses it and stores it again.
    /// </summary>
    [WorkItemInd("Benefits", "Benefit List")]
    public class EHPBenefitDetailsWorkItem : AbstractQuoteWorkItem
    {
        //  Private variables
        private bool m_isNew;
        private QuoteKey m_oldQuoteKey;
        public const string PREMIUM_TERM_TOOLTIP = "4504";
        public const string BENEFIT_TERM_TOOLTIP = "4503";
        public const string ID = "EHPBenefitDetails";
        public const string SCREEN_ID = "EHPBenefitDetails";
        public const string TEXT = "Benefit";
        public const string HINT = "Benefit Details for this quote";
        public const int IMAGEINDEX = 6;
        private Guid m_currentBenefitIndex = Guid.Empty;
        private Guid m_currentBenefitDetailIndex = Guid.Empty;

        //  Constructor
        public EHPBenefitDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        //  Is New accessor
        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }

        //  Current BenefitIndex accessor
        public Guid CurrentBenefitIndex
        {
            get { return m_currentBenefitIndex; }
            set { m_currentBenefitIndex = value; }
        }

        //  Current Benefit Detail Index accessor
        public Guid CurrentBenefitDetailIndex
        {
            get { return m_currentBenefitDetailIndex; }
            set { m_currentBenefitDetailIndex = value; }
        }

        //  Speacilsed Screen
        private IBenefitDetailScreen CurrentScreen
        {
            get { return (IBenefitDetailScreen)Screen; }
        }

        //  Implement abstract method
        public override void InitWorkItem(ProcessCtx ctx)
        {
        }

        /// <summary>
        /// Errors from loading are recorded, but the screen is still loaded with the quote and
        /// detail that were returned.
        /// </summary>
        protected override void ActivateInternal()
        {
            QuoteService quoteService = new QuoteService();

            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));

            ClientBenefitDetail currentBenefitDetail = GetCurrentBenefitDetail(currQuote);

            //  Update the screen with the current details
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(currQuote, currentBenefitDetail);
        }

        /// <summary>
        /// Leaving the screen saves the screen values into the working copy.
        /// </summary>
        protected override void DeactivateInternal()
        {
            //  Update current data before we go away
            ProcessWorkItem(true);
        }

        //  Implement abstract method
        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // Called without a screen update, so it reprocesses only the data already stored.
            ProcessWorkItem(false);
        }

        //  Old Quote Key accessor
        public QuoteKey OldQuoteKey
        {
            get { return m_oldQuoteKey; }
            set { m_oldQuoteKey = value; }
        }

        /// <summary>
        /// Reprocesses the current detail and stores it. When updateFromScreen is true, screen
        /// values are applied first.
        /// </summary>
        private void ProcessWorkItem(bool updateFromScreen)
        {
            //clear error list first
            this.ErrorList.Clear();

            Quote currQuote;
            DalroRelResultList results = GetTempQuote(out currQuote);

            if (!results.HasError)
            {
                ClientBenefitDetail currentBenefitDetail = null;

                currentBenefitDetail = GetCurrentBenefitDetail(currQuote);

                if (updateFromScreen)
                {
                    CurrentScreen.UpdateData(currQuote, currentBenefitDetail);
                }

                // The detail is used without a null check, so the current indexes must resolve in
                // the quote.
                if (!currentBenefitDetail.OwningBenefit.BenefitCode.HasValue)
                {
                    results.Add("/QuoteBenefit/BenefitCodeInvalid");
                }

                // For EF and HP benefits, take the age next birthday from the life
                foreach(ClientBenefitDetail clientBenefitDetail in currentBenefitDetail.OwningBenefit.BenefitDetailList)
                {
                    if (clientBenefitDetail.OwningBenefit.BenefitCode.Val == "EF" || clientBenefitDetail.OwningBenefit.BenefitCode.Val == "HP")
                    {
                        // The loop only tests the benefit code. It always sets the current
                        // detail's age, and does so at most once in effect.
                        currentBenefitDetail.AgeNextBirthday = currentBenefitDetail.Life.AgeNextBirthday;
                    }
                }

                if (!results.HasError)
                {
                    //  Process the benefit detail
                    QuoteService quoteService = new QuoteService();

                    // For a new benefit, processing errors are dropped, so a half-filled new
                    // benefit can still be stored. Only the store result is reported.
                    results.AddAll(quoteService.ProcessBenefit(currQuote, currentBenefitDetail, IsNew));
                    //  Reset the errors if this is a newly added benefit
                    if (IsNew)
                        results.Clear();

                    results.AddAll(StoreTempQuote(currQuote));
                }
            }

            //  Refresh error list with new results
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Loads the lists for the stored working copy and stores it again, because the loaders may
        /// change the detail.
        /// </summary>
        public void InitialiseAllComboBoxes()
        {
            Quote currQuote;
            ClientBenefitDetail currentBenefitDetail = null;
            QuoteService quoteService = new QuoteService();

            ErrorList.AddAll(GetTempQuote(out currQuote));
            currentBenefitDetail = GetCurrentBenefitDetail(currQuote);
            InitialiseAllComboBoxes(currQuote, currentBenefitDetail);
            ErrorList.AddAll(StoreTempQuote(currQuote));

        }

        /// <summary>
        /// The loaders run in this order and then the term is refreshed. The benefit code list
        /// follows relation and taken on, and the wait period and cover option lists follow the
        /// benefit code.
        /// </summary>
        public void InitialiseAllComboBoxes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            LoadProductRelationCodes(currQuote, currDetail);
            LoadTakenOnCodes(currQuote, currDetail);
            LoadBenefitCodes(currQuote, currDetail);
            LoadWaitingPeriodCodes(currQuote, currDetail);
            LoadCoverOptionCodes(currQuote, currDetail);
            CurrentScreen.UpdateTerm(currDetail);
        }

        public void LoadProductRelationCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            IList<DataPair> relationCodeList = null;

            //  Load the product codes from the database
            QuoteService quoteService = new QuoteService();

            DalroRelResultList results = quoteService.GetEHPBenefitLivesAllowed(currQuote, currDetail, IsNew, out relationCodeList);

            //  Bind the code to the screen
            CurrentScreen.BindProductRelationCodes(currQuote, relationCodeList, currDetail);

            //  Add these errors to the current list
            ErrorList.AddAll(results);

        }

        public void LoadTakenOnCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            IList<DataPair> takenOnCodeList = null;

            //  Load the taken on codes from the database
            QuoteService quoteService = new QuoteService();
            DalroRelResultList results = quoteService.GetBenefitTakenOnCodes(currQuote, currDetail, IsNew, out takenOnCodeList);

            //  Bind the code to the screen
            CurrentScreen.BindTakenOnCodes(takenOnCodeList, currDetail);

            //  Add these errors to the current list
            ErrorList.AddAll(results);

        }

        public void LoadCoverOptionCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            IList<DataPair> coverOptionCodeList = null;
            LookupService lookupService = new LookupService();

            // Unlike the other loaders, this passes false instead of IsNew.
            DalroRelResultList results = lookupService.GetCoverOptionCodes(currQuote, currDetail, false, out coverOptionCodeList);

            //  Bind the code to the screen
            CurrentScreen.BindCoverOptionCodes(coverOptionCodeList, currDetail);

            //  Add these errors to the current list
            ErrorList.AddAll(results);
        }

        public void LoadWaitingPeriodCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            IList<DataPair> waitPeriodCodesList = null;
            LookupService lookupService = new LookupService();

            DalroRelResultList results = lookupService.GetBenefitWaitPeriodCodes(currQuote, currDetail, out waitPeriodCodesList);

            //  Bind the code to the screen
            CurrentScreen.BindBenefitWaitPeriodCodes(waitPeriodCodesList, currDetail);

            //  Add these errors to the current list
            ErrorList.AddAll(results);
        }

        public void LoadBenefitCodes(Quote currQuote, ClientBenefitDetail currDetail)
        {
            IList<DataPair> benefitCodeList = null;

            //  Load the benefit codes from the database
            QuoteService quoteService = new QuoteService();
            DalroRelResultList results = quoteService.GetBenefitCodes(currQuote, currDetail, IsNew, out benefitCodeList);

            //  Bind the code to the screen
            CurrentScreen.BindBenefitCodes(benefitCodeList, currDetail);

            //  Add these errors to the current list
            ErrorList.AddAll(results);
        }

        #region Code Combo Box Changes

        /// <summary>
        /// A relation change re-initialises the benefit, so the taken on and benefit code lists
        /// that depend on it are reloaded.
        /// </summary>
        public void ProductRelationCodeChanged()
        {
            Quote currQuote;
            DalroRelResultList results = GetTempQuote(out currQuote);

            if (!results.HasError)
            {
                // Update the current benefit detail for the changes
                ClientBenefitDetail currDetail = GetCurrentBenefitDetail(currQuote);
                CurrentScreen.UpdateData(currQuote, currDetail);

                // Initialise the details of the newly changed code
                QuoteService quoteService = new QuoteService();
                results.AddAll(quoteService.InitialiseBenefit(currQuote, currDetail, IsNew));
                results.AddAll(StoreTempQuote(currQuote));

                // Reload all the codes
                LoadTakenOnCodes(currQuote, currDetail);
                LoadBenefitCodes(currQuote, currDetail);

                // Update the screen to reflect any changes
                CurrentScreen.UpdateScreen(currQuote, currDetail);
            }

            // Add error list
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// A taken on change reloads only the benefit code list.
        /// </summary>
        public void BenefitTakenOnCodeChanged()
        {
            Quote currQuote;
            DalroRelResultList results = GetTempQuote(out currQuote);

            if (!results.HasError)
            {
                // Update the current benefit detail for the changes
                ClientBenefitDetail currDetail = GetCurrentBenefitDetail(currQuote);
                CurrentScreen.UpdateData(currQuote, currDetail);

                // Initialise the details of the newly changed code
                QuoteService quoteService = new QuoteService();
                results.AddAll(quoteService.InitialiseBenefit(currQuote, currDetail, IsNew));
                results.AddAll(StoreTempQuote(currQuote));

                // Reload all the codes
                LoadBenefitCodes(currQuote, currDetail);

                // Update the screen to reflect any changes
                CurrentScreen.UpdateScreen(currQuote, currDetail);
            }

            // Add error list
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// A benefit code change reloads the wait period and cover option lists, which depend on
        /// the code.
        /// </summary>
        public void BenefitCodeChanged()
        {
            //  Load the temp quote
            Quote currQuote;
            DalroRelResultList results = GetTempQuote(out currQuote);

            if (!results.HasError)
            {
                // Update the current benefit detail for the changes
                ClientBenefitDetail currDetail = GetCurrentBenefitDetail(currQuote);
                CurrentScreen.UpdateData(currQuote, currDetail);

                // Initialise the details of the newly changed code
                QuoteService quoteService = new QuoteService();
                results.AddAll(quoteService.InitialiseBenefit(currQuote, currDetail, IsNew));
                results.AddAll(StoreTempQuote(currQuote));

                // Reload all the combo boxes
                LoadWaitingPeriodCodes(currQuote, currDetail);
                LoadCoverOptionCodes(currQuote, currDetail);

                // Update the screen to reflect any changes
                CurrentScreen.UpdateScreen(currQuote, currDetail);
            }

            // Add error list
            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Returns "" when the code is null or empty or the lookup fails. It returns "T" whenever
        /// the service marks the term as temporary, even over a term it returned.
        /// </summary>
        public string GetBenefitTermDisplay(string currBenefitCode)
        {
            Quote currQuote;
            QuoteService benefitService = new QuoteService();
            string term = "";
            bool isTemporary = false;

            // Get the temp quote
            DalroRelResultList results = GetTempQuote(out currQuote);

            // Load results if no errors have occured and the benefit code has already been set.
            if ((!results.HasError) && (currBenefitCode != null) && (currBenefitCode.Length > 0))
            {
                results.AddAll(benefitService.GetBenefitPremiumTermDisplay(currQuote, currBenefitCode, out term, out isTemporary));
            }

            // A temporary term is shown as "T"
            if (isTemporary)
                term = "T";

            // Store the results
            ErrorList.AddAll(results);

            return term;
        }

        #endregion
        #region Helpers
        /// <summary>
        /// Gets the benefit detail currently being worked on,
        /// or null when the current benefit is not in the quote.
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private ClientBenefitDetail GetCurrentBenefitDetail(Quote currQuote)
        {
            // Returns null when the benefit index is not in the quote. A missing detail index
            // gives whatever GetBenefitDetail returns.
            Benefit currBenefit = currQuote.Benefits.GetBenefit(CurrentBenefitIndex);

            if (currBenefit != null)
            {
                return currBenefit.BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);
            }
            return null;
        }

        #endregion

        public void OnNumberOfChildrenChange()
        {
            //  Load the temp quote
            Quote currQuote;

            QuoteService service = new QuoteService();
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(GetTempQuote(out currQuote));
            ClientBenefitDetail currentBenefitDetail = currQuote == null ? null : GetCurrentBenefitDetail(currQuote);

            // Returns without recording errors when the quote or detail is missing or loading
            // failed, so those errors are not shown.
            if (currQuote == null || currentBenefitDetail == null || results.HasError)
                return;

            CurrentScreen.UpdateData(currQuote, currentBenefitDetail);

            //  Update the availible bits from the database
            results.AddAll(service.OnChangeBenefitOptionNumChildren(currQuote, currentBenefitDetail));

            //  Refresh the screen so that it updates
            CurrentScreen.UpdateScreen(currQuote, currentBenefitDetail);
            // The screen is refreshed from the changed detail before the store, so a store error
            // still shows the new values.
            results.AddAll(StoreTempQuote(currQuote));

            //  Refresh error list with new results
            ErrorList.AddAll(results);
        }

        public void OnFutureChildrenCoverFlagChanged()
        {
            Quote currQuote;

            QuoteService service = new QuoteService();
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(GetTempQuote(out currQuote));
            ClientBenefitDetail currentBenefitDetail = currQuote == null ? null : GetCurrentBenefitDetail(currQuote);

            // The same early return as OnNumberOfChildrenChange. Load errors are dropped here too.
            if (currQuote == null || currentBenefitDetail == null || results.HasError)
                return;

            CurrentScreen.UpdateData(currQuote, currentBenefitDetail);

            //  Update the availible bits from the database
            results.AddAll(service.OnFutureChildrenCoverFlagChanged(currQuote, currentBenefitDetail));

            //  Refresh the screen so that it updates
            CurrentScreen.UpdateScreen(currQuote, currentBenefitDetail);
            results.AddAll(StoreTempQuote(currQuote));

            //  Refresh error list with new results
            ErrorList.AddAll(results);
        }


        public IList<DataPair> ResetRelationCodes(IList<DataPair> relationCodes)
        {
            IList<DataPair> newRelationCodes = new List<DataPair>();
            bool bChild = false;
            bool bParent = false;
            bool bExtended = false;

            foreach (DataPair pair in relationCodes)
            {
                // The codes are compared as exact, case-sensitive text. Codes matching no rule are
                // dropped.
                if (pair.Item1.ToString() == "V01")
                {
                    DataPair newPair = new DataPair(pair.Item1, pair.Item2);
                    newRelationCodes.Add(newPair);
                }
                if (pair.Item1.ToString() == "V02")
                {
                    DataPair newPair = new DataPair(pair.Item1, pair.Item2);
                    newRelationCodes.Add(newPair);
                }

                if (pair.Item1.ToString().StartsWith("W") && !bExtended)
                {
                    DataPair newPair = new DataPair("W00", "EXTENDED FAMILY");
                    newRelationCodes.Add(newPair);
                    bExtended = true;
                }

                if (pair.Item1.ToString().StartsWith("M") && !bChild)
                {
                    DataPair newPair = new DataPair("M00", "CHILDREN");
                    newRelationCodes.Add(newPair);
                    bChild = true;
                }

                if (pair.Item1.ToString().StartsWith("I") && !bParent)
                {
                    DataPair newPair = new DataPair("I00", "PARENTS");
                    newRelationCodes.Add(newPair);
                    bParent = true;
                }


            }

            return newRelationCodes;
        }
    }
}
