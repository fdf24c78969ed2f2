/*
 * Captures or edits a child person's details, and when started from a quote also attaches that
 * person to the quote's current insured life. The caller sets CurrentPerson, CurrentIntermediary,
 * CurrentQuoteKey, FromQuote and CanEdit before the process is entered, because EnterInternal
 * reads those fields to create or load the person and set up the single work item. SavePerson
 * takes the screen data, validates it against the temporary quote if there is one, and then either
 * asks the user about warnings or goes straight to DoRealSave. DoRealSave saves the person,
 * updates and stores the temporary quote, and closes the process only when no errors remain.
 * Cancel asks for confirmation before closing.
 */
using System;
using System.Linq; 
using System.Text;
using System.Windows.Forms;
using DalroRel.Util.Message;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    [ProcessInd("Capture Person Details", "Tasks", "Details")]
	public class CaptureChildDetailProcess : AbstractProcess
	{
        #region Actions

        [ActionItem(ACTION_SAVE, "Save", "Save the entered details.", 13)]
        private void SavePerson(string actionId)
        {
          // Old errors are cleared first so that the warning and error checks below reflect only
          // this save attempt.
          ErrorList.Clear();
          ClearWorkItemErrors();

          // Screen values are copied into the model before any validation, so the checks see what
          // the user typed.
          ActiveItem.UpdateDataFromScreen();
          Quote modifiedQuote = null;

          if (m_fromQuote)
          {
            QuoteService quoteService = new QuoteService();
            // Loads the temporary quote stored under the current quote key; its errors join the
            // list checked below.
            ErrorList.AddAll(quoteService.GetTemporaryQuote(m_currentQuoteKey, out modifiedQuote));
            // When the work item has no current insured life yet, it is initialised with a null
            // context before the person is attached to it.
            if (m_personDetails.CurrentInsuredLife == null)
            {
              m_personDetails.InitWorkItem(null);
            }
            m_personDetails.CurrentInsuredLife.InsuredClient = m_currentPerson;
            ErrorList.AddAll(quoteService.ValidateLife(modifiedQuote, m_personDetails.CurrentInsuredLife,true));
          }

          // Warnings are checked first: the user gets a Yes/No prompt, and the loaded quote is
          // passed as state so UserSelectionReturned can save it without loading it again.
          if (ProcessHasWarning)
          {
            UserMessageProcess messageProcess = new UserMessageProcess(Controller);
            messageProcess.Errors = ErrorList;
            messageProcess.ErrorSeverity = Severity.Warning;
            messageProcess.MessageOption = new[] { UserMessageOption.YES, UserMessageOption.NO };
            EnterProcess(messageProcess, UserSelectionReturned, new object[] { modifiedQuote });
          }
          else if (!ProcessHasError)
          {
            DoRealSave(modifiedQuote);
          }
          else
          {
            // On errors nothing is saved; the list is kept so they are shown.
          }
        }

        /// <summary>
        /// Callback for the warning prompt. Yes saves using the quote carried in state (null if
        /// none was passed); No clears the warnings and leaves the process open with nothing saved.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {

          UserMessageProcess messageProcess = (UserMessageProcess)srcProcess;
          if (messageProcess.SelectedOption == UserMessageOption.YES)
          {
            Quote modifiedQuote = null;
            if (state.Length > 0)
            {
              modifiedQuote = (Quote)state[0];
            }
            DoRealSave(modifiedQuote);
          }
          else
          {
            ErrorList.Clear();
          }
        }

        /// <summary>
        /// Saves the person first and stops at the first Error-level result, so the quote is never
        /// touched when the person save fails.
        /// </summary>
        private void DoRealSave(Quote currQuote)
        {
            EntityService entityService = new EntityService();

            DalroRelResultList resultList = entityService.SaveChildPerson(CurrentPerson);

            if (resultList.ErrorLevel == Severity.Error)
            {
                ErrorList.AddAll("PersonDetail", resultList);
                return;
            }

            if (m_fromQuote)
            {
                QuoteService quoteService = new QuoteService();

                // The life is processed into the quote and then the insured lives list is
                // formatted; lifeAdded reports whether the list gained a life.
                resultList.AddAll(quoteService.ProcessLife(currQuote, m_personDetails.CurrentInsuredLife));

                bool lifeAdded;
                resultList.AddAll(entityService.FormatInsuredLivesList(currQuote, m_personDetails.CurrentInsuredLife, out lifeAdded));
                // The temporary quote is updated only when processing the life and formatting the
                // list gave no errors; otherwise those errors are shown.
                if (resultList.HasError == false)
                {
                    // When a new life was added and the quote owner has the same AbsoluteKey as
                    // the saved person, that person becomes the application's active client.
                    if (lifeAdded == true && currQuote.Owner != null)
                    {
                        if (currQuote.Owner.AbsoluteKey.Equals(CurrentPerson.AbsoluteKey))
                        {
                            Controller.App.AppContext.ActiveClient = CurrentPerson;
                        }
                    }

                    m_personDetails.CurrentInsuredLife.InsuredClient = CurrentPerson;

                    // Writes the changed quote back under the same key so that other screens
                    // reading the temporary quote see the new life.
                    ErrorList.AddAll("PersonDetail", quoteService.StoreTemporaryQuote(currQuote, m_currentQuoteKey));
                }
                else
                {
                    ErrorList.AddAll("PersonDetail", resultList);
                }

            }

            // The process closes only if processing, formatting and storing reported no errors.
            if (!ProcessHasError)
            {
                PopProcess();
            }
        }

        /// <summary>
        /// Builds a three-part confirmation from message resources (cancel, data loss, continue)
        /// and waits for Yes/No in OptionSelected.
        /// </summary>
        [ActionItem(ACTION_CANCEL, "Cancel", "Cancel the capture process and close the screen.", 1)]
        private void GoBack(string actionId)
        {
            UserMessageProcess surrenderDelProcess = new UserMessageProcess(Controller);
            StringBuilder sb = new StringBuilder();
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));
            surrenderDelProcess.Message = sb.ToString();

            surrenderDelProcess.MessageOption = new[] { UserMessageOption.YES, UserMessageOption.NO };

            EnterProcess(surrenderDelProcess, OptionSelected);
        }

        /// <summary>
        /// Empty handler; the attribute registers the "PersonDetail" work item for selection, and
        /// the same id is used as the error key throughout.
        /// </summary>
        [WorkItemSelection("PersonDetail", "Personal details", "", 7)]
        private void WorkItemSelection(string detailId)
        {
        }

        #endregion

        #region Const

        /// <summary>
        /// These ids link the ActionItem attributes to the ActionStateList entries hidden in
        /// EnterInternal.
        /// </summary>
        private const string ACTION_SAVE = "CaptureChildSave";
        private const string ACTION_CANCEL = "CaptureChildCancel";

        #endregion

        #region Private Variables

        private ChildDetailWorkItem m_personDetails;
        private Person m_currentPerson;
        private Intermediary m_currentIntermediary;
        private DalroRel.Model.QuoteKey m_currentQuoteKey;
        private bool m_fromQuote = false;
        private bool m_fromFLIPQuote = false;
        private bool m_canEdit = true;

        #endregion
    

        /// <summary>
        /// The process has one work item, and it is made active so that UpdateDataFromScreen in
        /// SavePerson acts on it.
        /// </summary>
        public CaptureChildDetailProcess(IProcessController controller)
            : base(controller)
        {
            m_personDetails = new ChildDetailWorkItem(this);

            AddWorkItem(m_personDetails);

            ActiveItem = m_personDetails;
        }

        #region Properties

        public Person CurrentPerson
        {
            get { return m_currentPerson; }
            // The setter also forwards the person to the work item so that both always hold the
            // same instance.
            set
            {
                m_currentPerson = value;
                m_personDetails.CurrentPerson = value;
            }
        }

        public Intermediary CurrentIntermediary
        {
            set
            {
                m_currentIntermediary = value;
            }
        }

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }


        public bool CanEdit
        {
            get { return m_canEdit; }
            set
            {
                m_canEdit = value;
            }
        }

        public bool FromQuote
        {
            get { return m_fromQuote; }
            set { m_fromQuote = value; }
        }

        public bool FromFLIPQuote
        {
            get { return m_fromFLIPQuote; }
            set { m_fromFLIPQuote = value; }
        }

        #endregion

        #region Overrides

        protected override void EnterInternal()
        {
            EntityService entityService = new EntityService();

            // With no person supplied a new child is created for the intermediary; otherwise the
            // existing person's personal details are loaded.
            if (m_currentPerson == null )
            {
                Person person;
                DalroRelResultList resultList = entityService.CreateNewChild(m_currentIntermediary, out person);
                m_currentPerson = person;
                ErrorList.AddAll("PersonDetail", resultList);
            }
            else
            {
                ErrorList.AddAll("PersonDetail", entityService.LoadPersonalDetails(m_currentPerson));
            }

            m_personDetails.CurrentPerson = m_currentPerson;
            m_personDetails.CurrentIntermediary = m_currentIntermediary;

            m_personDetails.CanEdit = m_canEdit;

            // The quote key is passed to the work item only in quote mode; otherwise the work item
            // keeps whatever key it already had.
            if (m_fromQuote)
            {
                m_personDetails.CurrentQuoteKey = m_currentQuoteKey;
            }

            // In read-only mode both Save and Cancel are hidden.
            if (!CanEdit)
            {
                ActionStateList[ACTION_CANCEL].Visible = false;
                ActionStateList[ACTION_SAVE].Visible = false;
            }
        }


        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess surrDelProcess = (UserMessageProcess)srcProcess;
            // Only Yes closes the process, after clearing its errors; No leaves everything as it
            // was.
            if (surrDelProcess.SelectedOption == UserMessageOption.YES)
            {
                ErrorList.Clear();
                ClearWorkItemErrors();
                PopProcess();
            }
        }

        #endregion
        
      
	}
}
