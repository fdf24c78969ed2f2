/*
 * Runs the person-capture workflow. Four detail work items share one Person, and in the quote flow
 * a fifth insured-life item is added on entry. Callers set CurrentPerson, CurrentIntermediary,
 * CurrentQuoteKey, FromQuote and CanEdit before entry, because EnterInternal reads them to create
 * or load the person and wire up the items. Save reads the active screen into the model, processes
 * the items and validates the quote life. It then either asks the user to confirm warnings or goes
 * straight to DoRealSave, which persists the person, stores the temporary quote and pops the
 * process only when no error remains.
 */
using System;
using System.Linq;
using System.Text;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.GUI.Attributes;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.Interfaces;


namespace DalroRel.GUI.Process.CapturePersonDetail
{
    [ProcessInd(processName: "Capture Person Details", actionGroupName: "Tasks", workItemGroupName: "Details")]
    public class CapturePersonDetailProcess : AbstractProcess
    {
        #region Constants
        /// <summary>
        /// The action ids are also keys into ActionStateList in EnterInternal, so the attributes
        /// and those lookups must keep the same strings.
        /// </summary>
        private const String ACTION_SAVE = "CapturePersonSave";
        private const String ACTION_CANCEL = "CapturePersonCancel";
        #endregion

        #region Private Variables
        private PersonalDetailWorkItem m_personDetails;
        private ContactDetailWorkItem m_contactDetails;
        private PremiumRatingWorkItem m_premiumRating;
        private ExistingInsuranceWorkItem m_existingInsurance;
        /// <summary>
        /// Created only in EnterInternal when FromQuote is set. SavePerson and DoRealSave
        /// dereference it in their quote branches, so FromQuote must not be switched on after
        /// entry.
        /// </summary>
        private PersonInsuredLifeWorkItem m_insuredLifeWorkItem = null;
        private bool m_canEdit = true;
        private Person m_currentPerson;
        private Intermediary m_currentIntermediary = null;
        private QuoteKey m_currentQuoteKey = null;
        private bool m_fromQuote = false;
        private bool m_fromFLIPQuote = false;
        #endregion

        #region Constructors
        public CapturePersonDetailProcess(IProcessController controller)
            : base(controller)
        {
            //Create workitems
            m_personDetails = new PersonalDetailWorkItem(this);
            m_contactDetails = new ContactDetailWorkItem(this);
            m_premiumRating = new PremiumRatingWorkItem(this);
            m_existingInsurance = new ExistingInsuranceWorkItem(this);

            //Add workitems to the list
            AddWorkItem(m_personDetails);
            AddWorkItem(m_contactDetails);
            AddWorkItem(m_premiumRating);
            AddWorkItem(m_existingInsurance);

            ActiveItem = m_personDetails;
        }
        #endregion

        #region Public Properties
        public Person CurrentPerson
        {
            get { return m_currentPerson; }
            // Passes the person to the four detail items so a later save works on the same object;
            // the insured-life item is not updated here. PersonInsuredLifeWorkItem assigns this in
            // the FLIP flow so that the life's client becomes the person that gets saved.
            set
            {
                m_currentPerson = value;
                m_personDetails.CurrentPerson = value;
                m_contactDetails.CurrentPerson = value;
                m_premiumRating.CurrentPerson = value;
                m_existingInsurance.CurrentPerson = value;
            }
        }

        public Intermediary CurrentIntermediary
        {
            set { m_currentIntermediary = value; }
        }

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }
        #endregion

        #region Public Actions
        [ActionItem(actionId: ACTION_SAVE, text: "Save", hintOrCode: "Save the entered details.", defaultImage: ImageSet.Save)]
        private void SavePerson(String actionId)
        {
            // Only the active screen is read back here, because each other screen copied its data
            // into the model when it was deactivated.
            ActiveItem.UpdateDataFromScreen();
            ErrorList.Clear();
            ClearWorkItemErrors();

            //Persist client details
            m_personDetails.ProcessWorkItem(null);
            m_contactDetails.ProcessWorkItem(null);
            m_premiumRating.ProcessWorkItem(null);
            // Only personal-details errors are copied into the process list, while the contact and
            // rating results stay on their own items. Existing insurance is not processed during
            // save.
            ErrorList.AddAll(m_personDetails.ErrorList);

            Quote currQuote = null;
            if (m_fromQuote)
            {
                // In the quote flow, InitWorkItem finds or creates the life if the insured-life
                // screen was never activated. The life's client is then set to the current person
                // before processing, so validation sees the person being saved.
                QuoteService qs = new QuoteService();
                ErrorList.AddAll(qs.GetTemporaryQuote(this.m_currentQuoteKey, out currQuote));

                if (m_insuredLifeWorkItem.CurrentInsuredLife == null)
                {
                    m_insuredLifeWorkItem.InitWorkItem(null);
                }
                m_insuredLifeWorkItem.CurrentInsuredLife.InsuredClient = m_currentPerson;

                m_insuredLifeWorkItem.ProcessWorkItem(null);
                ErrorList.AddAll(qs.ValidateLife(currQuote, m_insuredLifeWorkItem.CurrentInsuredLife, true));
            }

            // Warnings are tested first, so whenever ProcessHasWarning holds, the user confirms
            // through a Yes/No dialog and the save resumes in UserSelectionReturned. The quote is
            // passed as callback state so it need not be fetched again.
            if (this.ProcessHasWarning)
            {
                UserMessageProcess processConfirm = new UserMessageProcess(Controller);
                processConfirm.Errors = this.ErrorList;
                processConfirm.ErrorSeverity = Severity.WARNING;
                processConfirm.MessageOption = new ProcessItemInfo[]{
                    UserMessageOption.YES,
                    UserMessageOption.NO
                };
                this.EnterProcess(processConfirm, new ProcessPoppedHandler(this.UserSelectionReturned), currQuote);
            }
            else if (!ProcessHasError)
            {
                DoRealSave(currQuote);
            }
            else
            {
                // On hard errors nothing is saved; the list is kept so they are shown.
            }
        }

        /// <summary>
        /// Callback for the warning dialog: Yes saves using the quote passed as state[0], which is
        /// null outside the quote flow. Any other choice clears the errors and leaves the user on
        /// the screens.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            if (ReferenceEquals(process.SelectedOption, UserMessageOption.YES))
            {
                Quote currQuote = null;
                if (state.Length != 0)
                {
                    currQuote = (Quote)state[0];
                }
                DoRealSave(currQuote);
            }
            else
            {
                ErrorList.Clear();
            }
        }

        /// <summary>
        /// Persists the person, then in the quote flow updates and stores the temporary quote. The
        /// post-advice flag is the quote's non-advice indicator, and it is false when there is no
        /// quote. An ERROR-level result keeps the process open, with the errors filed under the
        /// personal-details item.
        /// </summary>
        private void DoRealSave(Quote currQuote)
        {
            EntityService service = new EntityService();
            bool isPostAdvise = false;
            //if Psuedo Quote  - alter fuib flag
            if (currQuote != null)
            {
                isPostAdvise = currQuote.IsNonAdviceNBProcessIndicator.Val;
            }
            DalroRelResultList resultList = service.SavePerson(this.CurrentPerson, m_currentIntermediary, currQuote, isPostAdvise);
            // Only ERROR level stops here; results of lower severity stay in resultList and are
            // carried into the HasError test below.
            if (resultList.ErrorLevel == Severity.ERROR)
            {
                ErrorList.AddAll(PersonalDetailWorkItem.ID, resultList);
            }
            else
            {
                if (m_fromQuote)
                {
                    QuoteService qs = new QuoteService();
                    // ProcessLife and FormatInsuredLivesList append to the same list, so HasError
                    // below covers their results as well as the save result.
                    resultList.AddAll(qs.ProcessLife(currQuote, m_insuredLifeWorkItem.CurrentInsuredLife));

                    bool isHoldingParent = false;
                    //Check if the Parent is Assigned as Holding Parent - No insured life TBC indicator needed
                    resultList.AddAll(service.FormatInsuredLivesList(currQuote, m_insuredLifeWorkItem.CurrentInsuredLife, out isHoldingParent));
                    if (!resultList.HasError)
                    {

                        //Reset main active client
                        if (isHoldingParent && currQuote.Owner != null && currQuote.Owner.AbsoluteKey.Equals(CurrentPerson.AbsoluteKey))
                        {
                            // The app's active client is replaced only when formatting marked the
                            // life as holding parent and the quote owner has the same absolute key
                            // as the saved person.
                            this.Controller.App.AppContext.ActiveClient = CurrentPerson;
                        }

                        m_insuredLifeWorkItem.CurrentInsuredLife.InsuredClient = CurrentPerson;
                        // Storing writes back the changes made to currQuote. Its errors go to the
                        // process list, which the closing ProcessHasError check reads.
                        ErrorList.AddAll(PersonalDetailWorkItem.ID, qs.StoreTemporaryQuote(currQuote, m_currentQuoteKey));
                    }
                    else
                    {
                        ErrorList.AddAll(PersonalDetailWorkItem.ID, resultList);
                    }
                }
                // Closes the process only if processing the life, formatting and storing the quote
                // reported no errors.
                if (!ProcessHasError)
                {
                    PopProcess();
                }
            }
        }

        [ActionItem(actionId: ACTION_CANCEL, text: "Cancel", hintOrCode: "Cancel the capture process and close the screen.", defaultImage: 1)]
        private void GoBack(String actionId)
        {
            // Cancel asks for confirmation with three messages looked up by key, separated by line
            // breaks and with a blank line before the final question. The answer arrives in
            // OptionSelected.
            UserMessageProcess processConfirm = new UserMessageProcess(Controller);
            StringBuilder message = new StringBuilder();
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            processConfirm.Message = message.ToString();

            processConfirm.MessageOption = new ProcessItemInfo[]{
                    UserMessageOption.YES,
                    UserMessageOption.NO,
                };

            EnterProcess(processConfirm, new ProcessPoppedHandler(this.OptionSelected));
        }
        #endregion

        #region WorkItem Selection

        /// <summary>
        /// The empty handler exists only to carry these attributes, which register the five
        /// selectable screens. EnterInternal makes the insured-life entry visible only in the quote
        /// flow.
        /// </summary>
        [WorkItemSelection(workItemId: PersonalDetailWorkItem.ID, text: PersonalDetailWorkItem.TEXT, hintOrCode: "", defaultImage: PersonalDetailWorkItem.IMAGEINDEX)]
        [WorkItemSelection(workItemId: ContactDetailWorkItem.ID, text: ContactDetailWorkItem.TEXT, hintOrCode: "", defaultImage: ContactDetailWorkItem.IMAGEINDEX)]
        [WorkItemSelection(workItemId: PremiumRatingWorkItem.ID, text: PremiumRatingWorkItem.TEXT, hintOrCode: "", defaultImage: PremiumRatingWorkItem.IMAGEINDEX)]
        [WorkItemSelection(workItemId: ExistingInsuranceWorkItem.ID, text: ExistingInsuranceWorkItem.TEXT, hintOrCode: "", defaultImage: ExistingInsuranceWorkItem.IMAGEINDEX)]
        [WorkItemSelection(workItemId: PersonInsuredLifeWorkItem.ID, text: PersonInsuredLifeWorkItem.TEXT, hintOrCode: "", defaultImage: PersonInsuredLifeWorkItem.IMAGEINDEX)]
        private void WorkItemSelection(String detailId)
        {
        }
        #endregion

        #region Public Properties
        public Boolean CanEdit
        {
            get { return m_canEdit; }
            set { m_canEdit = value; }
        }

        /// <summary>
        /// Read by EnterInternal, SavePerson and DoRealSave, so it must be set before entry and
        /// stay unchanged until the process is popped.
        /// </summary>
        public Boolean FromQuote
        {
            get { return m_fromQuote; }
            set { m_fromQuote = value; }
        }

        public Boolean FromFLIPQuote
        {
            get { return m_fromFLIPQuote; }
            set { m_fromFLIPQuote = value; }
        }
        #endregion

        /// <summary>
        /// With no person set, a new one is created for the intermediary; otherwise the stored
        /// details are loaded. Either way, errors are filed under the personal-details item. The
        /// field is assigned directly, so each item is wired below rather than through the
        /// CurrentPerson setter.
        /// </summary>
        protected override void EnterInternal()
        {
            EntityService service = new EntityService();

            if (m_currentPerson == null)
            {
                Person p;
                DalroRelResultList resultList = service.CreateNewPerson(m_currentIntermediary, out p);
                m_currentPerson = p;
                ErrorList.AddAll(PersonalDetailWorkItem.ID, resultList);
            }
            else
            {
                ErrorList.AddAll(PersonalDetailWorkItem.ID, service.LoadPersonalDetails(m_currentPerson));
            }

            m_personDetails.CurrentPerson = m_currentPerson;
            m_personDetails.CurrentIntermediary = m_currentIntermediary;
            m_personDetails.CanEdit = m_canEdit;
            m_contactDetails.CurrentPerson = m_currentPerson;
            m_contactDetails.CurrentIntermediary = m_currentIntermediary;
            m_contactDetails.CurrentQuoteKey = m_currentQuoteKey;

            m_premiumRating.CurrentPerson = m_currentPerson;
            m_premiumRating.CurrentIntermediary = m_currentIntermediary;

            m_existingInsurance.CurrentPerson = m_currentPerson;
            m_existingInsurance.CurrentIntermediary = m_currentIntermediary;

            if (m_fromQuote)
            {
                m_insuredLifeWorkItem = new PersonInsuredLifeWorkItem(this);
                AddWorkItem(this.m_insuredLifeWorkItem);

                // A person that is null, or whose absolute key equals 0, opens on personal
                // details. Any other person opens straight on the insured-life screen.
                if (m_currentPerson == null || m_currentPerson.AbsoluteKey.Equals(0))
                {
                    ActiveItem = m_personDetails;
                }
                else
                {
                    ActiveItem = m_insuredLifeWorkItem;
                }

                m_insuredLifeWorkItem.CurrentPerson = m_currentPerson;
                m_insuredLifeWorkItem.CurrentQuoteKey = m_currentQuoteKey;
                this.WorkItemStateList[PersonInsuredLifeWorkItem.ID].Visible = true;
            }

            if (!CanEdit)
            {
                ActionStateList[ACTION_CANCEL].Visible = false;
                ActionStateList[ACTION_SAVE].Visible = false;
            }
        }

        /// <summary>
        /// Yes clears the process and work-item errors and closes the process without saving; No
        /// leaves everything as it was.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;

            if (ReferenceEquals(process.SelectedOption, UserMessageOption.YES))
            {
                //Clear error list
                ErrorList.Clear();
                ClearWorkItemErrors();

                PopProcess();
            }
        }
    }
}
