/*
 * Searches the quotes already stored in the database, keeps the result list, lets the user select
 * or clear rows, and deletes the selected quotes by portfolio after a yes/no confirmation.
 * FindExistingQuote adds the result type and, if set, the intermediary number to the criteria. It
 * stores what QuoteService returns in m_existingQuoteList and posts a count or no-match message.
 * ActivateInternal then pushes that list to the screen. For deletion, DeleteExistingQuote stores
 * the unique portfolio numbers of the selected rows in m_portfolioListToDelete and shows a
 * confirmation. DeleteQuoteMessageReturned then deletes those portfolios only on YES.
 * DeactivateInternal copies the screen's selection into SelectedQuoteList for whoever reads it
 * after this work item closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;

using DalroRel.Business.Service;

using DalroRel.Interfaces.Screen;

using DalroRel.Model;
using DalroRel.Model.View;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.Errors;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;

using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Process.FindExistingQuote
{
	[WorkItemInd("Search Existing Quotes", "Quote Tasks")]
	public class SearchExistingQuoteWorkItem : AbstractWorkItem
	{
		#region Constants definitions

        /// <summary>
        /// ID goes to the base constructor together with SCREEN_ID, and DoRealQuoteDelete also uses
        /// it as the key when it files delete results in ErrorList.
        /// </summary>
        public const string ID = "SearchExistingQuote";
        public const string TEXT = "Search";
        public const string HINT = "Search for an existing quote on the database";
        public const int IMAGEINDEX = 19;

        private const string SCREEN_ID = "ExistingQuoteSearch";
        #endregion

        #region Member variables
        /// <summary>
        /// Filled lazily by the PackageClassList getter; null means the lookup has not run yet.
        /// </summary>
        private IList<PackageClass> m_packageClassList;
        /// <summary>
        /// Results of the last FindExistingQuote call, written straight into this field by the
        /// service's out parameter; null until a search runs. SelectAll, DeSelectAll,
        /// ActivateInternal and RemoveQuoteFromList all work on this same list.
        /// </summary>
        private IList<ExistingQuoteView> m_existingQuoteList;
        /// <summary>
        /// Snapshot of the screen's selection, replaced each time DeactivateInternal runs.
        /// </summary>
        private IList<ExistingQuoteView> m_selectedQuoteList;
        /// <summary>
        /// Holds the portfolio numbers between DeleteExistingQuote and the confirmation callback,
        /// because the callback gets no list of its own; it is cleared at the start of every delete
        /// request.
        /// </summary>
        private IList<string> m_portfolioListToDelete = new List<string>();

        /// <summary>
        /// Set through CurrentIntermediary; when it is not null, its number narrows every search.
        /// </summary>
        private Intermediary m_intermediary;
        private Client m_client;

        private string m_packageClass;

        /// <summary>
        /// Copied onto the criteria on every search, overriding whatever the caller put there;
        /// starts as ALL.
        /// </summary>
        QuoteSearchResultType m_resultType = QuoteSearchResultType.ALL;
        bool m_canChooseMultiple = true;
        #endregion

		#region Constructors

		// ------------------
		public SearchExistingQuoteWorkItem(FindExistingQuoteProcess process) :
            base(ID, SCREEN_ID, process)
		{
        }

        #endregion

		#region Implementation helper property

		// ------------------
        private IExistingQuoteSearchScreen CurrentScreen
		{
			// ------------------
			get
			{
                // Throws InvalidCastException if the attached screen does not implement
                // IExistingQuoteSearchScreen.
                return (IExistingQuoteSearchScreen)this.Screen;
			}
		}
		#endregion


        #region Public properties
       
        // ----------------
        public QuoteSearchResultType ResultType
        {
            set { m_resultType = value; }
        }

        // ----------------
        public bool CanChooseMultiple
        {
            get { return m_canChooseMultiple; }
            set { m_canChooseMultiple = value; }
        }

        // ----------------
        public string LabelField1
        {
            get
            {
                // Only the code "L" gives the quote number label; every other code, including the
                // empty string for unset, gives the reference number label.
                if (this.PackageClass == "L")
                {
                    return "Quote number:";
                }
                else
                {
                    return "Reference number:";
                }
            }
        }

        // ----------------
        public bool SearchOnPortfolio
        {
            get
            {
                // Portfolio search is offered only for package class "L".
                if (this.PackageClass == "L")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        // ----------------
        public IList<ExistingQuoteView> SelectedQuoteList
        {
            get { return m_selectedQuoteList; }
        }

        // ----------------
        public Intermediary CurrentIntermediary
        {
            set { this.m_intermediary = value; }
        }

        // ------------------
        public Client CurrentOwner
        {
            set { this.m_client = value; }
        }

        // ------------------
        public string PackageClass
        {
            get
            {
                // Null and empty both come back as "", so callers comparing against "L" never see
                // null.
                if (m_packageClass == null || m_packageClass.Length == 0)
                {
                    return "";
                }
                return m_packageClass;
            }
            set
            {
                m_packageClass = value;
            }
        }

        // -------------------
        public IList<PackageClass> PackageClassList
        {
            get
            {
                if (m_packageClassList == null)
                {
                    // Loaded on first read only; GetPackageClasses never returns null, so later
                    // reads reuse the cached list.
                    this.m_packageClassList = this.GetPackageClasses();                  
                }
                return this.m_packageClassList;
            }
        }
        #endregion

        #region Private methods
        private IList<PackageClass> GetPackageClasses()
        {
            IList<Model.PackageClass> packageClassList = new List<Model.PackageClass>();
            LookupService myLookupService = new LookupService();
            // The out parameter replaces the list created on the line above.
            DalroRelResultList resultList = myLookupService.SelectPackageClassForExistingQuoteFind(out packageClassList);
            // The service may hand back null; an empty list is used instead so the "All" entry can
            // still be added.
            if (packageClassList == null)
            {
                packageClassList = new List<Model.PackageClass>();
            }
            // Prepends an "All" entry with an empty code at index 0, so a lookup returning [A, B]
            // becomes [All, A, B].
            Model.PackageClass packageClass = new Model.PackageClass();
            packageClass.Code = "";
            packageClass.Description = "All";
            packageClassList.Insert(0, packageClass);
            
            // Lookup errors are recorded, but the list is still returned, so the screen gets at
            // least the "All" entry.
            this.ErrorList.AddAll(resultList);
            return packageClassList;
        }
        #endregion

        #region Overridden methods
        // --------------
        protected override void ActivateInternal()
        {
            // Skips the refresh when no screen is attached yet.
            if (this.CurrentScreen != null)
            {
                // Passes the held list, which is still null before the first search.
                this.CurrentScreen.UpdateScreen(this.m_existingQuoteList);
            }
        }

        protected override void DeactivateInternal()
        {
            // Get the selections
            this.m_selectedQuoteList = this.CurrentScreen.GetSelectedQuoteList();
        }

        #endregion
		#region ActionItems

        #region Search Actions
        /// <summary>
        /// Marks every held row as selected in the model and then reactivates to redraw the screen;
        /// it does nothing before a search.
        /// </summary>
        [ActionItem("SelectAll", "Select all", "Select all items in list", (int)ActionItemImage.SELECT_ALL)]
        private void SelectAll(string actionId)
        {
            if (m_existingQuoteList != null)
            {
                foreach (ExistingQuoteView existingQuote in m_existingQuoteList)
                {
                    existingQuote.Selected = true;
                }
                //need reload
                ActivateInternal();
            }
        }

        [ActionItem("DeSelectAll", "Deselect all", "Deselect all items in list", (int)ActionItemImage.DESELECT_ALL)]
        private void DeSelectAll(string actionId)
        {
            if (m_existingQuoteList != null)
            {
                foreach (ExistingQuoteView existingQuote in m_existingQuoteList)
                {
                    existingQuote.Selected = false;
                }
                //need reload
                ActivateInternal();
            }
        }

        /// <summary>
        /// Takes the selection from the screen, not from the rows' Selected flags. Deletion works
        /// per portfolio, so selecting one quote removes every quote that shares its portfolio
        /// number.
        /// </summary>
        [ActionItem("Delete", "Delete selected", "50088", (int)ActionItemImage.DELETE)]
        private void DeleteExistingQuote(string actionId)
        {
            m_portfolioListToDelete.Clear();

            IList<ExistingQuoteView> deleteQuoteList = CurrentScreen.GetSelectedQuoteList();

            if (deleteQuoteList != null && deleteQuoteList.Count > 0)
            {
                foreach (ExistingQuoteView exitingQuote in deleteQuoteList)
                {
                    // Removes duplicates: two selected quotes both in portfolio P1 give the single
                    // entry "P1".
                    if (!m_portfolioListToDelete.Contains(exitingQuote.PortfolioNb))
                    {
                        m_portfolioListToDelete.Add(exitingQuote.PortfolioNb);
                    }
                }
                UserMessageProcess process = new UserMessageProcess(Process.Controller);

                // The {0} placeholder receives the text from FormQuoteList, one line per selected
                // quote.
                process.Message = string.Format("The selected :" + Environment.NewLine + "{0}" + Environment.NewLine + "will be removed from your database. Please confirm.", FormQuoteList(deleteQuoteList));
                process.MessageOption = new ProcessItemInfo[]
					{
						UserMessageOption.YES,
						UserMessageOption.NO
					};

                // Nothing is deleted here; DeleteQuoteMessageReturned runs when the message
                // process pops. With an empty selection, no message is shown at all.
                EnterProcess(process, new ProcessPoppedHandler(DeleteQuoteMessageReturned));
            }
        }
        #endregion
        #endregion

        #region Work Item Implementation

        // -------------------
		// Find Existing Quote
		public void FindExistingQuote(QuoteSearchCriteria criteria)
		{
            // Cleared first so that the messages shown belong to this search only.
            this.ErrorList.Clear();
            QuoteService myQuoteService = new QuoteService();
            // The caller's criteria object is changed in place: ResultType is always overwritten,
            // and IntermediaryNb is overwritten only when an intermediary is set.
            criteria.ResultType = this.m_resultType;
            if (this.m_intermediary != null)
            {
                criteria.IntermediaryNb = this.m_intermediary.IntermediaryNb;
            }
            DalroRelResultList resultList = myQuoteService.FindExistingQuote(criteria, out this.m_existingQuoteList);
            this.ErrorList.AddAll(resultList);

            // A count or no-match message is added only when the search raised no error and
            // returned a list. For example, 3 rows add SearchReturnCount with the value 3, and 0
            // rows add SearchNoMatching.
            if (!this.ErrorList.HasError && this.m_existingQuoteList != null)
            {
                if (this.m_existingQuoteList.Count > 0)
                {
                    this.ErrorList.Add("/Search/SearchReturnCount", this.m_existingQuoteList.Count);
                }
                else
                {
                    this.ErrorList.Add("/Search/SearchNoMatching");
                }
            }

            // Redraws the screen even after an error, using whatever list the service left in the
            // field.
            this.ActivateInternal();
		}

        /// <summary>
        /// Joins the entries with a comma and a newline, for example "Quote [A] - Portfolio Number
        /// [P1]," then a new line with "Quote [B] - Portfolio Number [P2]". A null or empty list
        /// gives "".
        /// </summary>
        private string FormQuoteList(IList<ExistingQuoteView> quoteList)
        {
            if (quoteList == null || quoteList.Count == 0)
            {
                return "";
            }
            string quoteInfo = "";
            foreach (ExistingQuoteView quote in quoteList)
            {
                if (quoteInfo.Length > 0)
                {
                    quoteInfo = quoteInfo + "," + Environment.NewLine;                
                }
                quoteInfo = quoteInfo + "Quote [" + quote.PolicyNb + "] - Portfolio Number [" + quote.PortfolioNb + "]";
            }
            return quoteInfo;
        }

        /// <summary>
        /// Runs when the confirmation pops; any answer other than YES leaves both the database and
        /// the held list unchanged.
        /// </summary>
        private void DeleteQuoteMessageReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            if (process.SelectedOption == UserMessageOption.YES)
            {
                this.DoRealQuoteDelete(m_portfolioListToDelete);
            }
        }

        /// <summary>
        /// Deletes each portfolio separately, so one failure does not stop the others. A
        /// portfolio's rows leave the held list only when its delete reports no error, and every
        /// result is filed under ID.
        /// </summary>
        private void DoRealQuoteDelete(IList<string> portfolioList)
        {
            this.ErrorList.Clear();
            QuoteService myQuoteService = new QuoteService();
            foreach (string portfolioNb in portfolioList)
            {
                Portfolio portfolio = new Portfolio();
                // Only the portfolio number is set on the model; it is the key that
                // DeletePortfolio receives.
                portfolio.PortfolioNb.Val = portfolioNb;
                DalroRelResultList resultList = myQuoteService.DeletePortfolio(portfolio);
                if (!resultList.HasError)
                {
                    this.RemoveQuoteFromList(portfolioNb);
                }
                this.ErrorList.AddAll(ID, resultList);
            }                        
        }

        private void RemoveQuoteFromList(string portfolioNb)
        {
            if (m_existingQuoteList == null)
            {
                return;
            }
            // Walks backwards so that RemoveAt does not shift rows that have not been checked yet;
            // every row with a matching portfolio number is removed.
            for (int i = m_existingQuoteList.Count -1; i >= 0; i--)
            {
                if (m_existingQuoteList[i].PortfolioNb == portfolioNb)
                {
                    m_existingQuoteList.RemoveAt(i);
                }
            }
        }
        #endregion
	}
}
