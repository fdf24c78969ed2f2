/*
 * Captures an FCIP quote as a sequence of nine work items, which the constructor creates and
 * registers with the process, starting on the insured-lives list. Entering the process shows the
 * special quote details item and hides three add actions on the insured-lives list. The cancel
 * action opens a yes/no UserMessageProcess and hands control to OptionSelected. Only
 * OptionSelected deletes the temporary quote and pops this process. WorkItemSelection has an empty
 * body; its attributes carry the navigation entries, and the policy-details entry takes its id,
 * text and hint from FCIPPolicyDetailsWorkItem's constants.
 */
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Util.Message;
using System;
using System.Linq;
using System.Text;
namespace DalroRel.GUI.Process.CaptureFCIP
{
    [ProcessInd("Capture FutureChoice Investment Plan", "Tasks", "Details")]
    public class CaptureFCIPProcess : AbstractQuoteProcess
    {
        //========================
        // Member Variables
        //========================
        SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        InsuredLivesListWorkItem m_insuredLivesListItem;
        QuoteDetailsWorkItem m_quoteDetailsItem;
        /// <summary>
        /// Payment details, benefit list and preview reuse the dynamic-life work item classes;
        /// policy details is the one item with an FCIP type.
        /// </summary>
        DynamicLifePaymentDetailsWorkItem m_paymentDetails;
        FCIPPolicyDetailsWorkItem m_policyDetails;
        CommissionWorkItem m_commissionWorkItem;
        DynamicLifeBenefitListWorkItem m_benefitListWorkItem;
        ConversionsWorkItem m_conversionsWorkItem;
        /// <summary>
        /// Declared as the abstract preview type but holds the DynamicLifePreviewDetailsWorkItem
        /// created in the constructor.
        /// </summary>
        AbstractPreviewDetailsWorkItem m_previewWorkItem;

        //========================
        // Constructor
        //========================

        public CaptureFCIPProcess(IProcessController controller) : base(controller)
        {
            // Each item is built with this process as its owner before any is registered.
            this.m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            this.m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            this.m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            this.m_paymentDetails = new DynamicLifePaymentDetailsWorkItem(this);
            this.m_policyDetails = new FCIPPolicyDetailsWorkItem(this);
            this.m_conversionsWorkItem = new ConversionsWorkItem(this);
            this.m_benefitListWorkItem = new DynamicLifeBenefitListWorkItem(this);
            this.m_commissionWorkItem = new CommissionWorkItem(this);
            this.m_previewWorkItem = new DynamicLifePreviewDetailsWorkItem(this);

            // All nine items are registered here, so a new step needs both a field assignment
            // above and its own AddWorkItem call.
            this.AddWorkItem(this.m_specialQuoteDetailsItem);
            this.AddWorkItem(this.m_insuredLivesListItem);
            this.AddWorkItem(this.m_quoteDetailsItem);
            this.AddWorkItem(this.m_paymentDetails);
            this.AddWorkItem(this.m_policyDetails);
            this.AddWorkItem(this.m_conversionsWorkItem);
            this.AddWorkItem(this.m_benefitListWorkItem);
            this.AddWorkItem(this.m_commissionWorkItem);
            this.AddWorkItem(this.m_previewWorkItem);

            // Set Initial active Item
            this.ActiveItem = this.m_insuredLivesListItem;
        }

        protected override void EnterInternal()
        {
            // Runs on every entry, before the action states below are set.
            this.ShowSpecialQuoteDetailsWorkItem(this.m_specialQuoteDetailsItem);

            // Set on each entry, so the child, parent and extended-family add actions are hidden
            // again every time the process is entered, whatever changed them meanwhile.
            this.m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
            this.m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
            this.m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;
        }

        [ActionItem("NewQuoteCancel", "Cancel", "Cancel this process and close the screen.", 5)]
        private void NewQuoteGoBack(string actionId)
        {
            // Cancelling goes through a child confirmation process; nothing is deleted at this
            // point.
            UserMessageProcess process = new UserMessageProcess(this.Controller);

            StringBuilder sMessage = new StringBuilder();

            // The message is three catalogue texts: the cancel notice, the data-loss warning, then
            // a blank line before the confirmation question.
            sMessage.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            sMessage.Append(Environment.NewLine);
            sMessage.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            sMessage.Append(Environment.NewLine);
            sMessage.Append(Environment.NewLine);
            sMessage.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());

            process.Message = sMessage.ToString();
            // Only YES and NO are offered, and OptionSelected acts on YES alone.
            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

            // OptionSelected is passed as the callback that receives the finished message process.
            this.EnterProcess(process, OptionSelected, null);
        }

        void OptionSelected(Interfaces.IProcess srcProcess, params object[] state)
        {
            // The source is expected to be the UserMessageProcess entered by NewQuoteGoBack.
            UserMessageProcess process = srcProcess as UserMessageProcess;

            if (process.SelectedOption == UserMessageOption.YES)
            {
                // The temporary quote is deleted before the process is popped. On NO neither step
                // runs, so the quote is kept and this process stays active.
                this.DeleteTempQuote();
                this.PopProcess();
            }
        }

        // ====================================
        //
        // Screen Navigation
        //
        // ====================================

        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]
        [WorkItemSelection(FCIPPolicyDetailsWorkItem.ID, FCIPPolicyDetailsWorkItem.TEXT, FCIPPolicyDetailsWorkItem.HINT, 6)]
        [WorkItemSelection("Conversions", "Conversions", "Conversions", 6)]
        [WorkItemSelection("DynamicLifeBenefitList", "Benefits", "Show all benefits for this Quote", 6)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        void WorkItemSelection(string detailId)
        {
        }
    }
}
