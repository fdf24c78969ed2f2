/*
 * Lets the user search for existing quotes and hands the chosen ones back to the process that
 * pushed this one. The constructor creates a single search work item and makes it active. Callers
 * set ResultType, CurrentOwner, PackageClass, CanSelect and MaxQuoteReturned before entry, and
 * EnterInternal copies those values onto the work item. Select reads the screen's selection and
 * checks it against the limit; it then either reports an error or pops the process, leaving the
 * choice in SelectedQuoteList. Cancel pushes a yes/no message process and pops only when the user
 * answers yes.
 */
namespace DalroRel.GUI.Process.FindExistingQuote
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using DalroRel.GUI.App;
    using DalroRel.GUI.Process;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.UserMessage;
    using DalroRel.Model;
    using DalroRel.Model.Errors;
	using DalroRel.Model.SearchCriteria;
    using DalroRel.Model.View;
    using DalroRel.Util.Message;

    /// <summary>
    /// Process for searching and selecting existing quotes.
    /// </summary>
    [ProcessInd(
    "Find Existing Quotes",
    "Tasks",
    "Details")]

    public class FindExistingQuoteProcess : AbstractProcess
    {

        #region private memebers

        //WorkItem
        private const string ACTION_SELECT = "ActionSelect";
        /// <summary>
        /// These action ids are shared by the ActionItem attributes below. ACTION_SELECT is also
        /// the key for the ActionStateList lookup in EnterInternal, so the attribute and the lookup
        /// must use the same string.
        /// </summary>
        private const string ACTION_CANCEL = "ActionCancel";
        private SearchExistingQuoteWorkItem m_searchWorkItem;

        //Result criteria
        private QuoteSearchResultType m_resultType = QuoteSearchResultType.BOTH_PROSPECT_AND_CONTRACT;
        /// <summary>
        /// Null until a selection is accepted, and set back to null when the selection is over the
        /// limit. The SelectedQuoteList getter turns null into a new empty list, so callers never
        /// see null.
        /// </summary>
        private IList<ExistingQuoteView> m_selectedQuoteList;
        /// <summary>
        /// When false, EnterInternal hides the Select action and UpdateMenu enables most menu
        /// entries, so the process only shows search results.
        /// </summary>
        private bool m_canSelect = true;

        private Client m_owner;
        /// <summary>
        /// Int32.MaxValue means no practical limit. A value of 1 makes the work item single-choice,
        /// because EnterInternal sets CanChooseMultiple only when this is greater than 1.
        /// </summary>
        private int m_maxQuoteReturned = Int32.MaxValue;

        //Package Class;
        private string m_packageClass;
        
        #endregion

        #region constructors
        /// <summary>
        /// Constructor for FindExistingQuoteProcess
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="removeIfReplaced">if this process will be removed or not
        ///  when it is pushed and then replaced</param>
        public FindExistingQuoteProcess(IProcessController controller,
            bool removeIfReplaced) : base(controller, removeIfReplaced)
        {
            m_searchWorkItem = new SearchExistingQuoteWorkItem(this);
            this.AddWorkItem(m_searchWorkItem);
            //Set the default Work Item;
            this.ActiveItem = m_searchWorkItem;
        }

        /// <summary>
        /// Constructor for FindExistingQuoteProcess
        /// </summary>
        /// <param name="controller"></param>
        public FindExistingQuoteProcess(IProcessController controller) 
            : this(controller, false)
        {    
        }

        #endregion

        #region Properties
        public QuoteSearchResultType ResultType
        {
            get
            {
                return m_resultType;
            }

            set
            {
                m_resultType = value;
            }
        }

        public Client CurrentOwner
        {
            set
            {
                this.m_owner = value;
            }
        }

        public String PackageClass
        {
            set
            {
                m_packageClass = value;
            }

            get
            {
                // Null and empty both read back as an empty string, so this getter never returns
                // null. EnterInternal, however, passes the raw field to the work item.
                if (m_packageClass == null || m_packageClass.Length == 0)
                {
                    return "";
                }
                return m_packageClass;
            }
        }

        public IList<ExistingQuoteView> SelectedQuoteList
        {
            get
            {
                if (m_selectedQuoteList == null)
                {
                    m_selectedQuoteList = new List<ExistingQuoteView>();
                }
                return m_selectedQuoteList;
            }
        }

        public bool CanSelect
        {
            set
            {
                m_canSelect = value;
            }
        }

        public int MaxQuoteReturned
        {
            set
            {
                m_maxQuoteReturned = value;
            }
        }
        #endregion

        #region Actions
        [ActionItem(ACTION_SELECT,
          "Select",
          "50055",
          0)]
        private void FindQuoteSelect(string actionId)
        {
            // Screen values are pulled into the work item first, so its SelectedQuoteList reflects
            // what the user has just ticked.
            this.m_searchWorkItem.UpdateDataFromScreen();
            this.m_selectedQuoteList = this.m_searchWorkItem.SelectedQuoteList;
            // Example: with MaxQuoteReturned set to 1 and two quotes ticked, 2 > 1. An error
            // naming the limit is shown and the process stays open. With the default limit this
            // branch cannot be taken.
            if ( m_selectedQuoteList.Count > m_maxQuoteReturned)
            {
                DalroRelResultList resultList = new DalroRelResultList();
                resultList.Add("/QuoteDetail/InvalidChosenQuoteCount",m_maxQuoteReturned);
                
                // If any error occured, the add method will not clear any existing errors on 
                // the ErrorList.
                ErrorList.Clear();
                ErrorList.AddAll("SearchExistingQuote", resultList);
                // The rejected selection is discarded, so a caller reading SelectedQuoteList later
                // gets an empty list rather than the oversized one.
                this.m_selectedQuoteList = null;
                return;
            }
            // Popping returns control to the process that pushed this one, which can then read
            // SelectedQuoteList.
            this.PopProcess();
        }

        [ActionItem(ACTION_CANCEL,
           "Cancel",
           "50056",
           5)]
        private void FindQuoteCancel(string actionId)
        {
            // Nothing is discarded here. The message process is pushed, and OptionSelected decides
            // on its return whether to leave.
            UserMessageProcess msgProcess = new UserMessageProcess(this.Controller);
            StringBuilder strBld = new StringBuilder();
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess").ToString());
            strBld.Append(Environment.NewLine);
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost").ToString());
            strBld.Append(Environment.NewLine);
            strBld.Append(Environment.NewLine);
            strBld.Append(MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel").ToString());
            msgProcess.Message = strBld.ToString();
            msgProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            this.EnterProcess(
                msgProcess,
                new ProcessPoppedHandler(this.OptionSelected),
                null);
        }
        #endregion

        #region Work Items

        [WorkItemSelection(
            "SearchExistingQuote",
            "Search"
            ,
            "Search for an existing quote on the database",
            19)]
        private void ExistingQuoteSearch(string detailId)
        {
            // Do nothing here because the AbstractProcess will take care of activating the appropriate work item
        }
        #endregion

        #region Protected method
        protected override void EnterInternal()
        {
            // Runs on entry, so settings made on the process after construction reach the work
            // item. Values set after entry are not copied by this method.
            m_searchWorkItem.ResultType = m_resultType;
            m_searchWorkItem.CanChooseMultiple = (m_maxQuoteReturned > 1);
            // The intermediary comes from the application context and is read again on every
            // entry.
            m_searchWorkItem.CurrentIntermediary = this.Controller.App.AppContext.ActiveIntermediary;
            m_searchWorkItem.CurrentOwner = m_owner;
            m_searchWorkItem.PackageClass = m_packageClass;
            // Select is only hidden, through the action state entry keyed by ACTION_SELECT. The
            // handler method itself stays unchanged.
            ActionStateList[ACTION_SELECT].Visible = m_canSelect;
        }

        protected override void UpdateMenu()
        {
            AppMenu appMenu = Controller.App.MenuBar;
            // In select mode every menu entry except About is disabled, so no other task can be
            // started from the menu. Otherwise most entries are enabled, but PrintOffer and
            // QuoteMaintenance stay disabled.
            if (m_canSelect)
            {
                appMenu.Logoff.Enabled = false;
                appMenu.ManageQuotes.Enabled = false;
                appMenu.ReviewQuotes.Enabled = false;
                appMenu.TransferQuotes.Enabled = false;
                appMenu.PrintOffer.Enabled = false;
                appMenu.ClientMaintenance.Enabled = false;
                appMenu.IntermediaryMaintenance.Enabled = false;
                appMenu.QuoteMaintenance.Enabled = false;
                appMenu.AnnuityInterestCodes.Enabled = false;
                appMenu.UserMaintenance.Enabled = false;
                appMenu.About.Enabled = true;
            }
            else
            {
                appMenu.Logoff.Enabled = true;
                appMenu.ManageQuotes.Enabled = true;
                appMenu.ReviewQuotes.Enabled = true;
                appMenu.TransferQuotes.Enabled = true;
                appMenu.PrintOffer.Enabled = false;
                appMenu.ClientMaintenance.Enabled = true;
                appMenu.IntermediaryMaintenance.Enabled = true;
                appMenu.QuoteMaintenance.Enabled = false;
                appMenu.AnnuityInterestCodes.Enabled = true;
                appMenu.UserMaintenance.Enabled = true;
                appMenu.About.Enabled = true;
            }

        }
        #endregion

        #region Private method
        /// <param name="srcProcess"></param>
        /// <param name="state"></param>
        void OptionSelected(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess cancelMsgProc = (UserMessageProcess)srcProcess;
            // Only YES leaves the process. Errors on the process and on its work items are cleared
            // first, so none remain after the pop. Any other answer returns to the search screen
            // unchanged.
            if (cancelMsgProc.SelectedOption == UserMessageOption.YES)
            {
                this.ErrorList.Clear();
                this.ClearWorkItemErrors();
                this.PopProcess();
            }

        }
        #endregion

    }
}
