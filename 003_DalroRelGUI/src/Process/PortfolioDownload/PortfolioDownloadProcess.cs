using System;
using System.Collections.Generic;

using DalroRel.Business.Service;
using DalroRel.Util.Message;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.ChangeUserPassword;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.External;
using DalroRel.Model.View;

namespace DalroRel.GUI.Process.PortfolioDownload
{
    /// <summary>
    /// Policy Download Process
    /// </summary>
    [ProcessInd("Download Portfolio", "Tasks", "Details")]
    public class PortfolioDownloadProcess : AbstractProcess
    {
        #region Private Fields
        /// <summary>
        /// Work item for PersonDownload
        /// </summary>
        private PersonDownloadWorkItem m_personWorkItem;
        /// <summary>
        /// Work item for InstitutionDownload
        /// </summary>
        private InstitutionDownloadWorkItem m_institutionWorkItem;
        /// <summary>
        /// determines if the selection source has been activated
        /// </summary>
        private Boolean m_canSelect;

        /// <summary>
        /// Determines if this process is launched during new quote creation
        /// </summary>
        private Boolean m_fromQuote;

        /// <summary>
        /// Determines if this process is launched during new policy creation
        /// </summary>
        private Boolean m_fromPolicy;

        /// <summary>
        /// Determines if the launching process is a conversion process
        /// </summary>
        private Boolean m_fromConversion;

        /// <summary>
        /// The client selected in the parent process
        /// </summary>
        private Model.Client m_selectedClient;

        /// <summary>
        /// The current intermediary related to the client
        /// </summary>
        private DalroRel.Model.Intermediary m_currentIntermediary;

        /// <summary>
        /// The quote key of the quote being created (if this is from new policy)
        /// </summary>
        private QuoteKey m_currentQuoteKey;

        /// <summary>
        /// Set to true once the policy has been saved as a quote
        /// </summary>
        private Boolean m_policySaved;

        /// <summary>
        /// Set to true if the active work item is person download
        /// </summary>
        private Boolean m_isPerson;

        /// <summary>
        /// Set to true if the active work item is institution download
        /// </summary>
        private Boolean m_isInstitute;

        /// <summary>
        /// List of Portfolio policy numbers for a selected client , which are already downloaded.
        /// </summary>
        private IList<String> m_clientPortfolioPDWNList = new List<String>();

        #endregion

        #region Public Fields
        /// <summary>
        /// Determines if the client selection work items can be changed.
        /// </summary>
        public Boolean CanSelect
        {
            get { return m_canSelect; }
            set { m_canSelect = value; }
        }
        #endregion

        #region Public Constructor
        /// <summary>
        /// Constructor for client download process.
        /// </summary>
        /// <param name="controller">Controller for this process.</param>
        public PortfolioDownloadProcess(IProcessController controller) : base(controller)
        {
            // Create person download
            m_personWorkItem = new PersonDownloadWorkItem(this);
            // Both work items are registered here; SetDefaultWorkItem can later hide one of them
            // by its work item id ("PersonDownload" or "InstitutionDownload").
            m_institutionWorkItem = new InstitutionDownloadWorkItem(this);

            // Add the Person and Institution download selection work item
            AddWorkItem(m_personWorkItem);
            AddWorkItem(m_institutionWorkItem);

            // Activate the search by person name as the default.
            ActiveItem = m_personWorkItem;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the selected client .
        /// </summary>
        public Client SelectedClient
        {
            get { return m_selectedClient; }
            set { m_selectedClient = value; }
        }

        /// <summary>
        /// Sets the current intermediary
        /// </summary>
        public Intermediary CurrentIntermediary
        {
            set { m_currentIntermediary = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value which determines if this process has been launched from the 
        /// new quote process.
        /// </summary>
        public Boolean FromQuote
        {
            get { return m_fromQuote; }
            set { m_fromQuote = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value which determines if the launching process is a conversion process
        /// </summary>
        public Boolean FromConversion
        {
            get { return m_fromConversion; }
            set { m_fromConversion = value; }
        }

        /// <summary>
        /// Gets or sets a boolean value which determines if this process has been launched from the 
        /// new policy process.
        /// </summary>
        public Boolean FromPolicy
        {
            get { return m_fromPolicy; }
            set { m_fromPolicy = value; }
        }

        /// <summary>
        /// Returns the list of PortfolioPolicy numbers for a selected client, which are already downloaded.
        /// </summary>
        public IList<String> ClientPortfolioPDWNList
        {
            get { return m_clientPortfolioPDWNList; }
        }

        /// <summary>
        /// Gets or sets the current quote key (only set if from policy).
        /// </summary>
        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value;} 
        }
        #endregion

        /// <summary>
        /// Sets the default work item to download perosn or institution
        /// </summary>
        /// <param name="defaultWorkItem"></param>
        internal void SetDefaultWorkItem(DefaultWorkItem defaultWorkItem)
        {
            // A value other than Person or Institution leaves both work items visible and the
            // active item unchanged.
            switch (defaultWorkItem)
            {
                case DefaultWorkItem.Person :
                    // The hidden work item is looked up by the id string from its
                    // WorkItemSelection attribute, so renaming that id breaks this lookup.
                    WorkItemStateList["InstitutionDownload"].Visible = false;
                    ActiveItem = m_personWorkItem;
                    break;
                case DefaultWorkItem.Institution:
                    WorkItemStateList["PersonDownload"].Visible = false;
                    ActiveItem = m_institutionWorkItem;
                    break;
            }
        }

        #region ClientDowload Action Item's
        /// <summary>
        /// <para><b>Detail Type</b>			: Web action item				</para>
        /// <para>When Invoked				    : On Download Button Click event    </para> 
        /// <para><b>Behaviour</b>              : Main Method                       </para>
        /// <para><b>Actions Performed</b>      : Performs External Client Download </para>
        /// </summary>
        [ActionItem("Download", "Download", "50064", 17)]
        private void ClientDownload(String actionId)
        {
            // Clear errors 
            ErrorList.Clear();
            
            //Clear parameter
            m_policySaved = false;

            // Check whether the active work item is person or institution
            if (ActiveItem == m_personWorkItem)
            {
                // Only the active work item is downloaded; if neither work item is active, nothing
                // runs and the error list stays empty.
                ErrorList.AddAll(DownloadPerson());
            }
            else if (ActiveItem == m_institutionWorkItem)
            {
                ErrorList.AddAll(DownloadInstitution());
            }
        }

        /// <summary>
        /// Performs the following action during the Person work item is active at the time
        /// of dowload initiation.
        /// 
        /// 1.   Connect to web
        /// 2.   Download Caller function
        /// 3.   Show Policy Authorised message               
        /// 4.   Call download button
        /// </summary>
        /// <returns>DalroRel.Model.Errors.DalroRelResultList Error list</returns>
        private DalroRelResultList DownloadPerson()
        {
            // Local varaiable for the error list
            DalroRelResultList resultList = new DalroRelResultList();
            // Check connectivity before download process
            resultList.AddAll(WinINet.WinINetConnect(this.Controller.App));
            // Exit the method if any errors found
            if (!resultList.HasError)
            {
                // Update the current person work item
                m_personWorkItem.UpdateDataFromScreen();
                // Set the value for person download
                m_isPerson = true;
                // Set false for Institute download
                m_isInstitute = false;
                // Check policy download else satisfactory service download.
                if (m_personWorkItem.IsPolicyDownload)
                {
                    // Show the servicing intermediary confirmation at the time of policy download
                    IntermediaryAuthorised();
                }
                else
                {
                // Performs the actual download functionality
                DoDownload();
            }
            }
            else
            {
                // A connectivity error stops the download before the screen data is read, so the
                // selection is not touched.
                return resultList;
            }
            return resultList;
        }

        /// <summary>
        /// Performs the following action during the Institution work item is active at the time
        /// of dowload initiation.
        /// 
        /// 1.   Connect to web
        /// 2.   Download Caller function
        /// 3.   Show Policy Authorised message               
        /// 4.   Call download button
        /// </summary>
        /// <returns>DalroRel.Model.Errors.DalroRelResultList Error list</returns>
        private DalroRelResultList DownloadInstitution()
        {
            // Local varaiable for the error list
            DalroRelResultList resultList = new DalroRelResultList();
            // Check connectivity before download process
            resultList.AddAll(WinINet.WinINetConnect(this.Controller.App));
            // Exit the method if any errors found
            if (!resultList.HasError)
            {
            // Update the current institution work item
            m_institutionWorkItem.UpdateDataFromScreen();
                // Set true for Institute download 
                m_isInstitute = true;
                // Set false for person download
                m_isPerson = false;
            // Check policy download else satisfactory service download.
            if (m_institutionWorkItem.IsPolicyDownload)
            {
                // Show the servicing intermediary confirmation at the time of policy download
                IntermediaryAuthorised();
                // For a policy download the actual download is deferred: it runs only from the
                // confirmation callbacks, after this method has already returned its result list.
                return resultList;
            }
            // Performs the actual download functionality
            DoDownload();
        }
            return resultList;
        }

        /// <summary>
        /// Asks the user to confirm that the policy is serviced by the current intermediary
        /// before the policy download is performed.
        /// </summary>
        private void IntermediaryAuthorised()
        {
            // Create process for user message
            UserMessageProcess process = new UserMessageProcess(Controller);
            // Retrieve error msg for the appropriate key from config file
            process.Message = MsgAgent.Instance.GetErrorMsg("/Download/ServicingIntermediary").ToString();
            // Set the message option to Yes, No
            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // Enter user message process
            EnterProcess(process, new ProcessPoppedHandler(ServicingIntermediaryReturned), null);
        }

        /// <summary>
        /// Performs the actual download process
        /// </summary>
        private void DoDownload()
        {
            // This overload only runs after DownloadPerson or DownloadInstitution has set
            // m_isPerson or m_isInstitute; with neither set it adds nothing.
            DalroRelResultList resultList = new DalroRelResultList();

            // The flags are read again rather than ActiveItem, because this can run later from a
            // dialog callback, when the active item may have changed.
            if (m_isPerson)
            {
                IList<PersonDownloadView> selectedList = m_personWorkItem.SelectedList;
                Boolean policyDownload = m_personWorkItem.IsPolicyDownload;
                // Check whether there exists any data items in the selected list and 
                // count gets a value if the list is not null
                if (selectedList != null && selectedList.Count > 0)
                {
                    Int32 count = 0;

                    // Iterate through the selected list for multiple client / policy downloads
                    foreach (PersonDownloadView selected in selectedList)
                    {
                        count++;
                        // Each selected row is downloaded in turn and the errors are gathered; one
                        // failing row does not stop the rest.
                        resultList.AddAll(DoDownload(selected.PolicyNb, selected.ClientAbsKey, policyDownload, true));

                    }
                }
            }
            else if (m_isInstitute)
            {
                IList<InstitutionDownloadView> selectedInsList = m_institutionWorkItem.SelectedList;
                Boolean policyDownload = m_institutionWorkItem.IsPolicyDownload;

                if (selectedInsList != null && selectedInsList.Count > 0)
                {
                    Int32 count = 0;

                    foreach (InstitutionDownloadView selected in selectedInsList)
                    {
                        count++;
                        resultList.AddAll(DoDownload(selected.PolicyNb, selected.ClientAbsKey, policyDownload, true));
                    }
                }
            }

            // The gathered results are appended to the process error list and never replace it,
            // because a callback path does not clear it first.
            ErrorList.AddAll(resultList);
        }

        /// <summary>
        /// Performs the client download action by calling the client download service,
        /// processing the return data and any errors returned.
        /// </summary>
        /// <param name="policyNb">Policy number to download</param>
        /// <param name="clientAbsKey">Client abs key to download</param>
        /// <param name="isPolicyDownload">Indicates if this is a policy or client download</param>
        /// <param name="allowChgPassword">Indicates if the "change password" process should be called 
        /// if password has expired</param>
		/// <returns>Result list of the download</returns>
        private DalroRelResultList DoDownload(String policyNb, Int32 clientAbsKey, Boolean isPolicyDownload, Boolean allowChgPassword)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            // Call client download service
            QuoteService service = new QuoteService();

            // Create external input for the service
            DownloadInput input = new DownloadInput();
            // Credentials are taken from the active user on every call, so a retry after a
            // password change picks up the new password.
            input.UserSignOn.Val = Controller.App.AppContext.ActiveUser.UserId;

            // Check whether the password available or not to avoid null pointer exception
            if (Controller.App.AppContext.ActiveUser.Password.HasValue)
            {
                input.Password.Val = Controller.App.AppContext.ActiveUser.Password;
            }

            input.RegionCode.Val = Controller.App.AppContext.ActiveIntermediary.RegionCode;

            // Set downloaded objects to null
            Portfolio portfolio = null;
            IList<Client> activeClientList = null;
            Intermediary intermediary = null;

            // Check whether its policy download or not
            if (isPolicyDownload)
            {
                input.PolicySeqNb.Val = policyNb;
                // A policy download is keyed by policy number alone, so the client key is sent as
                // zero.
                input.ClientAbsKey.Val = 0;

                DalroRelResultList resultTemp = service.GetFlipDownload(input, out intermediary, out activeClientList, out portfolio);

                // Only the first attempt (allowChgPassword true) of the DalroRel app type gets an
                // automatic password change. The retry from ChangePasswordReturned passes false,
                // so a second unauthorised reply cannot loop.
                if(resultTemp.HasErrorCode("/WebServices/WSUnauthorizedException") && allowChgPassword && Controller.App.AppType == DalroRelApp.ApplicationType.Win)
                {
                    // Add password auto change error for the process to trigger password change
                    resultList.Add("/WebServices/WSPasswordAutoChangePossible");

                    // Use external error list as the container
                    ChangeUserPasswordProcess process = new ChangeUserPasswordProcess(Controller);
                    // The change-password process writes into this same list, and it is returned
                    // to the caller while that process is still open.
                    process.SetExternalErrorList(resultList);

                    // Execute change password process attached to the current active process
                    EnterProcess(process, new ProcessPoppedHandler(ChangePasswordReturned), policyNb, clientAbsKey, isPolicyDownload);
                }
                else
                {
                    if (resultTemp.HasErrorCode("/WebServices/WSUnauthorizedException"))
                    {
                        // An unauthorised reply here means a manual password change is needed; the
                        // raw service errors are replaced, not shown.
                        resultList.Add("/WebServices/WSPasswordManualChangeRequired");
                    }
                    else
                    {
                        resultList.AddAll(resultTemp);
                    }

                    if (!resultList.HasError)
                    {
                        // Intermediary, then clients, then portfolio are saved in that order, and
                        // each step is skipped once an error is present, so a portfolio is never
                        // saved without its clients.
                        resultList.AddAll(SaveIntermediaryList(intermediary));
                    }
                    if (!resultList.HasError)
                    {
                        resultList.AddAll(SaveClientList(activeClientList));
                    }

                    if (!resultList.HasError)
                    {
                        resultList.AddAll(SavePortfolio(portfolio));
                    }

                    if (!resultList.HasError && !resultList.HasWarning)
                    {
                        // The success message is added only when there is no error and no warning,
                        // so a download that completed with warnings shows no success.
                        resultList.Add("/Download/DownloadSuccessful");
                    }
                }
            }
            else
            {
                // Set input values
                input.ClientAbsKey.Val = clientAbsKey;
                // A client download is keyed by the client key alone, so the policy reference is
                // sent empty.
                input.PolicyRefNb.Val = "";

                IList<Client> persinsInst = null;
                DalroRelResultList result = service.GetPortfolioDownload(input, out persinsInst);


                if (result.HasErrorCode("/WebServices/WSUnauthorizedException") && allowChgPassword && Controller.App.AppType == DalroRelApp.ApplicationType.Win)
                {
                    // Add password auto change error for the process to trigger password change
                    resultList.Add("/WebServices/WSPasswordAutoChangePossible");

                    // Use external error list as the container
                    ChangeUserPasswordProcess process = new ChangeUserPasswordProcess(Controller);
                    process.SetExternalErrorList(resultList);

                    // Execute change password process attached to the current active process
                    EnterProcess(process, new ProcessPoppedHandler(ChangePasswordReturned), policyNb, clientAbsKey, isPolicyDownload);
                }
                else
                {
                    if (result.HasErrorCode("/WebServices/WSUnauthorizedException"))
                    {
                        resultList.Add("/WebServices/WSPasswordManualChangeRequired");
                    }
                    else
                    {
                        resultList.AddAll(result);
                    }

                    if (!resultList.HasError)
                    {
                        // SaveClientList also records the client's portfolio policy numbers in
                        // ClientPortfolioPDWNList.
                        resultList.AddAll(SaveClientList(persinsInst));
                    }
                    // Pop the process
                    if (m_fromConversion)
                    {
                        // When launched from a conversion, the process pops right after the client
                        // save, even if that save reported errors, and no success message is
                        // added.
                        PopProcess();
                    }
                    else if (!resultList.HasError && !resultList.HasWarning)
                    {
                        resultList.Add("/Download/DownloadSuccessful");
                    }
                }
            }
            return resultList;
        }
        
        /// <summary>
        /// Save the downloaded portfolio to the database
        /// </summary>
        /// <param name="portfolio">Portfolio download to be saved</param>
        /// <returns>Requested list and any error encountered</returns>
        private DalroRelResultList SavePortfolio(Portfolio portfolio)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // A null or empty portfolio or quote list saves nothing and returns an empty result.
            if (portfolio != null && portfolio.QuoteList != null && portfolio.QuoteList.Count > 0)
            {
                QuoteService service = new QuoteService();

                // Now we attempt to save the policies
                foreach (Quote newQuote in portfolio.QuoteList)
                {
                    // Ignore quotes
                    if (newQuote.QuoteNb.Equals("000"))
                    {
                        Quote existingQuote = null;
                        resultList.AddAll(service.GetQuote(portfolio.PortfolioNb, newQuote.PolicyNb, newQuote.QuoteNb, out existingQuote));

                        // An existing stored quote with the same policy number needs user
                        // confirmation. Its save runs later in UpdateQuoteReturned, so that result
                        // is not part of this method's return value.
                        if (existingQuote != null && existingQuote.PolicyNb.Equals(newQuote.PolicyNb))
                        {
                            // Create user message process
                            UserMessageProcess process = new UserMessageProcess(Controller);
                            process.Message = String.Format("The selected quote ({0}) already exists on your database. Please confirm update.", newQuote.PolicyNb);
                            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

                            // Enter user message process
                            EnterProcess(process, new ProcessPoppedHandler(UpdateQuoteReturned), existingQuote, newQuote);
                        }
                        else
                        {
                            resultList.AddAll(DoRealQuoteSave(newQuote));
                        }
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Saves the downloaded intermediary to the database.
        /// </summary>
        /// <param name="intermediary">Intermediary to save</param>
	    /// <returns>Failed intermediary list and any error encountered</returns>
        private DalroRelResultList SaveIntermediaryList(Intermediary intermediary)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            EntityService service = new EntityService();
            resultList.AddAll(service.SaveIntermediaryList(intermediary));
            return resultList;
        }
        /// <summary>
        /// Saves the downloaded clients to the database.
        /// </summary>
        /// <param name="clientList">List of clients to save</param>
	    /// <returns>Failed client list and any error encountered</returns>
        private DalroRelResultList SaveClientList(IList<Client> clientList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            EntityService service = new EntityService();

            resultList.AddAll(service.SaveClientList(clientList));

            if(!resultList.HasError)
            {
                // The loop runs only after a save without errors, and it assumes a non-null client
                // list.
                foreach(Client client in clientList)
                {
                    if (client.PortfolioPolicies != null)
                    {
                        foreach (PortfolioPolicy portfolioPolicy in client.PortfolioPolicies)
                        {
                            // Empty or missing policy numbers are skipped and duplicates are kept
                            // out, so the list holds each number once across every download in
                            // this process.
                            if(portfolioPolicy.PolicyNb.HasValue && !portfolioPolicy.PolicyNb.Equals(String.Empty)
                                && !m_clientPortfolioPDWNList.Contains(portfolioPolicy.PolicyNb))
                            {
                                m_clientPortfolioPDWNList.Add(portfolioPolicy.PolicyNb);    
                            }
                        }
                    }
                }

            }

            return resultList;
        }

        /// <summary>
        /// Call back event when the Change Password process has popped.
        /// </summary>
        /// <param name="srcProcess">Change Password proces</param>
        /// <param name="state">Process state</param>
        private void ChangePasswordReturned(IProcess srcProcess, params Object[] state)
        {
            ChangeUserPasswordProcess process = (ChangeUserPasswordProcess)srcProcess;

            // Only re-perform client download if the user has re-submitted changes
            if (process.SubmitRequested && state != null && state.Length == 3)
            {
                String policyNb = (String)state[0];
                Int32 clientAbsKey = (Int32)state[1];
                Boolean isPolicyDownload = (Boolean)state[2];

                // Retry client download process
                ErrorList.AddAll(DoDownload(policyNb, clientAbsKey, isPolicyDownload, false));
            }
        }

        /// <summary>
        /// Replaces an existing quote after the user confirms: the old quote is deleted first, and
        /// the new one is saved only if the delete raised no error.
        /// </summary>
        private void UpdateQuoteReturned(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            DalroRelResultList resultList = new DalroRelResultList();
            if (process.SelectedOption == UserMessageOption.YES && state != null && state.Length == 2)
            {
                Quote existingQuote = (Quote)state[0];
                Quote newQuote = (Quote)state[1];
                QuoteService service = new QuoteService();
                resultList.AddAll(service.DeleteQuote(existingQuote));
                if (!resultList.HasError)
                {
                    resultList.AddAll(DoRealQuoteSave(newQuote));
                }
            }
            ErrorList.AddAll(resultList);
        }

        /// <summary>
        /// Saves one quote, tagged with the application type. For the new policy flow, the owner of
        /// the first quote saved without error becomes the selected client; later saves do not
        /// change it.
        /// </summary>
        private DalroRelResultList DoRealQuoteSave(Quote newQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            QuoteService service = new QuoteService();

            String appType = Controller.App.AppType.ToString();
            resultList.AddAll(service.SaveQuote(newQuote, appType));
            // m_policySaved is reset on each Download click, so only the first saved quote of a
            // run sets the selected client.
            if (!resultList.HasError && !m_policySaved && m_fromPolicy && newQuote.Owner != null)
            {
                m_selectedClient = newQuote.Owner;
                m_policySaved = true;
            }
            return resultList;
        }

        /// <summary>
        /// Call back event when the Servicing Intermediary process has popped.
        /// </summary>
        /// <param name="srcProcess">servicing Intermediary process</param>
        /// <param name="state">Process state</param>
        private void ServicingIntermediaryReturned(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;
            // Check whether the Yes option has been selected!
            if (process.SelectedOption == UserMessageOption.YES)
            {
                // Yes runs the deferred download using the flags and selection set before the
                // dialog opened.
                DoDownload();
            }
            // Check whether the No option has been selected
            else if (process.SelectedOption == UserMessageOption.NO)
            {
                // Activate the user message again to display brokers note message
                UserMessageProcess servicingProcess = new UserMessageProcess(Controller);
                // Retrieve error msg for the appropriate key from config file
                servicingProcess.Message = MsgAgent.Instance.GetErrorMsg("/Download/BrokersNote").ToString();
                // Set the message option to Yes, No
                servicingProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // Enter user message process
                EnterProcess(servicingProcess, new ProcessPoppedHandler(BrokersNoteReturned), null);
            }
        }

        /// <summary>
        /// Call back event when the Brokers Note process has popped.
        /// </summary>
        /// <param name="srcProcess">Brokers note process</param>
        /// <param name="state">Process state</param>
        private void BrokersNoteReturned(IProcess srcProcess, params Object[] state)
        {
            UserMessageProcess process = (UserMessageProcess)srcProcess;

            // Check whether the Yes option has been selected
            if (process.SelectedOption == UserMessageOption.YES)
            {
                // Confirming the broker's note question runs the same deferred download.
                DoDownload();
            }
            // Check whether the No option has been selected
            else if (process.SelectedOption == UserMessageOption.NO)
            {
                // Activate the user message again to display download info message
                UserMessageProcess servicingProcess = new UserMessageProcess(Controller);
                // Retrieve error msg for the appropriate key from config file
                servicingProcess.Message = MsgAgent.Instance.GetErrorMsg("/Download/DownloadInfoMessage").ToString();
                servicingProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.OK };
                // Enter user message process
                EnterProcess(servicingProcess);
            }
        }
        #endregion

        #region ClientDownLoadGoBack Action Item
        /// <summary>
        /// <para><b>Detail Type</b>			: Action item				</para>
        /// <para>When Invoked					: On go back button click event </para> 
        /// <para><b>Behaviour</b>              : Main Method                 </para>
        /// <para><b>Actions Performed</b>      : Redirect to client selection page  </para>
        /// </summary>
        [ActionItem("Back", "Go back", "50006", 5)]
        private void ClientDownloadGoBack(String actionId)
        {
            PopProcess();
        }
        #endregion

        #region WorkItemSelection
        /// <summary>
        /// <para><b>Detail Type</b>			: Work Item Selection </para>
        /// <para>When Invoked					: On work item binding  </para> 
        /// <para><b>Behaviour</b>              : Acitvate the appluication work items</para>
        /// <para><b>Actions Performed</b>      : Indicates whether it's Person or Institite work items</para>
        /// </summary>
        /// <param name="detailId">Id of the detail</param>
        [DalroRel.GUI.Attributes.WorkItemSelection("PersonDownload", "Person", "Search for a person on the mainframe", 19)]
        [DalroRel.GUI.Attributes.WorkItemSelection("InstitutionDownload", "Institution", "Search for a institution on the mainframe", 19)]
        private void WorkItemSelection(String detailId)
        { }
        #endregion

        /// <summary>
        /// Performs loading of the screen with clients formerly selected.
        /// </summary>
        protected override void EnterInternal()
        {
            // The parent's selected client fills the matching work item; the other one is cleared,
            // so a client from an earlier entry does not remain.
            if (m_selectedClient is Person)
            {
                m_personWorkItem.CurrentOwner = (Person)m_selectedClient;
            }
            else
            {
                m_personWorkItem.CurrentOwner = null;
            }
            if (m_selectedClient is Institution)
            {
                m_institutionWorkItem.CurrentOwner = (Institution)m_selectedClient;
            }
            else
            {
                m_institutionWorkItem.CurrentOwner = null;
            }
            
              // The launch context limits the download type: from policy allows policy download
              // only, from conversion allows client download only.
              m_personWorkItem.PolicyDownloadOnly = this.m_fromPolicy;
              m_personWorkItem.ClientDownloadOnly = this.m_fromConversion;
              m_institutionWorkItem.PolicyDownloadOnly = this.m_fromPolicy;
              m_institutionWorkItem.ClientDownloadOnly = this.m_fromConversion;
        }
        #region MenuItem Header
        /// <summary>
        /// Updates the menu so that only the About item is enabled while downloading.
        /// </summary>
        protected override void UpdateMenu()
        {
            // While this process is active, every listed menu entry except About is disabled.
            AppMenu menuBar = this.Controller.App.MenuBar;

            // Disable Logoff (only valid when the login process is active)
            menuBar.Logoff.Enabled = false;

            // Disable Manage Quotes
            menuBar.ManageQuotes.Enabled = false;

            // Disable Review Quotes
            menuBar.ReviewQuotes.Enabled = false;

            // Disable Transfer Quotes
            menuBar.TransferQuotes.Enabled = false;

            // Disable Print Offer
            menuBar.PrintOffer.Enabled = false;

            // Disable Client Maintenance
            menuBar.ClientMaintenance.Enabled = false;

            // Disable Intermediary Maintenance
            menuBar.IntermediaryMaintenance.Enabled = false;

            // Disable Quote Maintenance
            menuBar.QuoteMaintenance.Enabled = false;

            // Disable Anuity InterestCodes
            menuBar.AnnuityInterestCodes.Enabled = false;

            // Disable User Maintance
            menuBar.UserMaintenance.Enabled = false;
            // Enable About
            menuBar.About.Enabled = true;
        }
        #endregion
    }
}
