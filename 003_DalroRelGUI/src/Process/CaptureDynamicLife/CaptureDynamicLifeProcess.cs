/*
 * Drives dynamic life quote capture through a fixed set of work items held by the base quote
 * process. The constructor builds each item bound to this process, adds them in display order and
 * makes the insured lives list active. On entry the special quote item is shown and the child,
 * parent and extended family actions on the insured lives list are hidden. The cancel action
 * pushes a yes/no message process, and OptionSelected runs when it pops. Only a yes answer deletes
 * the temporary quote and pops this process.
 */
using System;
using System.Linq;
using System.Text;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;

using DalroRel.GUI.Attributes;

using DalroRel.Util.Message;
using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    [ProcessInd("Capture Dynamic Life", "Tasks", "Details")]
    public class CaptureDynamicLifeProcess : AbstractQuoteProcess
    {
        #region fields

        /// <summary>
        /// Each work item is created once in the constructor and kept for the life of the process.
        /// </summary>
        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;
        private DynamicLifePaymentDetailsWorkItem m_paymentDetails;
        private DynamicLifePolicyDetailsWorkItem m_policyDetails;
        private CommissionWorkItem m_commissionWorkItem;
        private DynamicLifeBenefitListWorkItem m_benefitListWorkItem;
        private ConversionsWorkItem m_conversionsWorkItem;
        /// <summary>
        /// Typed as the abstract preview base; the constructor stores the dynamic life preview
        /// subclass here.
        /// </summary>
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;

        #endregion
        #region ctor

        public CaptureDynamicLifeProcess (IProcessController controller) :
            base(controller)
        {
            //-- Initialising all work items
            this.m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            this.m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            this.m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            this.m_paymentDetails = new DynamicLifePaymentDetailsWorkItem(this);
            this.m_policyDetails = new DynamicLifePolicyDetailsWorkItem(this);
            this.m_conversionsWorkItem = new ConversionsWorkItem(this);
            this.m_benefitListWorkItem = new DynamicLifeBenefitListWorkItem(this);
            this.m_commissionWorkItem = new CommissionWorkItem(this);
            this.m_previewWorkItem = new DynamicLifePreviewDetailsWorkItem(this);


            // Add work items to process - the order of adding, places the workitems in a certain order.
            this.AddWorkItem(this.m_specialQuoteDetailsItem);
            this.AddWorkItem(this.m_insuredLivesListItem);
            this.AddWorkItem(this.m_quoteDetailsItem);
            this.AddWorkItem(this.m_paymentDetails);
            this.AddWorkItem(this.m_policyDetails);
            this.AddWorkItem(this.m_conversionsWorkItem);
            this.AddWorkItem(this.m_benefitListWorkItem);
            this.AddWorkItem(this.m_commissionWorkItem);
            this.AddWorkItem(this.m_previewWorkItem);

            // The insured lives list starts active even though the special quote item is added
            // ahead of it.
            this.ActiveItem = this.m_insuredLivesListItem;
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Runs on entry to the process. The three family actions are hidden here on every entry,
        /// whereas the FLIP process hides them only when the package class is not "K".
        /// </summary>
        protected override void EnterInternal()
        {
            this.ShowSpecialQuoteDetailsWorkItem(this.m_specialQuoteDetailsItem);

            m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;
        }
        #endregion
        #region Actions

        /// <summary>
        /// Builds the confirmation text from three message catalogue entries. The first two are
        /// separated by one line break, and the closing question follows a blank line.
        /// </summary>
        [ActionItem ("NewQuoteCancel", "Cancel", "Cancel this process and close the screen.", 5)]
        private void NewQuoteGoBack (String actionId)
        {
            //-- Coniinue Cancelling this process
            UserMessageProcess     userMessageProcess  = new UserMessageProcess (this.Controller);
            System.Text.StringBuilder     message = new System.Text.StringBuilder ();
            message.Append (MsgAgent.Instance.GetErrorMsg ("/General/MessageCancelProcess"));
            message.Append (Environment.NewLine);
            message.Append (MsgAgent.Instance.GetErrorMsg ("/General/MessageDataWillBeLost"));
            message.Append (Environment.NewLine);
            message.Append (Environment.NewLine);
            message.Append (MsgAgent.Instance.GetErrorMsg ("/General/MessageContinueCancel"));
            userMessageProcess.Message = message.ToString();

            // Only yes and no are offered. Any answer other than yes leaves the process running
            // with its temporary quote.
            userMessageProcess.MessageOption = new ProcessItemInfo[] {
                           UserMessageOption.YES,
                           UserMessageOption.NO };

            // Pushes the message process on top of this one and passes no extra state.
            // OptionSelected is the handler called when that process is popped.
            this.EnterProcess (userMessageProcess, new ProcessPoppedHandler (OptionSelected), null);
        }

        /// <summary>
        /// srcProcess is cast without a check, so this handler only suits the user message process
        /// entered by NewQuoteGoBack.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess userMessageProcess = (UserMessageProcess)srcProcess;
            if (userMessageProcess.SelectedOption == UserMessageOption.YES)
            {
                this.DeleteTempQuote();
                this.PopProcess();
            }
        }
        #endregion
        #region Selections

        /// <summary>
        /// The body is empty; the attributes alone declare the nine selectable work items by id,
        /// each with image index 6.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]
        [WorkItemSelection("PolicyDetails", "Policy details", "Policy details", 6)]
        [WorkItemSelection("Conversions", "Conversions", "Conversions", 6)]
        [WorkItemSelection("DynamicLifeBenefitList", "Benefits", "Show all benefits for this Quote", 6)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        private void WorkItemSelection(String detailId)
        {
        }
        #endregion
    }
}
