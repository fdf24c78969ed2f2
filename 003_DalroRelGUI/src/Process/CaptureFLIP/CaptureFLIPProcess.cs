/*
 * Drives FLIP quote capture through a fixed set of work items, like the dynamic life process but
 * without conversions or a benefit list. On entry every work item receives the process's quote key
 * and commission editing is switched off. The temporary quote is then loaded to decide whether the
 * family actions stay visible. While the process is active, all the listed menu entries are
 * disabled except About. Cancelling asks a yes/no question; a yes records ProcessCancelled,
 * deletes the temporary quote and pops the process. The FLIP preview item casts its process to
 * this class to check for process errors before saving or previewing.
 */
using System;
using System.Linq;
using System.Text;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;

using DalroRel.GUI.Attributes;

using DalroRel.Util.Message;
using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureFLIP
{
    [ProcessInd("FLIP", "Tasks", "Details")]
    public class CaptureFLIPProcess : AbstractQuoteProcess
    {
        #region fields

        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;
        private FLIPPaymentDetailsWorkItem m_paymentDetails;
        private FLIPPolicyDetailsWorkItem m_policyDetails;
        private CommissionWorkItem m_commissionWorkItem;
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;
        /// <summary>
        /// Set only when the user confirms a cancel; nothing here resets it.
        /// </summary>
        private Boolean m_processCancelled;

        #endregion
        #region ctor

        public CaptureFLIPProcess(IProcessController controller) :
            base(controller)
        {
            //-- Initialising all work items
            this.m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            this.m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            this.m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            this.m_paymentDetails = new FLIPPaymentDetailsWorkItem(this);
            this.m_policyDetails = new FLIPPolicyDetailsWorkItem(this);
            this.m_commissionWorkItem = new CommissionWorkItem(this);
            this.m_previewWorkItem = new FLIPPreviewDetailsWorkItem(this);


            // Add work items to process - the order of adding, places the workitems in a certain order.
            this.AddWorkItem(this.m_specialQuoteDetailsItem);
            this.AddWorkItem(this.m_insuredLivesListItem);
            this.AddWorkItem(this.m_quoteDetailsItem);
            this.AddWorkItem(this.m_paymentDetails);
            this.AddWorkItem(this.m_policyDetails);

            this.AddWorkItem(this.m_commissionWorkItem);
            this.AddWorkItem(this.m_previewWorkItem);

            // The insured lives list starts active even though special quote details is added
            // ahead of it.
            this.ActiveItem = this.m_insuredLivesListItem;
        }
        #endregion
        #region internal properties

        /// <summary>
        /// Readable within the assembly, but only this class can set it, which it does in
        /// OptionSelected.
        /// </summary>
        internal Boolean ProcessCancelled
        {
            get
            {
                return this.m_processCancelled;
            }
            private set
            {
                this.m_processCancelled = value;
            }
        }

        #endregion
        #region Actions

        /// <summary>
        /// Builds the same three-part catalogue message as the dynamic life process, with the
        /// question after a blank line, and offers yes and no.
        /// </summary>
        [ActionItem("NewQuoteCancel", "Cancel", "Cancel this process and close the screen.", 5)]
        private void NewQuoteGoBack(String actionId)
        {
            //-- Coniinue Cancelling this process
            UserMessageProcess userMessageProcess = new UserMessageProcess(this.Controller);
            StringBuilder message = new StringBuilder();
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));
            userMessageProcess.Message = message.ToString();

            userMessageProcess.MessageOption = new ProcessItemInfo[] {
                           UserMessageOption.YES,
                           UserMessageOption.NO };

            // OptionSelected runs when the message process is popped.
            this.EnterProcess(userMessageProcess, new ProcessPoppedHandler(OptionSelected), null);
        }

        /// <summary>
        /// Any answer other than yes leaves the process open with its temporary quote intact.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess userMessageProcess = (UserMessageProcess)srcProcess;
            if (userMessageProcess.SelectedOption == UserMessageOption.YES)
            {
                // The flag is set before the quote is deleted and the process popped, so it
                // already reads true while those steps run.
                this.ProcessCancelled = true;
                this.DeleteTempQuote();
                this.PopProcess();
            }
        }
        #endregion
        #region Selections

        /// <summary>
        /// The body is empty; the seven attributes declare the selectable work items by id, all
        /// with image index 6.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]
        [WorkItemSelection("PolicyDetails", "Policy details", "Policy details", 6)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        private void WorkItemSelection(String detailId)
        {
        }
        #endregion
        #region Overrides

        /// <summary>
        /// Copies the process's quote key into each of the seven work items before the special
        /// quote item is shown.
        /// </summary>
        protected override void EnterInternal()
        {
            m_insuredLivesListItem.CurrentQuoteKey = this.CurrentQuoteKey;
            m_commissionWorkItem.CurrentQuoteKey = this.CurrentQuoteKey;
            // Commission details are read-only in this process.
            m_commissionWorkItem.CanEdit = false;
            m_policyDetails.CurrentQuoteKey = this.CurrentQuoteKey;
            m_paymentDetails.CurrentQuoteKey = this.CurrentQuoteKey;
            m_quoteDetailsItem.CurrentQuoteKey = this.CurrentQuoteKey;
            m_previewWorkItem.CurrentQuoteKey = this.CurrentQuoteKey;
            m_specialQuoteDetailsItem.CurrentQuoteKey = this.CurrentQuoteKey;

            this.ShowSpecialQuoteDetailsWorkItem(this.m_specialQuoteDetailsItem);

            // The temporary quote is read by key, and the out value is checked rather than the
            // call's return value.
            var quoteService = new Business.Service.QuoteService();
            DalroRel.Model.Quote quote;
            quoteService.GetTemporaryQuote(this.CurrentQuoteKey, out quote);

            // Child, parent and extended family actions are only offered for package class "K";
            // they are also hidden when no quote could be loaded.
            if (quote == null || quote.PackageClass != "K")
            {
                m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
                m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
                m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;
            }
        }

        /// <summary>
        /// Disables each listed menu entry for this process and keeps only About enabled.
        /// </summary>
        protected override void UpdateMenu()
        {
            GUI.App.AppMenu menu = this.Controller.App.MenuBar;

            menu.Logoff.Enabled = false;
            menu.ManageQuotes.Enabled = false;
            menu.ReviewQuotes.Enabled = false;
            menu.TransferQuotes.Enabled = false;
            menu.PrintOffer.Enabled = false;
            menu.ClientMaintenance.Enabled = false;
            menu.IntermediaryMaintenance.Enabled = false;
            menu.QuoteMaintenance.Enabled = false;
            menu.AnnuityInterestCodes.Enabled = false;
            menu.UserMaintenance.Enabled = false;
            menu.About.Enabled = true;
        }
        #endregion
    }
}
