using System;
using System.Collections.Generic;
using DalroRel.GUI.Attributes;
using DalroRel.Interfaces.Screen;
using DalroRel.Business.Service;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.Printing;
using Quote = DalroRel.Model.Quote;
using DalroRel.Util.Containers;

namespace DalroRel.GUI.Process.PrintLetters
{
    /// <summary>
    /// This WorkItem lets the user choose a letter to print
    /// </summary>
    [WorkItemInd("Print Letters", "Print Letters")]
    public class PrintLettersWorkItem : AbstractQuoteWorkItem
    {
        #region ID,TEXT,HINT,IMAGEINDEX

        /// <summary>
        /// The ID for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String ID = "PrintLetters";

        /// <summary>
        /// Reference to the Print Letters screen
        /// </summary>
        public const String SCREEN_ID = "PrintLetters";

        /// <summary>
        /// The TEXT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String TEXT = "Print Letters";

        /// <summary>
        /// The HINT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String HINT = "Print Letters";

        /// <summary>
        /// The IMAGEINDEX for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const int IMAGEINDEX = 6;

        #endregion ID,TEXT,HINT,IMAGEINDEX

        #region PrintLettersWorkItem()

        /// <summary>
        /// Creates an instance of PrintLettersWorkItem
        /// </summary>
        /// <param name="process">the process this workitem belongs to</param>
        public PrintLettersWorkItem(PrintLettersProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #endregion PrintLettersWorkItem()

        #region Private Properties

        /// <summary>
        /// Helper to cast the screen interface to a Print Letters Screen interface type
        /// </summary>
        private IPrintLettersScreen CurrentScreen
        {
            get
            {
                // Direct cast; the screen registered as "PrintLetters" must implement
                // IPrintLettersScreen.
                return (IPrintLettersScreen)Screen;
            }
        }

        #endregion Private Properties

        #region Action Items

        /// <summary>
        /// Preview action item method
        /// </summary>
        [ActionItem("Preview", "Preview", "Creates a new person", 18)]
        private void PreviewLetter(string actionId)
        {
            // create the new process with this process as parent
            PrintingProcess previewLetter = new PrintingProcess(Process.Controller);

            // Sends the quote key and the letter type chosen on the screen to the printing
            // process.
            previewLetter.CurrentQuoteKey = CurrentQuoteKey;
            // The letter type is set on the printing process here; PrintingProcess.EnterInternal
            // hands it to its letters work item.
            previewLetter.PrintDocument = PrintingDocumentType.Letters;
            previewLetter.DocumentType = CurrentScreen.GetLetterType();
            EnterProcess(previewLetter);
        }

        #endregion Action Items

        #region Activate/Deactivate

        /// <summary>
        /// Loads the temporary quote and
        /// updates the screen with it
        /// </summary>
        protected override void ActivateInternal()
        {
            // initializes the error list
            ErrorList.Clear();

            Quote quote;
            // The screen is updated with the quote even when loading it reported errors. Those
            // errors are added only after the screen update.
            DalroRelResultList quoteResults = GetTempQuote(out quote);
            // this will update the screen
            CurrentScreen.UpdateScreen(quote);

            ErrorList.AddAll(quoteResults);
        }

        /// <summary>
        /// Does nothing
        /// </summary>
        protected override void DeactivateInternal()
        {
        }

        /// <summary>
        /// Load the letter document type codes.
        /// </summary>
        public void LoadDocumentTypeCodes()
        {

            // The service output replaces the empty list; the screen is bound without checking the
            // service result.
            IList<DataPair> dataPair = new List<DataPair>();
            new LookupService().GetLetterDocumentTypes(out dataPair);

            // Bind to screen.
            CurrentScreen.BindDocumentTypeCodes(dataPair);
        }

        #endregion Activate/Deactivate
    }
}
