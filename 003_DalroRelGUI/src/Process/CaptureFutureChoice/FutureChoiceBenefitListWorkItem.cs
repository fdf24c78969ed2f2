/*
 * Shows a quote's benefits with their payout patterns and starts the processes that add, edit or
 * delete a pattern or maintain a benefit. Each action rereads the temporary quote with
 * GetTempQuote and resolves the selected benefit detail and pattern from the screen's selection.
 * It then asks QuoteService whether the change is allowed, and only then opens
 * PayoutPatternMaintenanceProcess, a yes/no confirmation or BenefitMaintenanceProcess. When a
 * child process returns, its CurrentQuoteKey is copied back, so later reads use the quote it left
 * behind. Results from the service calls are gathered in ErrorList for the screen to show.
 */
namespace DalroRel.GUI.Process.CaptureFutureChoice
{
    using System;
    using System.Collections.Generic;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.BenefitMaintenance;
    using DalroRel.GUI.Process.CaptureProcess;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.GUI.Process.UserMessage;
    using DalroRel.Business.Service;
    using DalroRel.Interfaces.Screen;
    using DalroRel.Model;
    using DalroRel.Model.Errors;
    using DalroRel.Model.View;
    using DalroRel.Util.Containers;
    using DalroRel.Util.Message;

    using PayoutPatternMaintenanceProcess = DalroRel.GUI.Process.PayoutPatternMaintenance.PayoutPatternMaintenanceProcess;

    [WorkItemInd("Benefits", "Benefit Tasks")]
    public class FutureChoiceBenefitListWorkItem : AbstractBenefitListWorkItem
    {
        #region Constants

        public const string ID = "FutureChoiceBenefitList";
        public const string SCREEN_ID = "FutureChoiceBenefitList";
        public const string TEXT = "Benefits";
        public const string HINT = "Show all benefits for this Quote";
        public const int IMAGEINDEX = 6;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs the work item.
        /// </summary>
        public FutureChoiceBenefitListWorkItem(CaptureFutureChoiceProcess process)
            : base(FutureChoiceBenefitListWorkItem.ID, FutureChoiceBenefitListWorkItem.SCREEN_ID, process)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Casts Screen to the benefit list screen interface. The cast throws InvalidCastException
        /// if a different screen is attached.
        /// </summary>
        private IFutureChoiceBenefitListScreen CurrentScreen
        {
            get
            {
                return (IFutureChoiceBenefitListScreen)Screen;
            }
        }

        #endregion

        #region Methods

        #region Protected

        public override void InitWorkItem(ProcessCtx ctx)
        {
            base.InitWorkItem(ctx);
        }

        /// <summary>
        /// The order matters: read the temporary quote, initialise with a capture context built on
        /// it, store it back, then fill the screen. GetTempQuote's own result list is not kept
        /// here, but the store results go into ErrorList.
        /// </summary>
        protected override void ActivateInternal()
        {
            Quote tempQ;

            // Get the temp Quote
            GetTempQuote(out tempQ);

            // Initialise the WorkItem Business Variables
            InitWorkItem(new CaptureQuoteCtx(tempQ));

            // Save to the TempQuote
            this.ErrorList.AddAll(StoreTempQuote(tempQ));

            // Now we can use tempQ to populate the screen
            CurrentScreen.UpdateScreen(tempQ);
        }

        #endregion

        #region Internal Methods

        #region Payout Pattern

        /// <summary>
        /// The add action runs two checks before it opens the maintenance process. First it asks
        /// whether a pattern may be added to the selected benefit detail, then whether any pattern
        /// is available for the owning benefit.
        /// </summary>
        [ActionItem("AddPattern", "Add payout pattern", "50036", 11)]
        protected void DoPayoutPatternAdd(String actionId)
        {
            var mr = new DalroRelResultList();
            Quote tempQ;

            mr.AddAll(GetTempQuote(out tempQ));

            if (mr.HasError == false)
            {
                QuoteService p;
                ClientBenefitDetail clientBenefitDetail;
                bool bFound;
                bool bAvailable;

                p = new QuoteService();
                // Null when nothing is selected; the action then does nothing.
                clientBenefitDetail = GetSelectedBenefitDetail(tempQ);
                // With no benefit detail selected, the method returns before ErrorList.Reset, so
                // the errors already shown are left as they are.
                if (clientBenefitDetail == null)
                {
                    return;
                }

                // Round 1 - can we add pattern
                mr.AddAll(p.CanAddPayoutPattern(tempQ, clientBenefitDetail, out bFound));

                // bFound false with no error is a silent refusal. Control falls through to Reset
                // with whatever mr holds.
                if ((mr.HasError == false) && (bFound == true))
                {
                    // Round 2 - are there any patterns available
                    mr.AddAll(p.PayoutPatternAvailable(tempQ, clientBenefitDetail.OwningBenefit, out bAvailable));

                    if ((mr.HasError == false) && (bAvailable == true))
                    {
                        // isNew is true, so the null pattern is never read; the maintenance
                        // process gets only the benefit and benefit detail ids.
                        this.GotoPayoutPatternMaintenanceProcess(true, clientBenefitDetail, null);
                        return;
                    }
                }
            }

            // Reached when a lookup fails, a check returns false, or a service reports an error.
            // The collected results in mr go to ErrorList.Reset so the user sees why nothing
            // opened.
            this.ErrorList.Reset(mr);

        }

        /// <summary>
        /// Unlike the add action, results go straight into ErrorList, and the method stops at Error
        /// severity. It does nothing when the benefit detail, the pattern or its owning benefit is
        /// missing.
        /// </summary>
        [ActionItem("EditPattern", "Edit payout pattern", "50037", 16)]
        protected void DoPayoutPatternEdit(String actionId)
        {
            var mr = new DalroRelResultList();
            Quote tempQ;

            ErrorList.AddAll(GetTempQuote(out tempQ));

            if (ErrorList.ErrorLevel == Severity.Error)
            {
                return;
            }

            var p = new QuoteService();

            var benefitDetail = GetSelectedBenefitDetail(tempQ);
            ClaimPayoutPattern pattern = GetSelectedPaymentPattern(tempQ);

            if ((benefitDetail != null) &&
                (pattern != null) &&
                (benefitDetail.OwningBenefit != null)
                )
            {
                // Round 1 - can we add edit
                bool canEdit;

                // Results go into ErrorList, so a refusal is reported to the user as well as
                // through canEdit.
                ErrorList.AddAll(p.CanEditPayoutPattern(tempQ, pattern, out canEdit));

                // A false canEdit without an error still stops here, and the only explanation is
                // whatever CanEditPayoutPattern put in ErrorList.
                if (ErrorList.ErrorLevel == Severity.Error || !canEdit)
                {
                    return;
                }

                this.GotoPayoutPatternMaintenanceProcess(false, benefitDetail, pattern);
            }
        }

        /// <summary>
        /// Deletion takes three steps: a permission check through CanDeletePayoutPattern, a yes/no
        /// confirmation that names the pattern's type code, and the real delete in
        /// DoRealPayoutPatternDelete after a yes.
        /// </summary>
        [ActionItem("DeletePattern", "Delete payout pattern", "50038", 1)]
        protected void DoPayoutPatternDelete(String actionId)
        {
            var mr = new DalroRelResultList();
            Quote tempQ;

            ErrorList.AddAll(GetTempQuote(out tempQ));

            if (ErrorList.ErrorLevel == Severity.Error)
            {
                return;
            }

            var p = new QuoteService();
            bool canDelete;

            var benefitDetail = GetSelectedBenefitDetail(tempQ);
            ClaimPayoutPattern pattern = GetSelectedPaymentPattern(tempQ);

            if ((benefitDetail != null) &&
                (pattern != null) &&
                (benefitDetail.OwningBenefit != null)
                )
            {
                // Round 1 - can we add edit
                ErrorList.AddAll(p.CanDeletePayoutPattern(tempQ, pattern, out canDelete));

                if (ErrorList.ErrorLevel == Severity.Error || !canDelete)
                {
                    return;
                }

                // The quote, benefit detail and pattern are passed as callback state in that
                // order. UserSelectionPayoutPatternReturned reads them back as state[0], state[1]
                // and state[2].
                var processWorkItem = new UserMessageProcess(Process.Controller);

                processWorkItem.Message = MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/PayoutPatternDeleteConfirm")
                    .Format(pattern.TypeCode.Val);

                processWorkItem.MessageOption = new[]
                                                                            {
                                                                                UserMessageOption.YES,
                                                                                UserMessageOption.NO
                                                                            };

                                                                        // Save the all the states as part of current state
                EnterProcess(processWorkItem, UserSelectionPayoutPatternReturned, tempQ, benefitDetail, pattern);
            }
        }

        /// <summary>
        /// The state indexes must match the order given to EnterProcess in DoPayoutPatternDelete.
        /// Any answer other than YES leaves the quote unchanged.
        /// </summary>
        void UserSelectionPayoutPatternReturned(IProcess srcProcess, params object[] state)
        {
            var p = (UserMessageProcess) srcProcess;
            var benefitDetail = (ClientBenefitDetail) state[1];
            var pattern = (ClaimPayoutPattern) state[2];
            var q = (Quote) state[0];

            if (p.SelectedOption == UserMessageOption.YES)
            {
                DoRealPayoutPatternDelete(q, benefitDetail, pattern);
            }
        }

        /// <summary>
        /// ErrorList is cleared only when the delete reported no Error. The quote is stored back
        /// whatever the outcome, and the delete results are appended after the store results.
        /// </summary>
        private void DoRealPayoutPatternDelete(Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
        {
            var mr = new DalroRelResultList();

            mr.AddAll(new QuoteService().DeletePayoutPattern(currQuote, currBenefitDetail, currPattern));

            if (mr.ErrorLevel != Severity.Error)
            {
                this.ErrorList.Clear();
            }

            this.ErrorList.AddAll(StoreTempQuote(currQuote));

            this.ErrorList.AddAll(mr);
        }
        #endregion

        #region Benefit Detail

        /// <summary>
        /// Gets the selected benefitDetail
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        public override ClientBenefitDetail GetSelectedBenefitDetail(Quote currQuote)
        {
            var benefitIndex = Guid.Empty;
            var benefitDetailId = String.Empty;

            // Returns null when the quote has no benefit list, or when the screen reports an empty
            // benefit Guid or an empty detail id, meaning nothing is selected.
            if (currQuote.Benefits != null)
            {
                CurrentScreen.GetSelectedBenefit(out benefitIndex, out benefitDetailId);

                if (benefitIndex == Guid.Empty || benefitDetailId == "")
                {
                    return null;
                }
                // The benefit found by Guid is dereferenced directly, so the screen's selection
                // has to belong to this quote.
                return currQuote.Benefits.GetBenefit(benefitIndex).BenefitDetailList.GetBenefitDetail(benefitDetailId);
            }
            return null;
        }

        /// <summary>
        /// Finds the selected pattern by type code among the patterns of the selected detail's
        /// owning benefit. Returns null when there are no benefits, no selected detail, an empty
        /// type code or no match.
        /// </summary>
        private ClaimPayoutPattern GetSelectedPaymentPattern(Quote currQuote)
        {
            var typeCode = String.Empty;
            ClaimPayoutPattern selected = null;

            if (currQuote.Benefits != null)
            {
                CurrentScreen.GetSelectedPaymentPattern(out typeCode);
                // Looked up before the type code check; with no benefit selected nothing is returned.
                var selectedDetail = GetSelectedBenefitDetail(currQuote);

                if (typeCode == "" || selectedDetail == null)
                {
                    return null;
                }
                Benefit benefit = selectedDetail.OwningBenefit;
                // The loop does not stop at the first match, so if two patterns share a type code
                // the last one in the list is returned.
                foreach (ClaimPayoutPattern p in benefit.ClaimPayoutPatternList)
                {
                    if (p.TypeCode.Val == typeCode)
                    {
                        selected = p;
                    }
                }

                return selected;
            }
            return null;
        }

        /// <summary>
        /// currBenefitDetail and its OwningBenefit must not be null. currPattern is read only when
        /// isNew is false, so the add action can pass null.
        /// </summary>
        public void GotoPayoutPatternMaintenanceProcess(bool isNew, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
        {
            var processWorkItem = new PayoutPatternMaintenanceProcess(this.Process.Controller);

            processWorkItem.IsNew = isNew;

            processWorkItem.CurrentBenefitIndex = currBenefitDetail.OwningBenefit.ObjectId;
            processWorkItem.CurrentBenefitDetailIndex = currBenefitDetail.ObjectId;

            if (!isNew)
            {
                processWorkItem.CurrentPatternIndex = currPattern.ObjectId;
            }

            // The current quote key goes to the child, and PatternPaymentProcessReturned copies
            // the child's key back when it finishes.
            processWorkItem.CurrentQuoteKey = CurrentQuoteKey;

            EnterProcess(processWorkItem, PatternPaymentProcessReturned);
        }
        #endregion

        /// <summary>
        /// A new benefit passes only the quote key. Editing also passes the benefit and benefit
        /// detail ids, so benefitDetail may be null only when isNew is true.
        /// </summary>
        public override void GotoBenefitMaintenanceProcess(bool isNew, ClientBenefitDetail benefitDetail)
        {
            BenefitMaintenanceProcess processWorkItem = new BenefitMaintenanceProcess(Process.Controller);
            processWorkItem.CurrentQuoteKey = CurrentQuoteKey;

            processWorkItem.IsNew = isNew;

            if (!isNew)
            {
                processWorkItem.CurrentBenefitIndex = benefitDetail.OwningBenefit.ObjectId;
                processWorkItem.CurrentBenefitDetailIndex = benefitDetail.ObjectId;
            }

            EnterProcess(processWorkItem, ProcessReturned);
        }


        public void ProcessReturned(IProcess process, params object[] state)
        {
            BenefitMaintenanceProcess p = (BenefitMaintenanceProcess)process;
            // The maintenance process may leave a different quote key, and later GetTempQuote
            // calls in this item use it.
            CurrentQuoteKey = p.CurrentQuoteKey;
        }

        public void PatternPaymentProcessReturned(IProcess process, params object[] state)
        {
            PayoutPatternMaintenanceProcess p = (PayoutPatternMaintenanceProcess)process;

            CurrentQuoteKey = p.CurrentQuoteKey;
        }

        /// <summary>
        /// Builds one display row per payout pattern of the given benefit and fills in each type
        /// description from the payout pattern type lookup. Returns an empty list without touching
        /// ErrorList when the quote has no first insured life.
        /// </summary>
        public IList<BenefitPayoutPatternsDisplay> LoadBenefitPayoutPatterns(Guid benefitIndex)
        {
            Quote tempQ;
            IList<BenefitPayoutPatternsDisplay> displayItem = new List<BenefitPayoutPatternsDisplay>();
            var mr = GetTempQuote(out tempQ);

            if (tempQ.InsuredLives.FirstLife == null)
                return displayItem;

            Benefit benefit = tempQ.Benefits.GetBenefit(benefitIndex);

            IList<Util.Containers.DataPair> patternList = null;
            LookupService lookupService = new LookupService();
            mr.AddAll(lookupService.GetPayoutPatternTypeCodes(out patternList));

            foreach (var payoutPattern in benefit.ClaimPayoutPatternList)
            {
                var pattern = new BenefitPayoutPatternsDisplay();
                pattern.BenefitCode = benefit.BenefitCode;
                pattern.Percentage = payoutPattern.SplitPercentage;
                pattern.TakeOnCode = benefit.TakeOnCode;
                // A term of 1199 is displayed as 0, and any other term, including a missing one,
                // is copied as it stands.
                if (payoutPattern.Term.HasValue && payoutPattern.Term.Equals(1199))
                    // 1199 means pay out all
                    pattern.Term.Val = 0;
                else
                    pattern.Term.Val = payoutPattern.Term;

                pattern.TypeCode.Val = payoutPattern.TypeCode.Val;
                pattern.TypeDescription.Val = GetPayoutPatternTypeDescription(patternList, payoutPattern.TypeCode);

                displayItem.Add(pattern);
            }

            // The GetTempQuote and lookup results reach ErrorList only here, after the rows are
            // built.
            ErrorList.AddAll(mr);
            return displayItem;
        }

        /// <summary>
        /// Falls back to the type code itself when the list is null or no pair matches, so code "X"
        /// with no entry is shown as "X". If several pairs match, the last one wins.
        /// </summary>
        private string GetPayoutPatternTypeDescription(IList<DataPair> typeCodeList, string typeCode)
        {
            string value = typeCode;

            if(typeCodeList != null)
            {
                foreach (DataPair option in typeCodeList)
                {
                    if (option.Item1 != null && option.Item1.Equals(typeCode) && option.Item2 != null)
                    {
                        value = Convert.ToString(option.Item2);
                    }
                }
            }

            return value;
        }

        #endregion

        #endregion
    }
}
