/*
 * Runs the capture or edit of one intermediary through a single work item, which the constructor
 * adds and makes active. The caller sets CurrentIntermediary, CanEdit, ValidateOnEntry and
 * IsFromLogin before entering, and EnterInternal copies them into the work item and sets which
 * actions are visible. Save reads the screen into the intermediary and validates it. On a W4 or W1
 * warning it asks the user through a UserMessageProcess and resumes in UserSelectionReturned; with
 * no errors it saves at once. A successful save pops the process. A confirmed cancel nulls
 * CurrentIntermediary before popping, so the caller can tell that nothing was kept.
 */
using System;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using System.Text;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.CaptureIntermediaryDetails {
    [ProcessInd("Capture Intermediary Details", "Details", "Tasks")]
    public class CaptureIntermediaryDetailsProcess : AbstractProcess
    {

        /// <summary>
        /// These ids link the ActionItem attributes below to the ActionStateList entries whose
        /// visibility EnterInternal sets.
        /// </summary>
        private const string ACTION_SAVE = "CaptureIntermediarySave";
        private const string ACTION_CANCEL = "CaptureIntermediaryCancel";
        #region variable declarations

        private IntermediaryDetailsWorkItem m_intermediaryItem;
        /// <summary>
        /// Shared with the caller and the work item: handed to the work item on entry, read back
        /// from it on save, and set to null on a confirmed cancel.
        /// </summary>
        private Intermediary m_activeIntermediary;
        private bool m_canEdit = true;
        private bool m_validateOnEntry = false;

        private bool m_isFromLogin = false;

        #endregion

        #region constructor
        public CaptureIntermediaryDetailsProcess(IProcessController controller) : base(controller)
        {

            //add the items to the process
            m_intermediaryItem = new IntermediaryDetailsWorkItem(this);
            this.AddWorkItem(m_intermediaryItem);

            //make the intermediary details item the active item when the process
            //is entered
            ActiveItem = m_intermediaryItem;
        }
        #endregion


        #region ActionProcess Action Methods
        [ActionItem(ACTION_SAVE, "Save", "Save the entered details.", 0)]
        private void SaveIntermediary(string actionId)
        {
            ErrorList.Clear();
            ActiveItem.ErrorList.Clear();
            // Pulls the screen values into the work item's intermediary before the next line reads
            // that intermediary back.
            ErrorList.AddAll(ActiveItem.UpdateDataFromScreen());
            m_activeIntermediary = m_intermediaryItem.CurrentIntermediary;

            EntityService service = new EntityService();
            ErrorList.AddAll(service.ValidateIntermediary(m_activeIntermediary));

            // A W4 or W1 warning pauses the save and asks the user. The return makes sure nothing
            // is saved until the answer arrives in UserSelectionReturned.
            if (ErrorList.ErrorLevel == Severity.W4 ||
              ErrorList.ErrorLevel == Severity.W1)
            {
                UserMessageProcess process = new UserMessageProcess(Controller);
                process.Message = "The intermediary you tried to save has some validation warnings. Do you want to continue? (save and ignore warnings)";
                process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                EnterProcess(process, new ProcessPoppedHandler(this.UserSelectionReturned));
                return;
            }
            else if (!ErrorList.HasError)
            {
                DoRealSave(m_activeIntermediary);
            }
        }

        private void DoRealSave(Intermediary currIntermediary)
        {

            // Validation results, including any warnings the user accepted, are cleared so that
            // only the save's own results remain.
            ErrorList.Clear();

            EntityService entityService = new EntityService();
            ErrorList.AddAll(entityService.SaveIntermediary(currIntermediary));

            // An S8 result keeps the process open so the user can correct and retry. Any lower
            // level still pops back to the caller.
            if (ErrorList.ErrorLevel == Severity.S8)
            {
                return;
            }
            PopProcess();
        }
        /// <summary>
        /// Saves m_activeIntermediary as captured in SaveIntermediary, so the object that was
        /// validated is the one saved. NO does nothing and leaves the screen open.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            if (process.SelectedOption == UserMessageOption.YES)
            {
                DoRealSave(m_activeIntermediary);
            }
        }

        [ActionItem(ACTION_CANCEL, "Cancel", "Cancel the capture process and close the screen.", 5)]
        private void IntermediaryDetailsGoBack(string actionId)
        {
            UserMessageProcess process = new UserMessageProcess(Controller);

            // The confirmation text is built from three message keys, with a blank line before the
            // closing question.
            StringBuilder errorMsg = new StringBuilder();
            errorMsg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            errorMsg.Append(Environment.NewLine);
            errorMsg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            errorMsg.Append(Environment.NewLine);
            errorMsg.Append(Environment.NewLine);
            errorMsg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));
            process.Message = errorMsg.ToString();

            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // The answer is handled in OptionSelected. Choosing NO leaves the capture screen as it
            // was.
            EnterProcess(process, new ProcessPoppedHandler(this.OptionSelected), null);
        }
        #endregion
        #region WorkItemSelection Methods
        /// <summary>
        /// The body is empty because selecting the item needs no work beyond what the framework
        /// does for the item added in the constructor.
        /// </summary>
        [WorkItemSelection(IntermediaryDetailsWorkItem.ID, IntermediaryDetailsWorkItem.TEXT, "", 6)]
        private void ShowIntermediaryDetails(string detailId)
        {
        }

        #endregion
        #region IProcess Members

        /// <summary>
        /// Runs when the process is entered, so properties the caller set after construction reach
        /// the work item here.
        /// </summary>
        protected override void EnterInternal()
        {
            m_intermediaryItem.CurrentIntermediary = m_activeIntermediary;
            m_intermediaryItem.CanEdit = this.m_canEdit;
            m_intermediaryItem.ValidateOnEntry = m_validateOnEntry;

            // Read-only mode hides both Save and Cancel. In edit mode Cancel is hidden only when
            // the process was reached from login.
            if (!m_canEdit)
            {
                this.ActionStateList[ACTION_SAVE].Visible = false;
                this.ActionStateList[ACTION_CANCEL].Visible = false;
            }
            else
            {
                this.ActionStateList[ACTION_CANCEL].Visible = !m_isFromLogin;
            }
        }
        #endregion

        public bool CanEdit
        {
            get { return m_canEdit; }
            set { m_canEdit = value; }
        }

        public bool ValidateOnEntry
        {
            set { m_validateOnEntry = value; }
        }

        public bool IsFromLogin
        {
            set { m_isFromLogin = value; }
        }

        public Intermediary CurrentIntermediary
        {
            get { return this.m_activeIntermediary; }
            set { this.m_activeIntermediary = value; }
        }


        #region ProcessPoppedHandler Methods
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            if (process.SelectedOption == UserMessageOption.YES)
            {
                // Nulling the intermediary before the pop tells the caller, through
                // CurrentIntermediary, that nothing was captured.
                this.m_activeIntermediary = null;
                this.PopProcess();
            }
        }

        #endregion
    }
}
