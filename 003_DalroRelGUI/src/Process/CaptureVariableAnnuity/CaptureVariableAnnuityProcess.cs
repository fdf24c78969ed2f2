/*
 * Builds a variable annuity quote from seven work items that the constructor creates, registers in
 * a fixed order and then points ActiveItem at the insured-lives list. On entry, the special quote
 * details item is passed to ShowSpecialQuoteDetailsWorkItem, and the insured-lives list hides its
 * new child, new parent and new extended family actions. The cancel action opens a yes/no
 * UserMessageProcess as a child. When that child pops, OptionSelected deletes the temporary quote
 * and pops this process, but only for a yes answer. The selection handler's body is empty, so its
 * attributes alone declare the selectable items.
 */
using System;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.CaptureAnnuityProcess;
using System.Text;
using DalroRel.GUI.Attributes;
using ActionState = DalroRel.GUI.Process.Interfaces.ItemStateInfo<DalroRel.GUI.Process.Interfaces.ViewDef.IItemDef>;

namespace DalroRel.GUI.Process.CaptureVariableAnnuity
{
	/// <summary>
	/// Manages the capture variable annuity process.
	/// </summary>
	[ProcessInd("Capture Variable Annuity", "Tasks", "Details")]
	public class CaptureVariableAnnuityProcess : AbstractQuoteProcess
    {
        #region Class level variables

        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;
        private AnnuityPaymentDetailsWorkItem m_paymentDetailsItem;
        private VariableAnnuityPolicyDetailsWorkItem m_policyDetailsItem;
        private CommissionWorkItem m_commissionWorkItem;
        /// <summary>
        /// Declared with the abstract preview type but holds the variable annuity preview item
        /// created in the constructor.
        /// </summary>
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;
        #endregion

        #region Constructors

		/// <summary>
		/// Constructor that invokes the base class constructor
		/// </summary>
		/// <param name="controller">Application session bag</param>
        public CaptureVariableAnnuityProcess(IProcessController controller)
			: base(controller)
		{
            // Every item receives this process as its owner, so each must be built before
            // AddWorkItem can register it.
            m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            m_paymentDetailsItem = new AnnuityPaymentDetailsWorkItem(this);
            m_policyDetailsItem = new VariableAnnuityPolicyDetailsWorkItem(this);
            m_commissionWorkItem = new CommissionWorkItem(this);
            m_previewWorkItem = new VariableAnnuityPreviewDetailsWorkItem(this);

            // ActiveItem is assigned only after all seven items are added, and it names the
            // insured-lives list rather than the first item added.
            this.AddWorkItem(m_specialQuoteDetailsItem);
            this.AddWorkItem(m_insuredLivesListItem);
            this.AddWorkItem(m_quoteDetailsItem);
            this.AddWorkItem(m_paymentDetailsItem);
            this.AddWorkItem(m_policyDetailsItem);
            this.AddWorkItem(m_commissionWorkItem);
            this.AddWorkItem(m_previewWorkItem);
            ActiveItem = m_insuredLivesListItem;
		}
		#endregion

        /// <summary>
        /// Allow for initialisation on entering process
        /// </summary>
        protected override void EnterInternal()
        {
            // The action states below are fetched by string key from the insured-lives item's own
            // ActionStateList, not the process's list.
            this.ShowSpecialQuoteDetailsWorkItem(m_specialQuoteDetailsItem);
            ActionState ActionStateChild = m_insuredLivesListItem.ActionStateList["NewChild"];
            ActionStateChild.Visible = false;

            ActionState ActionStateParent = m_insuredLivesListItem.ActionStateList["NewParent"];
            ActionStateParent.Visible = false;

            ActionState ActionStateFamily = m_insuredLivesListItem.ActionStateList["NewExtendedFamily"];
            ActionStateFamily.Visible = false;
        }

        #region Private actions

        /// <summary>
        ///  Shows a message telling the user that the data entered will be lost.
        /// </summary>
        /// <param name="actionId">Action id</param>
        [ActionItem("NewQuoteCancel", "Cancel", "50017", 5)]
        private void NewQuoteGoBack(string actionId)
        {
            // The message process shares this process's Controller, so it runs inside the same
            // session.
            UserMessageProcess childProcess = new UserMessageProcess(Controller);

            // For example, the finished text reads: cancel line, newline, data-loss line, blank
            // line, continue question.
            StringBuilder sb = new StringBuilder();
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));

            childProcess.Message = sb.ToString();
            // Only YES is tested when the child returns, so NO leaves the quote and this process
            // untouched.
            childProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

            // No state object is passed because OptionSelected reads only the source process.
            EnterProcess(childProcess, new ProcessPoppedHandler(OptionSelected), null);
        }

        /// <summary>
        /// Called when a specified work item is selected.
        /// 
        /// Handles the work item selection events in one method. Honours work item
        /// selection events for appropriate work items only.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote",
            "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives",
            "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote",
            "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details",
            "Payment details", 6)]
        [WorkItemSelection("PolicyDetails", "Policy details",
            "Policy details", 6)]
        [WorkItemSelection("Commission", "Commission details",
            "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details",
            "Preview details", 6)]
        private void WorkItemSelection(string detailId)
        {
        }

        /// <summary>
        /// Receives the user message response.
        /// </summary>
        /// <param name="srcProcess">Source process that returned</param>
        /// <param name="state">Parameters provided by source process</param>
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            // The cast holds because this handler is registered only by NewQuoteGoBack, whose
            // child is a UserMessageProcess.
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // The temporary quote is deleted before PopProcess, so leaving the process always
                // discards the captured data first.
                DeleteTempQuote();
                PopProcess();
            }
        }
        #endregion
	}
}
