namespace DalroRel.GUI.Process.ApplicationForms
{
    using Attributes;
    using Business.Service;
    using DalroRel.Interfaces.Screen;
    using Interfaces = GUI.Process.Interfaces;
    

    /// <summary>
    /// The Work item class for the ApplicationForms screen.
    /// </summary>
    [WorkItemInd("ApplicationForms", "Application Forms")]
    public class ApplicationFormsWorkItem : AbstractWorkItem
    {
        #region Constants
        /// <summary>
        /// The id of the work item.
        /// </summary>
        public const string ID = "ApplicationForms";
        /// <summary>
        /// The id of the screen the work item is using.
        /// </summary>
        public const string SCREEN_ID = "ApplicationForms";

        /// <summary>
        /// The default text to appear in the menu item.
        /// </summary>
        public const string TEXT = "ApplicationForms";

        /// <summary>
        /// The default hint to appear in the status bar.
        /// </summary>
        public const string HINT = "Display the Application Forms Link screen";

        /// <summary>
        /// The default image for the corresponding menu item.
        /// </summary>
        public const int IMAGEINDEX = 6;

        /// <summary>
        /// Fixed text returned to the screen through GetLinkText and GetLabelText.
        /// </summary>
        private const string LINK_TEXT = "Application Forms";
        private const string LABEL_TEXT = "Click on link to go to the Application Forms: ";
        #endregion

        #region Constructors

        /// <summary>
        /// Instantiate a new instance of the ApplicationFormsWorkItem class.
        /// </summary>
        /// <param name="process">The process controlling this work item.</param>
        public ApplicationFormsWorkItem(Interfaces.IProcess process) : base(ID, SCREEN_ID, process)
        {

        }
        #endregion        
        #region Properties

        /// <summary>
        /// The cast fails if the bound screen does not implement IApplicationFormsLinkScreen.
        /// </summary>
        private IApplicationFormsLinkScreen CurrentScreen
        {
            get{ return (IApplicationFormsLinkScreen)Screen;}
        }
        #endregion


        #region Overrides
        /// <summary>
        /// The link is looked up anew on every activation, so a changed link shows without a
        /// restart.
        /// </summary>
        protected override void ActivateInternal()
        {
            InitWorkItem(null);
            CurrentScreen.UpdateScreen(this.GetLink());
        }
        protected override void DeactivateInternal()
        {
            
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Called to get the application forms link
        /// </summary>
        /// <returns></returns>
        public string GetLink()
        {
            // On a failed lookup the error goes to ErrorList and the returned link may be empty.
            LookupService service = new LookupService();
            string strLink = string.Empty;
            this.ErrorList.AddAll(service.GetApplicationFormsLink(out strLink));
            return strLink;
        }
        public string GetLinkText()
        {
            return LINK_TEXT;
        }
        public string GetLabelText()
        {
            return LABEL_TEXT;
        }
        #endregion

    }
}
