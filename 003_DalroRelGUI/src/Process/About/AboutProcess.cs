
using DalroRel.GUI.Attributes;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;

namespace DalroRel.GUI.Process.About
{
	/// <summary>
	/// Process to show About.
	/// </summary>
    [ProcessInd("About", "Tasks", "Details")]
	public class AboutProcess : AbstractProcess
	{
		/// <summary>
		/// The only work item of this process, and the one made active in the constructor.
		/// </summary>
		private AboutWorkItem m_aboutItem;

		/// <summary>
		/// Instantiate a new instance of the AboutProcess class.
		///</summary>
       public AboutProcess(IProcessController controller) : this(controller,false) { }

        /// <summary>
        /// Instantiate a new instance of the AboutProcess class.
        ///</summary>
        public AboutProcess(IProcessController controller, bool removeIfReplaced) : base(controller, removeIfReplaced)
		{
			// create child work items
			m_aboutItem = new AboutWorkItem(this);

			// add them to the work item list and activate the default one
			AddWorkItem(m_aboutItem);
			ActiveItem = m_aboutItem;
		}


		/// <summary>
		/// Go back to the previous options screen.
		/// </summary>
		[ActionItem("Back", "Go back", "Goto previous options screen", 5)]
		private void GoBack(string actionId)
		{
			PopProcess();
		}

		#region Overrides
		/// <summary>
		/// The About entry is disabled while About is open; PrintOffer is left as it was, unlike in
		/// the other processes.
		/// </summary>
		protected override void UpdateMenu()
		{
			AppMenu menu = Controller.App.MenuBar;
			menu.Logoff.Enabled = true;
			menu.ManageQuotes.Enabled = true;
			menu.ReviewQuotes.Enabled = true;
			menu.TransferQuotes.Enabled = true;
			menu.ClientMaintenance.Enabled = true;
			menu.IntermediaryMaintenance.Enabled = true;
			menu.QuoteMaintenance.Enabled = true;
			menu.AnnuityInterestCodes.Enabled = true;
			menu.UserMaintenance.Enabled = true;
			menu.About.Enabled = false;
		}
		#endregion
	}
}
