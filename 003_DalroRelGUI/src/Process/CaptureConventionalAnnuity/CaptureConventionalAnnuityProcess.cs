/*
 * Drives capture of a conventional annuity quote as a set of work items registered with the base
 * quote process: special quote, insured lives, quote, payment, policy details, commission and
 * preview. The policy-details slot is registered under a fixed ID. PolicyDetails reloads the
 * temporary quote stored under CurrentQuoteKey, reads its annuity option and swaps that slot for
 * the joint-life, certain or single-life variant. PersistContext writes the quote from a context
 * back to the temporary store. Cancelling asks a yes/no question through a message process and, on
 * yes, deletes the temporary quote and pops this process. Service results are collected in
 * ErrorList.
 */
using System;
using System.Linq;
using System.Text;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.CaptureAnnuityProcess;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util.Message;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
    [ProcessInd("Capture Conventional Annuity", "Tasks", "Details")]
    public class CaptureConventionalAnnuityProcess : AbstractQuoteProcess
    {
        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem;
        private InsuredLivesListWorkItem m_insuredLivesListItem;
        private QuoteDetailsWorkItem m_quoteDetailsItem;

        private AnnuityPaymentDetailsWorkItem m_paymentDetailsItem;
        /// <summary>
        /// Typed as the shared policy-details base so PolicyDetails can replace it with any of the
        /// three option-specific subclasses.
        /// </summary>
        private ConventionalAnnuityPolicyDetailsWorkItem m_policyDetailsItem;
        private CommissionWorkItem m_commissionWorkItem;

        /// <summary>
        /// Held through the abstract preview base type.
        /// </summary>
        private AbstractPreviewDetailsWorkItem m_previewWorkItem;

        public CaptureConventionalAnnuityProcess(IProcessController controller)
            : base(controller)
        {
            // add processes to manage

            m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            m_paymentDetailsItem = new AnnuityPaymentDetailsWorkItem(this);
            // The joint-life variant fills the policy-details slot until PolicyDetails replaces it
            // with the variant that matches the quote's annuity option.
            m_policyDetailsItem = new ConventionalAnnuityJointPolicyDetailsWorkItem(this);
            m_commissionWorkItem = new CommissionWorkItem(this);
            m_previewWorkItem = new ConventionalAnnuityPreviewDetailsWorkItem(this);

            AddWorkItem(m_specialQuoteDetailsItem);
            AddWorkItem(m_insuredLivesListItem);
            AddWorkItem(m_quoteDetailsItem);
            AddWorkItem(m_paymentDetailsItem);
            // Registered under ConventionalAnnuityPolicyDetailsWorkItem.ID, the same key
            // PolicyDetails later passes to SetWorkItem, so the swapped-in variant takes this
            // entry's place.
            AddWorkItem(ConventionalAnnuityPolicyDetailsWorkItem.ID, m_policyDetailsItem);
            AddWorkItem(m_commissionWorkItem);
            AddWorkItem(m_previewWorkItem);

            // The insured lives list is the active item at start, not the first registered special
            // quote item.
            ActiveItem = m_insuredLivesListItem;
        }

        /// <summary>
        /// enter processes to be invoked when current IProcess is invoked 
        /// </summary>
        protected override void EnterInternal()
        {
            // The special quote item is shown through the base helper each time the process is
            // entered.
            ShowSpecialQuoteDetailsWorkItem(m_specialQuoteDetailsItem);

            // Adding children, parents or extended family is hidden on the insured lives list for
            // this process; the keys must match action ids defined by that work item.
            m_insuredLivesListItem.ActionStateList["NewChild"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewParent"].Visible = false;
            m_insuredLivesListItem.ActionStateList["NewExtendedFamily"].Visible = false;
        }

        [ActionItem("NewQuoteCancel", "Cancel", "50017", 5)]
        void NewQuoteGoBack(string actionId)
        {
            // confirm back
            UserMessageProcess userProcess = new UserMessageProcess(Controller);
            // The message is built from three looked-up texts: the cancel notice and the data-loss
            // warning on separate lines, then a blank line before the continue question.
            StringBuilder messageBuilder = new StringBuilder();
            messageBuilder.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess"));
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost"));
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append(Environment.NewLine);
            messageBuilder.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel"));
            userProcess.Message = messageBuilder.ToString();
            userProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // OptionSelected is called back with the message process once the user answers; no
            // extra state is passed.
            EnterProcess(userProcess, OptionSelected, null);
        }

        /// <summary>
        /// Only a YES answer acts; NO leaves this process active and its temporary quote untouched.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess userProcess = (UserMessageProcess)srcProcess;
            if (userProcess.SelectedOption == UserMessageOption.YES)
            {
                // The temporary quote is deleted before the process is popped, so a confirmed
                // cancel discards everything captured so far.
                DeleteTempQuote();
                PopProcess();
            }
        }

        /// <summary>
        /// Each attribute declares one navigation entry (id, text, hint, image index 6) for a work
        /// item added in the constructor; the handler body does nothing. Policy details is declared
        /// separately below because selecting it must pick a variant.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", 6)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", 6)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", 6)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", 6)]        
        [WorkItemSelection("Commission", "Commission details", "Commission details", 6)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", 6)]
        void WorkItemSelection(String detailId)
        {
        }

        /// <summary>
        /// On selection, the quote is reloaded and its annuity option chosen. Each selection builds
        /// a new work item instance. If loading the quote or reading the option reports an error,
        /// the method returns early and the current policy-details item stays in place.
        /// </summary>
        [WorkItemSelection(ConventionalAnnuityPolicyDetailsWorkItem.ID, ConventionalAnnuityPolicyDetailsWorkItem.TEXT, ConventionalAnnuityPolicyDetailsWorkItem.HINT, ConventionalAnnuityPolicyDetailsWorkItem.IMAGEINDEX)]
        void PolicyDetails(String detailId)
        {
            Quote quote = null;
            QuoteService quoteService = new QuoteService();
            DalroRelResultList resultList = quoteService.GetTemporaryQuote(this.CurrentQuoteKey, out quote);
            this.ErrorList.AddAll(resultList);

            if (resultList.HasError)
            {
                return;
            }

            char annuityOption;
            resultList = quoteService.GetAnnuityOption(quote, out annuityOption);
            this.ErrorList.AddAll(resultList);

            if (resultList.HasError)
            {
                return;
            }

            // For example, an option equal to Constants.ANNUITY_OPTION_CERTAIN creates a
            // ConventionalAnnuityCertainPolicyDetailsWorkItem, which is then set under the ID
            // "PolicyDetails".
            switch (annuityOption)
            {
                case Constants.ANNUITY_OPTION_JOINT_LIFE:
                    m_policyDetailsItem = new ConventionalAnnuityJointPolicyDetailsWorkItem(this);
                    break;
                case Constants.ANNUITY_OPTION_CERTAIN:
                    m_policyDetailsItem = new ConventionalAnnuityCertainPolicyDetailsWorkItem(this);
                    break;
                case Constants.ANNUITY_OPTION_SINGLE_LIFE:
                    m_policyDetailsItem = new ConventionalAnnuitySinglePolicyDetailsWorkItem(this);
                    break;
                default:
                    // An option matching none of the three constants leaves the field null, and
                    // null is what SetWorkItem receives.
                    m_policyDetailsItem = null;
                    break;
            }

            SetWorkItem(ConventionalAnnuityPolicyDetailsWorkItem.ID, m_policyDetailsItem);
        }

        // store current quote as temporary quote
        protected override void PersistContext(ProcessCtx ctx)
        {
            // The quote travels in the context under the key "_QUOTE_"; the as-cast yields null if
            // that entry is not a Quote.
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            // Storing under CurrentQuoteKey keeps the saved copy where every work item's
            // GetTempQuote and PolicyDetails read it back.
            this.ErrorList.AddAll(service.StoreTemporaryQuote(quote, CurrentQuoteKey));
        }

    }
}
