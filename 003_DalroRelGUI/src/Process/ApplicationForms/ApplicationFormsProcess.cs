
using DalroRel.GUI.Attributes;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;


namespace DalroRel.GUI.Process.ApplicationForms
{
	/// <summary>
	/// Process for displaying the application forms link
	/// </summary>
    [ProcessInd("Application Forms", "Tasks", "Details")]
    public class ApplicationFormsProcess : AbstractProcess
    {
        #region Member Variables
        /// <summary>
        /// The only work item of this process, and the one made active in the constructor.
        /// </summary>
        ApplicationFormsWorkItem m_formsWorkItem;
        #endregion
        #region Constructors



        /// <summary>
        /// Instantiate a new instance of the ApplicationForms class.
        ///</summary>
        public ApplicationFormsProcess(IProcessController controller, bool removeIfReplaced)
            : base(controller, removeIfReplaced)
        {
            // create child work items
            m_formsWorkItem = new ApplicationFormsWorkItem(this);
            

            // add them to the work item list and activate the default one
            AddWorkItem(m_formsWorkItem);
            
            ActiveItem = m_formsWorkItem;
        }
        #endregion
        #region Actions
        /// <summary>
        /// Go back to previous options screen.
        /// </summary>
        /// <param name="actionId"></param>
        [ActionItem("Go Back", "Go Back", "Goto previous options screen", 5)]
        private void GoBack(string actionId)
        {
            PopProcess();
        }
        /// <summary>
        /// Called when menu item is selected.
        /// </summary>
        /// <param name="detailId"></param>
        [WorkItemSelection(ApplicationFormsWorkItem.ID, ApplicationFormsWorkItem.TEXT, ApplicationFormsWorkItem.HINT, ApplicationFormsWorkItem.IMAGEINDEX)]
        private void WorkItemSelection(string detailId) { }
        #endregion
        #region Overrides


        /// <summary>
        /// Unlike the interest codes process, this one leaves the interest codes menu enabled.
        /// </summary>
        protected override void UpdateMenu()
        {
            AppMenu menu = Controller.App.MenuBar;
            menu.Logoff.Enabled = true;
            menu.ManageQuotes.Enabled = true;
            menu.ReviewQuotes.Enabled = true;
            menu.TransferQuotes.Enabled = true;
            menu.PrintOffer.Enabled = false;
            menu.ClientMaintenance.Enabled = true;
            menu.IntermediaryMaintenance.Enabled = true;
            menu.QuoteMaintenance.Enabled = true;
            menu.AnnuityInterestCodes.Enabled = true;
            menu.UserMaintenance.Enabled = true;
            menu.About.Enabled = true;
        }
        #endregion

    }
}
