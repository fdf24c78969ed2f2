using System.Windows.Forms ;
using DalroRel.GUI.App ;
using DalroRel.GUI.Attributes ;
using DalroRel.GUI.Help ;
using DalroRel.GUI.Process.Interfaces ;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.ReviewQuotes;
using DalroRel.GUI.Process.TransferQuotes;
namespace  DalroRel.GUI.Process.Startup
{
	/// <summary>
	/// StartupProcess - tasks that start the DalroRel application
	/// </summary>
	[ ProcessInd("Startup", "Tasks") ]
	public class StartupProcess : AbstractProcess
	{
		#region Constructor

		/// <summary>
		/// Reading the instance makes sure the help factory is created at startup. The welcome item
		/// is the active work item, so the welcome screen shows until a task is chosen.
		/// </summary>
		public StartupProcess(IProcessController controller) : base(controller)
		{
			//initialize help factory
			HelpFactory helpFactory = HelpFactory.Instance;
			m_welcomeItem = new WelcomeWorkItem(this) ;
			AddWorkItem(m_welcomeItem);
			ActiveItem = m_welcomeItem;
		}
		#endregion Constructor

		#region Task (menuClick) actions
		// Go to manage quotes process
		[ ActionItem("ManageQuotes", "Manage quotes", "50003", (int)PresentationImageIndex.ACTION_PAGE_QUOTE )]
		private void GoToManageQuotes(string actionId)
		{
			// Each action pushes a new process over the startup one, and Back or Pop returns here.
			EnterProcess(new ManageQuoteProcess(Controller)) ;
		}

        // Go to review quotes process
        [ ActionItem("ReviewQuotes", "Review quotes", "50004", (int)PresentationImageIndex.REVIEW_QUOTE )]
        private void GoToReviewQuotes(string actionId)
        {
            EnterProcess(new ReviewQuoteProcess(Controller)) ;
        }
        // Go to transfer quotes process
        [ ActionItem("TransferQuotes", "Transfer quotes", "50005", (int)PresentationImageIndex.TRANSFER_QUOTE )]
        private void GoToTransferQuotes(string actionId)
        {
            EnterProcess(new TransferQuoteProcess(Controller));
        }

        #endregion Task actions
		#region instance variables
		private WelcomeWorkItem m_welcomeItem ;
		#endregion

		#region Private methods
		// This override of UpdateMenu is an example of how to set menu items per-process
		protected override void UpdateMenu()
		{ 
			AppMenu menuBar = Controller.App.MenuBar ;

			// folder menu
			menuBar.Logoff.Enabled       = false ;
			menuBar.ManageQuotes.Enabled   = false ;
			menuBar.ReviewQuotes.Enabled   = false ;
			menuBar.TransferQuotes.Enabled = false ;
			menuBar.PrintOffer.Enabled   = false ;

			// maintenance
			menuBar.ClientMaintenance.Enabled       = false ;     
			menuBar.IntermediaryMaintenance.Enabled = false ;     
			menuBar.QuoteMaintenance.Enabled        = false ;     
			menuBar.AnnuityInterestCodes.Enabled =false;
			menuBar.UserMaintenance.Enabled         = false ;     

      // help
			menuBar.About.Enabled      = true ;

		}

		#endregion Private methods
	}
}
