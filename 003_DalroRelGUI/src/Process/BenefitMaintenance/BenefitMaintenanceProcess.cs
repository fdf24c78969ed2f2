/*
 * Edits one benefit detail of a quote that is held as a temporary copy. On entry the process loads
 * the temporary quote under the key it was given and remembers that key. It then moves
 * CurrentQuoteKey to the next version, so every later store goes to that next-version key. Before
 * the single work item is primed with the key and indexes, the entry step either creates a new
 * benefit or initialises the chosen one. Save processes the benefit and then either shows the
 * errors in a message process or merges duplicate benefits and pops; cancel deletes the versioned
 * temporary quote and restores the entry key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.Util.Message;


namespace DalroRel.GUI.Process.BenefitMaintenance
{
    /// <summary>
    /// Callers set CurrentQuoteKey, IsNew and, for an existing benefit, both indexes before
    /// entering this process, because EnterInternal reads them straight away.
    /// </summary>
    [ProcessInd("Benefit Maintenance", "Tasks", "Details")]
    public class BenefitMaintenanceProcess : AbstractProcess
    {
        /// <summary>
        /// The only work item of this process. Besides the priming in EnterInternal and
        /// BenefitDetails, its CurrentBenefitIndex is also rewritten when SetMMHCBenefitUnique
        /// merges the edited detail into another benefit.
        /// </summary>
        private BenefitDetailsWorkItem m_benefitDetailsWorkItem = null;
        /// <summary>
        /// Holds the key the process was entered with. EnterInternal fills it before advancing
        /// CurrentQuoteKey, and OptionSelected copies it back into CurrentQuoteKey on cancel.
        /// </summary>
        private QuoteKey m_oriQuoteKey = null;
        /// <summary>
        /// Holds the key used for every read and store of the edited quote. After EnterInternal it
        /// is the next version of the entry key, and it is the value a caller can read once this
        /// process pops.
        /// </summary>
        private QuoteKey m_currentQuoteKey = null;
        /// <summary>
        /// When true, EnterInternal creates a fresh benefit instead of looking one up. The same
        /// flag is passed to ProcessBenefit on save.
        /// </summary>
        private bool m_isNew = false;
        /// <summary>
        /// Holds the ObjectId of the benefit being edited. It is Guid.Empty until a caller sets it
        /// or EnterInternal creates a new benefit, and it switches to the kept benefit's id when a
        /// merge happens.
        /// </summary>
        private Guid m_currentBenefitIndex = Guid.Empty;
        /// <summary>
        /// Holds the ObjectId of the detail within that benefit. For a new benefit created without
        /// any details it keeps whatever value it already had.
        /// </summary>
        private Guid m_currentBenefitDetailIndex = Guid.Empty;

        /// <summary>
        /// Registers the benefit details work item and makes it active, so the process opens on
        /// that screen.
        /// </summary>
        public BenefitMaintenanceProcess(IProcessController controller)
            : base(controller)
        {
            this.m_benefitDetailsWorkItem = new BenefitDetailsWorkItem(this);
            this.AddWorkItem(this.m_benefitDetailsWorkItem);
            this.ActiveItem = this.m_benefitDetailsWorkItem;
        }

        #region Public Attributes
        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }

        public Guid CurrentBenefitIndex
        {
            get { return m_currentBenefitIndex; }
            set { m_currentBenefitIndex = value; }
        }

        public Guid CurrentBenefitDetailIndex
        {
            get { return m_currentBenefitDetailIndex; }
            set { m_currentBenefitDetailIndex = value; }
        }
        #endregion


        // The original Quote key in database - No next version!!
        public QuoteKey OldQuoteKey
        {
            get
            {
               return m_oriQuoteKey;
            }
            set
            {
                // EnterInternal overwrites this with CurrentQuoteKey, so a value set before entry
                // is not kept.
                m_oriQuoteKey = value;
            }
        }

        [ActionItem("BenefitSave", "Save", "50044", (int)ImageList.Save)]
        private void BenefitSave(string actionId)
        {
            // Cleared so that only the results of this save attempt are shown.
            this.ErrorList.Clear();

           // The UpdateDataFromScreen only update data for displayed benefit not for QUOTE
           DalroRelResultList resultList = this.ActiveItem.UpdateDataFromScreen();       
           
            QuoteService quoteService = new QuoteService();
            DalroRel.Model.Quote quote;
            ClientBenefitDetail benefitDetail = null;

            // The load results join those from the screen update in one list, so a single HasError
            // check covers both steps.
            resultList.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out quote));

            // Finds the detail by benefit index and then by detail index. For a new benefit this
            // depends on EnterInternal having found a first detail to take its index from.
            benefitDetail = quote.Benefits.GetBenefit(this.CurrentBenefitIndex).BenefitDetailList.GetBenefitDetail(this.CurrentBenefitDetailIndex);
            // A benefit code whose Val is null adds a named error, and that error stops
            // ProcessBenefit from running below.
            if (benefitDetail.OwningBenefit.BenefitCode.Val == null)
            {
                resultList.Add("/QuoteBenefit/BenefitCodeInvalid");
            }

            if (!resultList.HasError)
            {
                resultList.AddAll(quoteService.ProcessBenefit(quote, benefitDetail, this.m_isNew));
            }

            // The quote is stored under the current key whether or not errors occurred. The stored
            // copy therefore keeps the screen edits while the user is asked what to do.
            resultList.AddAll(quoteService.StoreTemporaryQuote(quote, CurrentQuoteKey));

            if (resultList.HasError)
            {
                // On errors the user gets a Yes/No prompt; UserSelectionReturned receives the
                // answer and this process stays on the stack.
                UserMessageProcess uProcess = new UserMessageProcess(this.Controller);
                uProcess.Message = (MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitProcessErrors")).ToString();
                uProcess.Errors = resultList;
                uProcess.ErrorSeverity = Severity.Exception;
                uProcess.MessageOption = new ProcessItemInfo[] { 
                    UserMessageOption.YES, 
                    UserMessageOption.NO };
                // The errors are copied into this process's own list as well as the message
                // process, so they remain visible after the prompt closes.
                this.ErrorList.AddAll(resultList);
                this.EnterProcess(uProcess, new ProcessPoppedHandler(UserSelectionReturned));
            }
            else
            {
                // For all MM benefits, only one need to be saved
                // The rest deleted and their client Benefit Details added
                // to the one
                SetMMHCBenefitUnique(quote, benefitDetail);
                // Stored again because the merge may have moved the detail to another benefit and
                // removed a benefit from the quote.
                resultList.AddAll(quoteService.StoreTemporaryQuote(quote, CurrentQuoteKey));

                // Pops back to the caller, which can then read CurrentQuoteKey to pick up the
                // next-version key.
                PopProcess();            
            }
        }


        /// <summary>
        /// Keeps at most one benefit for each of the codes "MM" and "HC". Example: Benefits.MM
        /// yields benefit A with first detail d1, and the saved detail d2 belongs to a second MM
        /// benefit B whose id is CurrentBenefitIndex. Then d2 is re-owned by A and appended to A's
        /// details, and B is removed. CurrentBenefitIndex becomes A's id, and A's NumberOfChildren
        /// rises to B's value if B's was larger.
        /// </summary>
        private void SetMMHCBenefitUnique(DalroRel.Model.Quote currQuote, ClientBenefitDetail currentBenefitDetail)
        {
            //Modify the current benefit,if this is a new Medical Benefit,move 
            //the benefit to the existing benefit and then delete it from the list
            DalroRel.Model.Benefit currBenefit = currentBenefitDetail.OwningBenefit;

            if (currBenefit.BenefitCode.Val == "MM")
            {
                Benefit mmBenefit = currQuote.Benefits.MM;       
                // Nothing is merged when the kept benefit has no details or when its first detail
                // is already the one being saved.
                if (mmBenefit.BenefitDetailList.Count > 0 && mmBenefit.BenefitDetailList[0] != currentBenefitDetail)
                {
                    // The kept benefit ends with the larger of the two child counts; only the Val
                    // is copied across.
                    if (mmBenefit.NumberOfChildren < currBenefit.NumberOfChildren)
                    {
                        mmBenefit.NumberOfChildren.Val = currBenefit.NumberOfChildren.Val;
                    }

                    // The detail is re-owned before the scan, so it points at the kept benefit
                    // even if no second MM benefit turns up.
                    currentBenefitDetail.OwningBenefit = mmBenefit;
                    
                    int mmCount = 0;            
                    for (int i = 0; i < currQuote.Benefits.Count; i++)
                    {
                        if (currQuote.Benefits[i].BenefitCode == "MM")
                        {
                            // The first MM benefit found is only counted; the second one triggers
                            // the merge. The loop then breaks because the collection has just been
                            // changed.
                            if (++mmCount > 1)
                            {                                
                                mmBenefit.BenefitDetailList.Add(currentBenefitDetail);
                                // Removes by the current benefit index, not by the matched
                                // position i.
                                currQuote.Benefits.Remove(this.CurrentBenefitIndex);

                                this.CurrentBenefitIndex = mmBenefit.ObjectId;

                                // The work item is given the surviving benefit's id so that its
                                // screen follows the merged benefit.
                                this.m_benefitDetailsWorkItem.CurrentBenefitIndex = this.CurrentBenefitIndex;
                                break;
                            }
                        }
                    }
                }
            }

            // Runs the same steps as the MM block. currBenefit still refers to the original owner
            // captured before any re-ownership.
            if (currBenefit.BenefitCode.Val == "HC")
            {
                Benefit hcBenefit = currQuote.Benefits.HC;
                if (hcBenefit.BenefitDetailList.Count > 0 && hcBenefit.BenefitDetailList[0] != currentBenefitDetail)
                {
                    if (hcBenefit.NumberOfChildren < currBenefit.NumberOfChildren)
                    {
                        hcBenefit.NumberOfChildren.Val = currBenefit.NumberOfChildren.Val;
                    }

                    currentBenefitDetail.OwningBenefit = hcBenefit;

                    int mmCount = 0;
                    for (int i = 0; i < currQuote.Benefits.Count; i++)
                    {
                        if (currQuote.Benefits[i].BenefitCode == "HC")
                        {
                            if (++mmCount > 1)
                            {
                                hcBenefit.BenefitDetailList.Add(currentBenefitDetail);
                                currQuote.Benefits.Remove(this.CurrentBenefitIndex);

                                this.CurrentBenefitIndex = hcBenefit.ObjectId;

                                this.m_benefitDetailsWorkItem.CurrentBenefitIndex = this.CurrentBenefitIndex;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            // Yes leads into the cancel flow, which asks for a second confirmation. No leaves this
            // process open with the errors listed.
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                BenefitCancel("Cancel");
            }
        }

        /// <summary>
        /// Asks the user to confirm before anything is discarded. The message is built from three
        /// catalogue texts separated by line breaks.
        /// </summary>
        [ActionItem("BenefitCancel", "Cancel", "50045", (int)ImageList.Cancel)]
        private void BenefitCancel(string actionId)
        {
            UserMessageProcess userMessageProcess = new UserMessageProcess(this.Controller);

            StringBuilder message = new StringBuilder();
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess")).ToString());
            message.Append(Environment.NewLine);
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost")).ToString());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel")).ToString());
            userMessageProcess.Message = message.ToString();
            userMessageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES,  
                            UserMessageOption.NO };
            this.EnterProcess(userMessageProcess, new ProcessPoppedHandler(OptionSelected), null);            
        }


        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            // Only Yes acts: it deletes the versioned temporary quote, restores the entry key and
            // pops. No keeps editing.
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                this.ErrorList.Clear();
                QuoteService quoteService = new QuoteService();

                quoteService.DeleteTemporaryQuote(CurrentQuoteKey);
                // The caller reading CurrentQuoteKey after the pop gets the entry key back rather
                // than the deleted version.
                CurrentQuoteKey = m_oriQuoteKey;

                this.PopProcess();
            }
        }

        #region Action Handlers
        /// <summary>
        /// Re-sends the current key, indexes and flag to the work item each time it is selected, so
        /// it always reads the same quote and benefit as the process.
        /// </summary>
        [WorkItemSelection("BenefitDetails", "Benefit", "Benefit", (int)ImageList.Task)]
        private void BenefitDetails(string detailId)
        {
            this.ErrorList.Clear();

            this.m_benefitDetailsWorkItem.CurrentQuoteKey = this.CurrentQuoteKey;
            this.m_benefitDetailsWorkItem.CurrentBenefitIndex = this.CurrentBenefitIndex;
            this.m_benefitDetailsWorkItem.CurrentBenefitDetailIndex = this.CurrentBenefitDetailIndex;
            this.m_benefitDetailsWorkItem.IsNew = this.IsNew;
        }
        #endregion

        #region Process Activate
        protected override void EnterInternal()
        {
            QuoteService quoteService = new QuoteService();
            DalroRel.Model.Quote quote;
            // Always false here and passed to CreateNewBenefit as the include-IB choice.
            bool includeIB = false;
            Benefit benefit = null;
            ClientBenefitDetail benefitDetail = null;

            // The quote is read under the entry key, before the key is advanced below.
            DalroRelResultList resultList = quoteService.GetTemporaryQuote(CurrentQuoteKey, out quote);

            // Save origin quote key
            m_oriQuoteKey = CurrentQuoteKey;
            // From here on every store uses the next-version key, so OldQuoteKey still names the
            // quote the process was entered with.
            CurrentQuoteKey = m_oriQuoteKey.GetNextVersion();

            if (IsNew == true)
            {
                resultList.AddAll(quoteService.CreateNewBenefit(quote, includeIB, out benefit));

                // The new benefit is appended to the quote before its id is recorded, so the later
                // lookup on save can find it.
                quote.Benefits.Add(benefit);

                CurrentBenefitIndex = benefit.ObjectId;

                // The detail index is taken only when the created benefit already has a detail;
                // otherwise it is left unchanged.
                if (benefit.BenefitDetailList.Count > 0)
                {
                    CurrentBenefitDetailIndex =
                        ((ClientBenefitDetail)benefit.BenefitDetailList[0]).ObjectId;
                }
            }
            else
            {
                // For an existing benefit, both indexes must already identify a detail in the
                // loaded quote.
                benefitDetail = quote.Benefits.GetBenefit(CurrentBenefitIndex).BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);

                resultList.AddAll(quoteService.InitialiseBenefit(quote, benefitDetail, IsNew));
            }
            // This is the first write under the next-version key, and it holds the new or
            // initialised benefit.
            resultList.AddAll(quoteService.StoreTemporaryQuote(quote, CurrentQuoteKey));

            // The work item gets the advanced key, so its screen reads the versioned copy rather
            // than the original.
            this.m_benefitDetailsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
            this.m_benefitDetailsWorkItem.CurrentBenefitIndex = CurrentBenefitIndex;
            this.m_benefitDetailsWorkItem.CurrentBenefitDetailIndex = CurrentBenefitDetailIndex;
            this.m_benefitDetailsWorkItem.IsNew = IsNew;

            // All results from loading, creating or initialising, and storing end up in the
            // process error list.
            this.ErrorList.AddAll(resultList);
            
        }
        #endregion Process Activate
    }
}
