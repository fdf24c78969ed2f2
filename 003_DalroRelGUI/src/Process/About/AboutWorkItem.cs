namespace DalroRel.GUI.Process.About
{
    using Business.Service;
    using DalroRel.Interfaces.Screen;
    using Interfaces = GUI.Process.Interfaces;

	/// <summary>
	/// The Work item class for the About screen.
	/// </summary>
	public class AboutWorkItem : AbstractWorkItem
	{
		#region Constants
		/// <summary>
		/// The id of the work item.
		/// </summary>
		public const string ID				= "AboutScreen";

        /// <summary>
        /// The default text to appear in the menu item.
        /// </summary>
        public const string TEXT = "About";

        /// <summary>
        /// The default hint to appear in the status bar.
        /// </summary>
        public const string HINT = "";

        /// <summary>
        /// The default image for the corresponding menu item.
        /// </summary>
        public const int IMAGEINDEX = 14;

		/// <summary>
		/// The id of the screen the work item is using.
		/// </summary>
		private const string SCREEN_ID = "AboutScreen";
		#endregion

		#region Constructors
		
		/// <summary>
		/// Instantiate a new instance of the AboutWorkItem class.
		/// </summary>
		/// <param name="process">The process controlling this work item.</param>
		public AboutWorkItem(Interfaces.IProcess process) : base(ID,SCREEN_ID,process){}
		#endregion

		#region Properties

		private IScreen CurrentScreen
		{
			get{ return (IScreen)Screen;}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// The screen loads its content dynamically each time it is activated.
		/// </summary>
		protected override void ActivateInternal()
		{
            this.CurrentScreen.LoadScreenDynamic();
		}
		#endregion

        /// <summary>
        /// Called to get the application version.
        /// </summary>
        /// <returns></returns>
        public string GetApplicationVersion()
        {
            // Cleared so only errors from this version lookup remain in the list.
            this.ErrorList.Clear();
            string strVersion = string.Empty;
            SystemService service = new SystemService();
            this.ErrorList.AddAll( this.Id, service.GetApplicationVersion(out strVersion) );
            return strVersion;
        }

	}
}
