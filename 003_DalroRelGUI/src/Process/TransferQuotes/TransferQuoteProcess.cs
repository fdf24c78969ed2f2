/*
 * Runs the transfer task through a single quote-list work item. The Transfer action connects
 * through WinINet and sends the flagged portfolios to QuoteService. If the service reports an
 * unauthorized error under the Win application type, it starts a password-change subprocess
 * carrying the portfolio list. A submitted return from that subprocess retries the transfer once,
 * with password change turned off.
 */
using System;
using System.Collections.Generic;

using DalroRel.GUI.Attributes ;
using DalroRel.GUI.Process.Interfaces ;
using DalroRel.GUI.Process.ChangeUserPassword;
using DalroRel.GUI.App;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Business.Service;
namespace DalroRel.GUI.Process.TransferQuotes
{
	/// <summary>
	/// TransferQuoteProcess
	/// </summary>
	/// <param name="controller"></param>
	[ProcessInd("Transfer Quotes", "Tasks", "Details")]
	public class TransferQuoteProcess : AbstractQuoteProcess
	{
		private QuoteTransferListWorkItem m_quotationWorkItem ;

		public TransferQuoteProcess(IProcessController controller) : this (controller, false)
		{
		}

		public TransferQuoteProcess(IProcessController controller, bool removeIfReplaced) : base(controller, removeIfReplaced)
		{
			m_quotationWorkItem = new QuoteTransferListWorkItem(this) ;
			AddWorkItem(m_quotationWorkItem) ;
			ActiveItem = m_quotationWorkItem;
		}

		#region menu click actions
		[ActionItem("Transfer", "Transfer", "50005", (int)PresentationImageIndex.RELOADQUOTE_IMAGE_INDEX)]
		private void TransferQuote(string actionId)
		{
			ErrorList.Clear();

			m_quotationWorkItem.UpdateDataFromScreen();

			// These are the flags the work item captured from the screen.
			IDictionary<string, bool> portfolioDictionary = m_quotationWorkItem.PortfolioDictionary;
  
			if(!ErrorList.HasError)
			{
				IList<string> transferPortfolioList = new List<string>();

				//make sure there are quotes to transfer
				foreach (KeyValuePair<string,bool> portfolio in portfolioDictionary)
				{
					// Only portfolios flagged true are kept. {A: true, B: false, C: true} gives
					// [A, C].
					if(portfolio.Value == true && !transferPortfolioList.Contains(portfolio.Key))
					{
						transferPortfolioList.Add(portfolio.Key);
					}
				}

				// If no portfolio is flagged, the action does nothing and shows no message.
				if(transferPortfolioList.Count > 0)
				{ 
					 // Connect to the Internet
   
					DalroRelResultList resultList = new DalroRelResultList();
					resultList.AddAll("Quotations", WinINet.WinINetConnect(Controller.App));
					if (!resultList.HasError)
					{
									// PerformTransfer clears ErrorList first, so the connection
									// results are added after the transfer results.
									PerformTransfer(transferPortfolioList, true);
						ErrorList.AddAll(resultList);
					}
					else
					{
						// After a failed connection, the list is reloaded and the connection
						// errors are reported.
						m_quotationWorkItem.LoadTransferList();
						ErrorList.AddAll(resultList); 
					}
    
				}
			}
		}
			private void PerformTransfer(IList<string> porfolioList, bool allowChgPassword)
		{
			ErrorList.Clear();
			QuoteService svc = new QuoteService();
			TransferInput input = new TransferInput();
			input.UserSignOn.Val = Controller.App.AppContext.ActiveUser.UserId;
			// The password is sent only when the active user has one set.
			if (Controller.App.AppContext.ActiveUser.Password.HasValue)
			{
				input.Password.Val = Controller.App.AppContext.ActiveUser.Password;
			}
			DalroRelResultList resultList = svc.PerformTransfer(porfolioList, input);
			// On the retry allowChgPassword is false, so a second unauthorized error falls through
			// to the manual-change message instead of another subprocess.
			if (resultList.HasErrorCode("/WebServices/WSUnauthorizedException") && allowChgPassword && Controller.App.AppType==DalroRelApp.ApplicationType.Win)
			{
				ErrorList.Add("/WebServices/WSPasswordAutoChangePossible", new System.Object[0]);
				ChangeUserPasswordProcess process = new ChangeUserPasswordProcess(Controller);
				process.SetExternalErrorList(ErrorList);
				// The portfolio list travels as state[0] and comes back to ChangePasswordReturned.
				EnterProcess(process, ChangePasswordReturned, new object[]{porfolioList});
			}
			else if (resultList.HasErrorCode("/WebServices/WSUnauthorizedException"))
			{
				ErrorList.Add("/WebServices/WSPasswordManualChangeRequired", new System.Object[0]);
			}
			else
			{
				ErrorList.AddAll("Quotations", resultList);
			}

			// The list is reloaded on every path, even right after the password subprocess is
			// started.
			m_quotationWorkItem.LoadTransferList();
		}
		 

		private void ChangePasswordReturned(IProcess srcProcess,  params object[] state)
		{
			ChangeUserPasswordProcess process = srcProcess as ChangeUserPasswordProcess;

			// Retries only when the user submitted and the portfolio list came back in state.
			// Otherwise ErrorList is cleared.
			if(process.SubmitRequested && state != null && state.Length > 0)
			{
				IList<string> portfolioList = (IList<string>)state[0];
				PerformTransfer(portfolioList, false);
			}
			else
			{
				ErrorList.Clear();
			}
		}
    
		[ActionItem("Back", "Go back", "50006", (int)PresentationImageIndex.BACK_IMAGE_INDEX)]
		private void TransferQuoteGoBack(string actionId)
		{
		   PopProcess();
		}
		#endregion

		#region workItemActions
		[ WorkItemSelection(QuoteTransferListWorkItem.ID, QuoteTransferListWorkItem.ID, QuoteTransferListWorkItem.HINT, (int)WorkItemImageIndex.QUOTELIST_IMAGE_INDEX)]
        private void QuotationList(string detailId)
		{
			// Deactivates the current item before switching, which runs the work item's
			// deactivation step.
			ActiveItem.Deactivate() ;
			ActiveItem = m_quotationWorkItem ;
		}
		#endregion
		#region misc

		protected override void EnterInternal()
		{
			this.m_quotationWorkItem.CanSelect = true;
			m_quotationWorkItem.CurrentIntermediary = Controller.App.AppContext.ActiveIntermediary;
		}

		protected override void UpdateMenu()
		{ 
			AppMenu menuBar = Controller.App.MenuBar ;

			// folder
			menuBar.Logoff.Enabled       = true ;
			menuBar.ManageQuotes.Enabled   = true ;
			menuBar.ReviewQuotes.Enabled   = true ;
      menuBar.TransferQuotes.Enabled = false;
			menuBar.PrintOffer.Enabled   = false ;

			// maintenance
			menuBar.ClientMaintenance.Enabled = true ;     
			menuBar.IntermediaryMaintenance.Enabled = true ;     
			menuBar.QuoteMaintenance.Enabled = true ;     
			menuBar.AnnuityInterestCodes.Enabled =true;
			menuBar.UserMaintenance.Enabled = true ;     
			// help
      menuBar.About.Enabled = true;
		}

		#endregion
	}
}
