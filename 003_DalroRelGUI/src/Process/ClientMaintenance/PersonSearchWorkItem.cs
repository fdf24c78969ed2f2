using System.Collections.Generic;
using System.Windows.Forms;

using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;
using DalroRel.Model;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Attributes;
using ActionState = DalroRel.GUI.Process.Interfaces.ItemStateInfo<DalroRel.GUI.Process.Interfaces.ViewDef.IItemDef>;

namespace DalroRel.GUI.Process.ClientMaintenance
{
    /// <summary>
    /// Work item for Person search.
    /// </summary>
    [WorkItemInd("Search Person", "Search Tasks")]
    public class PersonSearchWorkItem : AbstractWorkItem
    {
        #region Class level variables

        /// <summary>
        /// ID for the PersonSearch work item
        /// </summary>
        public const string ID = "PersonSearch";

        /// <summary>
        /// PersonSearch text for display.
        /// </summary>
        public const string TEXT = "Person";
        /// <summary>
        /// PersonSearch hint text for display.
        /// </summary>
        public const string HINT = "Search for a person on the database";
        /// <summary>
        /// PersonSearch image index for image list.
        /// </summary>
        public const int IMAGEINDEX = 19;

        /// <summary>
        /// Screen ID for Person search screen
        /// </summary>
        private const string SCREEN_ID = "PersonSearch";

        /// <summary>
        /// Holds the rows shown on the screen. GetPersonList clears and refills this same list
        /// instance, so the screen receives the same object on every activation.
        /// </summary>
        private IList<Person> m_personList = new List<Person>();
        private Model.SearchCriteria.PersonSearchCriteria m_criteria = new Model.SearchCriteria.PersonSearchCriteria();

        /// <summary>
        /// Current intermediary
        /// </summary>
        private Intermediary m_currentIntermediary = null;

        /// <summary>
        /// Indicates whether the search screen can select persons. 
        /// </summary>
        private bool m_canSelect = false;

        /// <summary>
        /// Indicates if the selection was made from within the capture quote process.
        /// </summary>
        private bool m_fromQuote;

        /// <summary>
        /// QuoteKey
        /// </summary>
        private QuoteKey m_currentQuoteKey;

        /// <summary>
        /// Stays false until the first search has run. The refresh after a child process returns or
        /// a delete only happens when this is true, so no empty-criteria search runs before the
        /// user has searched.
        /// </summary>
        private bool m_findOnRecMaintenanceEnabled = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for PersonWorkItem.
        /// </summary>
        /// <param name="process">process in which this workitem lives</param>
        public PersonSearchWorkItem(ClientMaintenanceProcess process)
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

        /// <summary>
        /// Flag indicating whether the section buttons should be shown.
        /// </summary>
        public bool CanSelect
        {
            set { m_canSelect = value; }
            get { return m_canSelect; }
        }

        /// <summary>
        /// Indicates if the selection was made from within the capture quote process.
        /// </summary>
        public bool FromQuote
        {
            set { m_fromQuote = value; }
            get { return m_fromQuote; }
        }

        /// <summary>
        /// QuoteKey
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
        [ActionItem("New", "New person", "50048", 7)]
        private void NewPerson(string actionId)
        {
            // A null CurrentPerson puts the capture process into create mode. The quote context is
            // passed so that a person created from a quote can be linked to it.
            CapturePersonDetail.CapturePersonDetailProcess childProcess = new CapturePersonDetail.CapturePersonDetailProcess(this.Process.Controller);
            childProcess.CurrentPerson = null;
            childProcess.CurrentIntermediary = m_currentIntermediary;
            childProcess.FromQuote = m_fromQuote;
            childProcess.CurrentQuoteKey = m_currentQuoteKey;
            EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
        }


        /// <summary>
        /// Handler for the Edit action.
        /// </summary>
        [ActionItem("Edit", "Edit details", "50049", 8)]
        private void EditPerson(string actionId)
        {
            // Does nothing when no row is selected on the screen.
            Person person = GetSelectedClient();
            if (person != null)
            {
                CapturePersonDetail.CapturePersonDetailProcess childProcess = new CapturePersonDetail.CapturePersonDetailProcess(this.Process.Controller);
                childProcess.CurrentPerson = person;
                childProcess.CurrentIntermediary = m_currentIntermediary;
                childProcess.FromQuote = m_fromQuote;
                childProcess.CurrentQuoteKey = m_currentQuoteKey;
                EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
            }
        }


        /// <summary>
        /// Handler for the Download action.
        /// </summary>
        [ActionItem("Download", "Portfolio download", "50050", 17)]
        private void DownloadPerson(string actionId)
        {
            // SelectedClient is null, so the download starts without a client picked. The quote
            // context is passed on so that a download started from a quote keeps its association.
            PortfolioDownload.PortfolioDownloadProcess childProcess = new PortfolioDownload.PortfolioDownloadProcess(this.Process.Controller);
            //Hard code the fact that the download process can select here...
            childProcess.CanSelect = true;
            childProcess.CurrentIntermediary = m_currentIntermediary;
            childProcess.FromQuote = m_fromQuote;
            childProcess.CurrentQuoteKey = m_currentQuoteKey;
            childProcess.SetDefaultWorkItem(PortfolioDownload.DefaultWorkItem.Person);
            childProcess.SelectedClient = null;
            EnterProcess(childProcess, new ProcessPoppedHandler(RecordMaintenanceReturned));
        }

        /// <summary>
        /// Handler for the Delete action.
        /// </summary>
        [ActionItem("Delete", "Delete", "50051", 1)]
        private void DeletePerson(string actionId)
        {
            Person person = GetSelectedClient();
            if (person != null)
            {
                UserMessageProcess childProcess = new UserMessageProcess(this.Process.Controller);
                childProcess.Message =
                    string.Format(
                    "The selected client ({0} {1}) will be removed from your database. Please confirm.",
                    person.FirstName, person.Surname);
                childProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // The person is passed as state, so the confirmed delete acts on the row that was
                // selected when the question was asked, even if the selection changes later.
                EnterProcess(childProcess, new ProcessPoppedHandler(UserSelectionReturned), person);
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
                // state[0] is the person passed to EnterProcess in DeletePerson.
                Person person = (Person)state[0];
                DoRealDelete(person.AbsoluteKey);
            }
        }

        private void DoRealDelete(int? ClientAbsoluteKey)
        {
            EntityService entityService = new EntityService();
            // Delete client
            DalroRelResultList errorList = entityService.DeleteClient(ClientAbsoluteKey);
            // The list is refreshed before the delete errors are added, because GetPersonList
            // clears ErrorList first. Without this order, the delete errors would be wiped.
            if (m_findOnRecMaintenanceEnabled)
            {
                GetPersonList(m_criteria);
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
                GetPersonList(m_criteria);
            }
        }
        #endregion

        /// <summary>
        /// Gets convenient current scree of correct type.
        /// </summary>
        private IPersonSearchScreen CurrentScreen
        {
            get { return (IPersonSearchScreen)Screen; }
        }

        #region Activation

        /// <summary>
        /// Activates the workitem.
        /// </summary>
        protected override void ActivateInternal()
        {
            ClientMaintenanceProcess parentProcess = (ClientMaintenanceProcess)this.Process;
            ActionState actionState;
            // The extended, child and parent selection actions follow the parent process flag.
            // They are set on every activation, so a previous state never carries over.
            if (parentProcess.ShowAdditionalLives)
            {
                actionState = parentProcess.ActionStateList["SelectForExtended"];
                actionState.Visible = true;
                actionState = parentProcess.ActionStateList["SelectForChild"];
                actionState.Visible = true;
                actionState = parentProcess.ActionStateList["SelectForParent"];
                actionState.Visible = true;
            }
            else
            {
                actionState = parentProcess.ActionStateList["SelectForExtended"];
                actionState.Visible = false;
                actionState = parentProcess.ActionStateList["SelectForChild"];
                actionState.Visible = false;
                actionState = parentProcess.ActionStateList["SelectForParent"];
                actionState.Visible = false;
            }
            CurrentScreen.UpdateScreen(m_criteria, m_personList);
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
        /// Runs the search and stores the criteria so that later refreshes repeat the same search.
        /// The criteria object is kept by reference, so the AppendForLikeStatement change is
        /// visible to the caller.
        /// </summary>
        public void GetPersonList(Model.SearchCriteria.PersonSearchCriteria criteria)
        {
            ErrorList.Clear();
            m_criteria = criteria;
            m_criteria.AppendForLikeStatement = true;
            m_personList.Clear();
            IList<Person> outgoingList = null;
            EntityService entityService = new EntityService();
            DalroRelResultList errorList = entityService.GetPersonList(criteria, out outgoingList);
            this.ErrorList.AddAll(Id, errorList);
            // The count or the no-match message is only added when the service reported no error.
            // A null list with no error adds nothing.
            if (!this.ErrorList.HasError && outgoingList != null)
            {
                if (outgoingList.Count > 0)
                {
                    this.ErrorList.Add("/Search/SearchReturnCount", outgoingList.Count);
                    foreach (Person bo in outgoingList)
                    {
                        m_personList.Add(bo);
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

        public Person GetSelectedClient()
        {
            return CurrentScreen.GetSelectedPerson();
        }
    }
}
