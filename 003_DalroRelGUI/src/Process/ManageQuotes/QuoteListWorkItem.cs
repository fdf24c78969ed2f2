/*
 * Drives the list of quotes for the intermediary and owner chosen in a ManageQuoteProcess. Each
 * action method, tagged with ActionItem, checks that the process holds a numbered intermediary and
 * a keyed owner. It then reads the selection from the IQuoteListScreen and calls QuoteService.
 * After that it either enters a child process (new quote, capture, printing, search, confirmation,
 * password change) or reports messages through ErrorList. Child processes hand back control
 * through the ProcessPoppedHandler callbacks passed to EnterProcess, together with state such as
 * the selected quote or the portfolio list. On activation the quote list is reloaded, and package
 * class descriptions come from a list that is built once and cached.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Printing;
using DalroRel.Interfaces.Screen;
using DalroRel.GUI.Process.NewQuotes;
using DalroRel.GUI.Process.FindExistingQuote;


namespace DalroRel.GUI.Process.ManageQuotes
{	
    [WorkItemInd("Quotes", "Quote Tasks")]
    public class QuoteListWorkItem : AbstractWorkItem
    {
        public const string ID = "Quotes";
        public const string TEXT = "Quotes";
        public const string HINT = "List of quotes for selected owner";
        public const int IMAGEINDEX = 6;
        /// <summary>
        /// Passed to the base constructor together with ID.
        /// </summary>
        private const string SCREEN_ID = "ListClientQuotes";

        /// <summary>
        /// Filled through the out parameter of FindExistingQuote on every reload and handed to the
        /// screen by UpdateScreen.
        /// </summary>
        private IList<ExistingQuoteView> m_existingQuoteList;
        /// <summary>
        /// Cache behind PackageClassList. It is built on the first read and not refreshed
        /// afterwards.
        /// </summary>
        private IList<PackageClass> m_packageClassList;

        /// <summary>
        /// Shared by NewQuote, CreateNewQuoteFromExisting and RemoveSelectionReturned. The other
        /// methods create their own QuoteService.
        /// </summary>
        private QuoteService m_quoteService = new QuoteService();
        /// <summary>
        /// Constructor
        /// </summary>
        public QuoteListWorkItem(ManageQuoteProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

		#region Actions
        /// <summary>
        /// Both validation errors can be reported at once. A new quote is created only when neither
        /// is present and the country check passes.
        /// </summary>
        [ActionItem("NewQuote", "New quote", "50009", 15)]
        private void NewQuote(string actionId)
        {
            DalroRelResultList errors = new DalroRelResultList();

            Intermediary currIntermediary = this.CurrentProcess.GetIntermediary();
            Client currOwner = this.CurrentProcess.GetOwner();

            //Validate that Intermediary is Valid
            if ((currIntermediary == null) || !currIntermediary.IntermediaryNb.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidIntermediary");
            }

            //Validate that Owner is Valid
            if ((currOwner == null) || !currOwner.AbsoluteKey.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidClient");
            }


            if (errors.HasError == false)
            {
                // On a mismatch the user sees an OK-only message box. No quote is created and no
                // error is added to the list.
                if (IntermediaryAndOwnerCountryCodesMatch (currIntermediary, currOwner) == false )
                {
                    UserMessageProcess UserProcess = new UserMessageProcess (this.Process.Controller);
                    UserProcess.Message = "Your intermediary Company Code and your owner Country Code do not match. You must correct it.";
                    UserProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.OK };

                    EnterProcess (UserProcess);
                }
                else
                {
                    //Create a new quote header
                    QuoteKey key = null;

                    errors.AddAll(m_quoteService.GetNewQuote(currIntermediary, currOwner, out key));

                    // The key returned by GetNewQuote is handed to the new-quote process, which
                    // works on that quote header.
                    IProcess capProcess = new NewQuoteProcess(Process.Controller);

                    ((NewQuoteProcess)capProcess).CurrentQuoteKey = key;

                    EnterProcess(capProcess);
                }
            }

            ErrorList.Reset(errors);
            return;

        }



        /// <summary>
        /// Returns false when the owner has no postal address. Worked example: company code '1'
        /// with owner country "NAM" gives true, while '1' with "ZAF" gives false. A company code
        /// other than the four listed leaves result true whatever the owner's country.
        /// </summary>
        private bool IntermediaryAndOwnerCountryCodesMatch(Intermediary currIntermediary, Client currOwner)
        {
            bool	result = true;

            if (currOwner.PostalAddress == null)
            {
                return false;
            }

            string currOwnerCountryCode = currOwner.PostalAddress.CountryCode.Val;

            // CompanyCode is cast to char, so each case compares against a digit character, not a
            // number.
            switch ((char) currIntermediary.CompanyCode)
            {
                case '2':
                    if (currOwnerCountryCode != "BWA")
                        result = false;
                    break;

                case '1':
                    if (currOwnerCountryCode != "NAM")
                        result = false;
                    break;

                case '4':
                    if (currOwnerCountryCode != "LSO")
                        result = false;
                    break;

                case '0':
                    if (currOwnerCountryCode != "ZAF")
                        result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// The same intermediary and owner checks as NewQuote come first, then a grid row must be
        /// selected. SetAppDomainData runs before the copy, so the annuity flag matches the
        /// selected quote by the time the capture process is entered.
        /// </summary>
        [ActionItem("NewFromSelected", "Edit selected quote", "50010", 16)]
        private void NewFromSelected(string actionId)
        {
            DalroRelResultList errors = new DalroRelResultList();
		
            Intermediary	currIntermediary = CurrentProcess.GetIntermediary();
            Client			currOwner = CurrentProcess.GetOwner();

            //Validate that Intermediary is Valid
            if ((currIntermediary == null) || !currIntermediary.IntermediaryNb.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidIntermediary");
            }

            //Validate that Owner is Valid
            if ((currOwner == null) || !currOwner.AbsoluteKey.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidClient");
            }


            if (errors.HasError == false)
            {
                //Get Selected quote from grid
                ExistingQuoteView	quoteView = CurrentScreen.GetSelectedQuote();
            
                if (quoteView == null)
                {
                    errors.Add("/QuoteDetail/InvalidChosenQuote");
                }

                if (errors.HasError == false)
                {
                    //Code for Annuities -- Set AppDomainData("IS_ANNUITY_QUOTE")
                    SetAppDomainData(quoteView);

                    errors.AddAll(CreateNewQuoteFromExisting(quoteView, currOwner));
                }
            }

            ErrorList.Reset(errors);
        }

        /// <summary>
        /// Asks the service to create a new quote from the existing one, then loads that copy as a
        /// temporary quote. The factory picks a capture process for it; a null process is reported
        /// with the quote's package class. The errors are returned rather than shown, so each
        /// caller adds them to ErrorList.
        /// </summary>
        private DalroRelResultList CreateNewQuoteFromExisting(ExistingQuoteView quoteView, Client currOwner)
        {
            DalroRelResultList errors = new DalroRelResultList();

            QuoteService quoteSrv = new QuoteService();
            QuoteKey newKey = null;

            errors.AddAll(m_quoteService.CreateNewQuoteFromExisting(quoteView, currOwner, out newKey));

            Quote newQuote = null;
            if (errors.HasError == false)
                errors.AddAll(quoteSrv.GetTemporaryQuote(newKey, out newQuote));

            if ((errors.HasError == false) && (newQuote != null))
            {
                AbstractQuoteProcess capProcess = CaptureProcessFactory.Instance.GetQuoteProcess(Process.Controller, newQuote, newKey);
                if (errors.HasError == false)
                {
                    if (capProcess == null)
                    {
                        errors.Add("Quotes", "/CaptureProcess/PackageClassProcessNotDefined", newQuote.PackageClass);
                    }
                    if (errors.HasError == false)
                    {
                        EnterProcess(capProcess);
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// After the usual checks and the annuity flag, the printing process gets the selected view
        /// with PreviewOnly set to false.
        /// </summary>
        [ActionItem("PREVIEW", "Print / Preview", "50012", 18)]
        private void PreviewSelected(string actionId)
        {
            DalroRelResultList errors = new DalroRelResultList();

            Intermediary currIntermediary = CurrentProcess.GetIntermediary();
            Client currOwner = CurrentProcess.GetOwner();

            //Validate that Intermediary is Valid
            if ((currIntermediary == null) || !currIntermediary.IntermediaryNb.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidIntermediary");
            }

            //Validate that Owner is Valid
            if ((currOwner == null) || !currOwner.AbsoluteKey.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidClient");
            }

            if (errors.HasError == false)
            {
                //Get Selected quote from grid
                ExistingQuoteView quoteView = CurrentScreen.GetSelectedQuote();

                if (quoteView == null)
                {
                    errors.Add("/QuoteDetail/InvalidChosenQuote");
                }

                if (errors.HasError == false)
                {
                    //Code for Annuities -- Set AppDomainData("IS_ANNUITY_QUOTE")
                    SetAppDomainData(quoteView);

                    IProcess printingProcess = new PrintingProcess(Process.Controller);
                    ((PrintingProcess)printingProcess).PreviewOnly = false;
                    ((PrintingProcess)printingProcess).SelectedQuoteView = quoteView;

                    EnterProcess(printingProcess);

                }

            }

            ErrorList.Reset(errors);
        }

        /// <summary>
        /// Collects the keys whose transfer flag is true; for example {"P1": true, "P2": false}
        /// yields ["P1"]. If nothing is flagged, nothing happens. The internet connection is
        /// checked first, and the transfer runs only if it succeeds. Passing true allows a single
        /// password-change prompt if the server rejects the credentials.
        /// </summary>
        [ActionItem("Transfer", "Transfer selected quote(s)", "50005", 4)]
        private void TransferQuote (string actionId)
        {
            ErrorList.Clear();

            //Get Selected quote from grid
            IDictionary <string, bool>	transferFlagMap = CurrentScreen.GetPortfiolioTransferFlag();

            if (ErrorList.HasError == false)
            {
                IList<string> transferPortfolioList = new List<string>();

                foreach (KeyValuePair<string, bool> kvp in transferFlagMap)
                {
                    if (kvp.Value == true)
                    {
                        if (!transferPortfolioList.Contains(kvp.Key))
                            transferPortfolioList.Add(kvp.Key);
                    }
                }

                if (transferPortfolioList.Count > 0)
                {
                    //Check and Connect to the internet
                    DalroRelResultList connErrors = WinINet.WinINetConnect(Process.Controller.App);

                    if (connErrors.HasError == false)
                    {
                        PerformTransfer(transferPortfolioList, true);
                        ErrorList.AddAll(connErrors);
                    }
                    else
                        ErrorList.AddAll(connErrors);
                }
            }
        }

        /// <summary>
        /// Opens the quote search for the current owner with full results and at most one quote
        /// returned. The choice is handled in FindExistingProcessReturned.
        /// </summary>
        [ActionItem("NewFromExisting", "Find existing quote", "50011", 16)]
        private void NewFromExisting(string actionId)
        {
            DalroRelResultList errors = new DalroRelResultList();

            Intermediary currIntermediary = CurrentProcess.GetIntermediary();
            Client currOwner = CurrentProcess.GetOwner();

            //Validate that Intermediary is Valid
            if ((currIntermediary == null) || !currIntermediary.IntermediaryNb.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidIntermediary");
            }

            //Validate that Owner is Valid
            if ((currOwner == null) || !currOwner.AbsoluteKey.HasValue)
            {
                errors.Add("/QuoteDetail/InvalidClient");
            }

            if (errors.HasError == false)
            {
                //copy the quote by creating a new one
                FindExistingQuoteProcess quoteProcess = new FindExistingQuoteProcess(Process.Controller);
                quoteProcess.ResultType = QuoteSearchResultType.Full;
                quoteProcess.CurrentOwner = CurrentProcess.GetOwner();
                quoteProcess.MaxQuoteReturned = 1;

                EnterProcess(quoteProcess, new ProcessPoppedHandler(FindExistingProcessReturned));
            }
            ErrorList.AddAll(errors);
        }

        /// <summary>
        /// With no selection nothing happens. The selected view travels as callback state, so
        /// RemoveSelectionReturned deletes the quote the user confirmed, even if the grid selection
        /// changes meanwhile.
        /// </summary>
        [ActionItem("DELETE", "Delete selected quote", "50013", 12)]
        private void RemoveSelected(string actionId)
        {
            //Get Selected quote from grid
            ExistingQuoteView quoteView = CurrentScreen.GetSelectedQuote();

            if (quoteView != null)
            {
                UserMessageProcess popUp = new UserMessageProcess (this.Process.Controller);
                popUp.Message = $"The selected quote (Policy Sequence No: {quoteView.PolicyNbDelimited} - Quote No: {quoteView.QuoteNb}) will be removed from your database. Please confirm.";
                popUp.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };

                EnterProcess(popUp, new ProcessPoppedHandler(RemoveSelectionReturned), quoteView);
            }
        }

        /// <summary>
        /// Reloads the full quote before exporting. The screen is asked to save the exported file
        /// only if both service calls succeed; their errors are shown.
        /// </summary>
        [ActionItem("Export", "3Rd Party Export", "50005", 4)]
        private void ExportQuote(string actionId)
        {
            //Get Selected quote from grid
            ExistingQuoteView quoteView = CurrentScreen.GetSelectedQuote();
            Quote quote = null;
            string ExportedQuotePDFLocation = null;

            QuoteService quoteServ = new QuoteService();

            if (quoteView != null)
            {
                // The full quote is looked up by the portfolio, policy and quote numbers of the
                // selected row.
                DalroRelResultList errors = quoteServ.GetQuote(quoteView.PortfolioNb, quoteView.PolicyNb, quoteView.QuoteNb, out quote);
                if (errors.HasError == false)
                {
                    errors.AddAll(quoteServ.Get3rdPartyExportQuote(quote, Process.Controller.App.AppContext.ActiveUser.UserId, out ExportedQuotePDFLocation));

                    if (errors.HasError == false)
                        CurrentScreen.Save3rdPartySelectedQuote(ExportedQuotePDFLocation);
                }
                ErrorList.AddAll(errors);
            }
        }

        /// <summary>
        /// Only runs with a selected row; any messages from the service are added to ErrorList.
        /// </summary>
        [ActionItem("MelnoFen", "Open MelnoFen", "", 4)]
        private void MelnoFenOpen(string actionId)
        {
            ExistingQuoteView quoteView = CurrentScreen.GetSelectedQuote();

            if (quoteView != null)
            {
                QuoteService quoteServ = new QuoteService();
                ErrorList.AddAll(quoteServ.LaunchMelnoFen(quoteView));
            }
        }
		#endregion

		#region Local properties
		/// <summary>
		/// Casts the base Process to ManageQuoteProcess, the type the constructor accepts. Every
		/// action reads the intermediary and owner through it.
		/// </summary>
		private ManageQuoteProcess CurrentProcess
		{
			get
			{
				return ((ManageQuoteProcess) Process);
			}
		}

        /// <summary>
        /// The screen bound to this work item must implement IQuoteListScreen, or this cast throws
        /// InvalidCastException.
        /// </summary>
        private IQuoteListScreen CurrentScreen
        {
            get
            {
                return (IQuoteListScreen)Screen;
            }
        }
		#endregion		
		#region Abstract method implementation
        /// <summary>
        /// Old messages are cleared before the reload, so only problems from this load are shown.
        /// </summary>
        protected override void ActivateInternal()
		{
			ErrorList.Clear();			
			UpdateScreen();
		}

        /// <summary>
        /// The empty string means no package class filter. The screen is updated only when loading
        /// succeeds, so after an error the grid keeps its previous rows.
        /// </summary>
        public void UpdateScreen()
        {
            //Populate Quote list from Repository.
            DalroRelResultList errors = LoadExistingQuoteList("");

            if (errors.HasError == false)
            {
                CurrentScreen.UpdateScreen(this.m_existingQuoteList);
            }

            ErrorList.AddAll(errors);
        }

        protected override void DeactivateInternal()
		{
			ErrorList.Clear();
		}

        /// <summary>
        /// Sends the screen's per-portfolio transfer flags to the service. A null map skips the
        /// call.
        /// </summary>
        public void UpdateTransferFlag()
        {
            IDictionary<string, bool> transferFlagMap = CurrentScreen.GetPortfiolioTransferFlag();
            
            if (transferFlagMap != null)
            {
                QuoteService quoteService = new QuoteService();
                quoteService.UpdateTransferFlag(transferFlagMap);
            }
        }
        #endregion
		#region Existing QUote list
        /// <summary>
        /// An empty packageClass leaves PackageClass unset, and a missing intermediary number
        /// leaves IntermediaryNb unset. Without an owner, ClientAbsKey is set to int.MaxValue. Each
        /// returned row then gets its description from PackageClassList.
        /// </summary>
        private DalroRelResultList LoadExistingQuoteList(string packageClass)
		{
            Intermediary currIntermediary = CurrentProcess.GetIntermediary();
            Client currOwner = CurrentProcess.GetOwner();

            QuoteSearchCriteria quoteSearchCriteria = new QuoteSearchCriteria();
            quoteSearchCriteria.ResultType = QuoteSearchResultType.Full;

            if (packageClass.Length > 0)
            {
                quoteSearchCriteria.PackageClass = packageClass;
            }

            if ((currIntermediary != null) && currIntermediary.IntermediaryNb.HasValue)
            {
                // The cast runs only when IntermediaryNb has a value.
                quoteSearchCriteria.IntermediaryNb = (int)currIntermediary.IntermediaryNb;
            }

            if (currOwner != null)
            {
                quoteSearchCriteria.ClientAbsKey = (int)currOwner.AbsoluteKey;
            }
            else
            {
                quoteSearchCriteria.ClientAbsKey = int.MaxValue;
            }

            DalroRelResultList errors = new QuoteService().FindExistingQuote(quoteSearchCriteria, out m_existingQuoteList);

            //Resolve packageclass description
            if (m_existingQuoteList != null)
            {
                foreach (ExistingQuoteView quote in m_existingQuoteList)
                {
                    quote.PackageClassDescription = ResolvePackageClass(quote.PackageClassCode);
                }
            }

            return errors;
		}

        /// <summary>
        /// The first read also adds the lookup's errors to ErrorList; later reads return the cached
        /// list without calling the service again.
        /// </summary>
        public IList<PackageClass> PackageClassList
        {
            get
            {
				if (m_packageClassList == null)
				{
				    m_packageClassList = GetPackageClasses();				
				}
			
				return m_packageClassList;
            }
        }

		/// <summary>
		/// Loads the package classes valid on the current date; a null map becomes an empty one.
		/// Entries are added in key order, skipping any whose code is already listed. An "All"
		/// entry with an empty code is then put first. Example: keys "A" and "F" give ["All", A,
		/// F].
		/// </summary>
		private IList<PackageClass> GetPackageClasses()
		{

			IDictionary<string, PackageClass>	packageClassMap = null;

			IList<PackageClass>	packageClassList = new List<PackageClass>();

            DalroRelResultList errors = new LookupService().SelectAllPackageClasses(out packageClassMap, DataItemUtil.GetCurrentDate());

			if (packageClassMap == null)
			{
				packageClassMap = new Dictionary<string, PackageClass>();
			}

			foreach (string packClass in packageClassMap.Keys)
			{
				bool alreadyPresent = false;
				foreach (PackageClass pc in packageClassList)
				{
					if (pc.Code.Equals(packClass))
					{
						alreadyPresent = true;
						break;
					}
				}

				if  (!alreadyPresent)
					packageClassList.Add(packageClassMap[packClass]);
			}

			PackageClass	allPackageClass = new PackageClass();
			allPackageClass.Code = "";
            allPackageClass.Description = "All";
			packageClassList.Insert(0, allPackageClass);

            ErrorList.AddAll(errors);

			return packageClassList;
		}

        /// <summary>
        /// Scans PackageClassList and returns the first description whose code matches. If none
        /// matches, the code itself is returned. A row with an empty code matches the "All" entry
        /// and shows "All".
        /// </summary>
        private string ResolvePackageClass(string packageClassCode)
        {
            if (PackageClassList != null)
            {
                foreach (PackageClass packageClass in PackageClassList)
                {
                    if (packageClass.Code.Equals(packageClassCode))
                    {
                        return packageClass.Description;
                    }
                }
            }

            return packageClassCode;
        }

        /// <summary>
        /// Sends the user's sign-on, plus the password when one is held. An unauthorized reply in a
        /// Win app with allowChgPassword set gives a notice and opens the password process, passing
        /// the portfolio list as state. That path returns without refreshing. Any other
        /// unauthorized reply asks for a manual change; all other messages are shown as they are.
        /// </summary>
        private void PerformTransfer(IList<string> porfolioList, bool allowChgPassword)
        {
            ErrorList.Clear();

            QuoteService quoteService = new QuoteService();

            TransferInput input = new TransferInput();
            input.UserSignOn.Val = Process.Controller.App.AppContext.ActiveUser.UserId;

            if (Process.Controller.App.AppContext.ActiveUser.Password.HasValue)
            {
                input.Password.Val = Process.Controller.App.AppContext.ActiveUser.Password;
            }

            DalroRelResultList errors = quoteService.PerformTransfer(porfolioList, input);

            // All three operands of & are evaluated, and for bools the outcome is the same as with
            // &&.
            if (errors.HasErrorCode("/WebServices/WSUnauthorizedException") &
                allowChgPassword & Process.Controller.App.AppType == DalroRelApp.ApplicationType.Win)
            {
                //Request user to change Password - This is a non blocking prompt, screen errr attached with resubmit
                ErrorList.Add("/WebServices/WSPasswordAutoChangePossible");
                ChangeUserPassword.ChangeUserPasswordProcess pwdProcess = new ChangeUserPassword.ChangeUserPasswordProcess(Process.Controller);
                // The password process is given this work item's ErrorList, so its messages appear
                // next to the auto-change notice.
                pwdProcess.SetExternalErrorList(ErrorList);
                EnterProcess(pwdProcess, new ProcessPoppedHandler(ChangePasswordReturned), porfolioList);
                return;
            }
            else if (errors.HasErrorCode("/WebServices/WSUnauthorizedException"))
            {
                ErrorList.Add("/WebServices/WSPasswordManualChangeRequired");
            }
            else
            {
                ErrorList.AddAll(errors);
            }

            UpdateScreen();
        }
        #endregion

        #region Callbacks
        /// <summary>
        /// If a new password was submitted, the transfer is retried once with allowChgPassword
        /// false. A second unauthorized reply then gives the manual-change message, not another
        /// prompt. If the user cancels, the messages are cleared.
        /// </summary>
        private void ChangePasswordReturned(IProcess srcProcess, params object[] state)
        {
            if ((((ChangeUserPassword.ChangeUserPasswordProcess)srcProcess).SubmitRequested) &&
                (state != null) && (state.Length > 0))
            {
                IList<string> portfolioList = (IList<string>)state[0];
                PerformTransfer(portfolioList, false);
                UpdateScreen();
            }
            else
            {
                ErrorList.Clear();
            }
        }

        /// <summary>
        /// After finding existing quote
        /// </summary>
        private void FindExistingProcessReturned(IProcess srcProcess, params object[] state)
		{
            // A null or empty selection adds nothing. More than one quote is reported as an error
            // with the text "only one".
            IList<ExistingQuoteView> selectedQuoteList = ((FindExistingQuoteProcess)srcProcess).SelectedQuoteList;

           
            DalroRelResultList errors = new DalroRelResultList();

			if (selectedQuoteList != null)
            {
                if (selectedQuoteList.Count > 0)
                {
                    if (selectedQuoteList.Count > 1)
                    {
                        errors.Add("/QuoteDetail/InvalidChosenQuoteCount", "only one");
                    }
                    else
                    {
                        ExistingQuoteView quoteView = selectedQuoteList[0];
                        Intermediary currIntermediary = CurrentProcess.GetIntermediary();
                        Client currOwner = CurrentProcess.GetOwner();
                        if ((currIntermediary == null) || (currOwner == null))
                        {
                            // With no intermediary or owner the method returns without adding any
                            // message.
                            return;
                        }
                        else
                        {
                            errors.AddAll(CreateNewQuoteFromExisting(quoteView, currOwner));
                        }
                    }
                }
            }
            ErrorList.AddAll(errors);
		}


        /// <summary>
        /// When Quote is selected to be deleted, this method's called when the pop-up (i.e the UserMessageProcess is closed)
        /// </summary>
        private void RemoveSelectionReturned(IProcess srcProcess, params object[] state)
		{
			// Any answer other than YES leaves the quote untouched. state[0] is the view passed by
			// RemoveSelected.
			if (((UserMessageProcess) srcProcess).SelectedOption == UserMessageOption.YES)
			{
				ExistingQuoteView quoteView = (ExistingQuoteView) state[0];

				if (quoteView != null)
				{
					Quote		quote = null;

					// The full quote is loaded first, and the delete is sent only if it is found
					// without error. All messages are filed under "Quotes".
					DalroRelResultList srvErrors = m_quoteService.GetQuote (quoteView.PortfolioNb, quoteView.PolicyNb, quoteView.QuoteNb, out quote);
					if (srvErrors.HasError == false)
					{
						if (quote != null)
							srvErrors.AddAll(m_quoteService.DeleteQuote(quote));
					}
					ErrorList.AddAll("Quotes", srvErrors);
				}
			}
		}

        /// <summary>
        /// Runs only in the Win application type. It loads the quote and sets the process-wide
        /// IS_ANNUITY_QUOTE slot to true for package class "A", "F" or "O" and to false for any
        /// other class. If the quote is not found, the slot keeps its earlier value.
        /// </summary>
        private void SetAppDomainData(ExistingQuoteView quoteView)
        {
            Quote quote = null;

            if (Process.Controller.App.AppType == DalroRelApp.ApplicationType.Win)
            {
                if (quoteView != null)
                {
                    new QuoteService().GetQuote(quoteView.PortfolioNb, quoteView.PolicyNb, quoteView.QuoteNb, out quote);
                    if (quote != null)
                    {
                        if ((quote.PackageClass == "A") ||
                            (quote.PackageClass == "F") ||
                            (quote.PackageClass == "O"))
                        {
                            AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", true);
                        }
                        else
                        {
                            AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", false);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
