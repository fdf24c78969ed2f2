/*
 * Runs institution capture and editing. The institution and contact work items always exist; an
 * insured-life work item is added only when FromQuote is set at entry. Callers set
 * CurrentInstitution, CurrentIntermediary, CurrentQuoteKey and the flags before entry, because
 * EnterInternal reads them to load or create the institution and share it with each work item.
 * Saving validates every screen, asks the user to confirm warnings through a UserMessageProcess,
 * then DoRealSave writes the institution. In quote flows it also merges the insured life into the
 * temporary quote and stores it. Cancelling asks for confirmation before popping the process.
 */
using System;
using System.Text;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureInstitutionDetail
{
    [ProcessInd("Capture Institution", "Tasks", "Details")]
    public class CaptureInstitutionDetailProcess : AbstractProcess
    {
        #region Constants
        /// <summary>
        /// These action ids are bound to SaveInstitution and GoBack through their ActionItem
        /// attributes.
        /// </summary>
        private const string ACTION_SAVE = "CaptureInstitutionSave";
        private const string ACTION_CANCEL = "CaptureInstitutionCancel";
        #endregion

        #region Attributes
        private InstitutionDetailWorkItem m_institutionDetails;
        private ContactDetailWorkItem m_contactDetails;
        /// <summary>
        /// Stays null unless m_fromQuote was true when EnterInternal ran; SaveInstitution and
        /// DoRealSave dereference it only under m_fromQuote.
        /// </summary>
        private InstitutionInsuredLifeWorkItem m_insuredLifeWorkItem;
        /// <summary>
        /// EnterInternal hands this same object to every work item, so edits on any screen change
        /// the one institution that is saved.
        /// </summary>
        private Institution m_currentInstitution;
        private Intermediary m_currentIntermediary;
        private QuoteKey m_currentQuoteKey;

        
        /// <summary>
        /// Must be set before the process is entered, because the insured-life work item it guards
        /// is only created in EnterInternal.
        /// </summary>
        private bool m_fromQuote;
        private bool m_fromFLIPQuote;
        private bool m_canEdit;
        #endregion

        #region Constructors
        public CaptureInstitutionDetailProcess(IProcessController controller):base(controller)
        {
            m_institutionDetails = new InstitutionDetailWorkItem(this);
            m_contactDetails = new ContactDetailWorkItem(this);

            AddWorkItem(m_institutionDetails);
            AddWorkItem(m_contactDetails);
            // Institution details is the starting screen; EnterInternal may switch to the
            // insured-life screen for an existing institution.
            ActiveItem = m_institutionDetails;
        }
        #endregion

        #region Properties
        public Institution CurrentInstitution
        {
            set { m_currentInstitution = value; }
            get { return m_currentInstitution; }
        }
        public Intermediary CurrentIntermediary
        {
            set { m_currentIntermediary = value; }
        }

        public QuoteKey CurrentQuoteKey
        {
            set { m_currentQuoteKey = value; }
            get { return m_currentQuoteKey; }
        }
        #endregion

        #region Actions
        [ActionItem(ACTION_SAVE, "Save", "Save the entered details.", (int)DalroRel.GUI.Resource.ImageIndex.Action_Save)]
        void SaveInstitution(string actionId)
        {
            ErrorList.Clear();

            // Only the active work item's screen is copied into the model here before validation.
            ErrorList.AddAll(ActiveItem.UpdateDataFromScreen());

            EntityService entityService = new EntityService();

            //Clear the Errors on Each Work Item so that we don't mislead processor to find error on work items.
            ClearWorkItemErrors();

            //Validate Institution and Conact Info here as these are first two work items
            //so as to produce all errors that are available and to decide whether to save all the data(Institution and or Quote) or not.
            ErrorList.AddAll(InstitutionDetailWorkItem.ID, entityService.ProcessInstitutionDetail(m_currentInstitution, m_currentIntermediary));
            // Both institution and contact validation always run, whichever screen is active, so
            // all their errors are reported together; the ID argument keys each result to its
            // screen.
            ErrorList.AddAll(ContactDetailWorkItem.ID, entityService.ProcessInstitutionContactInfo(m_currentInstitution, m_currentIntermediary));

            //Grab the quote here if this process was started from the quote process.
            Quote currentQuote = null;

            // currentQuote is loaded only when an insured life exists; otherwise it stays null and
            // a not-captured result, keyed to the insured-life work item, is added instead.
            if (m_fromQuote)
            {
                //Insured Life Details Capture
                if (m_insuredLifeWorkItem.CurrentInsuredLife != null)
                {
                    QuoteService quoteService = new QuoteService();

                    ErrorList.AddAll(InstitutionDetailWorkItem.ID, quoteService.GetTemporaryQuote(m_currentQuoteKey, out currentQuote));

                    ErrorList.AddAll(InstitutionInsuredLifeWorkItem.ID, quoteService.ValidateLife(currentQuote, m_insuredLifeWorkItem.CurrentInsuredLife, false));
                }
                else
                {
                    DalroRelResult r = DalroRelResultList.CreateResult("/InsuredLife/InsuredLifeDetailsNotCaptured");
                    r.WorkItemId = m_insuredLifeWorkItem.Id;
                    ErrorList.Add(r);
                }
            }

            // A WARNING or ALERT level asks the user first, any other non-FATAL level saves at
            // once, and FATAL saves nothing and leaves the errors on screen.
            if (ErrorList.ErrorLevel == Severity.WARNING ||
                ErrorList.ErrorLevel == Severity.ALERT)
            {
                UserMessageProcess userSelectionWO = new UserMessageProcess(Controller);
                userSelectionWO.Message = "The Institution you tried to save has some validation warnings. Do you want to continue? (save and ignore warnings)";
                userSelectionWO.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // currentQuote travels as popped-handler state and comes back as state[0] in
                // UserSelectionReturned.
                EnterProcess(userSelectionWO, new ProcessPoppedHandler(UserSelectionReturned), currentQuote);
            }
            else if (ErrorList.ErrorLevel != Severity.FATAL)
            {
                DoRealSave(currentQuote);
            }

        }
        /// <summary>
        /// Saves only on YES; the length check allows a call with empty state, leaving the quote
        /// null.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == DalroRel.GUI.Process.UserMessage.UserMessageOption.YES)
            {
                Quote currentQuote = null;
                if (state.Length > 0)
                    currentQuote = (Quote)state[0];
                DoRealSave(currentQuote);
            }
        }

        /// <summary>
        /// Writes the institution first and stops on a fatal result before touching the quote, so a
        /// failed institution save never changes the temporary quote.
        /// </summary>
        private void DoRealSave(Quote currQuote)
        {
            // Save the details to the backend database
            EntityService entityService = new EntityService();

            DalroRelResultList results = entityService.SaveInstitution(CurrentInstitution, m_currentIntermediary);
            if (results.ErrorLevel == Severity.FATAL)
            {
                ErrorList.AddAll(InstitutionDetailWorkItem.ID, results);
                return;
            }

            //Save the Insured Life Details
            if (m_fromQuote)
            {
                QuoteService quoteService = new QuoteService();

                results.AddAll(quoteService.ProcessLife(currQuote, m_insuredLifeWorkItem.CurrentInsuredLife));

                // indexNbr stays -1 unless a life for this institution is found; a null
                // InsuredLives list is replaced by an empty one and also leaves it at -1.
                int indexNbr = -1;

                if (currQuote.InsuredLives == null)
                {
                    currQuote.InsuredLives = new InsuredLifeList();
                }
                else
                {
                    //Look for the insured life by its absolute key
                    for (int i = 0; i < currQuote.InsuredLives.Count; i++)
                    {
                        // Example: lives with client keys 5 and 9 and an institution key of 9
                        // match at index 1; that life is removed and the current life appended, so
                        // the list ends as 5 and then the new life.
                        if (currQuote.InsuredLives[i].InsuredClient.AbsoluteKey == CurrentInstitution.AbsoluteKey)
                        {
                            indexNbr = i;
                            currQuote.InsuredLives.RemoveAt(indexNbr);
                            currQuote.InsuredLives.Add(m_insuredLifeWorkItem.CurrentInsuredLife);

                            //For back-integrity
                            m_insuredLifeWorkItem.CurrentInsuredLife.InsuredClient = CurrentInstitution;
                            break;
                        }
                    }
                }

                // No match means the institution is new to the quote, so its life is added at the
                // end.
                if (indexNbr < 0)
                {
                    currQuote.InsuredLives.Add(m_insuredLifeWorkItem.CurrentInsuredLife);
                }
                else
                {
                    // When the quote owner is this institution, the owner and the application's
                    // active client are both replaced with the edited institution.
                    if (currQuote.Owner != null && currQuote.Owner.AbsoluteKey.Equals(CurrentInstitution.AbsoluteKey))
                    {
                        currQuote.Owner = CurrentInstitution;
                        Controller.App.AppContext.ActiveClient = CurrentInstitution;
                    }

                    foreach (InsuredLife insuredLife in currQuote.InsuredLives)
                    {
                        // Every remaining life whose client has this institution's key gets the
                        // edited values copied into its client object.
                        if (insuredLife.InsuredClient != null && insuredLife.InsuredClient.AbsoluteKey.Equals(CurrentInstitution.AbsoluteKey))
                        {
                            insuredLife.InsuredClient.Copy(CurrentInstitution);
                        }
                    }

                }
                // Store results are keyed to the institution details screen so they show there.
                ErrorList.AddAll(InstitutionDetailWorkItem.ID, quoteService.StoreTemporaryQuote(currQuote, m_currentQuoteKey));
                if (ErrorList.ErrorLevel == Severity.FATAL)
                {
                    return;
                }
            }
            // A fatal result from storing the quote keeps the screen open with its errors shown.
            PopProcess();

        }


        /// <summary>
        /// Nothing is discarded here; OptionSelected clears and pops only after the user answers
        /// YES.
        /// </summary>
        [ActionItem(ACTION_CANCEL, "Cancel", "Cancel the capture process and close the screen.", (int)DalroRel.GUI.Resource.ImageIndex.Action_Cancel)]
        void GoBack(string actionId)
        {
            UserMessageProcess userSelectionWO = new UserMessageProcess(Controller);
            StringBuilder sbTemp = new StringBuilder();
            // The prompt joins three message-table entries, with a blank line before the final
            // question.
            sbTemp.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            sbTemp.Append(System.Environment.NewLine);
            sbTemp.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            sbTemp.Append(System.Environment.NewLine);
            sbTemp.Append(System.Environment.NewLine);
            sbTemp.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());

            userSelectionWO.Message = sbTemp.ToString();
            userSelectionWO.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, DalroRel.GUI.Process.UserMessage.UserMessageOption.NO };
            EnterProcess(userSelectionWO, new ProcessPoppedHandler(OptionSelected), null);
        }
        #endregion

        #region Work item list
        /// <summary>
        /// The method body is empty; the three attributes list the selectable work items.
        /// </summary>
        [WorkItemSelection(InstitutionDetailWorkItem.ID, InstitutionDetailWorkItem.TEXT, InstitutionDetailWorkItem.HINT, InstitutionDetailWorkItem.IMAGEINDEX)]
        [WorkItemSelection(ContactDetailWorkItem.ID, ContactDetailWorkItem.TEXT, ContactDetailWorkItem.HINT, ContactDetailWorkItem.IMAGEINDEX)]
        [WorkItemSelection(InstitutionInsuredLifeWorkItem.ID, InstitutionInsuredLifeWorkItem.TEXT, InstitutionInsuredLifeWorkItem.HINT, InstitutionInsuredLifeWorkItem.IMAGEINDEX) ]
        void WorkItemSelection(string detailId)
        {
        }
        #endregion

        #region Editable property
        public bool CanEdit
        {
            set
            {
                m_canEdit = value;
            }
            get { return m_canEdit; }
        }

        public bool FromQuote
        {
            set { m_fromQuote = value; }
            get { return m_fromQuote; }
        }

        /// <summary>
        /// Read by InstitutionInsuredLifeWorkItem on deactivation to decide whether FLIP
        /// initialisation runs.
        /// </summary>
        public bool FromFLIPQuote
        {
            set { m_fromFLIPQuote = value; }
            get { return m_fromFLIPQuote; }
        }
        #endregion

        #region AbstractProcess

        /// <summary>
        /// A null institution is created through the service; an existing one has its personal
        /// details loaded into the same object.
        /// </summary>
        protected override void EnterInternal()
        {
            EntityService entityService = new EntityService();
            Institution newInstitution = null;

            // Create new institution if not found
            if (m_currentInstitution == null)
            {
                DalroRelResultList errors = entityService.CreateNewInstitution(m_currentIntermediary, out newInstitution);
                m_currentInstitution = newInstitution;
                ErrorList.AddAll(errors);

            }
            else
            {
                ErrorList.AddAll(entityService.LoadPersonalDetails(m_currentInstitution));
            }
            m_institutionDetails.CurrentInstitution = m_currentInstitution;
            m_institutionDetails.CurrentIntermediary = m_currentIntermediary;

            m_contactDetails.CurrentInstitution = m_currentInstitution;
            m_contactDetails.CurrentIntermediary = m_currentIntermediary;

            // Add Insured Life Screen
            if (m_fromQuote)
            {
                m_insuredLifeWorkItem = new InstitutionInsuredLifeWorkItem(this);
                AddWorkItem(m_insuredLifeWorkItem);

                // A missing institution, or one whose AbsoluteKey equals 0, opens on the details
                // screen; an existing one opens on the insured-life screen.
                if (m_currentInstitution == null || m_currentInstitution.AbsoluteKey.Equals((Int32)0))
                    ActiveItem = m_institutionDetails;
                else
                {
                    ActiveItem = m_insuredLifeWorkItem;
                }

                // The institution and quote key are what the insured-life item uses to find the
                // institution's life on the temporary quote.
                m_insuredLifeWorkItem.CurrentInstitution = m_currentInstitution;

                m_insuredLifeWorkItem.CurrentQuoteKey = m_currentQuoteKey;

                // Make the screen visible
                WorkItemStateList[InstitutionInsuredLifeWorkItem.ID].Visible = true;
            }

        }
        #endregion

        /// <summary>
        /// On YES both the process errors and the work item errors are cleared before the process
        /// pops.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                ErrorList.Clear();
                ClearWorkItemErrors();
                PopProcess();
            }

        }
    }
}
