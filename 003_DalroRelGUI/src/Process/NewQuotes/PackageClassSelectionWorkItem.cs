using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.GUI.Attributes;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Interfaces.Screen;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;

namespace DalroRel.GUI.Process.NewQuotes
{
    /// <summary>
    /// Package class selection work item.
    /// </summary>
    [WorkItemInd("Package Selection", "Package Class")]
    public class PackageClassSelectionWorkItem : AbstractQuoteWorkItem
    {
        #region Constants
        /// <summary>
        /// The ID of this work item.
        /// </summary>
        public const string ID = "Accept";

        /// <summary>
        /// The text of this work item.
        /// </summary>
        public const string TEXT = "Package class";

        /// <summary>
        /// The hint of this work item.
        /// </summary>
        public const string HINT = "Select package class information";

        /// <summary>
        /// The image index of this work item.
        /// </summary>
        public const int IMAGEINDEX = 6;

        /// <summary>
        /// The screen which will be activated.
        /// </summary>
        private const String SCREEN_ID = "PackageClassSelection";
        #endregion

        #region private variables

        /// <summary>
        /// The list of package class associated to each source of funds code 
        /// repesenting the underlying mulitple product options.
        /// </summary>
        IDictionary<char, IList<PackageClass>> m_packageClassList;

        /// <summary>
        /// The source of funds list.
        /// </summary>
        List<char> m_sourceOfFunds;
        #endregion

        /// <summary>
        /// Constructor for this work item.
        /// </summary>
        /// <param name="process">The process that is using this work item.</param>
        public PackageClassSelectionWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        #region Actions
        /// <summary>
        /// When invoked:			On Accept button selected.
        /// Actions Performed:		Processes the selected package class and moves on to the 
        ///                         capture process defined for it.
        /// </summary>
        [ActionItem("DoAccept", "Accept", "50018", 0)]
        private void DoAccept(String actionId)
        {
            // If the screen is not available, just exit
            if (CurrentScreen == null) return;

            // Clear any current errors
            ErrorList.Clear();

            // Retrieve the current temp quote
            Quote newQuote;

            QuoteService service = new QuoteService();
            // If the temporary quote cannot be loaded, newQuote may be null when it is used below;
            // errors are collected but not checked first.
            ErrorList.AddAll(service.GetTemporaryQuote(CurrentQuoteKey, out newQuote));
            CurrentScreen.UpdateData(newQuote);

            ErrorList.AddAll(service.ProcessPackageClass(newQuote));

            // An invalid annuity interest rate opens the interest-code capture process, but the
            // flow below continues and still stores the quote.
            if (ErrorList.HasErrorCode("/Annuity/AnnuityInterestRateNotValid"))
            {
                //show capture interest codes option
                DoCaptureAnnuityInterestCodes();

            }

            // The quote is stored before the capture process is looked up, so the selection is
            // kept even if no process is defined for it.
            ErrorList.AddAll(StoreTempQuote(newQuote));            
            // Get the process based on the package class
            AbstractQuoteProcess process = CaptureProcessFactory.Instance.GetQuoteProcess(Process.Controller, 
                newQuote, CurrentQuoteKey);

            if (process == null)
            {
                // If no capture process is defined for the package class, an error is added, which
                // blocks the GoTo below.
                ErrorList.Add(ID, "/CaptureProcess/PackageClassProcessNotDefined", newQuote.PackageClass);
            }

            // Activate the new screen if no exceptions
            if (!ErrorList.HasError)
            {
                Process.Controller.GoTo(process);
            }
        }

        private void DoCaptureAnnuityInterestCodes()
        {   
            // Do capture for client data
            CaptureAnnuityInterestCodesProcess process = new CaptureAnnuityInterestCodesProcess(Process.Controller, false);
            EnterProcess(process);
        }
        #endregion

        #region Current Screen
        /// <summary>
        /// Helper function to retrieve the current screen.
        /// </summary>
        private IPackageClassSelectionScreen CurrentScreen
        {
            get { return (IPackageClassSelectionScreen)Screen; }
        }
        #endregion

        #region Activate 
        /// <summary>
        /// This method updates the current screen with the data retrieved from the Temp quote.
        /// </summary>
        protected override void ActivateInternal()
        {
            if (CurrentScreen != null)
            {
                Quote newQuote;
                QuoteService service = new QuoteService();

                ErrorList.Clear();
                ErrorList.AddAll(service.GetTemporaryQuote(CurrentQuoteKey, out newQuote));

                // Package classes "A", "F" and "O" set an app-wide IS_ANNUITY_QUOTE flag for the
                // DalroRel app type only; other app types leave the flag as it was.
                if (Process.Controller.App.AppType == App.DalroRelApp.ApplicationType.Win)
                {
                    if (newQuote.PackageClass == "A"
                        || newQuote.PackageClass == "F"
                        || newQuote.PackageClass == "O")
                    {
                        AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", true);
                    }
                    else
                    {
                        AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", false);
                    }
                }
                  
                CurrentScreen.UpdateScreen(newQuote);               
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// List of package class for source of funds.
        /// </summary>
        public IDictionary<char, IList<PackageClass>> PackageClassList
        {
            get
            {
                // Loaded lazily on first access and then cached. Later changes to SourceOfFunds or
                // to the quote do not reload it.
                if (m_packageClassList == null) m_packageClassList = GetPackageClasses();
                return m_packageClassList;
            }
        }

        /// <summary>
        /// Gets or sets the source of funds list.
        /// </summary>
        public List<char> SourceOfFunds
        {
            get
            {
                if (m_sourceOfFunds == null) m_sourceOfFunds = new List<char>();
                return m_sourceOfFunds;
            }

            set { m_sourceOfFunds = value; }
        }
        #endregion
    
        #region Private Helper Methods
        /// <summary>
        /// Gets the list of operational package classes for all 
        /// source of funds. 
        /// </summary>
        /// <returns>The list of operational package classes ordered 
        /// ordered by source of funds.</returns>
        private IDictionary<char, IList<PackageClass>> GetPackageClasses()
        {
            IDictionary<char, IList<PackageClass>> packages = new Dictionary<char, IList<PackageClass>>();     

            // Retrieve the package classes for all source of funds for the quote
            
            LookupService service = new LookupService();
            Quote newQuote;
            // Any error from loading the temporary quote is only collected; the lookup still runs.
            DalroRelResultList results = new QuoteService().GetTemporaryQuote(CurrentQuoteKey, out newQuote);  
            results.AddAll(service.GetAllPackageClasses(SourceOfFunds, newQuote, ref packages));
            ErrorList.AddAll(results);
            return packages;
        }
        #endregion

        /// <summary>
        /// Called when the package class changes on screen: it reads the screen into the temporary
        /// quote, updates the annuity flag, lets the service react, stores the quote and refreshes
        /// the screen.
        /// </summary>
        public void PackageClassChanged()
        {
            Quote newQuote;
            DalroRelResultList results = GetTempQuote(out newQuote);

            // A missing quote or a load error ends the update silently; the load errors are not
            // added to ErrorList.
            if (newQuote == null || results.ErrorLevel == Severity.Error)
            {
                return;
            }

            CurrentScreen.UpdateData(newQuote);

            QuoteService service = new QuoteService();
            if (Process.Controller.App.AppType == App.DalroRelApp.ApplicationType.Win)
            {
                if (newQuote.PackageClass == "A"
                    || newQuote.PackageClass == "F"
                    || newQuote.PackageClass == "O")
                {
                    // This must stay in step with the same check in ActivateInternal, so both
                    // paths give the same flag value.
                    AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", true);
                }
                else
                {
                    AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", false);
                }
            }
            results.AddAll(service.PackageClassChanged(newQuote));
            results.AddAll(StoreTempQuote(newQuote));

            CurrentScreen.UpdateScreen(newQuote);

            ErrorList.AddAll(results);
        }

        /// <summary>
        /// Returns null when the temporary quote is missing or failed to load, so callers must
        /// handle null.
        /// </summary>
        public IList<DataPair> GetSourceOfFunds()
        {
            Quote newQuote;
            DalroRelResultList results = GetTempQuote(out newQuote);

            if (newQuote == null || results.ErrorLevel == Severity.Error)
            {
                return null;
            }

            QuoteService service = new QuoteService();
            IList<DataPair> sourceOfFunds;
            // The lookup is a static call on QuoteService, so the service instance created above
            // is not used by it.
            results.AddAll(QuoteService.GetSourceOfFundsLookupData(newQuote, out sourceOfFunds));
            ErrorList.AddAll(results);
            return sourceOfFunds;
        }


    }
}
