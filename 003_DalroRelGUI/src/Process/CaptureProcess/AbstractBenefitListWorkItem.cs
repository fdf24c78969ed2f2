/*
 * Drives the benefit list step of quote capture, with add, edit and delete actions on the benefits
 * of the temporary quote. Each action reads the temporary quote and stops with its messages on a
 * FAIL. It then asks QuoteService whether the action is allowed. If so, it hands over to the
 * subclass through GotoBenefitMaintenanceProcess or, for delete, to a Yes/No message whose
 * callback deletes by the benefit's ObjectId. All messages collect in the shared ErrorList;
 * entering the step runs benefit validation, and leaving it processes the benefits and stores the
 * temporary quote again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.GUI.Attributes;

using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.CaptureProcess
{
    [WorkItemInd("Benefits", "Benefit Tasks")]
    public abstract class AbstractBenefitListWorkItem : AbstractQuoteWorkItem
    {        
        public AbstractBenefitListWorkItem(string ID, string SCREEN_ID, AbstractProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #region UI Wire Up Methods
        [ActionItem("Add", "Add benefit", "50026", 11)]
        protected void DoAdd(string actionId)
        {
            ErrorList.Clear();
            Quote currQuote;
            bool resultBool;
            // A null quote or a FAIL from reading the temporary store ends the action with only
            // those messages kept.
            DalroRelResultList tmpList = GetTempQuote(out currQuote);
            if (currQuote == null || tmpList.ErrorLevel == Severity.FAIL)
            {
                ErrorList.AddAll(tmpList);
                return;
            }

            QuoteService bServ = new QuoteService();
            tmpList.AddAll(bServ.CanAddBenefit(currQuote, out resultBool));
            // Both a FAIL message and a false answer from the service block the add; lower-level
            // messages such as warnings are still kept in ErrorList on the success path before
            // maintenance opens.
            if (tmpList.ErrorLevel == Severity.FAIL || !resultBool)
            {
                ErrorList.AddAll(tmpList);
                return;
            }

            ErrorList.AddAll(tmpList);
            // True with no detail asks the subclass to open maintenance for a new benefit.
            GotoBenefitMaintenanceProcess(true, null);
        }

        [ActionItem("Edit", "Edit benefit", "50027", 16)]
        protected void DoEdit(string actionId)
        {
            QuoteService bServ = new QuoteService();
            Quote currQuote;
            bool resultBool;
            DalroRelResultList tmpList = GetTempQuote(out currQuote);
            if (currQuote == null || tmpList.ErrorLevel == Severity.FAIL)
            {
                ErrorList.AddAll(tmpList);
                return;
            }

            // When nothing is selected the subclass returns null and the edit does nothing.
            ClientBenefitDetail curDetail = GetSelectedBenefitDetail(currQuote);
            if (curDetail != null)
            {
                tmpList.AddAll(bServ.CanEditBenefit(currQuote, curDetail.OwningBenefit, out resultBool));
                if (tmpList.ErrorLevel == Severity.FAIL || !resultBool)
                {
                    ErrorList.AddAll(tmpList);
                    return;
                }

                ErrorList.AddAll(tmpList);
                // False with the selected detail opens maintenance on that existing benefit.
                GotoBenefitMaintenanceProcess(false, curDetail);
            }
        }

        [ActionItem("Delete", "Delete benefit", "50028", 1)]
        protected void DoDelete(string actionId)
        {
            ErrorList.Clear();
            QuoteService bServ = new QuoteService();
            Quote currQuote;
            bool resultBool;
            DalroRelResultList tmpList = GetTempQuote(out currQuote);
            if (currQuote == null || tmpList.ErrorLevel == Severity.FAIL)
            {
                ErrorList.AddAll(tmpList);
                return;
            }

            ClientBenefitDetail curDetail = GetSelectedBenefitDetail(currQuote);
            // No selection, or a detail without an owning benefit, leaves the delete a no-op.
            Benefit curBenefit = curDetail != null ? curDetail.OwningBenefit : null;
            if (curBenefit != null)
            {
                tmpList.AddAll(bServ.CanDeleteBenefit(currQuote, curBenefit, out resultBool));
                if (tmpList.ErrorLevel == Severity.FAIL || !resultBool)
                {
                    ErrorList.AddAll(tmpList);
                    return;
                }

                UserMessageProcess msg = new UserMessageProcess(Process.Controller);
                // The confirmation text comes from the message store and is formatted with the
                // benefit code.
                msg.Message = MsgAgent.Instance.GetErrorMsg("/QuoteBenefit/BenefitDeleteConfirm").Format(curBenefit.BenefitCode);
                msg.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                ErrorList.AddAll(tmpList);
                // Only the benefit's ObjectId travels as callback state, so the confirmed delete
                // re-reads the temporary quote and looks the benefit up in that fresh copy.
                EnterProcess(msg, new ProcessPoppedHandler(UserSelectionReturned), new object[] { curBenefit.ObjectId });
            }
        }

        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;

            // state[0] is the Guid passed by DoDelete; any answer other than YES leaves the quote
            // untouched.
            Guid objectID = (Guid)state[0];
            if (process.SelectedOption == UserMessageOption.YES)
            {
                //user selected yes!                
                DoRealDelete(objectID);
            }
        }

        private void DoRealDelete(Guid objectID)
        {
            Quote currQuote;
            DalroRelResultList tmpList = GetTempQuote(out currQuote);
            ErrorList.AddAll(tmpList);
            if (currQuote == null || tmpList.ErrorLevel == Severity.FAIL)
                return;

            Benefit benefitToDelete = currQuote.Benefits.GetBenefit(objectID);
            DalroRelResultList resultList = new QuoteService().DeleteBenefit(currQuote, benefitToDelete);

            // Earlier messages are cleared only when the delete did not FAIL; on a failure they
            // stay and the delete's own messages are added after them.
            if (resultList.ErrorLevel != Severity.FAIL)
                ErrorList.Clear();

            // The quote is stored back whether or not the delete failed, and the store's messages
            // come before the delete's.
            ErrorList.AddAll(StoreTempQuote(currQuote));
            ErrorList.AddAll(resultList);
        }

        #endregion        
        #region Private Methods

        /// <summary>
        /// Turns a waiting period code into its display text by scanning the lookup list for the
        /// first pair whose first item equals the code; an empty string comes back when nothing
        /// matches.
        /// </summary>
        private string GetWaitingPeriodDisplay(char waitingPeriodCode)
        {
            Quote currQuote;
            LookupService lServ = new LookupService();
            IList<DataPair> optionList = null;
            string currCode = "";
            DalroRelResultList resultList = GetTempQuote(out currQuote);
            resultList.AddAll(lServ.GetBenefitWaitPeriodCodes(out optionList));

            foreach (DataPair pair in optionList)
            {
                if ((char)(pair.Item1) == waitingPeriodCode)
                {
                    currCode = pair.Item2.ToString();
                    break;
                }
            }

            ErrorList.AddAll(resultList);
            return currCode;
        }
        /// <summary>
        /// Asks QuoteService for the premium term text of a benefit code on the temporary quote.
        /// </summary>
        private string GetBenefitTermDisplay(string currBenefitCode)
        {

            Quote currQuote;
            QuoteService qServ = new QuoteService();
            string benefitTerm;
            bool flipModel;
            DalroRelResultList resultList = GetTempQuote(out currQuote);
            resultList.AddAll(qServ.GetBenefitPremiumTermDisplay(currQuote, currBenefitCode, out benefitTerm, out flipModel));
            ErrorList.AddAll(resultList);
            // When the service reports the flip model, the term shown is "T" whatever text it
            // returned.
            if (flipModel)
                benefitTerm = "T";

            return benefitTerm;
        }
        /// <summary>
        /// Builds the insured life label for a benefit detail from its product relation code, the
        /// insured client's display name and the owning benefit's code.
        /// </summary>
        private string GetInsuredLifeDescription(ClientBenefitDetail curBenefitDetail)
        {
            InsuredLife curLife = curBenefitDetail.Life;
            string productRelCodeInto = curBenefitDetail.ProductRelationCode.Val;//getting relationship code to check the code instead of life type
            string relationCodeText = "";

            string insuredLife;
            if (curLife == null)
                insuredLife = "No life linked!";
            else
                insuredLife = curLife.InsuredClient.DisplayName.Val;

            // Drops the first character and, when the rest is numeric, its leading zeros: "V01"
            // gives "01", then "1", and the V case below yields "L1 : " plus the name.
            String rleCode = productRelCodeInto.Substring(1);
            int died;
            if (rleCode.Length > 0 && int.TryParse(rleCode, out died))
            {
                rleCode = died.ToString(); 
            }
            relationCodeText = rleCode + " : " + insuredLife;//remove padded zero's from classnum
            switch (productRelCodeInto.Substring(0, 1))
            {
                case "V":
                    relationCodeText = "L" + relationCodeText;
                    break;
                case "M":
                    if (curBenefitDetail.OwningBenefit.BenefitCode.Val != "EF" && curBenefitDetail.OwningBenefit.BenefitCode.Val != "H1" && curBenefitDetail.OwningBenefit.BenefitCode.Val != "HP")
                        relationCodeText = "Children";
                    else
                        relationCodeText = productRelCodeInto + " : " + insuredLife;
                    break;
                case "I":
                    if (curBenefitDetail.OwningBenefit.BenefitCode.Val != "EF" && curBenefitDetail.OwningBenefit.BenefitCode.Val != "H1" && curBenefitDetail.OwningBenefit.BenefitCode.Val != "HP")
                        relationCodeText = "Parent";
                    else
                        relationCodeText = productRelCodeInto + " : " + insuredLife;
                    break;
                default:
                    relationCodeText = curBenefitDetail.ProductRelationCode.Val + " : " + insuredLife;
                    break;
            }
            return relationCodeText;
        }        
        #endregion
        /// <summary>
        /// Runs the benefit validation service on the quote carried in the context when the step
        /// starts.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote currQuote = ctx[CaptureQuoteCtx.QUOTE_KEY] as Quote;
            QuoteService bServ = new QuoteService();
            ErrorList.AddAll(bServ.DoBenefitValidation(currQuote));
        }
        protected override void DeactivateInternal()
        {
            ErrorList.Clear();
            Quote currQuote;
            DalroRelResultList tmpList = GetTempQuote(out currQuote);
            ErrorList.AddAll(tmpList);
            if (currQuote == null || tmpList.ErrorLevel == Severity.FAIL)
                return;

            // Processing runs before the store so the stored quote carries the processed benefits.
            ProcessWorkItem(new CaptureQuoteCtx(currQuote));
            ErrorList.AddAll(StoreTempQuote(currQuote));
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote currQuote = ctx[CaptureQuoteCtx.QUOTE_KEY] as Quote;
            QuoteService bServ = new QuoteService();
            ErrorList.AddAll(bServ.ProcessBenefit(currQuote, currQuote.Benefits));
        }
        /// <summary>
        /// Returns the benefit detail selected on the subclass's screen, or null when none is,
        /// which makes edit and delete do nothing.
        /// </summary>
        public abstract ClientBenefitDetail GetSelectedBenefitDetail(Quote currQuote);

        /// <summary>
        /// Opens benefit maintenance: isNew true with a null detail for an added benefit, false
        /// with the selected detail for an edit.
        /// </summary>
        public abstract void GotoBenefitMaintenanceProcess(bool isNew, ClientBenefitDetail benefitDetail);
    }
}
