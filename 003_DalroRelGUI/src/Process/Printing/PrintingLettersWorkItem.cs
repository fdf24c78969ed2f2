using System;
using DalroRel.GUI.Attributes;
using DalroRel.Interfaces.Screen;
using Quote = DalroRel.Model.Quote;
using DalroRel.Model.Errors;
using DalroRel.Reports.Mapper;

namespace DalroRel.GUI.Process.Printing
{
    /// <summary>
    /// This WorkItem displays the letter to print
    /// </summary>
    [WorkItemInd("Printing Letters", "Printing Letters")]
    public class PrintingLettersWorkItem : AbstractQuoteWorkItem
    {
        #region ID,TEXT,HINT,IMAGEINDEX

        /// <summary>
        /// The ID for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String ID = "PrintingLetters";

        /// <summary>
        /// Reference to the Printing Letters screen
        /// </summary>
        public const String SCREEN_ID = "PrintingLetters";

        /// <summary>
        /// The TEXT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String TEXT = "Printing Letters";

        /// <summary>
        /// The HINT for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const String HINT = "Printing Letters";

        /// <summary>
        /// The IMAGEINDEX for this work item. Use action and label tags to access
        /// this ID
        /// </summary>
        public const int IMAGEINDEX = 6;

        #endregion ID,TEXT,HINT,IMAGEINDEX

        #region Constants

        /// <summary>
        /// Reference key for XmlReport instance
        /// </summary>
        private const String REPORT_KEY = "P_REPORT_KEY";

        #endregion Constants

        #region PrintLettersWorkItem()

        /// <summary>
        /// Creates an instance of PrintingLettersWorkItem
        /// </summary>
        /// <param name="process">the process this workitem belongs to</param>
        public PrintingLettersWorkItem(PrintingProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #endregion PrintingLettersWorkItem()

        #region Private Properties

        /// <summary>
        /// Helper to cast the screen interface to a Printing Letters Screen interface type
        /// </summary>
        private IPrintingLettersScreen CurrentScreen
        {
            get
            {
                // Direct cast; the screen registered as "PrintingLetters" must implement
                // IPrintingLettersScreen.
                return (IPrintingLettersScreen)Screen;
            }
        }

        #endregion Private Properties

        /// <summary>
        /// Loads the temporary quote, maps it to report data and stores the result in ctx under
        /// REPORT_KEY.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote quote;

            Reports.Model.Quote quoteData = null;
            // initializes the error list
            ErrorList.Clear();

            DalroRelResultList subResultList;

            DalroRelResultList resultList = GetTempQuote(out quote);

            bool separateRegOwner;
            // Mapping runs even when loading the quote failed. The separate registered-owner flag
            // it returns is not used here.
            subResultList = QuoteMapper.MapQuote(quote, false, false, Process.Controller.App.AppType.ToString(), out quoteData, out separateRegOwner);

            // Errors from loading and from mapping are both kept.
            ErrorList.AddAll(resultList);
            ErrorList.AddAll(subResultList);

            // May store null when mapping produced nothing; readers use an "as" cast and pass the
            // value on.
            ctx[REPORT_KEY] = quoteData;
        }

        #region Activate/Deactivate

        /// <summary>
        /// Maps the temporary quote to report data
        /// and updates the screen with it
        /// </summary>
        protected override void ActivateInternal()
        {
            // A fresh context on each activation, so the report data is rebuilt every time the
            // screen is shown.
            ProcessCtx currentCtx = new ProcessCtx();

            InitWorkItem(currentCtx);

            Reports.Model.Quote quoteData = currentCtx[REPORT_KEY] as Reports.Model.Quote;

            // this will update the screen
            CurrentScreen.UpdateScreen(m_documentType, quoteData);
        }

        /// <summary>
        /// Maps a DocumentID value to a display title; an unlisted ID returns an empty string.
        /// </summary>
        public string GetLetterDescription(int letterID)
        {
            string description = "";
            switch (letterID)
            {
                case (int)DocumentID.AppointmentLetter:
                    description = "Appointment";
                    break;
                case (int)DocumentID.MedicalAppointmentLetter:
                    description = "Medical Appointment";
                    break;
                case (int)DocumentID.ProvisionalAcceptanceLetter:
                    description = "Provisional Acceptance";
                    break;
                case (int)DocumentID.ReceivedApplicationLetter:
                    description = "Thank You For The Application";
                    break;
                case (int)DocumentID.ReceivedQuoteLetter:
                    description = "Thank You For The Quotation";
                    break;
                default:
                    break;
            }


            return description;
        }

        #endregion Activate/Deactivate
        /// <summary>
        /// Letter type shown by the screen; it must be set before activation.
        /// </summary>
        private int m_documentType;
        public int DocumentType
        {
            get { return m_documentType; }
            set { m_documentType = value; }
        }
    }
}
