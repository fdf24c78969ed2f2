/*
 * Edits one claim payout pattern of a benefit detail inside a temporary quote. The caller sets
 * CurrentQuoteKey, the benefit and benefit-detail Guids, and either CurrentPatternIndex or IsNew
 * before entry. EnterInternal passes these to the single work item. For a new pattern it creates
 * one, adds it to the benefit, records its ObjectId and stores the quote. Save reads the screen,
 * reprocesses the pattern and default claim percentages, then stores the quote and pops. If errors
 * occur, the user is asked whether to cancel. On confirmation, cancel removes a pattern that was
 * created for this session and stores the quote.
 */
using System;

using DalroRel.Business.Service;

using DalroRel.Model;
using DalroRel.Model.Errors;

using DalroRel.Util.Message;

using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;

using DalroRel.GUI.Process.UserMessage;

using System.Text;

namespace DalroRel.GUI.Process.PayoutPatternMaintenance
{

    [ProcessInd("Payout Pattern Maintenance", "Tasks", "Details")]
    public class PayoutPatternMaintenanceProcess : AbstractProcess
    {
        /// <summary>
        /// The only work item. It receives the key and indexes from this process on entry.
        /// </summary>
        private ClaimPayoutWorkItem m_patternDetailsWorkItem;

        /// <summary>
        /// Benefit, detail and pattern are found by their ObjectId Guid in the quote's lists. Each
        /// stays Guid.Empty until the caller sets it.
        /// </summary>
        private Guid m_currBenefitIndex = default(Guid);
        private Guid m_currBenefitDetailIndex = default(Guid);
        private Guid m_currPatternIndex = default(Guid);
        private QuoteKey m_currentQuoteKey;
        /// <summary>
        /// When true, entry creates the pattern, and a confirmed cancel removes it again.
        /// </summary>
        private bool m_isNew = false;

        public PayoutPatternMaintenanceProcess(IProcessController controller)
            : base(controller)
        {
            m_patternDetailsWorkItem = new ClaimPayoutWorkItem(this);
            AddWorkItem(m_patternDetailsWorkItem);
            ActiveItem = m_patternDetailsWorkItem;
        }

        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }

        public Guid CurrentBenefitIndex
        {
            get { return m_currBenefitIndex; }
            set { m_currBenefitIndex = value; }
        }

        public Guid CurrentBenefitDetailIndex
        {
            get { return m_currBenefitDetailIndex; }
            set { m_currBenefitDetailIndex = value; }
        }

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        public Guid CurrentPatternIndex
        {
            get { return m_currPatternIndex; }
            set { m_currPatternIndex = value; }
        }

        [ActionItem("PatternSave", "Save", "50044", 13)]
        private void PatternSave(string actionId)
        {
            // Clearing first means only this save's results are shown.
            ErrorList.Clear();

            // update current quote with screen info
            //
            DalroRelResultList resultList = ActiveItem.UpdateDataFromScreen();

            QuoteService quoteService = new QuoteService();
            Quote currentQuote;

            // get quote out of temp repository & save it into session
            //
            resultList.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out currentQuote));

            DalroRel.Model.Benefit currentBenefit = currentQuote.Benefits.GetBenefit(CurrentBenefitIndex);

            ClientBenefitDetail currClientBenefitDetail = currentBenefit.BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);
            ClaimPayoutPattern currClaimPayoutPattern = currentBenefit.ClaimPayoutPatternList.GetClaimPayoutPattern(CurrentPatternIndex);

            // update remaining line - get remaining line by process the pattern
            //
            resultList.AddAll(quoteService.ProcessPayoutPattern(currentQuote, currClientBenefitDetail, currClaimPayoutPattern));
            // Default claim percentages are recalculated after the pattern is processed, because
            // they depend on the updated pattern.
            resultList.AddAll(quoteService.SetDefaultPatternClaimPercentage(currentQuote, currClientBenefitDetail));

            // put quote back into temp repository
            //
            resultList.AddAll(quoteService.StoreTemporaryQuote(currentQuote, CurrentQuoteKey));

            // On errors the user sees YES and NO. YES leads to the cancel confirmation, and NO
            // leaves the edit screen open with the errors listed.
            if (resultList.ErrorLevel == Severity.Error)
            {
                UserMessageProcess userMessageProcess = new UserMessageProcess(Controller);
                userMessageProcess.Message = MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/ClaimPatternProcessErrors").ToString();
                userMessageProcess.Errors = resultList;
                userMessageProcess.ErrorSeverity = Severity.Error;
                userMessageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                ErrorList.AddAll(resultList);
                EnterProcess(userMessageProcess, new ProcessPoppedHandler(UserSelectionReturned));
            }
            else
            {
                // Popping happens only when the whole save produced no error.
                PopProcess();
            }
        }

        /// <summary>
        /// A YES here does not cancel directly. It opens PatternCancel, so the user confirms a
        /// second time.
        /// </summary>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // perform the GUI cancel of  changes made (pn screen), don't save anything to the repository
                //
                PatternCancel("Cancel");
            }
        }

        [ActionItem("PatternCancel", "Cancel", "50045", 5)]
        private void PatternCancel(string actionId)
        {
            UserMessageProcess userMsgProcess = new UserMessageProcess(Controller);
            StringBuilder sb = new StringBuilder();
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            userMsgProcess.Message = sb.ToString();
            userMsgProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // OptionSelected runs when the confirmation closes. No extra state is passed.
            EnterProcess(userMsgProcess, new ProcessPoppedHandler(OptionSelected), null);
        }

        /// <summary>
        /// Choosing this work item copies the key and IsNew again. The indexes are not copied here.
        /// </summary>
        [WorkItemSelection("ClaimPayout", "Claim Payout", "Claim Payout", 6)]
        private void ClaimPayout(string detailId)
        {
            m_patternDetailsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
            m_patternDetailsWorkItem.IsNew = IsNew;
        }

        protected override void EnterInternal()
        {
            // The work item gets its key and indexes before the quote is loaded. The pattern index
            // is passed only after a new pattern may have been created.
            m_patternDetailsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
            m_patternDetailsWorkItem.CurrentBenefitIndex = CurrentBenefitIndex;
            m_patternDetailsWorkItem.CurrentBenefitDetailIndex = CurrentBenefitDetailIndex;

            QuoteService quoteService = new QuoteService();

            Quote currentQuote;

            // get quote out of temp repository
            //
            DalroRelResultList resultList = quoteService.GetTemporaryQuote(CurrentQuoteKey, out currentQuote);

            ClaimPayoutPattern payoutPattern;

            // if it's a new payout pattern, create it 
            //
            if (IsNew)
            {
                // The new pattern is added to the detail's owning benefit, so it sits in the same
                // list that Save and cancel search.
                DalroRel.Model.ClientBenefitDetail clientBenefitDetail = currentQuote.Benefits.GetBenefit(CurrentBenefitIndex).BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);

                resultList.AddAll(quoteService.CreateNewPayoutPattern(currentQuote, clientBenefitDetail, out payoutPattern));
                clientBenefitDetail.OwningBenefit.ClaimPayoutPatternList.Add(payoutPattern);

                // The new pattern's ObjectId becomes the index that Save and cancel use to find
                // it.
                CurrentPatternIndex = payoutPattern.ObjectId;           // objectid
            }

            m_patternDetailsWorkItem.CurrentPatternIndex = CurrentPatternIndex;

            // and put Quote back into temp repository
            //
            resultList.AddAll(quoteService.StoreTemporaryQuote(currentQuote, CurrentQuoteKey));
        }

        /// <summary>
        /// Runs when the cancel confirmation closes. YES reloads the quote, removes the pattern if
        /// it was new, stores the quote and pops. Any other choice stays on the screen.
        /// </summary>
        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                QuoteService quoteService = new QuoteService();
                Quote currentQuote;

                quoteService.GetTemporaryQuote(CurrentQuoteKey, out currentQuote);

                DalroRel.Model.Benefit currentBenefit = currentQuote.Benefits.GetBenefit(CurrentBenefitIndex);
                ClientBenefitDetail currClientBenefitDetail = currentBenefit.BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);

                // pop gen process, since UserMessageOption.YES - remove payout pattern, because it's new, might have changes in payout ratio but save/update has never been done
                //
                if (IsNew)
                {
                    // The pattern is removed from the benefit by its ObjectId.
                    currentBenefit.ClaimPayoutPatternList.Remove(CurrentPatternIndex);

                    // update any missing claim % information - just in case
                    //
                    ErrorList.AddAll(quoteService.SetDefaultPatternClaimPercentage(currentQuote, currClientBenefitDetail));
                }

                // put quote back into temp repository
                //
                ErrorList.AddAll(quoteService.StoreTemporaryQuote(currentQuote, CurrentQuoteKey));

                // The process pops only after the quote has been stored back.
                PopProcess();
            }
        }
    }
}
