namespace DalroRel.GUI.Process.ReviewQuotes
{
    #region Using Directives

    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.Interfaces;
    using System;

    #endregion Using Directives

    /// <summary>
    /// Process for reviewing the quotes of the intermediary workspace
    /// </summary>
    [ProcessInd("Review Quote", "Tasks", "Details")]
    public class ReviewQuoteProcess : AbstractQuoteProcess
    {
        #region Constructor

        /// <summary>
        /// Delegates with removeIfReplaced false.
        /// </summary>
        public ReviewQuoteProcess(IProcessController controller)
            : this(controller, false)
        {
        }

        /// <summary>
        /// Creates an instance of ReviewQuoteProcess
        /// </summary>
        /// <param name="removeIfReplaced">The ReviewQuoteProcess instance should be removed if it is replaced</param>
        public ReviewQuoteProcess(IProcessController controller, bool removeIfReplaced)
            : base(controller, removeIfReplaced)
        {
            // The work item is created and made active in the constructor, so the listing is the
            // first screen shown.
            m_reviewWorkItem = new ReviewQuoteWorkItem(this);
            AddWorkItem(m_reviewWorkItem);
            ActiveItem = m_reviewWorkItem;
        }

        #endregion Constructor

        #region Member Variables

        /// <summary>
        /// The quotation work item
        /// </summary>
        private ReviewQuoteWorkItem m_reviewWorkItem;

        #endregion Member Variables

        #region QUOTATIONREVIEW

        /// <summary>
        /// BACK action item method
        ///
        /// Updates the data and goes back to the previous
        /// screen if there are no errors
        /// </summary>
        [ActionItem("Back", "Go back", "50006", 5)]
        private void ReviewQuoteBack(String actionId)
        {
            // Pulls values from the screen first; the process is left only when no errors were
            // recorded.
            m_reviewWorkItem.UpdateDataFromScreen();
            if (!ErrorList.HasError)
            {
                PopProcess();
            }
        }

        /// <summary>
        /// quotation menu options
        /// </summary>
        [WorkItemSelection("Quotation", "Quotations", "Quotation review listing", 6)]
        private void ReviewWorkItem(String detailId)
        {
        }

        #endregion QUOTATIONREVIEW

        /// <summary>
        /// Review Quotes and Print Offer stay disabled while this process is shown; the other menu
        /// entries are enabled.
        /// </summary>
        protected override void UpdateMenu()
        {
            var window = Controller.App;
            var menuManager = window.MenuBar;

            menuManager.Logoff.Enabled = true;
            menuManager.ManageQuotes.Enabled = true;
            menuManager.ReviewQuotes.Enabled = false;
            menuManager.TransferQuotes.Enabled = true;
            menuManager.PrintOffer.Enabled = false;
            menuManager.ClientMaintenance.Enabled = true;
            menuManager.IntermediaryMaintenance.Enabled = true;
            menuManager.QuoteMaintenance.Enabled = true;
            menuManager.AnnuityInterestCodes.Enabled = true;
            menuManager.UserMaintenance.Enabled = true;
            menuManager.About.Enabled = true;
        }
    }
}
