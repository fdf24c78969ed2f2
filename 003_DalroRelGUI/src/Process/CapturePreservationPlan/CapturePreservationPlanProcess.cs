/*
 * Runs the capture of a preservation plan quote as a process with nine work items, which cover
 * special quote details, insured lives, quote details, payment, policy, conversions, benefits,
 * commission and preview. The constructor creates and registers them and makes the insured lives
 * list the first one shown. On entry the special quote details item is shown and the list's
 * NewChild, NewParent and NewExtendedFamily actions are hidden. Cancelling asks for confirmation,
 * and only on Yes deletes the temporary quote and closes the process. The empty WorkItemSelection
 * method carries the attributes that list each work item's id, label, hint and image index for
 * navigation.
 */
using System;
using System.Linq; 
using System.Text;
using System.Windows.Forms;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Process.CaptureDynamicLife;

namespace DalroRel.GUI.Process.CapturePreservationPlan
{
     [ProcessInd("Capture Preservation Plan", "Tasks", "Details")]
     public class CapturePreservationPlanProcess : AbstractQuoteProcess
    {
        #region Private Variables

        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;
        private DynamicLifePaymentDetailsWorkItem m_paymentDetails;
        private CaptureFCIP.FCIPPolicyDetailsWorkItem m_policyDetails;
        private CommissionWorkItem m_commissionWorkItem;
        private DynamicLifeBenefitListWorkItem m_benefitListWorkItem;
        private ConversionsWorkItem m_conversionsWorkItem;
        /// <summary>
        /// Declared with the abstract preview type but holding the dynamic life preview
        /// implementation created in the constructor.
        /// </summary>
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;

        #endregion

        public CapturePreservationPlanProcess(IProcessController controller)
            : base(controller)
        {
            //create a work-item for the life quote details
            m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            m_paymentDetails = new DynamicLifePaymentDetailsWorkItem(this);
            m_policyDetails = new CaptureFCIP.FCIPPolicyDetailsWorkItem(this);
            m_conversionsWorkItem = new ConversionsWorkItem(this);
            m_benefitListWorkItem = new DynamicLifeBenefitListWorkItem(this);
            m_commissionWorkItem = new CommissionWorkItem(this);
            m_previewWorkItem = new DynamicLifePreviewDetailsWorkItem(this);

            AddWorkItem(m_specialQuoteDetailsItem);
            AddWorkItem(m_insuredLivesListItem);
            AddWorkItem(m_quoteDetailsItem);
            AddWorkItem(m_paymentDetails);
            AddWorkItem(m_policyDetails);
            AddWorkItem(m_conversionsWorkItem);
            AddWorkItem(m_benefitListWorkItem);
            AddWorkItem(m_commissionWorkItem);
            AddWorkItem(m_previewWorkItem);

            // The insured lives list is the starting screen of this process.
            ActiveItem = m_insuredLivesListItem;
        }

        protected override void EnterInternal()
        {
          // The special quote details item is set up through the base class on each entry.
          ShowSpecialQuoteDetailsWorkItem(m_specialQuoteDetailsItem);
          // Hides all three actions that add a new life from the insured lives list, so lives
          // cannot be added there in this process.
          m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
          m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
          m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;
        }

        #region Actions

        /// <summary>
        /// Builds the same three-part cancel confirmation used elsewhere and continues in
        /// OptionSelected.
        /// </summary>
        [ActionItem("NewQuoteCancel", "Cancel", "Cancel this process and close the screen.", 5)]
        private void NewQuoteGoBack(string actionId)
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

        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess surrDelProcess = (UserMessageProcess)srcProcess;
            // Yes removes the temporary quote before popping, so a cancelled capture leaves no
            // stored quote behind; No keeps the process open.
            if (surrDelProcess.SelectedOption == UserMessageOption.YES)
            {
                DeleteTempQuote();
                PopProcess();
            }
        }

        #endregion

        #region WorkItems

        /// <summary>
        /// Each attribute's id must match the id used by the corresponding work item; only
        /// QuoteDetailsWorkItem.ID is taken from the class itself, and the rest are literal
        /// strings.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection(QuoteDetailsWorkItem.ID, "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]
        [WorkItemSelection("PolicyDetails", "Policy details", "Policy details", 6)]
        [WorkItemSelection("Conversions", "Conversions", "Conversions", 6)]
        [WorkItemSelection("DynamicLifeBenefitList", "Benefits", "Show all benefits for this Quote", 6)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        private void WorkItemSelection(string detailId)
        {
        }
        #endregion
    }
}
