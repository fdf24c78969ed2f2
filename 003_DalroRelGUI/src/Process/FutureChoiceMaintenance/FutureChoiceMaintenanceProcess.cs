/*
 * Shows one Future Choice portfolio as two work items: a list of its quote components and a
 * benefit preview. Entering the process first opens a CaptureFutureChoiceProcess for the current
 * quote key, so this view appears only after that capture returns. The capture's portfolio
 * reference number is stored here, and both work items read it through PortfolioReferenceNumber.
 * The returned quote is then reloaded, and the process pops itself unless the quote belongs to an
 * automate portfolio with company code '0'. The intermediary and owner are taken from the
 * application context once, when the process is built.
 */
using System;

using DalroRel.GUI.App;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureFutureChoice;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.FutureChoiceMaintenance
{
    [ProcessInd("Capture Future Choice Portfolio view", "Tasks", "Details")]
	public class FutureChoiceMaintenanceProcess : AbstractQuoteProcess
	{
		/// <summary>
		/// Default work item, made active in the constructor, so the component list is shown first.
		/// </summary>
		private FutureChoiceQuoteListWorkItem m_quoteList;

		/// <summary>
		/// Second work item, which renders a benefits-by-quote grid for the same portfolio.
		/// </summary>
		private FutureChoicePreviewWorkItem m_portfolioPreview;
		        
		/// <summary>
		/// Both fields are assigned only in the constructor, so GetIntermediary and GetOwner return
		/// whatever was active when the process was built.
		/// </summary>
		private Intermediary	m_intermediaryItem;
		private Client			m_ownerItem;

        /// <summary>
        /// Assigned only in CapturedProcessReturned, so it stays null until the capture process has
        /// returned.
        /// </summary>
        private string m_portfolioReferenceNumber;
		
		public FutureChoiceMaintenanceProcess(IProcessController controller) : base(controller)
		{
			m_quoteList = new FutureChoiceQuoteListWorkItem(this);
            m_portfolioPreview = new FutureChoicePreviewWorkItem(this);
			AddWorkItem(m_quoteList);
            AddWorkItem(m_portfolioPreview);
			ActiveItem = m_quoteList;

			m_intermediaryItem = this.Controller.App.AppContext.ActiveIntermediary;
			m_ownerItem = this.Controller.App.AppContext.ActiveClient;
		}


		public Intermediary GetIntermediary()
		{
			return m_intermediaryItem;
		}

		public Client GetOwner()
		{
			return m_ownerItem;
		}

		#region Action: BACK
		[ActionItem("Back", "Done", "50066", 5)]
		private void ManageQuoteGoBack(string actionId)
		{
			PopProcess();
		}
		#endregion

		#region Action: WorkItemSelection
        /// <summary>
        /// Both attributes point at this one empty handler, so choosing either work item runs no
        /// process-level code.
        /// </summary>
        [WorkItemSelection(FutureChoiceQuoteListWorkItem.ID, FutureChoiceQuoteListWorkItem.TEXT, FutureChoiceQuoteListWorkItem.HINT, 6)]
        [WorkItemSelection(FutureChoicePreviewWorkItem.ID, FutureChoicePreviewWorkItem.TEXT, FutureChoicePreviewWorkItem.HINT, 6)]
        
        private void WorkItemSelection(string detailId)
        {
        }


        public string PortfolioReferenceNumber
        {
            get { return m_portfolioReferenceNumber; }
        }

		#endregion

		protected override void EnterInternal()
		{
			// The capture process receives the same quote key that this process holds.
			CaptureFutureChoiceProcess fChoiceProcess = new CaptureFutureChoiceProcess(Controller);
			
            fChoiceProcess.CurrentQuoteKey = CurrentQuoteKey;
            // CapturedProcessReturned runs when the capture process pops, and it decides whether
            // this view stays open.
            Controller.App.EnterProcess(fChoiceProcess, new ProcessPoppedHandler(CapturedProcessReturned));
          
		}

        /// <summary>
        /// Takes the portfolio reference from the capture, loads that quote by portfolio, policy
        /// sequence and quote number, and pops this process unless the quote qualifies.
        /// </summary>
        private void CapturedProcessReturned(IProcess srcProcess, params object[] state)
        {
            CaptureFutureChoiceProcess captureProcess = (CaptureFutureChoiceProcess)srcProcess;
            m_portfolioReferenceNumber = captureProcess.PortfolioReferenceNumber;

            QuoteService quoteService = new QuoteService();

            Quote currentQuote = null;
            quoteService.GetQuote(captureProcess.PortfolioReferenceNumber, captureProcess.CurrentQuoteKey.PolSeqNb, captureProcess.CurrentQuoteKey.QuoteNb, out currentQuote);

            bool isAutomatePortfolio;

            // If no quote comes back, nothing is popped and the maintenance view stays open.
            if (currentQuote != null)
            {
                QuoteService.GetPortfolioAvailable(currentQuote, out isAutomatePortfolio);

                // The view stays only for an automate portfolio with company code '0'. For
                // example, automate with code '0' keeps it, automate with code '1' pops it, and
                // non-automate with code '0' also pops it.
                if (!isAutomatePortfolio || currentQuote.CompanyCode.Val != '0')
                {
                    PopProcess();
                }
            }
        }

        /// <summary>
        /// While this process is active, every menu entry except About is disabled.
        /// </summary>
        protected override void UpdateMenu()
        {
            AppMenu menu = this.Controller.App.MenuBar;
            menu.Logoff.Enabled = false;
            menu.ManageQuotes.Enabled = false;
            menu.ReviewQuotes.Enabled = false;
            menu.TransferQuotes.Enabled = false;
            menu.PrintOffer.Enabled = false;
            menu.ClientMaintenance.Enabled = false;
            menu.IntermediaryMaintenance.Enabled = false;
            menu.QuoteMaintenance.Enabled = false;
            menu.AnnuityInterestCodes.Enabled = false;
            menu.UserMaintenance.Enabled = false;
            menu.About.Enabled = true;
        }
	}
}
