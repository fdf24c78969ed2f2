/*
 * Runs the insured lives step of quote capture: listing the lives on the temporary quote, swapping
 * which life the screen edits, and reacting when a life's roles change. Before the screen moves to
 * another life, or when the step is left, the screen's edits are copied back into the quote by
 * matching the client's AbsoluteKey, and the quote is stored again. Finding or downloading a
 * client opens another process that shares CurrentQuoteKey, and a picked client is handed to
 * client editing. Role changes go through QuoteService validation, with a Yes/No confirmation on
 * errors or warnings, before the life is processed, the lives list reformatted and the screen
 * reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;

using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Interfaces.Screen;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.Model.LookupData;
using DalroRel.GUI.Process.ClientMaintenance;
using DalroRel.GUI.Process.PortfolioDownload;
using DalroRel.GUI.Process.UserMessage;


using System.Linq;
namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// This class will handle the capturing of Quotes.
    /// </summary>
    [WorkItemInd("Insured Lives", "Life Tasks")]
    public partial class InsuredLivesListWorkItem : AbstractQuoteWorkItem
    {
        #region Constants
        public const string EDIT_ACTION_ID = "Edit";
        public const string SELECT_ANOTHER_ACTION_ID = "SelectAnother";
        public const string DOWNLOAD_ACTION_ID = "DownloadAnother";
        public const string NEW_PERSON_ACTION_ID = "NewPerson";        
        public const string NEW_CHILD_ACTION_ID = "NewChild";
        public const string NEW_PARENT_ACTION_ID = "NewParent";
        public const string NEW_EXTENDEDFAMILY_ACTION_ID = "NewExtendedFamily";
        public const string NEW_INSTITUTION_ACTION_ID = "NewInstitution";
        public const string DELETE_ACTION_ID = "Delete";

        public const string ID = "InsuredLivesList";
        public const string SCREEN_ID = "InsuredLivesList";
        public const string TEXT = "Insured lives";
        public const string HINT = "Show all insured lives for this Quote";
        public const int IMAGEINDEX = 6;
        #endregion
        //flip quote
        private bool m_isFlipQuote = false;
        private string m_packageClass;

        public InsuredLivesListWorkItem(AbstractProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #region Properties
        /// <summary>
        /// Casts the generic screen, so the attached screen must implement IInsuredLivesListScreen.
        /// </summary>
        private IInsuredLivesListScreen CurrentScreen
        {
            get { return (IInsuredLivesListScreen)Screen; }
        }
        #endregion                

        #region UI Wire Up Methods
        /// <summary>
        /// Called when user selects to find an existing life.
        /// </summary>
        [ActionItem(SELECT_ANOTHER_ACTION_ID, "Find existing life", "50020", 7)]
        private void DoSelectAnother(string actionId)
        {
            ErrorList.Clear();
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            if ((currQuote == null) || (ErrorList.ErrorLevel == Severity.FAIL)) return;

            // The client maintenance process works on the same quote key and intermediary as this
            // quote, and may select a client rather than only edit one.
            ClientMaintenanceProcess process = new ClientMaintenanceProcess(Process.Controller);
            // Package class "K" also shows additional lives in the client search.
            if (currQuote.PackageClass == "K")
                process.ShowAdditionalLives = true;
            process.CanSelect = true;
            process.FromQuote = true;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
           
            EnterProcess(process, new ProcessPoppedHandler(ClientSelectionReturned));
        }

        [ActionItem(EDIT_ACTION_ID, "Edit selected details", "50019", 8)]
        private void DoEdit(string actionId)
        {
            // Edits the client of the life the screen currently shows.
            GoToClientEditProcess(CurrentScreen.CurrLife.InsuredClient);
        }

        private void ClientSelectionReturned(IProcess srcProcess, params object[] state)
        {
            ClientMaintenanceProcess process = (ClientMaintenanceProcess)srcProcess;
            Client selectedClient = process.SelectedClient;
            // The key is read back because the client process works under it while it runs; a null
            // selection ends here with nothing opened.
            CurrentQuoteKey = process.CurrentQuoteKey;
            if (selectedClient == null) return;
            // The picked client goes to editing together with the product relation code chosen in
            // the client process.
            GoToClientEditProcess(selectedClient, process.ProductRelationCode);
        }

        //portfolio download-begin
        [ActionItem(DOWNLOAD_ACTION_ID, "Portfolio download", "50064", 17)]
        private void DoDownloadAnother(string actionId)
        {
            ErrorList.Clear();
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            if ((currQuote == null) || (ErrorList.ErrorLevel == Severity.FAIL)) return;

            // Opens portfolio download under the same quote key and intermediary.
            PortfolioDownloadProcess process = new PortfolioDownloadProcess(Process.Controller);
            process.CanSelect = true;
            process.FromQuote = true;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            EnterProcess(process, new ProcessPoppedHandler(ClientDownloadReturned));
        }
        private void ClientDownloadReturned(IProcess srcProcess, params object[] state)
        {
        }
        //portfolio download-end

        private void ClientDeleteConfirmReturned(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                // state must hold exactly the quote and the life, in that order; any other shape
                // is ignored.
                if ((state != null) && (state.Length == 2))
                {
                    Quote currQuote = (Quote)state[0];
                    InsuredLife curLife = (InsuredLife)state[1];

                    QuoteService bServ = new QuoteService();
                    // The life is deleted from the quote carried in state, not from a fresh read,
                    // and that quote is then stored.
                    ErrorList.AddAll(bServ.DeleteLife(currQuote, curLife));
                    ErrorList.AddAll(StoreTempQuote(currQuote));

                    //Reload screen  
                    CurrentScreen.CurrLife = null;
                    // CurrLife is cleared before reloading, so the screen has no life selected
                    // after a delete.
                    CurrentScreen.LoadScreenDynamic();                    
                    CurrentScreen.UpdateScreen();                    
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Switches the screen to the life with the given absolute key. The edits on the life shown
        /// so far are first copied into the quote and the quote is stored; if ErrorList holds an
        /// error, including one left from an earlier action, that copy and store are skipped but
        /// the screen still swaps.
        /// </summary>
        public void SelectedLifeChanged(int absoluteKey)
        {
            Quote currQuote;            
            ErrorList.AddAll(GetTempQuote(out currQuote));

            if (!ErrorList.HasError)
            {            
                // UpdateData pulls the field values into CurrLife before it is written into the
                // quote.
                CurrentScreen.UpdateData(); //Update existing details before swapping
                for (int i = 0; i < currQuote.InsuredLives.Count; i++)
                {
                    if (currQuote.InsuredLives[i].InsuredClient.AbsoluteKey == CurrentScreen.CurrLife.InsuredClient.AbsoluteKey)
                    {
                        currQuote.InsuredLives[i] = CurrentScreen.CurrLife;
                        break;
                    }
                }

                //Save updated Quote
                ErrorList.AddAll(StoreTempQuote(currQuote));                
            }            

            //Swap Screen records and reload ioData object
            CurrentScreen.CurrLife = GetInsureLifeDetails(absoluteKey);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen();
        }
        //Reads current value from app. context and supplies to IIO.
        protected override void ActivateInternal()
        {
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            
            // The quote is initialised and stored before the screen loads, so the screen shows the
            // initialised state.
            InitWorkItem(new CaptureQuoteCtx(currQuote));
            ErrorList.AddAll(StoreTempQuote(currQuote));                
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen();                        
        }

        /// <summary>
        /// Returns the clients' absolute keys in display order: the owner first, then lives placed
        /// by the two digits after the first character of their relation code, and last a non-owner
        /// payer whose relation code is "Z"; other non-owner lives with code "Z" are left out.
        /// </summary>
        public IList<int> LoadLivesAbsKeys()
        {
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));

            IList<int> resultList = new List<int>();
            foreach (InsuredLife currLife in currQuote.InsuredLives)
            {
                // An owner met after other lives still goes to index 0, shifting those already
                // placed.
                if (currLife.IsOwner)
                    resultList.Insert(0, currLife.InsuredClient.AbsoluteKey.Val);
                else if (currLife.ProductRelationCode != "Z")
                {
                    // Example: owner key 10 gives [10]; a life with code "C01" and key 20 has
                    // relation 1, which is not above the count 1, so it is inserted at index 1,
                    // giving [10, 20]; a number above the count is appended instead.
                    int relationCode = Convert.ToInt32(currLife.ProductRelationCode.Val.Substring(1, 2));
                    if (relationCode > resultList.Count)
                        resultList.Add(currLife.InsuredClient.AbsoluteKey.Val);
                    else
                        resultList.Insert(relationCode, currLife.InsuredClient.AbsoluteKey.Val);
                }

            }
            if(currQuote.InsuredLives.PayerLife != null)
            {
                InsuredLife currPayerLife = currQuote.InsuredLives.PayerLife;
                if(!currPayerLife.IsOwner && currPayerLife.ProductRelationCode == "Z")
                    resultList.Add(currPayerLife.InsuredClient.AbsoluteKey.Val);
            }

            return resultList;
        }

        /// <summary>
        /// Gets the Valid Insurance types from RefCode table
        /// </summary>
        /// <returns></returns>
        public IList<DataPair> GetExistingInsuranceLookupData()
        {
            IList<DataPair> resultList;
            LookupService lkServ = new LookupService();
           
            // The lookup service fills the list of existing insurance types, and its messages join
            // ErrorList.
            ErrorList.AddAll(lkServ.GetExistingInsuranceTypeList(out resultList));
            return resultList;
        }

        /// <summary>
        /// Reads the active client from app. context and performs validation checks.  Then
        /// Form is updated with any data already stored in Quote and saved back to context.
        /// </summary>
        protected override void DeactivateInternal()
        {            
            // Leaving the step copies the edited life back, processes the lives list and stores
            // the quote; the copy is skipped when reading the quote reported an error, while
            // processing and storing follow in either case.
            ErrorList.Clear();
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            
            if (!ErrorList.HasError)
            {
                //Update existing details before swapping
                CurrentScreen.UpdateData();
                for (int i = 0; i < currQuote.InsuredLives.Count; i++)
                {
                    // Lives are matched by the client's AbsoluteKey, so the screen's life replaces
                    // the quote's entry for the same client; with no match nothing is replaced.
                    if (currQuote.InsuredLives[i].InsuredClient.AbsoluteKey == CurrentScreen.CurrLife.InsuredClient.AbsoluteKey)
                    {
                        currQuote.InsuredLives[i] = CurrentScreen.CurrLife;
                        break;
                    }
                }
            }
                        
            ProcessWorkItem(new CaptureQuoteCtx(currQuote));
            ErrorList.AddAll(StoreTempQuote(currQuote));                
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {            
            QuoteService bServ = new QuoteService();
            Quote currQuote = ctx[CaptureQuoteCtx.QUOTE_KEY] as Quote;
            // Address linking of children runs only when ErrorList holds no error after
            // processing, including errors gathered earlier in the same action.
            ErrorList.AddAll(bServ.ProcessLivesList(currQuote));
            if(!ErrorList.HasError)
                bServ.LinkChildAddressDetails(currQuote);
        }

        /// <summary>
        /// Returns the trimmed text of the first pair whose trimmed first item equals code; a
        /// nested DataPair yields its own second item, e.g. ("01", (x, " Yes ")) gives "Yes". An
        /// empty string comes back when no pair matches.
        /// </summary>
        public string GetDescriptionForCode(IList<DataPair> list, string code)
        {
            foreach (DataPair currPair in list)
            {
                if (currPair.Item1.ToString().Trim() == code)
                {
                    if (currPair.Item2 is DataPair) //handle nested datapairs
                        return ((DataPair)currPair.Item2).Item2.ToString().Trim();
                    else
                        return currPair.Item2.ToString().Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Gets the premium rating data the lookup service selects for the person, adding its
        /// messages to ErrorList.
        /// </summary>
        public SelectedPremiumRatingData GetPremiumRatingData(Person person)
        {
            LookupService lkServ = new LookupService();
            SelectedPremiumRatingData result;
            ErrorList.AddAll(lkServ.GetSelectedPremiumRatingData(person, out result));
            return result;
        }

        /// <summary>
        /// Called when the roles on the shown life change. After copying screen values into the
        /// life, ValidateLife checks the change against the quote. An ERROR or WARN opens a Yes/No
        /// message carrying the errors, with the quote and the life as state, and the change is
        /// then applied only in the callback; with no error at all it is applied at once.
        /// </summary>
        public void LifeRolesChanged()
        {
            ErrorList.Clear();
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            if (!ErrorList.HasError)
            {
                CurrentScreen.UpdateData();
                QuoteService bServ = new QuoteService();
                //Check that we are not removing age restricted info from the Quote or wiping existing benefits, if so warn the  user!!
                ErrorList.AddAll(bServ.ValidateLife(currQuote, CurrentScreen.CurrLife, true));                

                if ((ErrorList.ErrorLevel == Severity.ERROR) || (ErrorList.ErrorLevel == Severity.WARN))
                {
                    UserMessageProcess process = new UserMessageProcess(Process.Controller);
                    process.Errors = ErrorList;
                    process.ErrorSeverity = Severity.ERROR;
                    process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                    EnterProcess(process, new ProcessPoppedHandler(ExistingLifeRemoveConfirmReturned), new object[] { currQuote, CurrentScreen.CurrLife });
                    // The message is shown on whichever screen the application reports as current.
                    String screenId = Process.Controller.App.GetCurrentScreenId();
                    this.CurrentScreen.DisplayUserMessage(screenId);
                    return;
                }
                else if (!ErrorList.HasError)
                {
                    ProcessLifeRolesChanged(currQuote, CurrentScreen.CurrLife);
                }
            }            
        }
        /// <summary>
        /// Yes applies the role change to the quote and life passed as state; No just clears the
        /// messages, leaving the quote as it was.
        /// </summary>
        private void ExistingLifeRemoveConfirmReturned(IProcess srcProcess, params object[] state)
        {
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                if ((state != null) && (state.Length == 2))
                {
                    ErrorList.Clear();
                    ProcessLifeRolesChanged((Quote)state[0], (InsuredLife)state[1]);
                }
            }
            else
                ErrorList.Clear();
        }

        /// <summary>
        /// Validates and processes the life on the quote. Only with no error are the lives list
        /// reformatted, the active client reset when the life is the quote owner, and the quote
        /// stored; the screen is reloaded for the same client key in all cases.
        /// </summary>
        private void ProcessLifeRolesChanged(Quote currQuote, InsuredLife selectedLife)
        {
            QuoteService bServ = new QuoteService();
            ErrorList.AddAll(bServ.InsuredLifeChangedValidation(selectedLife));

            ErrorList.AddAll(bServ.ProcessLife(currQuote, selectedLife));
            if (!ErrorList.HasError)
            {
                //The Insured life screen gets process automatically when
                //a life Role option is selected.  The record is then updated in the db and removed from the Quote, but we still
                //have a copy of it on screen. Removing from Quote invalidates total premium, Rider benefit premium calcs and 
                //ActiveClient status if it was owner.
                //Updates the life lists information
                EntityService entSvc = new EntityService();
                bool quoteIsOwner = false;
                ErrorList.AddAll(entSvc.FormatInsuredLivesList(currQuote, selectedLife, out quoteIsOwner));

                if (!ErrorList.HasError)
                {
                    if (quoteIsOwner)
                    {
                        // The active client is replaced only when the service reports the quote
                        // owner and that owner's key matches this life's client.
                        if (currQuote.Owner != null && (currQuote.Owner.AbsoluteKey.Equals(selectedLife.InsuredClient.AbsoluteKey)))
                            Process.Controller.App.AppContext.ActiveClient = selectedLife.InsuredClient;
                    }

                }

                ErrorList.AddAll(StoreTempQuote(currQuote));
            }
             ErrorList.Clear();//prevent errors occured previously from affecting the rest of the lives in the quote

            //Refresh screen fields
            CurrentScreen.CurrLife = GetInsureLifeDetails(selectedLife.InsuredClient.AbsoluteKey.Val);
            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen();
        }
        private InsuredLife GetCurrentLife(Quote m_currQuote, int m_selectedLifeKey)
        {
            foreach (InsuredLife curLife in m_currQuote.InsuredLives)
            {
                if (curLife.InsuredClient.AbsoluteKey.Val == m_selectedLifeKey)
                    return curLife;
            }
            return null;
        }

        #endregion
        //flip quote
        #region PublicProperties
        public bool IsFLIPQuote
        {
            get { return m_isFlipQuote; }
        }

        public string PackageClass
        {
            get { return m_packageClass; }
        }
        #endregion
    }
}
