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
    /// Process that captures or edits one extended family member and, when opened from a quote,
    /// validates that person as an insured life and writes the result back into the temporary
    /// quote.
    /// </summary>
    [ProcessInd("Capture Person Details", "Tasks", "Details")]
    public class CaptureExtendedFamilyDetailProcess : AbstractProcess
    {
        /// <summary>
        /// Action ids double as keys into ActionStateList, so they must match the ActionItem
        /// attributes below exactly.
        /// </summary>
        private const string ACTION_SAVE = "CaptureExtendedFamilySave";
        private const string ACTION_CANCEL = "CaptureExtendedFamilyCancel";

        #region Private Data members
        private ExtendedFamilyDetailWorkItem m_personDetails;
        private Person m_currentPerson;
        private Intermediary m_currentIntermediary;
        private QuoteKey m_currentQuoteKey;
        private bool m_canEdit = true;
        private bool m_fromQuote;
        private bool m_fromFLIPQuote;
        #endregion

        #region Constructors

        public CaptureExtendedFamilyDetailProcess(IProcessController controller)
            : base(controller)
        {
            // The single work item is created here so the CurrentPerson setter can forward to it
            // before EnterInternal runs.
            m_personDetails = new ExtendedFamilyDetailWorkItem(this);
            AddWorkItem(m_personDetails);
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
                // Keeps the work item's person in step with the process; both must refer to the
                // same Person object.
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
        #endregion

        #region Actions
        [ActionItem(ACTION_SAVE, "Save", "Save the entered details.", ImageSet.Save)]
        private void SavePerson(string actionId)
        {
            // Errors from a previous save attempt are cleared first so that old warnings do not
            // trigger the continue prompt again.
            this.ErrorList.Clear();
            ClearWorkItemErrors();

            // Screen values are copied into the model before validation, otherwise the checks
            // below would run against stale data.
            this.ActiveItem.UpdateDataFromScreen();

            Quote currQuote = null;
            if (m_fromQuote == true)
            {
                QuoteService qs = new QuoteService();
                // The quote is only loaded when the screen was opened from a quote; otherwise
                // currQuote stays null and nothing below dereferences it.
                this.ErrorList.AddAll(qs.GetTemporaryQuote(m_currentQuoteKey, out currQuote));

                //First, check if we have an insuredlife object and create one if we don't.
                //This will happen when we have a new client
                if (m_personDetails.CurrentInsuredLife == null)
                {
                    // A new client has no insured life yet; InitWorkItem is expected to create one
                    // so the assignment below does not hit null.
                    m_personDetails.InitWorkItem(null);
                }

                m_personDetails.CurrentInsuredLife.InsuredClient = m_currentPerson;

                // Validation results are added to ErrorList, which decides below whether to
                // prompt, save or discard.
                this.ErrorList.AddAll(qs.ValidateLife(currQuote, m_personDetails.CurrentInsuredLife, true));
            }

            //If only warnings or errors exist
            if (ProcessHasWarning)
            {
                //If warnings exist only then fire the ErrorMessages process and ask the user if he wishes to 
                //continue and save otherwise he may want to go back and change the data entered.
                UserMessageProcess messageProc = new UserMessageProcess(this.Controller);
                // The full list is passed on, but only warnings are displayed because of the
                // severity filter.
                messageProc.Errors = this.ErrorList;
                messageProc.ErrorSeverity = Severity.WARNING; //Make sure only the warning are shown on the message
                messageProc.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // The loaded quote travels as state so the callback can save it without loading it
                // again.
                EnterProcess(messageProc, UserSelectionReturned, currQuote);
            }
            else if (!ProcessHasError)
            {
                //Do real save
                DoRealSave(currQuote);
            }
            else
            {
                // With errors present nothing is saved; the list is kept so they are shown and the
                // process stays open.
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
            // Only ever called back by the warning prompt entered in SavePerson, so the cast
            // holds.
            UserMessageProcess msgProc = (UserMessageProcess)srcProcess;
            if (msgProc.SelectedOption == UserMessageOption.YES)
            {

                //This method will now do the saving
                Quote currQuote = null;

                // state may be empty when no quote was passed; DoRealSave then runs with a null
                // quote, which it only touches when m_fromQuote is set.
                if (state.Length > 0)
                {
                    currQuote = (Quote)state[0];
                }

                DoRealSave(currQuote);
            }
            else
            {
                // Answering No keeps the screen open with the entered data so the user can correct
                // it.
                this.ErrorList.Clear();
            }

        }
        /// <summary>
        /// Saves the person first; the quote is only updated, and the process only closed, when
        /// that save has no error-level result.
        /// </summary>
        private void DoRealSave(Quote currQuote)
        {
            EntityService eService = new EntityService();
            DalroRelResultList res = eService.SaveExtendedFamily(this.CurrentPerson);
            if (res.ErrorLevel == Severity.ERROR)
            {
                // On a save error the process stays open so the user sees the message.
                this.ErrorList.AddAll("ExtendedFamilyDetails", res);
            }
            else
            {
                if (m_fromQuote == true)
                {
                    QuoteService qs = new QuoteService();

                    bool ownerChanged;
                    // ownerChanged reports whether reformatting the insured lives altered the
                    // quote owner.
                    res.AddAll(eService.FormatInsuredLivesList(currQuote, m_personDetails.CurrentInsuredLife, out ownerChanged));
                    if (!res.HasError)
                    {

                        //If the value selected for marital status was owner and the owner of the quote was the client who was being edited then we will need to reupdate the acontext owner
                        if (ownerChanged == true && currQuote.Owner != null && currQuote.Owner.AbsoluteKey.Equals(this.CurrentPerson.AbsoluteKey))
                        {
                            // The application context holds its own reference to the active
                            // client, so it is refreshed when the edited person is the quote
                            // owner.
                            this.Controller.App.AppContext.ActiveClient = CurrentPerson;
                        }

                        // Relinks the insured life to the saved person before the quote is stored.
                        m_personDetails.CurrentInsuredLife.InsuredClient = m_currentPerson;

                        //Store the quote
                        DalroRelResultList storeRes = qs.StoreTemporaryQuote(currQuote, m_currentQuoteKey);
                        this.ErrorList.AddAll("ExtendedFamilyDetails", storeRes);
                        res.AddAll(storeRes);
                    }
                    else
                    {
                        this.ErrorList.AddAll("ExtendedFamilyDetails", res);
                    }
                }


                // Only closed when FormatInsuredLivesList and StoreTemporaryQuote reported no errors.
                if (!res.HasError)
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
            // The confirmation text is built from three message resources, with a blank line
            // before the question.
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            msg.Append(Environment.NewLine);
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            msg.Append(Environment.NewLine);
            msg.Append(Environment.NewLine);
            msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));

            messageProc.Message = msg.ToString();
            messageProc.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // No state is needed; OptionSelected only looks at the answer.
            EnterProcess(messageProc, OptionSelected, null);
        }

        #endregion

        #region Workitems

        /// <summary>
        /// Id, text and image index match the constants on ExtendedFamilyDetailWorkItem.
        /// </summary>
        [WorkItemSelection("ExtendedFamilyDetails", "Extended family details", "", 9)]
        private void WorkItemSelection(string detailId)
        {
        }
        /// <summary>
        /// Set before the process is entered; it is read in EnterInternal to hide Save and Cancel.
        /// </summary>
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
            // No person means a new extended family life is being captured, so one is created for
            // the intermediary.
            if (m_currentPerson == null)
            {
                Person newPerson;
                DalroRelResultList resLst = eService.CreateNewExtendedFamilyLife(m_currentIntermediary, out newPerson);
                // The property setter is used so the work item receives the new person as well.
                this.CurrentPerson = newPerson;
                this.ErrorList.AddAll("ExtendedFamilyDetails", resLst);
            }
            else
            {
                //Load the data for the person
                this.ErrorList.AddAll("ExtendedFamilyDetails", eService.LoadPersonalDetails(m_currentPerson));
            }

            // Assigned again because the loaded branch did not go through the setter.
            m_personDetails.CurrentPerson = m_currentPerson;
            m_personDetails.CurrentIntermediary = m_currentIntermediary;
            m_personDetails.CanEdit = m_canEdit;

            if (this.m_fromQuote == true)
            {
                // The quote key only matters when opened from a quote; otherwise the work item
                // keeps a null key.
                this.m_personDetails.CurrentQuoteKey = this.m_currentQuoteKey;
            }

            //If the workItem can not be edited the hide the save and cancel buttons
            if (!this.CanEdit)
            {
                // Read-only mode removes both actions, so the screen can only be left through the
                // host navigation.
                ActionStateList[ACTION_CANCEL].Visible = false;
                ActionStateList[ACTION_SAVE].Visible = false;
            }
        }

        #endregion


        /// <summary>
        /// Cancel callback: on Yes, errors are cleared and the process closes without saving
        /// anything; No leaves everything as it was.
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
