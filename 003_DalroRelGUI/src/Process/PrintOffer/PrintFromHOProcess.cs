/*
 * Downloads a policy from head office by its number, saves it to the local database and starts
 * printing it. PrintHO reads the number from PrintHOWorkItem, rejects a blank number or a bad
 * check digit, connects through WinINet and calls DoDownload. DoDownload fetches the offer or
 * quote and saves the intermediary, then the clients, then the portfolio. It then fills
 * m_offerCriteria and pops this process. PrintHO enters PrintingProcess with those criteria
 * afterwards. If the web service rejects the user's credentials in the Windows app, DoDownload
 * enters a password-change process, and ChangePasswordReturned retries the download with the
 * policy number and download type passed as state.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;


using DalroRel.Business.Service;


using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.SearchCriteria;

using DalroRel.GUI.App;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;

using DalroRel.GUI.Process.Printing;


namespace DalroRel.GUI.Process.PrintOffer
{
	[ProcessInd("PrintFromHO", "Tasks", "Details")]
	public class PrintFromHOProcess : AbstractProcess
	{
        #region Member Fields
        /// <summary>
        /// The only work item, created and made active in the constructor; PrintHO reads the policy
        /// number from it.
        /// </summary>
        PrintHOWorkItem m_printHOWorkItem;
        /// <summary>
        /// Filled by DoDownload when the downloaded portfolio has quotes and handed to
        /// PrintingProcess; the public setter lets callers set it too.
        /// </summary>
        private OfferSearchCriteria m_offerCriteria;

        #endregion

        #region Constructors

        // ------------------
        public PrintFromHOProcess(IProcessController controller) : base(controller)
		{
            #region Clean screen
            this.m_printHOWorkItem = new PrintHOWorkItem(this);
            this.AddWorkItem(m_printHOWorkItem);

            this.ActiveItem = m_printHOWorkItem;            
            #endregion
		}
        #endregion

        #region Action Events

        #region Toolbar actions

        /// <summary>
        /// Prints the offer: downloads DownloadType.Offer and passes false for the head-office
        /// flag.
        /// </summary>
        [ActionItem("Print Offer", "Print Offer", "Print the offer", (int)ActionItemImage.PRINT_OFFER)]
        private void PrintSelectedOffer(string actionId)
        {
            this.PrintHO(actionId, DownloadType.Offer, false);
        }

        /// <summary>
        /// Prints the quote: downloads DownloadType.Quote and passes true, so PrintingProcess gets
        /// ExHeadOffice set.
        /// </summary>
        [ActionItem("Print Quote", "Print Quote", "Print the quote", (int)ActionItemImage.PRINT_OFFER)]
        private void PrintSelectedQuote(string actionId)
        {
            this.PrintHO(actionId, DownloadType.Quote, true);
        }

        private void PrintHO(string actionId, DownloadType downloadType, bool isExHeadOffice)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            ErrorList.Clear();

            //1. check policy number
            string policyNb = this.m_printHOWorkItem.GetPolicyNumber();
            // A blank number adds PolicyNumberInvalid with "Blank", reactivates the work item to
            // show the error, and stops before any service call.
            if (policyNb.Length == 0)
            {
                ErrorList.Add("/Conversion/PolicyNumberInvalid", "Blank");
                ActiveItem.Activate();
                return;
            }
            QuoteService myQuoteService = new QuoteService();
            // Passed by ref, so the service can rewrite the number; the rewritten value is the one
            // that is downloaded.
            resultList.AddAll(myQuoteService.ValidatePolicyNumberCheckDigit(ref policyNb));

            if (resultList.HasError)
            {
                ErrorList.AddAll("PrintHO", resultList);
                ActiveItem.Activate();
                return;
            }
            
            //Set network detection (if you network is detected but WA. you can still use LAN)
            resultList.AddAll(WinINet.WinINetConnect(Controller.App));

            //2. Download offer
            if (!resultList.HasError)
            {
                // Skipped when validation or the network connection reported an error.
                resultList.AddAll(DoDownload(policyNb, downloadType));
            }

            //3. Start Printing
            if (!resultList.HasError && OfferCriteria != null)
            {
                // Printing starts only after a download with no errors that produced criteria,
                // which DoDownload creates only for a portfolio with at least one quote.
                IProcess process = new PrintingProcess(Controller);
                ((PrintingProcess)process).PreviewOnly = false;
                ((PrintingProcess)process).OfferCriteria = OfferCriteria;
                ((PrintingProcess)process).ExHeadOffice = isExHeadOffice;

                EnterProcess(process);
            }

            // All results from validation, connection, download and printing setup end up in
            // ErrorList.
            ErrorList.AddAll(resultList);
        }
        #endregion

        #region Toolbar actions
        [ActionItem("Cancel", "Cancel", "50040", (int)ActionItemImage.CANCEL)]
        private void ClientDownloadCancel(string actionId)
        {
            // Leaves the process without downloading anything.
            PopProcess();
        }
        #endregion
        #endregion

        #region Process Selections

        // ------------------
        [WorkItemSelection("PrintHO", "Printing From Head Office", "Printing From Head Office", 6)]
        private void PrintOffer(string detailId)
        {
        }

        #endregion

        public OfferSearchCriteria OfferCriteria
        {
            get { return m_offerCriteria; }
            set { m_offerCriteria = value; }
        }

        #region Private methods
        //1. download quote from Head office
        private DalroRelResultList DoDownload(string policyNb, DownloadType downLoadType)
        {
            // Builds the download request, fetches the data, and then either starts a password
            // change or saves everything locally and builds the print criteria. It returns its own
            // result list rather than writing to ErrorList.
            DalroRelResultList myResults = new DalroRelResultList();
            QuoteService myQuoteService = new QuoteService();

            DownloadInput input = new DownloadInput();
            // Credentials come from the active user, and the password is sent only when it has a
            // value. The region comes from the active intermediary, and ClientAbsKey is fixed at
            // 0.
            input.UserSignOn.Val = (string)Controller.App.AppContext.ActiveUser.UserId;
            if (Controller.App.AppContext.ActiveUser.Password.HasValue)
            {
                input.Password.Val = (string)Controller.App.AppContext.ActiveUser.Password;
            }
            input.RegionCode.Val = (int)Controller.App.AppContext.ActiveIntermediary.RegionCode;
            input.PolicySeqNb.Val = policyNb;
            input.ClientAbsKey.Val = 0;

            Model.Portfolio portfolio = null;
            IList<Model.Client> clientList = null;
            Intermediary intermediary = null;

            DalroRelResultList resultList;

            // Offer uses the print-offer download; every other type uses the head-office quote
            // download.
            if (downLoadType == DownloadType.Offer)
            {
                resultList = myQuoteService.GetPrintOfferDownload(input, out intermediary, out clientList, out portfolio);
            }
            else
            {
                resultList = myQuoteService.GetQuoteHODownload(input, out intermediary, out clientList, out portfolio);
            }

            // In the Windows app, a credential rejection opens the password-change process.
            // myResults serves as its error list, and the policy number and type go along as state
            // for the retry in ChangePasswordReturned. Nothing is saved on this path.
            if (resultList.HasErrorCode("/WebServices/WSUnauthorizedException") && Controller.App.AppType == DalroRelApp.ApplicationType.Win)
            {
                myResults.Add("/WebServices/WSPasswordAutoChangePossible");

                ChangeUserPassword.ChangeUserPasswordProcess process = new ChangeUserPassword.ChangeUserPasswordProcess(Controller);

                process.SetExternalErrorList(myResults);
                EnterProcess(process, new ProcessPoppedHandler(ChangePasswordReturned), policyNb, downLoadType);
            }
            else
            {
                // Outside the Windows app, the rejection becomes a manual-change message instead
                // of the service's own errors.
                if (resultList.HasErrorCode("/WebServices/WSUnauthorizedException"))
                {
                    myResults.Add("/WebServices/WSPasswordManualChangeRequired");
                }
                else
                {
                    myResults.AddAll(resultList);
                }

                //save intermediary
                if (!myResults.HasError)
                {
                    // Saving runs in a fixed order: intermediary, then clients, then portfolio,
                    // and each step runs only if nothing before it reported an error.
                    myResults.AddAll(SaveIntermediaryList(intermediary));

                    if (!myResults.HasError)
                    {
                        if (intermediary != null)
                        {
                            //hardcode mom code, region has only 1 valid mom
                            Model.Region region = null;
                            // Looks the region up even if it is closed. When a region with a
                            // nonzero code is found, its MOM code goes onto the first quote before
                            // the portfolio is saved; otherwise RegionNotInDB is added with the
                            // region code. A null intermediary instead adds
                            // IntermediaryNotDownloaded.
                            myResults.AddAll(myQuoteService.GetMomCodeEvenClosed((int)(intermediary.RegionCode), out region));                                                       
                            if (region != null && region.Code != 0)
                            {
                                if (portfolio != null && portfolio.QuoteList != null && portfolio.QuoteList.Count > 0)
                                {
                                    portfolio.QuoteList[0].ModeOfMarketingCode.Val = region.MOMCode;
                                }
                            }
                            else
                            {
                                myResults.Add("/Intermediary/RegionNotInDB", intermediary.RegionCode);
                            }
                        }
                        else
                        {
                            myResults.Add("/Download/IntermediaryNotDownloaded");
                        }
                    }
                }

                //save clients
                if (!myResults.HasError)
                {
                    myResults.AddAll(SaveClientList(clientList));
                }
                //save portfolio
                if (!myResults.HasError)
                {
                    myResults.AddAll(SavePortfolio(portfolio));
                }

                //create search criteria for offer print, policynb is checked to be blank or not
                if (!myResults.HasError && portfolio != null && portfolio.QuoteList != null && portfolio.QuoteList.Count > 0)
                {
                    // With one quote, the criteria get the portfolio, that quote's policy number
                    // and its quote number. With two quotes, they also get the second quote
                    // number, and the policy number is taken from the first quote.
                    this.m_offerCriteria = new Model.SearchCriteria.OfferSearchCriteria();
                    this.m_offerCriteria.QuoteNb = new System.Collections.Generic.List<string>();
                    if (portfolio.QuoteList.Count == 1)
                    {
                        this.m_offerCriteria.PortfolioNb = portfolio.PortfolioNb;
                        this.m_offerCriteria.PolicyNb = portfolio.QuoteList[0].PolicyNb;
                        this.m_offerCriteria.QuoteNb.Add(portfolio.QuoteList[0].QuoteNb);
                    }
                    if (portfolio.QuoteList.Count == 2)
                    {
                        this.m_offerCriteria.PortfolioNb = portfolio.PortfolioNb;
                        this.m_offerCriteria.PolicyNb = portfolio.QuoteList[0].PolicyNb;
                        this.m_offerCriteria.QuoteNb.Add(portfolio.QuoteList[0].QuoteNb);
                        this.m_offerCriteria.QuoteNb.Add(portfolio.QuoteList[1].QuoteNb);
                    }
                }
                
                if(!myResults.HasError)
                {
                    // On success this process pops before PrintHO enters PrintingProcess.
                    this.PopProcess();
                }
            }
            return myResults;
        }

        /// <summary>
        /// Retries only when the user submitted the password change. The state must be exactly
        /// [policy number, DownloadType] as passed by DoDownload. ExHeadOffice is true only for
        /// Quote, matching PrintSelectedQuote, and a retry that is still rejected can open the
        /// password change again.
        /// </summary>
        private void ChangePasswordReturned(IProcess srcProcess, params object[] state)
        {
            if (((ChangeUserPassword.ChangeUserPasswordProcess)srcProcess).SubmitRequested)
            {
                if (state != null && state.Length == 2)
                {
                    string policyNb = (string)state[0];
                    DownloadType type = (DownloadType) state[1];
                    // The retry's results are reported, and printing starts after a complete save.
                    DalroRelResultList retryResults = this.DoDownload(policyNb, type);
                    if (!retryResults.HasError && OfferCriteria != null)
                    {
                        IProcess process = new PrintingProcess(Controller);
                        ((PrintingProcess)process).PreviewOnly = false;
                        ((PrintingProcess)process).OfferCriteria = OfferCriteria;
                        ((PrintingProcess)process).ExHeadOffice = (type == DownloadType.Quote);

                        EnterProcess(process);
                    }
                    ErrorList.AddAll(retryResults);
                }
            }
        }

        private DalroRelResultList SaveIntermediaryList(Intermediary intermediary)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            EntityService myEntityService = new EntityService();
            resultList.AddAll(myEntityService.SaveIntermediaryList(intermediary));
            return resultList;
        }

        private DalroRelResultList SaveClientList(IList<Model.Client> clientList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            EntityService myEntityService = new EntityService();
           resultList.AddAll( myEntityService.SaveClientList(clientList));
           return resultList;
        }

        /// <summary>
        /// For each downloaded quote, looks up a local copy by portfolio, policy and quote number.
        /// If that copy has the same policy number it is deleted, and then the downloaded quote is
        /// saved with the application type name, so a repeat download replaces the quote rather
        /// than adding a second one. Errors do not stop the loop, and a null or empty portfolio
        /// gives an empty result list.
        /// </summary>
        private DalroRelResultList SavePortfolio(Model.Portfolio portfolio)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            //delete existing policy number
            if (portfolio != null && portfolio.QuoteList != null && portfolio.QuoteList.Count > 0)
            {
                QuoteService myQuoteService = new QuoteService();
                Quote existingQuote = null;
                foreach (Quote quote in portfolio.QuoteList)
                {
                    resultList.AddAll(myQuoteService.GetQuote(portfolio.PortfolioNb, quote.PolicyNb, quote.QuoteNb, out existingQuote));
                    if (existingQuote != null && existingQuote.PolicyNb.Equals(quote.PolicyNb))
                    {
                        resultList.AddAll(myQuoteService.DeleteQuote(existingQuote));
                    }
                    //save quote
                    string applicationType = Controller.App.AppType.ToString();
                    resultList.AddAll(myQuoteService.SaveQuote(quote, applicationType));
                }
            }

            return resultList;
        }        
        #endregion
    
    }
}
