using System;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.Model;
using DalroRel.Model.View;
using DalroRel.Model.SearchCriteria;

namespace DalroRel.GUI.Process.Printing
{
    /// <summary>
    /// Printing Process
    /// </summary>
    [ProcessInd("Printing documents", "Tasks", "Details")]
    public class PrintingProcess : AbstractProcess
    {
        #region Constructor and Model

        /// <summary>
        /// printing documents Constructor
        /// </summary>
        public PrintingProcess(IProcessController controller)
            : base(controller)
        {
            // One work item per document type; EnterInternal activates the one PrintDocument names.
            m_printingReportsWorkItem = new PrintingReportsWorkItem(this);
            m_printingLettersWorkItem = new PrintingLettersWorkItem(this);
            
            AddWorkItem(m_printingReportsWorkItem);
            AddWorkItem(m_printingLettersWorkItem);
        }

        #endregion Constructor and Model

        #region Private Members

        /// <summary>
        /// Key of the quote to print
        /// </summary>
        private QuoteKey m_currentQuoteKey;

        /// <summary>
        /// Decide whether to prepare pdf files, or send them directly
        /// </summary>
        private Boolean m_previewOnly;

        /// <summary>
        /// Type of letter to show
        /// </summary>
        private int m_documentType;

        /// <summary>
        /// Type of document to print
        /// </summary>
        private PrintingDocumentType m_printingDocumentType;

        /// <summary>
        /// Work item associated with this instance
        /// </summary>
        private PrintingReportsWorkItem m_printingReportsWorkItem;

        private PrintingLettersWorkItem m_printingLettersWorkItem;

        /// <summary>
        /// selected quote view for print out
        /// </summary>
        private ExistingQuoteView m_selectedQuoteView;

        /// <summary>
        /// Criteria to use for offers
        /// </summary>
        private OfferSearchCriteria m_offerCriteria;

        /// <summary>
        /// Indicates whether to use banner for Head Office or not
        /// </summary>
        private Boolean m_exHeadOffice;

        #endregion Private Members

        #region Enter

        /// <summary>
        /// Activates the reports work item with the printing settings.
        /// </summary>
        protected override void EnterInternal()
        {
            // Reports (the enum's default) or Letters activates its work item.
            switch (m_printingDocumentType)
            {
                case PrintingDocumentType.Reports:
                    // Settings are copied on Enter, so they must be set on the process before it
                    // is entered.
                    m_printingReportsWorkItem.PreviewOnly = PreviewOnly;
                    m_printingReportsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
                    m_printingReportsWorkItem.SelectedQuoteView = SelectedQuoteView;
                    m_printingReportsWorkItem.OfferCriteria = OfferCriteria;
                    m_printingReportsWorkItem.ExHeadOffice = ExHeadOffice;

                    ActiveItem = m_printingReportsWorkItem;
                    break;
                case PrintingDocumentType.Letters:
                    // The Reports selection stays offered beside the letter: it prints the same
                    // quote.
                    m_printingReportsWorkItem.CurrentQuoteKey = CurrentQuoteKey;
                    m_printingLettersWorkItem.CurrentQuoteKey = CurrentQuoteKey;
                    m_printingLettersWorkItem.DocumentType = DocumentType;

                    ActiveItem = m_printingLettersWorkItem;
                    break;
                default:
                    break;
            }
        }

        #endregion Enter

        #region PRINTLETTERSGOBACK

        /// <summary>
        /// Printing BACK action item method
        ///
        /// Goes back to the previous screen
        /// </summary>
        [ActionItem("Back", "Go back", "Goto previous options screen", 5)]
        private void PrintLettersGoBack(String actionId)
        {
            PopProcess();
        }

        #endregion PRINTLETTERSGOBACK

        #region PRINTING MENU OPTIONS

        /// <summary>
        /// Printing menu options
        /// </summary>
        [WorkItemSelection("PrintingReports", "Reports", "Reports", 6)]
        private void WorkItemSelection(String detailId)
        {
        }

        #endregion PRINTING MENU OPTIONS

        #region Public Properties

        /// <summary>
        /// Key of the quote to print, forwarded to the reports work item on Enter.
        /// </summary>
        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        /// <summary>
        /// Preview only - no sending of data
        /// </summary>
        public Boolean PreviewOnly
        {
            get { return m_previewOnly; }
            set { m_previewOnly = value; }
        }

        /// <summary>
        /// selected Quote View for print out
        /// </summary>
        public ExistingQuoteView SelectedQuoteView
        {
            get { return m_selectedQuoteView; }
            set { m_selectedQuoteView = value; }
        }

        /// <summary>
        /// Offer search criteria
        /// </summary>
        public OfferSearchCriteria OfferCriteria
        {
            get { return m_offerCriteria; }
            set { m_offerCriteria = value; }
        }

        /// <summary>
        /// Indicates whether to use banner for Head Office or not
        /// </summary>
        public Boolean ExHeadOffice
        {
            get { return m_exHeadOffice; }
            set { m_exHeadOffice = value; }
        }

        /// <summary>
        /// Letter type to indicate which letter to show and print.
        /// </summary>
        public int DocumentType
        {
            // The letter type; EnterInternal passes it to the letters work item.
            get { return m_documentType; }
            set { m_documentType = value; }
        }

        /// <summary>
        /// Document to print is selected from this property.
        /// </summary>
        public PrintingDocumentType PrintDocument
        {
            // Chooses which work item EnterInternal activates.
            get { return m_printingDocumentType; }
            set { m_printingDocumentType = value; }
        }

        #endregion Public Properties
    }
}
