using System;
using System.Text;
using DalroRel.Util.Message;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    /// <summary>
    /// Parent version of the capture flow; unlike the extended family flow it also copies the
    /// parent relation onto the person and the product relation code.
    /// </summary>
    [ProcessInd("Capture Person Details", "Tasks", "Details")]
    public class CaptureParentDetailProcess : AbstractProcess
    {
        /// <summary>
        /// Action ids are also the keys for ActionStateList and must match the attributes.
        /// </summary>
        private const string ACTION_SAVE = "CaptureParentSave";
        private const string ACTION_CANCEL = "CaptureParentCancel";

        #region Private Data members
        private ParentDetailWorkItem m_personDetails;
        private Person m_currentPerson;
        private Intermediary m_currentIntermediary;
        private QuoteKey m_currentQuoteKey;

        /// <summary>
        /// Passed through to the work item in EnterInternal; it is not used anywhere else in this
        /// class.
        /// </summary>
        private bool m_isNewParent;
        private bool m_canEdit = true;
        private bool m_fromQuote;
        private bool m_fromFLIPQuote;
        #endregion

        #region Constructors

        public CaptureParentDetailProcess(IProcessController controller) :
            base(controller)
        {
            // The work item exists from construction so the CurrentPerson setter can forward to
            // it.
            m_personDetails = new ParentDetailWorkItem(this);
            this.AddWorkItem(m_personDetails);
            this.ActiveItem = m_personDetails;
        }
        #endregion

        #region properties
        public Person CurrentPerson
        {
            get
            {
                return this.m_currentPerson;
            }
            set
            {
                this.m_currentPerson = value;
                this.m_personDetails.CurrentPerson = value;
            }
        }

        public Intermediary CurrentIntermediary
        {
            set
            {
                this.m_currentIntermediary = value;
            }
        }

        public QuoteKey CurrentQuoteKey
        {
            get
            {
                return this.m_currentQuoteKey;
            }
            set
            {
                this.m_currentQuoteKey = value;
            }
        }

        public bool IsNewParent
        {
            get
            {
                return m_isNewParent;
            }
            set
            {
                m_isNewParent = value;
            }
        }
        #endregion

        #region Actions
        [ActionItem(ACTION_SAVE, "Save", "Save the entered details.", ImageSet.Save)]
        private void SavePerson(string actionId)
        {
            // Results from an earlier attempt are cleared so they do not decide the outcome of
            // this one.
            this.ErrorList.Clear();
            ClearWorkItemErrors();

            // Model updated from the screen before any check runs.
            this.ActiveItem.UpdateDataFromScreen();

            Quote currQuote = null;
            if (m_fromQuote == true)
            {
                QuoteService qs = new QuoteService();
                // Loaded only for a quote-based capture; otherwise currQuote stays null.
                this.ErrorList.AddAll(qs.GetTemporaryQuote(m_currentQuoteKey, out currQuote));

                //First, check if we have an insuredlife object and create one if we don't.
                //This will happen when we have a new client
                if (m_personDetails.CurrentInsuredLife == null)
                {
                    // A new client has no insured life yet; InitWorkItem is expected to create one
                    // before the lines below use it.
                    m_personDetails.InitWorkItem(null);
                }

                // The relation chosen on the insured life is copied to the person so the saved
                // parent and the quote agree.
                m_currentPerson.ParentRelation.Val = m_personDetails.CurrentInsuredLife.ParentRelation.Val;
                // The product relation code is set from the parent relation before validation, so
                // ValidateLife checks the chosen relation.
                m_personDetails.CurrentInsuredLife.ProductRelationCode = m_personDetails.CurrentInsuredLife.ParentRelation;
                m_personDetails.CurrentInsuredLife.InsuredClient = m_currentPerson;

                this.ErrorList.AddAll(qs.ValidateLife(currQuote, m_personDetails.CurrentInsuredLife, true));
            }

            //If only warnings or errors exist
            if (ProcessHasWarning)
            {
                //If warnings exist only then fire the ErrorMessages process and ask the user if he wishes to 
                //continue and save otherwise he may want to go back and change the data entered.
                UserMessageProcess messageProc = new UserMessageProcess(this.Controller);
                messageProc.Errors = this.ErrorList;
                messageProc.ErrorSeverity = Severity.WARNING; //Make sure only the warning are shown on the message
                messageProc.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // The quote is passed as state so the callback saves the same instance.
                EnterProcess(messageProc, UserSelectionReturned, currQuote);
            }
            else if (!ProcessHasError)
            {
                //Do real save
                DoRealSave(currQuote);
            }
            else
            {
                // Errors block the save; the list is kept so they are shown and the process stays open.
            }

        }

        /// <summary>
        /// Method will be used as the process delegate for the EnterProcess call. When the userMessage process is closed it will return back into this
        /// method. The resulting action of the save is then evaluated and accordingly the flow will be define
        /// </summary>
        /// <param name="srcProcess">Message process switches off to another page/screen if it may then return back into this method for further 
        /// processing</param>
        /// <param name="state">Whatever data elements passed back into this method</param>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            // Only the warning prompt from SavePerson calls back here.
            UserMessageProcess msgProc = (UserMessageProcess)srcProcess;
            if (msgProc.SelectedOption == UserMessageOption.YES)
            {

                //This method will now do the saving
                Quote currQuote = null;

                // Empty state leaves the quote null, which is only safe when the capture was not
                // started from a quote.
                if (state.Length > 0)
                {
                    currQuote = (Quote)state[0];
                }

                DoRealSave(currQuote);
            }
            else
            {
                // No means return to the screen with the data still in place.
                this.ErrorList.Clear();
            }

        }
        /// <summary>
        /// The parent is saved first; the quote is updated and the screen closed only if that save
        /// has no error-level result.
        /// </summary>
        private void DoRealSave(Quote currQuote)
        {
            EntityService eService = new EntityService();
            DalroRelResultList res = eService.SaveParent(this.CurrentPerson);
            if (res.ErrorLevel == Severity.ERROR)
            {
                this.ErrorList.AddAll("ParentDetails", res);
            }
            else
            {
                if (m_fromQuote == true)
                {
                    QuoteService qs = new QuoteService();

                    bool ownerChanged;
                    // ownerChanged is set when formatting the insured lives changed the quote
                    // owner.
                    res.AddAll(eService.FormatInsuredLivesList(currQuote, m_personDetails.CurrentInsuredLife, out ownerChanged));
                    if (!res.HasError)
                    {

                        //If the value selected for marital status was owner and the owner of the quote was the client who was being edited then we will need to reupdate the acontext owner
                        if (ownerChanged == true && currQuote.Owner != null && currQuote.Owner.AbsoluteKey.Equals(this.CurrentPerson.AbsoluteKey))
                        {
                            // The application context holds the active client separately and is
                            // refreshed when the edited parent owns the quote.
                            this.Controller.App.AppContext.ActiveClient = CurrentPerson;
                        }

                        // The insured life is pointed back at the saved person before the quote is
                        // stored.
                        m_personDetails.CurrentInsuredLife.InsuredClient = m_currentPerson;

                        //Store the quote
                        this.ErrorList.AddAll("ParentDetails", qs.StoreTemporaryQuote(currQuote, m_currentQuoteKey));
                    }
                    else
                    {
                        this.ErrorList.AddAll("ParentDetails", res);
                    }
                }


                // The process closes only if formatting and storing the quote reported no errors.
                if (!ProcessHasError)
                {
                    this.PopProcess();
                }
            }
        }
        [ActionItem(ACTION_CANCEL, "Cancel", "Cancel the capture process and close the screen.", ImageSet.Back)]
        private void GoBack(string actionId)
        {
            //Verify with popup if the process should be canceled and the user will loose all the information
            UserMessageProcess messageProc = new UserMessageProcess(this.Controller);

            StringBuilder msg = new StringBuilder();
            // The cancel prompt is three resource messages with a blank line before the final
            // question.
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            msg.Append(Environment.NewLine);
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine);
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));

            messageProc.Message = msg.ToString();
            messageProc.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            EnterProcess(messageProc, OptionSelected, null);
        }

        #endregion

        #region Workitems

        /// <summary>
        /// Matches the ParentDetails work item id and image index.
        /// </summary>
        [WorkItemSelection("ParentDetails", "Parent details", "", 9)]
        private void WorkItemSelection(string detailId)
        {
        }
        public bool CanEdit
        {
            set
            {
                this.m_canEdit = value;
            }
            get
            {
                return this.m_canEdit;
            }
        }
        public bool FromQuote
        {
            get { return this.m_fromQuote; }
            set { this.m_fromQuote = value; }
        }
        public bool FromFLIPQuote
        {
            get { return this.m_fromFLIPQuote; }
            set { this.m_fromFLIPQuote = value; }
        }
        #endregion

        #region Process Abstract Data
        /// <summary>
        /// This method will be called once the process is entered the first time when the process is pushed active
        /// It will initialise all variables that are not yet initialised during construction and perform all validations
        /// that are required in the entering stage of the process.
        /// </summary>
        protected override void EnterInternal()
        {
            EntityService eService = new EntityService();
            // No person means a new parent life is created for the intermediary.
            if (m_currentPerson == null)
            {
                Person newPerson;
                DalroRelResultList resLst = eService.CreateNewParentLife(m_currentIntermediary, out newPerson);
                // The setter also hands the new person to the work item.
                this.CurrentPerson = newPerson;
                this.ErrorList.AddAll("ParentDetails", resLst);
            }
            else
            {
                //Load the data for the person
                this.ErrorList.AddAll("ParentDetails", eService.LoadPersonalDetails(m_currentPerson));
            }

            m_personDetails.CurrentPerson = m_currentPerson;
            m_personDetails.CurrentIntermediary = m_currentIntermediary;
            m_personDetails.CanEdit = m_canEdit;

            // Must be set before the work item activates so the screen can tell a new parent from
            // an existing one.
            m_personDetails.IsNewParent = m_isNewParent;

            if (this.m_fromQuote == true)
            {
                // The key is handed on only for quote-based captures.
                this.m_personDetails.CurrentQuoteKey = this.m_currentQuoteKey;
            }


            //If the workItem can not be edited the hide the save and cancel buttons
            if (!this.CanEdit)
            {
                // Read-only mode hides both actions.
                ActionStateList[ACTION_CANCEL].Visible = false;
                ActionStateList[ACTION_SAVE].Visible = false;
            }
        }

        #endregion


        /// <summary>
        /// On Yes, errors are cleared and the process closes without saving.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess msgProc = (UserMessageProcess)srcProcess;
            if (msgProc.SelectedOption == UserMessageOption.YES)
            {
                this.ErrorList.Clear();
                ClearWorkItemErrors();

                this.PopProcess();
            }
        }
    }
}
