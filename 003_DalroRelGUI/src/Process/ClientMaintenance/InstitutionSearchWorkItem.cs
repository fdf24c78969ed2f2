using System.Collections.Generic;
using System.Windows.Forms;

using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;
using DalroRel.Model;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Attributes;

namespace DalroRel.GUI.Process.ClientMaintenance
{
    /// <summary>
    /// Work item for institution search.
    /// </summary>
    [WorkItemInd("Institution Search", "Search Tasks")]
    public class InstitutionSearchWorkItem : AbstractWorkItem
    {
        #region Class level variables

        /// <summary>
        /// ID for the InstitutionSearch work item
        /// </summary>
        public const string ID = "InstitutionSearch";

        /// <summary>
        /// InstitutionSearch text for display.
        /// </summary>
        public const string TEXT = "Institution";
        /// <summary>
        /// InstitutionSearch hint text for display.
        /// </summary>
        public const string HINT = "Search for a institution on the database";
        /// <summary>
        /// InstitutionSearch image index for image list.
        /// </summary>
        public const int IMAGEINDEX = 19;

        /// <summary>
        /// Screen ID 
        /// </summary>
        private const string SCREEN_ID = "InstitutionSearch";

        /// <summary>
        /// Holds the rows shown on the screen. GetInstitutionList clears and refills this same list
        /// instance, so the screen receives the same object on every activation.
        /// </summary>
        private IList<Institution> m_institutionList = new List<Institution>();
        private Model.SearchCriteria.InstitutionSearchCriteria m_criteria = new Model.SearchCriteria.InstitutionSearchCriteria();

        /// <summary>
        /// Current intermediary
        /// </summary>
        private Intermediary m_currentIntermediary = null;

        /// <summary>
        /// Indicates whether the search screen can select instutions. 
        /// </summary>
        private bool m_canSelect = false;
        /// <summary>
        /// Indicates if the selection was made from within the capture quote process.
        /// </summary>
        private bool m_fromQuote;

        /// <summary>
        /// QuoteKey for quote association
        /// </summary>
        private QuoteKey m_currentQuoteKey = null;

        /// <summary>
        /// Stays false until the first search has run. The refresh after a child process returns or
        /// a delete only happens when this is true, so no empty-criteria search runs before the
        /// user has searched.
        /// </summary>
        private bool m_findOnRecMaintenanceEnabled = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for InstitutionSearchWorkItem.
        /// </summary>
        /// <param name="process">process in which this workitem lives</param>
        public InstitutionSearchWorkItem(ClientMaintenanceProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Write-only. The value is passed on to the capture and download child processes, and may
        /// be null if the caller never sets it.
        /// </summary>
        public Intermediary CurrentIntermediary
        {
            set { m_currentIntermediary = value; }
        }

        public bool CanSelect
        {
            set { m_canSelect = value; }
            get { return m_canSelect; }
        }

        public bool FromQuote
        {
            set { m_fromQuote = value; }
            get { return m_fromQuote; }
        }

        /// <summary>
        /// QuoteKey for quote association
        /// </summary>
        public QuoteKey CurrentQuoteKey
        {
            set { m_currentQuoteKey = value; }
            get { return m_currentQuoteKey; }
        }
        #endregion

        #region Action handling

        /// <summary>
        /// Handler for the New action.
        /// </summary>
        [ActionItem("New", "New institution", "50048", 7)]
        private void NewInstitution(string actionId)
        {
            // A null CurrentInstitution puts the capture process into create mode. The result list
            // is refreshed on return only if a search has already been run.
            CaptureInstitutionDetail.CaptureInstitutionDetailProcess childProcess = new CaptureInstitutionDetail.CaptureInstitutionDetailProcess(this.Process.Controller);
            childProcess.CurrentInstitution = null;
            childProcess.CurrentIntermediary = m_currentIntermediary;
            EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
        }

        /// <summary>
        /// Handler for the Edit action.
        /// </summary>
        [ActionItem("Edit", "Edit details", "50049", 8)]
        private void EditInstitution(string actionId)
        {
            // Does nothing when no row is selected on the screen.
            Institution instit = GetSelectedClient();
            if (instit != null)
            {
                CaptureInstitutionDetail.CaptureInstitutionDetailProcess childProcess = new CaptureInstitutionDetail.CaptureInstitutionDetailProcess(this.Process.Controller);
                childProcess.CurrentInstitution = instit;
                childProcess.CurrentIntermediary = m_currentIntermediary;
                EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
            }
        }

        /// <summary>
        /// Handler for the Download action.
        /// </summary>
        [ActionItem("Download", "Portfolio download", "50050", 17)]
        private void DownloadInstitution(string actionId)
        {
            // SelectedClient is null, so the download starts without a client picked. The quote
            // context is passed on so that a download started from a quote keeps its association.
            PortfolioDownload.PortfolioDownloadProcess childProcess = new PortfolioDownload.PortfolioDownloadProcess(this.Process.Controller);
            //Hard code the fact that the download process can select here...
            childProcess.CanSelect = true;
            childProcess.CurrentIntermediary = m_currentIntermediary;
            childProcess.FromQuote = m_fromQuote;
            childProcess.CurrentQuoteKey = m_currentQuoteKey;
            childProcess.SetDefaultWorkItem(PortfolioDownload.DefaultWorkItem.Institution);
            childProcess.SelectedClient = null;
            EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
        }

        /// <summary>
        /// Handler for the Delete action.
        /// </summary>
        [ActionItem("Delete", "Delete", "50051", 1)]
        private void DeleteInstitution(string actionId)
        {
            Institution instit = GetSelectedClient();
            if (instit != null)
            {
                // The delete only runs after the user confirms. The actual removal happens in
                // UserSelectionReturned.
                UserMessageProcess childProcess = new UserMessageProcess(this.Process.Controller);
                childProcess.Message =
                string.Format(
                    "The selected client ({0}) will be removed from your database. Please confirm.",
                    instit.Name);
                childProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                EnterProcess(childProcess, new ProcessPoppedHandler(UserSelectionReturned));
            }

        }

        /// <summary>
        /// Returns from user selection.
        /// </summary>
        /// <param name="srcProcess">source process</param>
        /// <param name="state">parameters of source object.</param>
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            // Any option other than YES, including closing the message, leaves the client in
            // place.
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // The selection is read again from the screen after the message closes, rather
                // than passed as state. If nothing is selected at this point, instit is null and
                // the next line dereferences it.
                Institution instit = GetSelectedClient();
                DoRealDelete(instit.AbsoluteKey);
            }
        }

        /// <summary>
        /// Deletes the client and refreshes the search results.
        /// </summary>
        /// <param name="ClientAbsoluteKey"></param>
        private void DoRealDelete(int? ClientAbsoluteKey)
        {
            EntityService entityService = new EntityService();
            // Delete client
            DalroRelResultList errorList = entityService.DeleteClient(ClientAbsoluteKey);
            // The list is refreshed before the delete errors are added, because GetInstitutionList
            // clears ErrorList first. Without this order, the delete errors would be wiped.
            if (m_findOnRecMaintenanceEnabled)
            {
                GetInstitutionList(m_criteria);
            }
            ErrorList.AddAll(errorList);
        }

        /// <summary>
        /// Returns from editing record process.
        /// </summary>
        /// <param name="srcProcess">source process</param>
        /// <param name="state">parameters of source object.</param>
        private void RecordMaintenanceReturned(IProcess srcProcess, params object[] state)
        {
            if (m_findOnRecMaintenanceEnabled)
            {
                GetInstitutionList(m_criteria);
            }
        }
        #endregion

        #region Activation

        /// <summary>
        /// Activates the workitem.
        /// </summary>
        protected override void ActivateInternal()
        {
            // Institutions cannot be chosen as extended, child or parent lives, so these actions
            // are always hidden here.
            ClientMaintenanceProcess parentProcess = (ClientMaintenanceProcess)this.Process;
            parentProcess.ActionStateList["SelectForExtended"].Visible = false;
            parentProcess.ActionStateList["SelectForChild"].Visible = false;
            parentProcess.ActionStateList["SelectForParent"].Visible = false;

            CurrentScreen.UpdateScreen(m_criteria, m_institutionList);
        }

        /// <summary>
        /// Deactivates the workitem.
        /// </summary>
        protected override void DeactivateInternal()
        {
            ErrorList.Clear();
        }
        #endregion

        /// <summary>
        /// Gets convenient current scree of correct type.
        /// </summary>
        private IInstitutionSearchScreen CurrentScreen
        {
            get { return (IInstitutionSearchScreen)Screen; }
        }


        /// <summary>
        /// Runs the search and stores the criteria so that later refreshes repeat the same search.
        /// The criteria object is kept by reference, so the AppendForLikeStatement change is
        /// visible to the caller.
        /// </summary>
        public void GetInstitutionList(Model.SearchCriteria.InstitutionSearchCriteria criteria)
        {
            ErrorList.Clear();
            m_criteria = criteria;
            // The criteria are always flagged for a like-style match before the service call.
            m_criteria.AppendForLikeStatement = true;
            m_institutionList.Clear();
            IList<Institution> outgoingList = null;
            EntityService entityService = new EntityService();
            DalroRelResultList errorList = entityService.GetInstitutionList(criteria, out outgoingList);
            this.ErrorList.AddAll(Id, errorList);
            // The count or the no-match message is only added when the service reported no error.
            // A null list with no error adds nothing.
            if (!this.ErrorList.HasError && outgoingList != null)
            {
                if (outgoingList.Count > 0)
                {
                    // The result count is reported through ErrorList as a message. For example, 3
                    // matches add the count 3.
                    this.ErrorList.Add("/Search/SearchReturnCount", outgoingList.Count);
                    foreach (Institution bo in outgoingList)
                    {
                        m_institutionList.Add(bo);
                    }
                }
                else
                {
                    this.ErrorList.Add("/Search/SearchNoMatching");
                }
            }
            m_findOnRecMaintenanceEnabled = true;
            // Re-activation pushes the refreshed list and criteria to the screen and resets the
            // action visibility.
            this.ActivateInternal();
        }

        public Institution GetSelectedClient()
        {
            return CurrentScreen.GetSelectedInstitution();
        }
    }
}
