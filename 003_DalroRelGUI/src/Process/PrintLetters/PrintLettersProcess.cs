using System;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.Model;

namespace DalroRel.GUI.Process.PrintLetters
{
    /// <summary>
    /// Print Letters Process
    /// </summary>
    [ProcessInd("Print Letters", "Tasks", "Details")]
    public class PrintLettersProcess : AbstractProcess
    {
        #region Constructor and Model

        /// <summary>
        /// Delegates with removeIfReplaced false.
        /// </summary>
        public PrintLettersProcess(IProcessController controller)
            : this(controller, false)
        {
        }

        /// <summary>
        /// Creates an instance of PrintLettersProcess
        /// </summary>
        /// <param name="removeIfReplaced">The PrintLettersProcess instance should be removed if it is replaced</param>
        public PrintLettersProcess(IProcessController controller, bool removeIfReplaced)
            : base(controller, removeIfReplaced)
        {
            // Makes the letter work item the process's active item as soon as the process is
            // created.
            m_printLettersWorkItem = new PrintLettersWorkItem(this);
            AddWorkItem(m_printLettersWorkItem);
            ActiveItem = m_printLettersWorkItem;
        }

        #endregion Constructor and Model

        #region Private Members

        /// <summary>
        /// Work item associated with this instance
        /// </summary>
        private PrintLettersWorkItem m_printLettersWorkItem;

        /// <summary>
        /// Quote key
        /// </summary>
        private QuoteKey m_currentQuoteKey;

        #endregion Private Members

        #region QUOTATIONREVIEW

        /// <summary>
        /// Print Letters BACK action item method
        ///
        /// Goes back to the previous screen
        /// </summary>
        [ActionItem("Back", "Go back", "Goto previous options screen", 5)]
        private void PrintLettersGoBack(String actionId)
        {
            PopProcess();
        }

        #endregion QUOTATIONREVIEW

        #region Print Letters MENU options

        /// <summary>
        /// Print Letters menu options
        /// </summary>
        [WorkItemSelection("PrintLetters", "Print Letters", "Print Letters", 6)]
        private void PrintLetters(String detailId)
        {
        }

        #endregion Print Letters MENU options

        #region Enter

        /// <summary>
        /// Passes the current quote key to the work item.
        /// </summary>
        protected override void EnterInternal()
        {
            // Forwarded on every Enter, so CurrentQuoteKey must be set before entering the
            // process; otherwise the work item receives null.
            m_printLettersWorkItem.CurrentQuoteKey = CurrentQuoteKey;
        }


        #endregion Enter

        #region Public Members

        /// <summary>
        /// The quote whose letters are printed; the key is handed to the work item when the process
        /// is entered.
        /// </summary>
        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        #endregion Public Members

    }
}
