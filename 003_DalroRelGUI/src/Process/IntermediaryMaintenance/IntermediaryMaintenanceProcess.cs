/*
 * Hosts the intermediary search work item. When opened in select mode, it returns the chosen
 * intermediary to the process that pushed it, through SelectedIntermediary. Select takes the
 * intermediary picked on the search screen. If its status value is null, a details capture process
 * is first pushed in edit mode, and this process pops once that one returns; otherwise it pops at
 * once. Cancel asks for confirmation and, on yes, clears the selection before popping. CanSelect
 * decides both whether Select is visible and how the menu is enabled.
 */
namespace DalroRel.GUI.Process.IntermediaryMaintenance
{
    using System;
    using System.Text;

    using DalroRel.GUI.App;
    using DalroRel.GUI.Process;
    using DalroRel.GUI.Process.CaptureIntermediaryDetails;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.UserMessage;
    using DalroRel.Model;
    using DalroRel.Util.Message;

    [ProcessInd(
    "Intermediary",
    "Tasks",
    "Details")]


    /// <summary>
    /// Process for searching and maintaining intermediaries.
    /// </summary>
    public class IntermediaryMaintenanceProcess : AbstractProcess
    {
        
        /// <summary>
        /// Defaults to false. Unless a caller sets CanSelect before entry, the Select action is
        /// hidden and the process acts as plain maintenance.
        /// </summary>
        private bool     m_canSelect;
        /// <summary>
        /// Set by Select and cleared by a confirmed cancel. Callers read it after this process
        /// pops, and null means nothing was chosen.
        /// </summary>
        private Intermediary m_selectedIntermediary;


        // See Constructor
        private IntermediarySearchWorkItem m_intermediarySearchItem;
   
        #region Constructors

        /// <summary>
        ///Constructor for Intermediary Maintenance Process.
        /// </summary>
        /// <param name="controller"></param>
        public IntermediaryMaintenanceProcess(IProcessController controller) : this(controller, false)
        {
            
        }
        
        /// <summary>
        /// Constructor for Intermediary Maintenance Process.
        /// </summary>
        /// <param name="removeIfReplaced"> if this process will be removed or not when it is pushed and then replaced</param>
        /// <param name="controller"></param>
        public IntermediaryMaintenanceProcess(IProcessController controller, bool removeIfReplaced):
        base(controller, removeIfReplaced)
        {
            // Construct and Add Work Item here.
            m_intermediarySearchItem = new IntermediarySearchWorkItem(this);
            // The search work item is the only one added, and it starts active.
            AddWorkItem(m_intermediarySearchItem);
            // Set the active item here.
            ActiveItem = m_intermediarySearchItem;
        }
        #endregion

        #region Actions
        [ActionItem("IntermediarySelect",
         "Select",
         "50039",
         0)]
        private void IntermediarySelectChosen(string actionId)
        {
            Intermediary selectedIntermediary = null;
            // If some other work item is active, the selection stays null and the method does
            // nothing.
            if (ActiveItem is IntermediarySearchWorkItem)
            {
                selectedIntermediary = ((IntermediarySearchWorkItem)ActiveItem).GetSelectedIntermediary();
            }
            if (selectedIntermediary != null)
            {
                // Stored before either branch, so the value is available whether the process pops
                // now or after the details process returns.
                m_selectedIntermediary = selectedIntermediary;
                // A null status value sends the user through the details process first. Any
                // non-null status is accepted as it is.
                if (selectedIntermediary.Status.Val == null)
                {
                   
                    CaptureIntermediaryDetailsProcess process = new CaptureIntermediaryDetailsProcess(this.Controller);
                    process.CanEdit = true;
                    process.CurrentIntermediary = selectedIntermediary;
                    // The handler pops this process when the details process returns, whatever was
                    // done there.
                    EnterProcess(
                        process,
                        new ProcessPoppedHandler(
                        this.IntermediaryBrokerTypeSelected),
                        null);
                 
                }
                else
                {
                    PopProcess();
                }
            }
        }

        [ActionItem("IntermediaryCancel",
         "Cancel",
         "50040",
         5)]
        private void IntermediaryGoBack(string actionId)
        {
            // Builds the same three-part confirmation text as the find-quote cancel, from message
            // keys, with a blank line before the final question.
            UserMessageProcess msgProcess = new UserMessageProcess(Controller);
            StringBuilder strBld = new StringBuilder();
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            strBld.Append(Environment.NewLine);
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            strBld.Append(Environment.NewLine);
            strBld.Append(Environment.NewLine);
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            msgProcess.Message = strBld.ToString();
            msgProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            EnterProcess(
                msgProcess,
                new ProcessPoppedHandler(this.OptionSelected),
                null);
        }

        #endregion

        #region Work Items
        [WorkItemSelection("Search",
            "Search",
            "Search for an intermediary on the database",
            6)]
        private void SearchForIntermediary(string detailId)
        {
            // Do nothing here because the AbstractProcess will take care of activating the appropriate work item
        }
        #endregion

        #region Protected Method
        protected override void EnterInternal()
        {
            // Runs on entry, so CanSelect must be set before the process is entered for the action
            // to be hidden.
            if (!CanSelect)
            {
                ActionStateList["IntermediarySelect"].Visible = false;
            }
        }
        #endregion
        #region Properties

        public bool CanSelect
        {
            set
            {
                m_canSelect = value;
            }

            get
            {
                return m_canSelect;
            }
        }

        public Intermediary SelectedIntermediary
        {
            get
            {
                return m_selectedIntermediary;
            }

            set
            {
                m_selectedIntermediary = value;
            }
        }

        #endregion

        protected override void UpdateMenu()
        {
            AppMenu appMenu = Controller.App.MenuBar;
            // In select mode all menu entries except About are disabled. Otherwise most entries
            // are enabled, but IntermediaryMaintenance and PrintOffer stay disabled.
            if (CanSelect)
            {
                appMenu.Logoff.Enabled = false;
                appMenu.ManageQuotes.Enabled = false;
                appMenu.ReviewQuotes.Enabled = false;
                appMenu.TransferQuotes.Enabled = false;
                appMenu.PrintOffer.Enabled = false;
                appMenu.ClientMaintenance.Enabled = false;
                appMenu.IntermediaryMaintenance.Enabled = false;
                appMenu.QuoteMaintenance.Enabled = false;
                appMenu.AnnuityInterestCodes.Enabled = false;
                appMenu.UserMaintenance.Enabled = false;
                appMenu.About.Enabled = true;
            }
            else
            {
                appMenu.Logoff.Enabled = true;
                appMenu.ManageQuotes.Enabled = true;
                appMenu.ReviewQuotes.Enabled = true;
                appMenu.TransferQuotes.Enabled = true;
                appMenu.PrintOffer.Enabled = false;
                appMenu.ClientMaintenance.Enabled = true;
                appMenu.IntermediaryMaintenance.Enabled = false;
                appMenu.QuoteMaintenance.Enabled = true;
                appMenu.AnnuityInterestCodes.Enabled = true;
                appMenu.UserMaintenance.Enabled = true;
                appMenu.About.Enabled = true;
            }

        }

        #region Private Methods
        /// <param name="srcProcess"></param>
        /// <param name="state"></param>
        void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess cancelMsgProc = (UserMessageProcess)srcProcess;
            if (cancelMsgProc.SelectedOption == UserMessageOption.YES)
            {
                // The caller sees null after a confirmed cancel, which tells it apart from a
                // Select. Any other answer leaves the process open and the selection unchanged.
                m_selectedIntermediary = null;
                PopProcess();
            }
        }

        /// <param name="srcProcess"></param>
        /// <param name="state"></param>
        void IntermediaryBrokerTypeSelected(IProcess srcProcess, params object[] state)
        {
            // Remove this Process
             PopProcess();
            
        }
        #endregion
    }
}
