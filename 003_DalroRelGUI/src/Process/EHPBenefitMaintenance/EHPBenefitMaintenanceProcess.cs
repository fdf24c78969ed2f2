/*
 * Runs the benefit maintenance task, which edits one benefit detail of a quote inside a working
 * copy. On entry the process reads the temporary quote and moves to the next version of its key.
 * It then creates or initialises the benefit, stores the copy, and passes the key, indexes and
 * IsNew flag to its single details work item. Save takes the screen data into the copy, processes
 * the benefit and checks EF and HP benefits for a different sum insured, then either asks the user
 * or stores the copy and leaves. Cancel asks for confirmation, deletes the working copy and
 * restores the original key, and prompt answers come back through popped-process handlers.
 */
namespace DalroRel.GUI.Process.EHPBenefitMaintenance
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using DalroRel.Business.Service;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.GUI.Process.UserMessage;
    using DalroRel.Model;
    using DalroRel.Model.Errors;
    using DalroRel.Util.Message;

    [ProcessInd("Benefit Maintenance", "Tasks", "Details")]
    public class EHPBenefitMaintenanceProcess : AbstractProcess
    {
        //  Private variables
        private EHPBenefitDetailsWorkItem m_benefitDetailsWorkItem;
        /// <summary>
        /// Key the process was entered with; OptionSelected restores it on cancel so the caller
        /// goes back to the quote it started from.
        /// </summary>
        private QuoteKey m_oriQuoteKey;
        /// <summary>
        /// Key of the working copy; after EnterInternal it holds the next version of the original
        /// key.
        /// </summary>
        private QuoteKey m_currentQuoteKey;
        /// <summary>
        /// True when the process creates a benefit instead of editing an existing one; it is copied
        /// to the work item and passed to the quote service calls.
        /// </summary>
        private bool m_isNew;
        /// <summary>
        /// ObjectId of the benefit being edited; Guid.Empty until the caller or EnterInternal sets
        /// it, and SetMMHCBenefitUnique may move it to a merged benefit.
        /// </summary>
        private Guid m_currentBenefitIndex = Guid.Empty;
        private Guid m_currentBenefitDetailIndex = Guid.Empty;

        //  Constructor
        public EHPBenefitMaintenanceProcess(IProcessController controller)
            : base(controller)
        {
            // The details work item is the only work item added, and it is made active so the
            // ActiveItem call in BenefitSave reaches it.
            m_benefitDetailsWorkItem = new EHPBenefitDetailsWorkItem(this);
            AddWorkItem(m_benefitDetailsWorkItem);

            //  Set the default active work item
            ActiveItem = m_benefitDetailsWorkItem;
        }

        //  Quote Key accessor
        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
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

        //  Old Quote Key accessor
        public QuoteKey OldQuoteKey
        {
            get { return m_oriQuoteKey; }
            set { m_oriQuoteKey = value; }
        }

        //  Actions
        [ActionItem("BenefitSave", "Save", "50044", 13)]
        private void BenefitSave(string actionId)
        {
            // Clear out all the errors
            this.ErrorList.Clear();

            //  Update data from the screen
            DalroRelResultList results = ActiveItem.UpdateDataFromScreen();

            // Data is updated on the screen, now retrieve the temp quote and associated benefit detail
            QuoteService quoteService = new QuoteService();
            Quote currQuote = null;
            ClientBenefitDetail currentBenefitDetail = null;

            // Reads the working copy under the current key, which EnterInternal stored after
            // moving to the next version.
            results.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out currQuote));

            // Finds the edited detail in the copy just read, going through the benefit ObjectId
            // first and then the detail ObjectId.
            currentBenefitDetail = currQuote.Benefits.GetBenefit(CurrentBenefitIndex).BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);
            // A benefit without a code adds an error; this blocks ProcessBenefit below and sends
            // the save to the error prompt through HasError.
            if (!currentBenefitDetail.OwningBenefit.BenefitCode.HasValue)
            {
                results.Add("/QuoteBenefit/BenefitCodeInvalid");
            }

            if (!results.HasError)
            {
                // Process the benefit detail
                results.AddAll(quoteService.ProcessBenefit(currQuote, currentBenefitDetail, m_isNew));
            }

            #region Benefit Sum Insured Check

            //  Check to see that if the sum insured is different for all the other same benefits
            bool sameBenefitExists = false;
            decimal existingSumInsured = default(decimal);
            // Only EF and HP benefits are checked for another benefit with the same code; for any
            // other code sameBenefitExists stays false and no existing sum insured is read.
            if (currentBenefitDetail.OwningBenefit.BenefitCode.Val == "EF" || currentBenefitDetail.OwningBenefit.BenefitCode.Val == "HP")
            {
                results.AddAll(quoteService.BenefitExists(currQuote.Benefits, currentBenefitDetail, out sameBenefitExists));
            }
            if (sameBenefitExists)
            {
                results.AddAll(quoteService.GetSumInsured(currQuote.Benefits, currentBenefitDetail, out existingSumInsured));
            }
            // The prompt appears only when there are no errors, a matching benefit exists and its
            // sum insured differs from the edited one, e.g. an existing 50000 against a new 75000.
            if (!results.HasError && sameBenefitExists && existingSumInsured != currentBenefitDetail.OwningBenefit.SumInsured.Val)
            {
                // Same benefit exists, but with a different sum insured, pop up message to ask whether
                //  1. Change all existing benefit of the same type to the new sum insured
                //  2. Reset the current benefit to the old sum insured
                //  3. Cancel
                UserMessageProcess messageProcess = new UserMessageProcess(this.Controller);

                StringBuilder sb = new StringBuilder();
                // Sums use the format '# ### ##0.00', which groups digits with spaces, so
                // 1234567.5 shows as 1 234 567.50.
                sb.Append(MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitSumInsuredError", currentBenefitDetail.OwningBenefit.SumInsured.Val.ToString("# ### ##0.00"), currentBenefitDetail.OwningBenefit.BenefitCode.Val, existingSumInsured.ToString("# ### ##0.00")).ToString());
                sb.Append(Environment.NewLine);
                sb.Append(MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitSumInsuredContinue").ToString());
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append(MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitSumInsuredContinueYes", currentBenefitDetail.OwningBenefit.BenefitCode.Val, currentBenefitDetail.OwningBenefit.SumInsured.Val.ToString("# ### ##0.00")).ToString());
                sb.Append(Environment.NewLine);
                sb.Append(MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitSumInsuredContinueNo", existingSumInsured.ToString("# ### ##0.00")).ToString());
                sb.Append(Environment.NewLine);
                sb.Append(MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitSumInsuredContinueCancel").ToString());

                messageProcess.Message = sb.ToString();
                // The collected results go with the prompt at warning severity and are also added
                // to this process's error list.
                messageProcess.Errors = results;
                messageProcess.ErrorSeverity = Severity.WARNING;
                // Yes, No and Cancel lead to the three branches of UserOptionSelected.
                messageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO, UserMessageOption.CANCEL };

                ErrorList.AddAll(results);
                // Transit to the user message process
                EnterProcess(messageProcess, new ProcessPoppedHandler(UserOptionSelected), new object[] { currQuote, currentBenefitDetail, existingSumInsured } );
            }
            else
            {
                // With no conflict, the copy is stored before the medical merge; any error from
                // processing or storing stops here with a Yes/No prompt instead of leaving the
                // process.
                results.AddAll(quoteService.StoreTemporaryQuote(currQuote, this.CurrentQuoteKey));
                if (results.HasError)
                {
                    UserMessageProcess userMessageProcess = new UserMessageProcess(Controller);

                    userMessageProcess.Message = MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitProcessErrors").ToString();
                    userMessageProcess.Errors = results;
                    userMessageProcess.ErrorSeverity = Severity.WARNING;
                    userMessageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

                    ErrorList.AddAll(results);
                    // In UserSelectionReturned a Yes answer leads to the cancel confirmation, and
                    // a No answer does nothing further.
                    EnterProcess(userMessageProcess, new ProcessPoppedHandler(UserSelectionReturned));
                    return;
                }
                #region Set Medical Benefit unique


                //set mh\mm benefit unique
                SetMMHCBenefitUnique(currQuote, currentBenefitDetail);

                // Stored a second time because SetMMHCBenefitUnique can move the detail into
                // another benefit and remove the edited one.
                results.AddAll(quoteService.StoreTemporaryQuote(currQuote, CurrentQuoteKey));
                #endregion
                // Save leaves the process directly only on this path; the prompt paths leave from
                // their handlers.
                PopProcess();
            }

            #endregion
        }

        /// <summary>
        /// Handles the sum insured prompt; state holds the quote, the detail and the existing sum
        /// insured in that order, as BenefitSave builds it.
        /// </summary>
        private void UserOptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess messageProcess = (UserMessageProcess)srcProcess;

            QuoteService quoteService = new QuoteService();

            // Cancel clears the errors and stays in the process without storing the quote held in
            // state.
            if (messageProcess.SelectedOption == UserMessageOption.CANCEL)
            {
                this.ErrorList.Clear();

                return;
            }
            else if (messageProcess.SelectedOption == UserMessageOption.YES)
            {
                // Change all existing benefit of the same type to the new sum insured
                Quote currQuote = (Quote)state[0];
                ClientBenefitDetail currentBenefitDetail = (ClientBenefitDetail)state[1];

                // Yes applies the new sum insured to the other benefits of the same type, then
                // stores the copy and leaves.
                ErrorList.AddAll(quoteService.ResetetExistingBenefitsSumInsured(currQuote.Benefits, currentBenefitDetail));
                ErrorList.AddAll(quoteService.StoreTemporaryQuote(currQuote, CurrentQuoteKey));
                PopProcess();
            }
            else if (messageProcess.SelectedOption == UserMessageOption.NO)
            {
                // Reset the current benefit to the old sum insured
                Quote currQuote = (Quote)state[0];
                ClientBenefitDetail currentBenefitDetail = (ClientBenefitDetail)state[1];
                // Unboxes the decimal that BenefitSave put in state; the No branch sets the
                // current benefit back to that amount.
                decimal existingSumInsured = (decimal)state[2];

                ErrorList.AddAll(quoteService.ResetetNewBenefitsSumInsured(currQuote.Benefits, currentBenefitDetail, existingSumInsured));
                ErrorList.AddAll(quoteService.StoreTemporaryQuote(currQuote, CurrentQuoteKey));
                PopProcess();
            }
        }
        /// <summary>
        /// For an MM or HC detail, when the quote's benefit for that code already holds a different
        /// first detail, the detail is given to that benefit, which takes the larger number of
        /// children. The detail is added to it and the edited benefit removed only once a second
        /// benefit with that code turns up in the list, and the new index then goes to the work
        /// item.
        /// </summary>
        private void SetMMHCBenefitUnique(Quote currQuote, ClientBenefitDetail currentBenefitDetail)
        {
            // This local keeps the edited benefit after OwningBenefit is reassigned below, so the
            // HC check still tests the original code.
            Benefit benefit = currentBenefitDetail.OwningBenefit;
            if (benefit.BenefitCode.Val == "MM")
            {
                Benefit mhBenefit = currQuote.Benefits.MM;
                if (mhBenefit.BenefitDetailList.Count > 0 && mhBenefit.BenefitDetailList[0] != currentBenefitDetail)
                {

                    //reset the number of children in mhbenefit if necessare
                    if(mhBenefit.NumberOfChildren<benefit.NumberOfChildren)
                        mhBenefit.NumberOfChildren.Val = benefit.NumberOfChildren.Val;
                    currentBenefitDetail.OwningBenefit = mhBenefit;
                    // Counts MM benefits in list order; finding a second one triggers the merge,
                    // e.g. for codes [MM, EF, MM] it fires at index 2.
                    int count = 0;
                    for (int i = 0; i < currQuote.Benefits.Count; i++)
                    {
                        if (currQuote.Benefits[i].BenefitCode == "MM")
                        {
                            count++;
                            if (count > 1)
                            {
                                mhBenefit.BenefitDetailList.Add(currentBenefitDetail);
                                // Removes the edited benefit by its ObjectId, so the index is
                                // replaced before the work item reads it again.
                                currQuote.Benefits.Remove(CurrentBenefitIndex);
                                CurrentBenefitIndex = mhBenefit.ObjectId;
                                m_benefitDetailsWorkItem.CurrentBenefitIndex = CurrentBenefitIndex;
                                break;
                            }
                        }
                    }
                }
            }
            // The HC branch repeats the MM steps, using Benefits.HC.
            if (benefit.BenefitCode.Val == "HC")
            {
                Benefit benefit_m_benefit = currQuote.Benefits.HC;
                if (benefit_m_benefit.BenefitDetailList.Count > 0 && benefit_m_benefit.BenefitDetailList[0] != currentBenefitDetail)
                {

                    //reset the number of children in mhbenefit if necessare
                    if (benefit_m_benefit.NumberOfChildren < benefit.NumberOfChildren)
                        benefit_m_benefit.NumberOfChildren.Val = benefit.NumberOfChildren.Val;
                    currentBenefitDetail.OwningBenefit = benefit_m_benefit;
                    int count = 0;
                    for (int i = 0; i < currQuote.Benefits.Count; i++)
                    {
                        if (currQuote.Benefits[i].BenefitCode == "HC")
                        {
                            count++;
                            if (count > 1)
                            {
                                benefit_m_benefit.BenefitDetailList.Add(currentBenefitDetail);
                                currQuote.Benefits.Remove(CurrentBenefitIndex);
                                CurrentBenefitIndex = benefit_m_benefit.ObjectId;
                                m_benefitDetailsWorkItem.CurrentBenefitIndex = CurrentBenefitIndex;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the prompt raised after save errors; only Yes moves on, to the cancel
        /// confirmation.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                BenefitCancel("Cancel");
            }

        }

        [ActionItem("BenefitCancel", "Cancel", "50045", 5)]
        private void BenefitCancel(string actionId)
        {
            UserMessageProcess userMessageProcess = new UserMessageProcess(Controller);

            StringBuilder sb = new StringBuilder();
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());

            userMessageProcess.Message = sb.ToString();
            userMessageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

            // No state is passed, since OptionSelected reads only the chosen option.
            EnterProcess(userMessageProcess, new ProcessPoppedHandler(OptionSelected), null);
        }

        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                ErrorList.Clear();

                // Remove the quote from the session
                QuoteService quoteService = new QuoteService();
                // Deletes the working copy stored under the next-version key; the key is then set
                // back to the one the process was entered with.
                quoteService.DeleteTemporaryQuote(CurrentQuoteKey);

                // Reset current quote key to original quote key
                CurrentQuoteKey = m_oriQuoteKey;

                PopProcess();
            }

        }

        //  Inline Selections
        [WorkItemSelection(EHPBenefitDetailsWorkItem.ID, EHPBenefitDetailsWorkItem.TEXT, EHPBenefitDetailsWorkItem.HINT, EHPBenefitDetailsWorkItem.IMAGEINDEX)]
        private void BenefitDetails(string detailId)
        {
            // Selecting the details item clears the errors and copies the process's key, indexes
            // and IsNew flag into the work item.
            this.ErrorList.Clear();

            m_benefitDetailsWorkItem.CurrentQuoteKey = this.CurrentQuoteKey;
            m_benefitDetailsWorkItem.CurrentBenefitIndex = this.CurrentBenefitIndex;
            m_benefitDetailsWorkItem.CurrentBenefitDetailIndex = this.CurrentBenefitDetailIndex;
            m_benefitDetailsWorkItem.IsNew = IsNew;
        }

        protected override void EnterInternal()
        {
            QuoteService quoteService = new QuoteService();

            Quote currQuote = default(Quote);
            DalroRelResultList results = null;

            // Retrieve the current temp quote
            results = quoteService.GetTemporaryQuote(CurrentQuoteKey, out currQuote);
            // The entry key is saved for cancel before the working key moves to the next version.
            m_oriQuoteKey = CurrentQuoteKey;

            // Get the next version of the session quote and store it as a new cache quote
            m_currentQuoteKey = m_oriQuoteKey.GetNextVersion();

            // A new benefit is created and added; its first detail, if there is one, becomes the
            // current detail, otherwise the detail index keeps its earlier value.
            if (IsNew)
            {
                Benefit currentBenefit = null;
                bool isNewPageStart = false;

                results.AddAll(quoteService.CreateNewBenefit(currQuote, isNewPageStart, out currentBenefit));
                currQuote.Benefits.Add(currentBenefit);
                CurrentBenefitIndex = currentBenefit.ObjectId;

                if (currentBenefit.BenefitDetailList.Count > 0)
                    CurrentBenefitDetailIndex = currentBenefit.BenefitDetailList[0].ObjectId;
            }
            else
            {
                // Editing an existing benefit needs both indexes set by the caller; the detail
                // found is initialised again before the copy is stored.
                ClientBenefitDetail oldClientBenefitDetail = currQuote.Benefits.GetBenefit(CurrentBenefitIndex).BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);

                results.AddAll(quoteService.InitialiseBenefit(currQuote, oldClientBenefitDetail, IsNew));
            }

            //store the quote again
            results.AddAll(quoteService.StoreTemporaryQuote(currQuote, CurrentQuoteKey));

            //  passed these parameters to the work item prior to invoking the create screen
            m_benefitDetailsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
            // The work item gets the same key and indexes, so its screen reads the working copy
            // just stored.
            m_benefitDetailsWorkItem.CurrentBenefitIndex = CurrentBenefitIndex;
            m_benefitDetailsWorkItem.CurrentBenefitDetailIndex = CurrentBenefitDetailIndex;
            m_benefitDetailsWorkItem.IsNew = IsNew;

            ErrorList.AddAll(results);
        }
    }
}
