using System;
using DalroRel.GUI.App;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using System.Text;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.NewQuotes 
{
    /// <summary>
    /// New quote process
    /// </summary>
    [ProcessInd("Package Selection", "Tasks", "Details")]
    public class NewQuoteProcess : AbstractQuoteProcess
    {
        /// <summary>
        /// Package class selection work item
        /// </summary>
        private PackageClassSelectionWorkItem m_newPackage;

        /// <summary>
        /// Constructor for new package process.
        /// </summary>
        /// <param name="controller">New package process controller.</param>
        public NewQuoteProcess(IProcessController controller) : base(controller)
        {
            // Create new package work item
            m_newPackage = new PackageClassSelectionWorkItem(this);

            // Bind the various selections
            AddWorkItem(m_newPackage);

            // Activate the new package selection by default
            ActiveItem = m_newPackage;
        }

        /// <summary>
        /// 	<para><b>Detail Type</b>	:	Web action item	</para>
        /// 	<para>When Invoked		    :	On cancel</para> 
        /// 	<para><b>Behaviour</b>	    :	Cancel</para>
        /// 	<para><b>Actions Performed</b>:	Simple cancelation of the process.</para>
        /// </summary>
        [ActionItem("Cancel", "Cancel", "50017", 5)]
        private void NewPackageCancel(String actionId)
        {
            // Display warning message.
            UserMessageProcess process = new UserMessageProcess(Controller);

            // What is displayed on the message.
            StringBuilder message = new StringBuilder();
            // The cancel prompt is built from three configured messages, with a blank line before
            // the final question.
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            process.Message = message.ToString();

            // User may accept or cancel.
            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

            // Goes to message.
            EnterProcess(process, new ProcessPoppedHandler(OptionSelected), null);
        }

        /// <summary>
        /// 	<para><b>Detail Type</b>	:	Work Item Selection</para>
        /// 	<para>When Invoked		    :	On work item binding </para> 
        /// 	<para><b>Behaviour</b>	    :	Acitvate the appluication work items</para>
        /// 	<para><b>Actions Performed</b>:	Activates the work items</para>
        /// </summary>
        /// <param name="detailId">Id of the detail</param>
        [WorkItemSelection(PackageClassSelectionWorkItem.ID, PackageClassSelectionWorkItem.TEXT, PackageClassSelectionWorkItem.HINT, 
            PackageClassSelectionWorkItem.IMAGEINDEX)]
        private void SelectPackageClass(String detailId)
        { }

        /// <summary>
        /// Custom body for entering this process.
        /// </summary>
        protected override void EnterInternal()
        {
            // The work item reads the temporary quote by this key, so it must be copied on each
            // entry, before the work item activates.
            m_newPackage.CurrentQuoteKey = this.CurrentQuoteKey;
        }

        /// <summary>
        /// Updates the menu so that only the About item is enabled.
        /// </summary>
        protected override void UpdateMenu()
        {
            // While a package is being chosen, every listed menu entry except About is disabled.
            AppMenu menuBar = this.Controller.App.MenuBar;

            // Disable Logoff (only valid when the login process is active)
            menuBar.Logoff.Enabled = false;

            // Disable Mange Quotes
            menuBar.ManageQuotes.Enabled = false;

            // Disable Review Quotes
            menuBar.ReviewQuotes.Enabled = false;

            // Disable Transfer Quotes
            menuBar.TransferQuotes.Enabled = false;

            // Disable Print Offer
            menuBar.PrintOffer.Enabled = false;
            
            // Disable Client Maintenance
            menuBar.ClientMaintenance.Enabled = false;

            // Disable Intermediary Maintenance
            menuBar.IntermediaryMaintenance.Enabled = false;

            // Disable Quote Maintenance
            menuBar.QuoteMaintenance.Enabled = false;

            // Disable Anuity InterestCodes
            menuBar.AnnuityInterestCodes.Enabled = false;

            // Disable User Maintance
            menuBar.UserMaintenance.Enabled = false;          
            // Enable about
            menuBar.About.Enabled = true;
        }

        /// <summary>
        /// Call back when the cancel confirmation message has popped.
        /// </summary>
        /// <param name="srcProcess">User message process</param>
        /// <param name="state">Process state</param>
        private void OptionSelected(IProcess srcProcess, params Object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // Errors are cleared before popping so they do not carry over to the process shown
                // next.
                ErrorList.Clear();
                ClearWorkItemErrors();

                // Just finish this process.
                PopProcess();
            }
        }
    }
}
