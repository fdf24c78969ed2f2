/*
 * Runs the institution search screen of the portfolio download process. SearchClientList checks
 * the criteria and builds a SearchInput for client type 'I' from the signed-in user and the
 * criteria. It then connects through WinINet, lets PerformSearch fill the result list, and redraws
 * the screen through ActivateInternal. Messages, including the success count, are collected in the
 * shared ErrorList rather than thrown. DeactivateInternal copies the user's selection and policy
 * choice from the screen, so the process can read them through SelectedList and IsPolicyDownload
 * after the screen is left.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.GUI.App;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;

namespace DalroRel.GUI.Process.PortfolioDownload
{
    public class InstitutionDownloadWorkItem : AbstractWorkItem
    {
        public const string ID = "InstitutionDownload";
        public const string TEXT = "Institution";
        public const string HINT = "Search for a institution on the mainframe";
        public const int IMAGEINDEX = 19;
        /// <summary>
        /// Passed to the base constructor together with ID to bind this work item to its screen.
        /// </summary>
        private const string SCREEN_ID = "InstitutionDownload";

        /// <summary>
        /// Owner handed to the screen's SetDefault on the first activation that is not policy-only;
        /// the process sets it through CurrentOwner.
        /// </summary>
        private Institution m_owner;
        /// <summary>
        /// Results of the latest search. They are cleared only once a search passes validation, so
        /// a rejected policy number leaves the previous results showing.
        /// </summary>
        private IList<InstitutionDownloadView> m_downloadList = new List<InstitutionDownloadView>();
        /// <summary>
        /// Replaced, not filled, by DeactivateInternal with the list the screen returns.
        /// </summary>
        private IList<InstitutionDownloadView> m_selectedList = new List<InstitutionDownloadView>();
        private bool m_isPolicyDownload;
        /// <summary>
        /// Keeps SetDefault from overwriting the user's input on later activations, including the
        /// one at the end of every search.
        /// </summary>
        private bool m_defaultSet;
        /// <summary>
        /// When true, ActivateInternal skips the SetDefault branch, so the owner is never pushed to
        /// the screen.
        /// </summary>
        private bool m_policyDownloadOnly;
        private bool m_clientDownloadOnly;

        /// <summary>
        /// constructor setting the process
        /// </summary>
        /// <param name="process"></param>
        public InstitutionDownloadWorkItem(PortfolioDownloadProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        /// <summary>
        /// current owner screen is dealing with
        /// </summary>
        public Institution CurrentOwner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }

        /// <summary>
        /// indicates whether to retrieve policy download
        /// </summary>
        public bool PolicyDownloadOnly
        {
            set { m_policyDownloadOnly = value; }
        }

        /// <summary>
        /// indicates whether to retrieve client download
        /// </summary>
        public bool ClientDownloadOnly
        {
            set { m_clientDownloadOnly = value; }
        }

        /// <summary>
        /// gets the selected items - before workitem is deactivated
        /// </summary>
        public IList<InstitutionDownloadView> SelectedList
        {
            get { return m_selectedList; }
        }

        /// <summary>
        /// returns whether retrieve a policy or quote
        /// </summary>
        public bool IsPolicyDownload
        {
            get { return m_isPolicyDownload; }
        }

        /// <summary>
        /// get the current screen as generic type
        /// </summary>
        private IInstitutionDownloadScreen CurrentScreen
        {
            get
            {
                // Casts the base Screen; throws InvalidCastException if the bound screen does not
                // implement IInstitutionDownloadScreen.
                return (IInstitutionDownloadScreen)Screen;
            }
        }

        /// <summary>
        /// updates the screen with the search results
        /// </summary>
        protected override void ActivateInternal()
        {
            // Runs on every activation and again after each search, so the screen always reflects
            // m_downloadList and the two flags.
            CurrentScreen.UpdateScreen(m_downloadList, m_policyDownloadOnly, m_clientDownloadOnly);

            // only set the first time
            if (!m_defaultSet && !m_policyDownloadOnly)
            {
                CurrentScreen.SetDefault(m_owner);
                m_defaultSet = true;
            }
        }

        /// <summary>
        /// custom deactivate for process
        /// </summary>
        protected override void DeactivateInternal()
        {
            ErrorList.Clear();
            // The selection and the policy choice are copied here so they stay readable after the
            // screen is gone.
            m_selectedList = CurrentScreen.GetSelectedList();
            m_isPolicyDownload = CurrentScreen.IsPolicyDownload();
        }

        /// <summary>
        /// searches client list 
        /// </summary>
        public void SearchClientList(InstitutionDownloadCriteria criteria)
        {
            // clear error list
            ErrorList.Clear();

            // verify minimum fields to proceed
            if (!criteria.CanSendForSearch)
            {
                // The missing field named depends on the mode: a policy download needs the policy
                // number, otherwise the institution name. Returning here skips ActivateInternal,
                // so the screen is not redrawn.
                ErrorList.Add("/Search/SearchFieldMandatory", criteria.IsPolicyDownload ? "Policy number" : "Institution name");
                return;
            }

            // inital values
            SearchInput searchInput = new SearchInput();
            // 'I' marks an institution search; the person work item sends 'P' through the same
            // SearchInput.
            searchInput.ClientType = 'I';
            searchInput.UserSignOn.Val = (string)Process.Controller.App.AppContext.ActiveUser.UserId;

            // The password is optional; when the user has none, the SearchInput password stays
            // unset.
            if (Process.Controller.App.AppContext.ActiveUser.Password.HasValue)
            {
                searchInput.Password.Val = (string)Process.Controller.App.AppContext.ActiveUser.Password;
            }

            // optional value
            if (criteria.Institution != null && criteria.Institution.Length > 0)
            {
                searchInput.Name.Val = criteria.Institution;
            }

            // optional value first build with check digit on the period
            if (criteria.IsPolicyDownload)
            {
                //Validate policy number and format
                QuoteService service = new QuoteService();

                //Format policy number
                String policyStr = criteria.PolicyNb;

                // policyStr is passed by ref, so PolicySeqNb receives the value as the service
                // leaves it. Check-digit errors stop the search below.
                ErrorList.AddAll(service.ValidatePolicyNumberCheckDigit(ref policyStr));

                searchInput.PolicySeqNb.Val = policyStr;
            }
            // Old results are dropped only after the input is valid.
            if (!ErrorList.HasError)
            {
                // clear search list
                m_downloadList.Clear();

                // Open WinInet Client to Background server
                ErrorList.AddAll(WinINet.WinINetConnect(Process.Controller.App));

                // The search runs only if the WinINet connection reported no error.
                if (!ErrorList.HasError)
                {
                    //Policy download
                    PerformSearch(searchInput, criteria.IsPolicyDownload);
                }
            }

            // Redraws even after a failure. The previous list shows when the policy number was
            // rejected, and an empty list shows when the connection failed.
            ActivateInternal();
        }

        /// <summary>
        /// perform search 
        /// </summary>
        /// <param name="searchInput"></param>
        private void PerformSearch(SearchInput searchInput, bool isPolicyDownload)
        {
            IList<PolicyDownloadView> downloadList;
            // The service returns its own result list and a list of PolicyDownloadView; only
            // entries that are InstitutionDownloadView are kept below.
            DalroRelResultList errorList = new QuoteService().SearchClientOnDownload(searchInput, isPolicyDownload, out downloadList);

            // An unauthorized answer is replaced by a password-change message. In the Win
            // application the method returns at once; elsewhere it falls through to the HasError
            // check.
            if (errorList.HasErrorCode("/WebServices/WSUnauthorizedException") && Process.Controller.App.AppType == DalroRelApp.ApplicationType.Win)
            {
                ErrorList.Add("/WebServices/WSPasswordManualChangeRequired");
                return;
            }
            else if (errorList.HasErrorCode("/WebServices/WSUnauthorizedException"))
            {
                ErrorList.Add("/WebServices/WSPasswordManualChangeRequired");
            }
            else
            {
                ErrorList.AddAll(errorList);
            }

            // An error or a null list leaves m_downloadList empty, because it was cleared before
            // the call.
            if (!ErrorList.HasError && downloadList != null)
            {
                int matches = 0;

                // set return list
                if (downloadList.Count > 0)
                {
                    foreach (object view in downloadList)
                    {
                        // Entries of other view types are skipped and not counted. For example, 3
                        // entries of which 2 are institution views give matches 2.
                        if (view is InstitutionDownloadView)
                        {
                            m_downloadList.Add((InstitutionDownloadView)view);
                            matches++;
                        }
                    }
                }

                if (matches > 0)
                {
                    // The count goes into ErrorList as a message argument; with zero matches the
                    // no-matching message is added instead.
                    ErrorList.Add("/Search/SearchReturnCount", matches);
                }
                else
                {
                    ErrorList.Add("/Search/SearchNoMatching");
                }
            }
        }
    }
}
