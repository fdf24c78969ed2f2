/*
 * Shows the quotes in the active intermediary's portfolio workspace and lets the user add,
 * preview, manage or remove them. On activation the list is loaded through QuoteService, and each
 * package class code is replaced by its description from a lookup that is loaded once and cached.
 * The screen's transfer flags are saved when the item deactivates and again at the start of each
 * action, before any child process is entered. Add and remove hand off to child processes (a quote
 * search and a YES/NO confirmation), and their return handlers then write to the workspace.
 * FindReviewQuote matches rows in m_reviewQuoteList, which those handlers share.
 */
#region Using Directives

using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.Printing;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion Using Directives

namespace DalroRel.GUI.Process.ReviewQuotes
{
    /// <summary>
    /// This WorkItem displays the quotations
    /// </summary>
    [WorkItemInd("Quotation", "Quote Tasks")]
    public class ReviewQuoteWorkItem : AbstractQuoteWorkItem
    {
        #region ID,TEXT,HINT,IMAGEINDEX

        /// <summary>
        /// The ID for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String ID = "Quotation";

        /// <summary>
        /// The TEXT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String TEXT = "Quotations";

        /// <summary>
        /// The HINT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String HINT = "Quotation review listing";

        /// <summary>
        /// The IMAGEINDEX for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const int IMAGEINDEX = 6;

        #endregion ID,TEXT,HINT,IMAGEINDEX

        #region Constants

        /// <summary>
        /// Reference to the Quotation screen
        /// </summary>
        private const String SCREEN_ID = "ReviewQuoteList";

        #endregion Constants

        #region Member Variables

        /// <summary>
        /// List of review quotes view objects
        /// </summary>
        private IList<ReviewQuoteView> m_reviewQuoteList;

        /// <summary>
        /// Cached dictionary package class list
        /// </summary>
        private IDictionary<string, PackageClass> m_packageClassList;

        #endregion Member Variables

        #region ReviewQuoteWorkItem()

        /// <summary>
        /// Creates an instance of ReviewQuoteWorkItem
        /// </summary>
        /// <param name="process">the process this workitem belongs to</param>
        public ReviewQuoteWorkItem(IProcess process)
                        : base(ID, SCREEN_ID, process)
        {
            // Starts empty so FindReviewQuote has a list to scan before the first load;
            // LoadReviewQuotes later replaces it through its out parameter.
            m_reviewQuoteList = new List<ReviewQuoteView>();
        }

        #endregion ReviewQuoteWorkItem()

        #region Private Properties

        /// <summary>
        /// Helper to cast the screen interface to a ReviewQuoteList interface type
        /// </summary>
        private IReviewQuoteListScreen CurrentScreen
        {
            get
            {
                // A null Screen casts to null, which SaveTransferFlag checks for; a screen of
                // another type throws InvalidCastException here.
                return (IReviewQuoteListScreen)Screen;
            }
        }

        #endregion Private Properties

        #region Activate/Deactivate

        /// <summary>
        /// Loads the review quotes and updates the screen
        /// </summary>
        protected override void ActivateInternal()
        {
            // initializes the error list
            ErrorList.Clear();

            // load all review quotes
            LoadReviewQuotes();

            // this will update the screen
            CurrentScreen.UpdateScreen(m_reviewQuoteList);
        }

        /// <summary>
        /// Saves the transfer flag
        /// </summary>
        protected override void DeactivateInternal()
        {
            // Persists the ticked transfer flags so they are kept when the user leaves this
            // screen.
            SaveTransferFlag();
        }

        /// <summary>
        /// Saves the transfer flag
        /// </summary>
        private void SaveTransferFlag()
        {
            if (CurrentScreen != null)
            {
                // Clearing first drops earlier errors, so the action methods that call this first
                // report only the flag update and what follows it.
                ErrorList.Clear();
                IDictionary<string, bool> portfolioTransferFlag = CurrentScreen.GetPortfiolioTransferFlag();

                QuoteService quoteService = new QuoteService();
                // The update's results are added under this work item's ID.
                ErrorList.AddAll(ID, quoteService.UpdateTransferFlag(portfolioTransferFlag));
            }
        }

        #endregion Activate/Deactivate

        #region Load Reviewed Quotes

        /// <summary>
        /// Loads Review Quotes list
        /// </summary>
        private void LoadReviewQuotes()
        {
            QuoteService quoteService = new QuoteService();
            // -1 is passed to the service when no intermediary is active; the return handlers
            // below use 0 for the same case and stop there.
            int intermediaryNo = -1;
            if (Process.Controller.App.AppContext.ActiveIntermediary != null)
            {
                intermediaryNo = (int)Process.Controller.App.AppContext.ActiveIntermediary.IntermediaryNb;
            }
            ErrorList.AddAll(quoteService.GetPortfolioWorkSpace(intermediaryNo, out m_reviewQuoteList));
            // HasError covers everything added since ActivateInternal cleared the list, so
            // descriptions are resolved only when the load succeeded.
            if (!ErrorList.HasError && m_reviewQuoteList != null)
            {
                foreach (ReviewQuoteView reviewQuoteView in m_reviewQuoteList)
                {
                    // Only the first call loads the package class lookup; later rows reuse the
                    // cached dictionary.
                    reviewQuoteView.PackageClassDescription = ResolvePackageClass(reviewQuoteView.PackageClassCode);
                }
            }
        }

        /// <summary>
        /// Resolves package class for the provided code
        /// </summary>
        private string ResolvePackageClass(string packageClassCode)
        {
            // Lazy load, so the lookup service is hit only when there is a row to resolve.
            LoadPackageClassList();
            if (m_packageClassList != null)
            {
                // The loop returns the Description of the key equal to the code. If no key
                // matches, or the lookup is null, the raw code is returned. For example, an
                // unknown code "X1" is shown as "X1".
                foreach (string key in m_packageClassList.Keys)
                {
                    if (key == packageClassCode)
                    {
                        return m_packageClassList[key].Description;
                    }
                }
            }

            return packageClassCode;
        }

        /// <summary>
        /// Laods package class lookup
        /// </summary>
        private void LoadPackageClassList()
        {
            // Loaded once per work item instance and dated with the current date. If the lookup
            // leaves the dictionary null, the next call tries again.
            if (m_packageClassList == null)
            {
                LookupService lookupService = new LookupService();
                ErrorList.AddAll(ID, lookupService.SelectAllPackageClasses(out m_packageClassList, DataItemUtil.GetCurrentDate()));
            }
        }

        #endregion Load reviewed quotes

        #region EditQuote

        /// <summary>
        /// Adds Quote to the review list
        /// </summary>
        [ActionItem("Add", "Find existing quote", "50071", 2)]
        private void AddQuote(String actionId)
        {
            // Flags are saved before the search process takes over the screen.
            SaveTransferFlag();

            FindExistingQuoteProcess ebProcess = new FindExistingQuoteProcess(Process.Controller);
            // The result type and a null owner are set before entering. AddQuoteProcessReturned
            // then receives the finished search process as srcProcess.
            ebProcess.ResultType = QuoteSearchResultType.RestrictedRetrieve;
            ebProcess.CurrentOwner = null;
            EnterProcess(ebProcess, AddQuoteProcessReturned);
        }

        /// <summary>
        /// Prints / Preview the selected quote.
        /// </summary>
        [ActionItem("PREVIEW", "Print / Preview", "50012", 18)]
        private void PreviewSelected(String actionId)
        {
            SaveTransferFlag();

            IList<PortfolioQuoteKey> portfolioQuoteKeyList = CurrentScreen.GetSelected();
            // Exactly one selected row is required; a null, empty or multi-row selection only adds
            // the InvalidChosenQuoteCount error.
            if (portfolioQuoteKeyList != null && portfolioQuoteKeyList.Count == 1)
            {
                PortfolioQuoteKey portfolioQuote = portfolioQuoteKeyList[0];

                // Copies the key into an ExistingQuoteView; the key's PolSeqNb fills PolicyNb.
                ExistingQuoteView existingQuote = new ExistingQuoteView();
                existingQuote.PortfolioNb.Val = portfolioQuote.PortfolioNb;
                existingQuote.PolicyNb.Val = portfolioQuote.PolSeqNb;
                existingQuote.QuoteNb.Val = portfolioQuote.QuoteNb;

                // PrintDocument is left unset, so PrintingProcess.EnterInternal switches on the
                // enum's default value, and PreviewOnly is false.
                IProcess preview = new PrintingProcess(Process.Controller);
                ((PrintingProcess)preview).PreviewOnly = false;
                ((PrintingProcess)preview).SelectedQuoteView = existingQuote;

                EnterProcess(preview);
            }
            else
            {
                ErrorList.Add("/QuoteDetail/InvalidChosenQuoteCount",
                                "only one"
                    );
            }
        }

        /// <summary>
        /// MANAGEQUOTES action item method
        ///
        /// Used to Manage selected Quote
        /// </summary>
        [ActionItem("MANAGEQUOTES", "Manage quotes", "50003", 15)]
        private void ManageQuote(String actionId)
        {
            SaveTransferFlag();

            IList<PortfolioQuoteKey> portfolioQuoteKeyList = CurrentScreen.GetSelected();
            if (portfolioQuoteKeyList != null && portfolioQuoteKeyList.Count == 1)
            {
                PortfolioQuoteKey portfolioQuote = portfolioQuoteKeyList[0];

                QuoteService quoteService = new QuoteService();
                Quote selectedQuote;
                // GetQuote loads the full quote for the selected key into selectedQuote.
                ErrorList.AddAll(quoteService.GetQuote(portfolioQuote.PortfolioNb, portfolioQuote.PolSeqNb, portfolioQuote.QuoteNb, out selectedQuote));
                if (!ErrorList.HasError && selectedQuote != null)
                {
                    // The quote's owner becomes the active client before ManageQuoteProcess is
                    // entered. This happens only when the quote loaded without errors.
                    Process.Controller.App.AppContext.ActiveClient = selectedQuote.Owner;

                    ManageQuoteProcess manageQuoteProcess = new ManageQuoteProcess(Process.Controller);
                    manageQuoteProcess.SetQuoteItemActive();
                    EnterProcess(manageQuoteProcess);
                }
            }
            else
            {
                ErrorList.Add("/QuoteDetail/InvalidChosenQuoteCount",
                                "only one"
                    );
            }
        }

        /// <summary>
        /// REMOVE action item method
        ///
        /// Removes the selected quotes from the intermediary workspace
        /// </summary>
        [ActionItem("Remove", "Remove selected", "50057", 12)]
        private void RemoveQuote(String actionId)
        {
            SaveTransferFlag();

            IList<PortfolioQuoteKey> portfolioQuoteKeyList = CurrentScreen.GetSelected();
            // Unlike preview and manage, removal accepts several rows, and an empty selection does
            // nothing, not even add an error.
            if (portfolioQuoteKeyList != null && portfolioQuoteKeyList.Count > 0)
            {
                UserMessageProcess removeQuoteMessage = new UserMessageProcess(Process.Controller);
                string quoteNumbers = "";
                foreach (PortfolioQuoteKey portfolioQuote in portfolioQuoteKeyList)
                {
                    // Joins the delimited numbers with commas; keys "A" and "B" give "A, B".
                    if (quoteNumbers.Length > 0)
                    {
                        quoteNumbers += ", ";
                    }
                    quoteNumbers += portfolioQuote.PolSeqNbDelimited;
                }
                removeQuoteMessage.Message = string.Format("The selected quote(s): [{0}] will be removed from the intermediary workspace. Please confirm.",
                                                            quoteNumbers);
                removeQuoteMessage.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES,
                                                                           UserMessageOption.NO};
                // Nothing is deleted here; RemoveSelectionReturned acts only if the user picks
                // YES.
                EnterProcess(removeQuoteMessage, RemoveSelectionReturned);
            }
        }

        #endregion EditQuote

        #region Add/Remove Selection Returned

        /// <summary>
        /// Processes return from the Add quote process
        /// </summary>
        private void AddQuoteProcessReturned(IProcess srcProcess, params Object[] state)
        {
            // The callback is registered only in AddQuote, so srcProcess is always the
            // FindExistingQuoteProcess entered there.
            IList<ExistingQuoteView> addedQuoteList = ((FindExistingQuoteProcess)srcProcess).SelectedQuoteList;
            int intermediaryNo = 0;
            if (Process.Controller.App.AppContext.ActiveIntermediary != null)
            {
                intermediaryNo = (int)Process.Controller.App.AppContext.ActiveIntermediary.IntermediaryNb;
            }
            // With no active intermediary, nothing is saved.
            if (intermediaryNo == 0)
            {
                return;
            }
            QuoteService quoteService = new QuoteService();
            foreach (ExistingQuoteView existingQuoteView in addedQuoteList)
            {
                // Quotes already shown, matched on portfolio, policy and quote numbers, are
                // skipped. The save itself passes only the portfolio number. m_reviewQuoteList is
                // not changed here; LoadReviewQuotes rebuilds it from the service.
                if (FindReviewQuote(new PortfolioQuoteKey(existingQuoteView.PortfolioNb, existingQuoteView.PolicyNb, existingQuoteView.QuoteNb)) == null)
                {
                    quoteService.SavePortfolioWorkSpace(intermediaryNo, existingQuoteView.PortfolioNb);
                }
            }
        }

        /// <summary>
        /// Processes return from the remove selected quote(s) process
        /// </summary>
        private void RemoveSelectionReturned(IProcess srcProcess, params Object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // The selection is read from the screen again after the confirmation returns.
                IList<PortfolioQuoteKey> portfolioQuoteKeyList = CurrentScreen.GetSelected();
                int intermediaryNo = 0;
                if (Process.Controller.App.AppContext.ActiveIntermediary != null)
                {
                    intermediaryNo = (int)Process.Controller.App.AppContext.ActiveIntermediary.IntermediaryNb;
                }
                // Requires at least one selected row and an active intermediary (non-zero number).
                if (portfolioQuoteKeyList != null && portfolioQuoteKeyList.Count > 0 && intermediaryNo != 0)
                {
                    QuoteService quoteService = new QuoteService();
                    foreach (PortfolioQuoteKey portfolioQuote in portfolioQuoteKeyList)
                    {
                        // Only selected keys that match a loaded row are deleted.
                        ReviewQuoteView reviewquote = FindReviewQuote(portfolioQuote);
                        if (reviewquote != null)
                        {
                            // The workspace entry is deleted by the row's portfolio number.
                            ErrorList.AddAll(quoteService.DeletePortfolioWorkSpace(intermediaryNo, reviewquote.PortfolioNb));
                            // HasError covers every result added so far, so once a delete reports
                            // an error, later rows stay in the local list even when their own
                            // delete succeeds.
                            if (!ErrorList.HasError)
                            {
                                m_reviewQuoteList.Remove(reviewquote);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds quote view in review quote list matching the key
        /// </summary>
        private ReviewQuoteView FindReviewQuote(PortfolioQuoteKey portfolioQuoteKey)
        {
            if (m_reviewQuoteList != null && portfolioQuoteKey != null)
            {
                foreach (ReviewQuoteView quoteView in m_reviewQuoteList)
                {
                    // A row matches only when all three numbers are equal; the key's PolSeqNb is
                    // compared with the row's PolicyNb.
                    if (quoteView.PortfolioNb.Equals(portfolioQuoteKey.PortfolioNb) &&
                        quoteView.PolicyNb.Equals(portfolioQuoteKey.PolSeqNb) &&
                        quoteView.QuoteNb.Equals(portfolioQuoteKey.QuoteNb))
                    {
                        return quoteView;
                    }
                }
            }

            // Null means no match, a null key or a null list; the callers treat it as "not in the
            // workspace".
            return null;
        }

        #endregion AddSelectionReturned
    }
}
