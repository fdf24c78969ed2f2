/*
 * Runs the capture of a Future Choice quote as a process built from eight work items, which the
 * constructor creates, registers with the base process and opens on the insured lives list. On
 * entry it shows the special quote details item and hides three actions on the insured lives list:
 * adding a child, a parent or an extended family member. The Back action opens a yes/no message
 * process and passes OptionSelected as its callback. A yes answer deletes the temporary quote and
 * pops this process. The preview work item writes the saved quote's portfolio number into
 * PortfolioReferenceNumber.
 */
namespace DalroRel.GUI.Process.CaptureFutureChoice
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process;
    using DalroRel.GUI.Process.CaptureProcess;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.GUI.Process.UserMessage;
    using DalroRel.Util.Message;

    [ProcessInd("Capture Future Choice", "Tasks", "Details")]
    public class CaptureFutureChoiceProcess : AbstractQuoteProcess
    {
        #region Attributes

        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private FutureChoicePaymentDetailsWorkItem m_paymentDetails;
        private FutureChoicePolicyDetailsWorkItem m_policyDetails;
        private FutureChoiceBenefitListWorkItem m_benefitList;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;
        private CommissionWorkItem m_commissionWorkItem;
        /// <summary>
        /// Starts empty and stays empty until FutureChoicePreviewDetailsWorkItem.DoRealSave copies
        /// the portfolio number of the saved quote into it.
        /// </summary>
        private string m_portfolioReferenceNumber = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureFutureChoiceProcess"/> class.
        /// </summary>
        /// <param name="controller">The controller instance.</param>
        public CaptureFutureChoiceProcess(IProcessController controller)
            : base(controller)
        {
            // Each work item gets this process as its owner, and some cast it back: the benefit
            // list takes a CaptureFutureChoiceProcess, and the preview item casts Process to this
            // type.
            this.m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            this.m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            this.m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            this.m_paymentDetails = new FutureChoicePaymentDetailsWorkItem(this);
            this.m_policyDetails = new FutureChoicePolicyDetailsWorkItem(this);
            this.m_benefitList = new FutureChoiceBenefitListWorkItem(this);
            this.m_commissionWorkItem = new CommissionWorkItem(this);
            this.m_previewWorkItem = new FutureChoicePreviewDetailsWorkItem(this);

            this.AddWorkItem(this.m_specialQuoteDetailsItem);
            this.AddWorkItem(this.m_insuredLivesListItem);
            this.AddWorkItem(this.m_quoteDetailsItem);
            this.AddWorkItem(this.m_paymentDetails);
            this.AddWorkItem(this.m_policyDetails);
            this.AddWorkItem(this.m_benefitList);
            this.AddWorkItem(this.m_commissionWorkItem);
            this.AddWorkItem(this.m_previewWorkItem);
            // The process opens on the insured lives list, not on the special quote details item
            // that was added first.
            this.ActiveItem = this.m_insuredLivesListItem;
        }
        #endregion

		#region Override
		protected override void EnterInternal()
        {
            ShowSpecialQuoteDetailsWorkItem(m_specialQuoteDetailsItem);

            // These three actions stay hidden for as long as this process is active. Other
            // insured-life actions keep whatever state the list item gives them.
            m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;

        }

        [ActionItem("Back", "Cancel", "50017", 5)]
        private void GoBack(String actionId)
        {
            // The message shows three texts from MsgAgent. The last text, which asks whether to
            // continue cancelling, follows a blank line made by the two newlines.
            var SelectOption = new UserMessageProcess(Controller);
            var Msg = new StringBuilder();

            Msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            Msg.Append(Environment.NewLine);
            Msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            Msg.Append(Environment.NewLine);
            Msg.Append(Environment.NewLine);
            Msg.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            SelectOption.Message = Msg.ToString();

            SelectOption.MessageOption = new[] {UserMessageOption.YES, UserMessageOption.NO};
            // EnterProcess hands control to the message process, and OptionSelected runs when that
            // process returns.
            EnterProcess(SelectOption, OptionSelected);
        }

        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            var proc = ((UserMessageProcess) srcProcess);
            // Any answer other than YES, including NO, leaves the temporary quote and this process
            // untouched. YES deletes the temporary quote before popping the process.
            if (proc.SelectedOption == UserMessageOption.YES)
            {
                DeleteTempQuote();
                PopProcess();
            }
        }

        #endregion

        #region WorkItem List
        /// <summary>
        /// Only the attributes matter here: each one declares a selectable work item by id,
        /// caption, hint and image index 6. The method body is empty.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]
        [WorkItemSelection("PolicyDetails", "Policy details", "Policy details", 6)]
        [WorkItemSelection("FutureChoiceBenefitList", "Benefits", "Show all benefits for this Quote", 6)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        private void WorkItemSelection(string detailId)
        {
        }
        #endregion

        #region Properties

        public string PortfolioReferenceNumber
        {
            get
            {
                return this.m_portfolioReferenceNumber;
            }
            set
            {
                this.m_portfolioReferenceNumber = value;
            }
        }
        #endregion
    }
}
