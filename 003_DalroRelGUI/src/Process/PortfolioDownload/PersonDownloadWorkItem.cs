/*
 * Runs the person search screen of the portfolio download process. It matches the institution flow
 * but sends client type 'P' and adds optional date of birth, ID number and surname.
 * SearchClientList clears the process-wide errors rather than only this item's list. It also
 * copies every error reported by Process.GetProcessErrors into ErrorList before searching, so an
 * error elsewhere in the process blocks the search. ActivateInternal redraws the screen from
 * m_downloadList after each search, and DeactivateInternal stores the user's selection and policy
 * choice for the process to read.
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
    public class PersonDownloadWorkItem : AbstractWorkItem
    {
        public const string ID = "PersonDownload";
        public const string TEXT = "Person";
        public const string HINT = "Search for a person on the mainframe";
        public const int IMAGEINDEX = 19;
        /// <summary>
        /// Passed to the base constructor with ID to bind this work item to its screen.
        /// </summary>
        private const string SCREEN_ID = "PersonDownload";

        /// <summary>
        /// Owner handed to SetDefault on the first activation that is not policy-only; the process
        /// sets it through CurrentOwner.
        /// </summary>
        private Person m_owner;
        /// <summary>
        /// Results of the latest search; cleared only after validation passes.
        /// </summary>
        private IList<PersonDownloadView> m_downloadList = new List<PersonDownloadView>();
        /// <summary>
        /// Replaced by the list the screen returns when the item is deactivated.
        /// </summary>
        private IList<PersonDownloadView> m_selectedList = new List<PersonDownloadView>();
        private bool m_isPolicyDownload;
        /// <summary>
        /// Ensures SetDefault runs at most once, so later activations and post-search redraws keep
        /// what the user typed.
        /// </summary>
        private bool m_defaultSet;
        /// <summary>
        /// When true, the owner default is never applied to the screen.
        /// </summary>
        private bool m_policyDownloadOnly;
        private bool m_clientDownloadOnly;

        /// <summary>
        /// constructor setting the process
        /// </summary>
        /// <param name="process"></param>
        public PersonDownloadWorkItem(PortfolioDownloadProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        /// <summary>
        /// current owner screen is dealing with
        /// </summary>
        public Person CurrentOwner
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
        public IList<PersonDownloadView> SelectedList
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
        private IPersonDownloadScreen CurrentScreen
        {
            get
            {
                // Casts the base Screen; throws InvalidCastException if the bound screen is not an
                // IPersonDownloadScreen.
                return (IPersonDownloadScreen)Screen;
            }
        }

        /// <summary>
        /// search client specific stuff
        /// </summary>
        protected override void ActivateInternal()
        {
            // Runs on every activation and after each search, passing both download-only flags so
            // the screen can adjust to the mode.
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
            // The selection and the policy choice are read now, while the screen is still bound,
            // for SelectedList and IsPolicyDownload.
            m_selectedList = CurrentScreen.GetSelectedList();
            m_isPolicyDownload = CurrentScreen.IsPolicyDownload();
        }

        /// <summary>
        /// searches client list 
        /// </summary>
        public void SearchClientList(PersonDownloadCriteria criteria)
        {
            // clear error list
            Process.ClearErrorList();

            // verify minimum fields to proceed
            if (!criteria.CanSendForSearch)
            {
                // Names the mandatory field for the mode: the policy number for a policy download,
                // otherwise the surname. Returning here skips the redraw.
                ErrorList.Add("/Search/SearchFieldMandatory", criteria.IsPolicyDownload ? "Policy number" : "Person surname");
                return;
            }

            // inital values
            SearchInput searchInput = new SearchInput();
            // 'P' marks a person search, against 'I' in the institution work item.
            searchInput.ClientType = 'P';
            searchInput.UserSignOn.Val = (string)Process.Controller.App.AppContext.ActiveUser.UserId;

            // The password is copied only when the active user has one.
            if (Process.Controller.App.AppContext.ActiveUser.Password.HasValue)
            {
                searchInput.Password.Val = (string)Process.Controller.App.AppContext.ActiveUser.Password;
            }

            // optional values
            if (criteria.DOB.HasValue)
            {
                // Each optional criterion is copied only when present; an empty ID number or
                // surname counts as absent.
                searchInput.DOB.Val = (DateTime)criteria.DOB;
            }
            if (criteria.IdNo != null && criteria.IdNo.Length > 0)
            {
                searchInput.IDNb.Val = criteria.IdNo;
            }
            if (criteria.Surname != null && criteria.Surname.Length > 0)
            {
                searchInput.Name.Val = criteria.Surname;
            }
            // optional value first build with check digit on the period
            if (criteria.IsPolicyDownload)
            {
                //Validate policy number and format
                QuoteService service = new QuoteService();

                //Format policy number
                String policyStr = criteria.PolicyNb;

                // policyStr is passed by ref, so PolicySeqNb gets the value as the check-digit
                // service leaves it, and its errors block the search.
                ErrorList.AddAll(service.ValidatePolicyNumberCheckDigit(ref policyStr));

                searchInput.PolicySeqNb.Val = policyStr;
            }

            // Old results are cleared only once the criteria are valid.
            if (!ErrorList.HasError)
            {
                // clear search list
                m_downloadList.Clear();

                // Open WinInet Client to Background server
                ErrorList.AddAll(WinINet.WinINetConnect(Process.Controller.App));

                // Reached only when the WinINet connection reported no error.
                if (!ErrorList.HasError)
                {
                    // Errors held anywhere in the process are added here. Since the process list
                    // was cleared at the start, these are errors raised since then.
                    foreach (ResultListDetails detail in Process.GetProcessErrors())
                    {
                        ErrorList.AddAll(detail.ResultList);
                    }

                    // Searches only if neither the connection nor the process reported an error.
                    if (!ErrorList.HasError)
                    {
                        PerformSearch(searchInput, criteria.IsPolicyDownload);
                    }
                }
            }

            // Redraws even after a failure: the previous list shows when the policy number was
            // rejected, and an empty one shows after a connection or process error.
            ActivateInternal();
        }

        /// <summary>
        /// perform search 
        /// </summary>
        /// <param name="searchInput"></param>
        private void PerformSearch(SearchInput searchInput, bool isFlipDownload)
        {
            IList<PolicyDownloadView> downloadList;
            // isFlipDownload is passed straight to the service; the returned PolicyDownloadView
            // list is then filtered to person views.
            DalroRelResultList errorList = new QuoteService().SearchClientOnDownload(searchInput, isFlipDownload, out downloadList);

            // An unauthorized answer becomes a password-change message. The Win application
            // returns immediately; others continue to the HasError check.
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
                        // Only PersonDownloadView entries are kept and counted. For example, 4
                        // entries with 1 person view give matches 1.
                        if (view is PersonDownloadView)
                        {
                            m_downloadList.Add((PersonDownloadView)view);
                            matches++;
                        }
                    }
                }

                if (matches > 0)
                {
                    // The count is reported through ErrorList as a message argument; zero matches
                    // add the no-matching message.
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
