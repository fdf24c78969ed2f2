/*
 * Lists the components of the current portfolio and offers actions to add a new quote, copy a
 * selected or found quote, print a quote, or delete one. Each action checks its preconditions,
 * which are a selected row and an active intermediary and owner. A failed check adds a message key
 * to ErrorList and stops. Adding and copying follow the same sequence: get a temporary quote, set
 * its portfolio number to the parent process's reference, store it, then enter a
 * CaptureFutureChoiceProcess for the new key. Find and delete run a child process first and finish
 * their work in its return callback.
 */
using System;
using System.Collections.Generic;

using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureFutureChoice;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;

using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Business.Service;

using DalroRel.GUI.Process.Printing;

namespace DalroRel.GUI.Process.FutureChoiceMaintenance
{
    [WorkItemInd("View", "Portfolio View")]
    public class FutureChoiceQuoteListWorkItem : AbstractQuoteWorkItem
    {
        /// <summary>
        /// ID and TEXT are also read by the parent process's WorkItemSelection attribute.
        /// </summary>
        public const string ID = "FCQuoteList";
        public const string SCREEN_ID = "FutureChoiceQuoteList";
        public const string TEXT = "F-Choice components";
        public const string HINT = "Future Choice Quote Components";
        public const int IMAGEINDEX = 6;

        public FutureChoiceQuoteListWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        private IFutureChoiceQuoteListScreen CurrentScreen
        {
            get { return (IFutureChoiceQuoteListScreen)this.Screen; }
        }

        protected override void ActivateInternal()
        {
            IList<QuoteView> quoteViews = null;

            QuoteService service = new QuoteService();
            
            // With an empty reference number there is nothing to list, so the screen is not
            // touched.
            if (CurrentProcess.PortfolioReferenceNumber != "") 
            {
                ErrorList.AddAll(service.GetPortfolioQuoteList(CurrentProcess.PortfolioReferenceNumber, out quoteViews));

                // UpdateScreen is called only when the service returned a list.
                if (quoteViews != null)
                {
                    CurrentScreen.UpdateScreen(quoteViews);
                }
            } 
        }

        protected override void DeactivateInternal()
        {
            // Messages gathered here are cleared when the user leaves this work item.
            ErrorList.Clear();
        }

        /// <summary>
        /// Creates a new quote for the active intermediary and owner, sets its package class to
        /// "L", links it to this portfolio, and opens its capture.
        /// </summary>
        [ActionItem("AddComponent", "Add component", "50067", 6)]
        private void AddComponent(string detailId)
        {
            Intermediary intermediary = CurrentProcess.GetIntermediary();
            Client client = CurrentProcess.GetOwner();

            QuoteService quoteSvs = new QuoteService();

            if (intermediary == null || client == null)
            {
                ErrorList.Add("/Client/OwnerMandatory");
                return;
            }

            QuoteKey newQuoteKey;

            // The result list from GetNewQuote starts the accumulated results. Each later step
            // appends to it.
            DalroRelResultList resultList = quoteSvs.GetNewQuote(intermediary, client, out newQuoteKey);

            CaptureFutureChoiceProcess addQuoteProcess = new CaptureFutureChoiceProcess(this.Process.Controller);

            addQuoteProcess.CurrentQuoteKey = newQuoteKey;

            Quote tempQuote;
            resultList.AddAll(quoteSvs.GetTemporaryQuote(newQuoteKey, out tempQuote));
            // Only Severity.Error stops the sequence. Lower levels are kept and reported together
            // before the capture process is entered.
            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                ErrorList.AddAll(resultList);
                return;
            }

            // Setting "L" and then running ProcessPackageClass applies that class to the quote.
            // FindExisting filters on the same "L".
            tempQuote.PackageClass.Val = "L";
            resultList.AddAll(quoteSvs.ProcessPackageClass(tempQuote));
            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                ErrorList.AddAll(resultList);
                return;
            }

            // The quote is linked to the portfolio before it is stored, so the capture process
            // loads it already linked.
            tempQuote.QuotePortfolio.PortfolioNb.Val = CurrentProcess.PortfolioReferenceNumber;
            resultList.AddAll(quoteSvs.StoreTemporaryQuote(tempQuote, newQuoteKey));

            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                ErrorList.AddAll(resultList);
                return;
            }

            ErrorList.AddAll(resultList);

            // The capture process is entered only after every step has passed without an error.
            EnterProcess(addQuoteProcess);
        }

        /// <summary>
        /// Copies the chosen quote for the owner into a new temporary quote, links the copy to
        /// the current portfolio as AddComponent does a new one, and opens its capture.
        /// </summary>
        private DalroRelResultList CreateNewQuoteFromExisting(PortfolioQuoteKey chosenQuote, Intermediary intermediary, Client client)
        {
            QuoteService quoteSvs = new QuoteService();

            QuoteKey newQuoteKey;
            // The first failing step returns its results, and the caller adds them to ErrorList.
            DalroRelResultList resultList = quoteSvs.CreateNewQuoteFromExisting(chosenQuote, client, out newQuoteKey);
            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                return resultList;
            }

            Quote tempQuote;
            resultList.AddAll(quoteSvs.GetTemporaryQuote(newQuoteKey, out tempQuote));
            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                return resultList;
            }

            tempQuote.QuotePortfolio.PortfolioNb.Val = CurrentProcess.PortfolioReferenceNumber;
            resultList.AddAll(quoteSvs.StoreTemporaryQuote(tempQuote, newQuoteKey));
            if (resultList.ErrorLevel == Util.Message.Severity.Error)
            {
                return resultList;
            }

            CaptureFutureChoiceProcess copyQuoteProcess = new CaptureFutureChoiceProcess(this.Process.Controller);
            copyQuoteProcess.CurrentQuoteKey = newQuoteKey;
            // On success the returned list can still hold warnings, which the caller reports.
            EnterProcess(copyQuoteProcess);
            return resultList;
        }

        [ActionItem("NewFromExisting", "New from selected", "50068", 6)]
        private void NewFromExisting(string detailId)
        {
            //get the chosen quote (don't have to retrieve user confirmation)
            CaptureFutureChoiceProcess copyQuoteProcess = new CaptureFutureChoiceProcess(this.Process.Controller);
            // GetSelected returns null when no row is chosen. The "one" argument fills the count
            // in the message.
            PortfolioQuoteKey chosenQuote = CurrentScreen.GetSelected();

            if (chosenQuote == null)
            {
                //there's no chosen quote
                ErrorList.Add("/QuoteDetail/InvalidChosenQuoteCount", "one");
                return;
            }
            
            Intermediary intermediary = CurrentProcess.GetIntermediary();
            Client client = CurrentProcess.GetOwner();

            if (intermediary==null||client==null) 
            {
                //there's no owner
                ErrorList.Add("/Client/OwnerMandatory");
                return;
            }

            // Any errors from the copy are shown. On success the capture process for the copy has
            // already been entered.
            ErrorList.AddAll(CreateNewQuoteFromExisting(chosenQuote, intermediary, client));
        }

        [ActionItem("FindExisting", "Find existing", "50069", 6)]
        private void FindExisting(string detailId)
        {
            // The search is limited to portfolio results for the current owner, package class "L",
            // and at most one quote.
            FindExistingQuoteProcess findExistingQuoteProcess = new FindExistingQuoteProcess(Process.Controller);

            findExistingQuoteProcess.ResultType = QuoteSearchResultType.RESULT_TYPE_PORTFOLIO;
            findExistingQuoteProcess.CurrentOwner = CurrentProcess.GetOwner();
            findExistingQuoteProcess.MaxQuoteReturned = 1;
            findExistingQuoteProcess.PackageClass = "L";

            // FindExistingProcessReturned copies the found quote when the search closes.
            EnterProcess(findExistingQuoteProcess, new ProcessPoppedHandler(FindExistingProcessReturned));
        }

        [ActionItem("PrintPreview", "Print/Preview", "50012", 6)]
        private void PrintPreview(string detailId)
        {
            Intermediary intermediary = CurrentProcess.GetIntermediary();
            Client client = CurrentProcess.GetOwner();
            QuoteService service = new QuoteService();

            if (intermediary == null || client == null)
            {
                ErrorList.Add("/Client/OwnerMandatory");
                return;
            }

            // Printing covers the selected component only. Its key keeps the policy sequence and
            // quote number and drops the portfolio number.
            PortfolioQuoteKey portfolioQuote = CurrentScreen.GetSelected();
            if (portfolioQuote == null)
            {
                ErrorList.Add("/QuoteDetail/InvalidChosenQuoteCount", "one");
                return;
            }

            DalroRel.GUI.Process.Printing.PrintingProcess printProcess = new PrintingProcess(this.Process.Controller);
            printProcess.CurrentQuoteKey = new QuoteKey(portfolioQuote.PolSeqNb, portfolioQuote.QuoteNb);
            EnterProcess(printProcess);
        }

        [ActionItem("Delete", "Delete", "50070", 6)]
        private void Delete(string detailId)
        {
            // Deletion needs a selected row and a YES from the confirmation. The delete itself
            // happens in RemoveSelectionReturned.
            PortfolioQuoteKey chosenQuote = CurrentScreen.GetSelected();

            if (chosenQuote == null) 
            {
                ErrorList.Add("/QuoteDetail/InvalidChosenQuoteCount", "one");
                return;
            }

            UserMessageProcess messageProcess = new UserMessageProcess(this.Process.Controller);
            messageProcess.Message =
                    String.Format("The selected quote (Policy Sequence No: {0} - Quote No: {1}) will be removed from your database. Please confirm.",
                    chosenQuote.PolSeqNbDelimited,
                    chosenQuote.QuoteNb);
            messageProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // The message process returns to RemoveSelectionReturned with the user's choice.
            EnterProcess(messageProcess, new ProcessPoppedHandler(RemoveSelectionReturned));
        }

        public IList<QuoteView> LoadQuoteList()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        private FutureChoiceMaintenanceProcess CurrentProcess
        {
            get { return (FutureChoiceMaintenanceProcess)this.Process; }
        }
        #region Callback
        /// <summary>
        /// Turns the search result into a PortfolioQuoteKey and copies that quote into this
        /// portfolio. With no result the method returns at once.
        /// </summary>
        private void FindExistingProcessReturned(IProcess srcProcess, params object[] state)
        {
            IList<ExistingQuoteView> selectedQuotes = ((FindExistingQuoteProcess)srcProcess).SelectedQuoteList;
            DalroRelResultList result = new DalroRelResultList();

            if (selectedQuotes == null || selectedQuotes.Count == 0)
            {
                //there's no chosen quote
                result.Add("/QuoteDetail/InvalidChosenQuoteCount", "one");
                return;
            }

            // More than one result is rejected with an "only one" message, and no copy is made.
            if (selectedQuotes.Count != 1)
            {
                //can only chose one
                result.Add("/QuoteDetail/InvalidChosenQuoteCount", "only one");
            }
            else
            {
                ExistingQuoteView chosenQuote = selectedQuotes[0];

                Intermediary intermediary = CurrentProcess.GetIntermediary();
                Client client = CurrentProcess.GetOwner();

                if (intermediary == null || client == null)
                {
                    ErrorList.Add("/Client/OwnerMandatory");
                    return;
                }

                // The key is built from the found quote's portfolio, policy and quote numbers.
                PortfolioQuoteKey quoteKey = new PortfolioQuoteKey(chosenQuote.PortfolioNb, chosenQuote.PolicyNb, chosenQuote.QuoteNb);
                result.AddAll(CreateNewQuoteFromExisting(quoteKey, intermediary, client));
            }
            ErrorList.AddAll(result);
        }

        private void RemoveSelectionReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess messageProcess = (UserMessageProcess)srcProcess;

            QuoteService service = new QuoteService();
            PortfolioQuoteKey chosenQuote;
            Quote quote;

            // NO, or any other option, leaves the quote untouched.
            if (messageProcess.SelectedOption == UserMessageOption.YES)
            {

                // The selection is read again here, after confirmation, not carried over from
                // Delete.
                chosenQuote = CurrentScreen.GetSelected();

                if (chosenQuote != null)
                {

                    DalroRel.Model.Errors.DalroRelResultList resultList = service.GetQuote(chosenQuote.PortfolioNb, chosenQuote.PolSeqNb, chosenQuote.QuoteNb, out quote);
                    // The quote is deleted only when the lookup produced no error and returned a
                    // quote.
                    if (!resultList.HasError)
                    {
                        if (quote != null)
                        {
                            resultList.AddAll(service.DeleteQuote(quote));
                        }
                    }

                    // Results are added under this work item's ID.
                    ErrorList.AddAll(ID, resultList);
                }
            }
        }
        #endregion
    }
}
