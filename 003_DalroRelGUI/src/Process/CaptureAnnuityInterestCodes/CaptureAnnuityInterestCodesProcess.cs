/*
 * Runs the annuity interest code screens. It holds two work items, and the codes work item is the
 * one active at start. The Download action calls UpdateInterestRates and leaves the process only
 * when new codes turn out to be available. Otherwise the process stays open and the reasons sit in
 * ErrorList. Cancel pops the process straight away. The empty WorkItemSelection method exists only
 * to carry the attributes that list both work items as menu entries. UpdateMenu turns off the
 * AnnuityInterestCodes and PrintOffer entries while this process is showing.
 */
using System;

using DalroRel.Business.Service;
using DalroRel.Model.Errors;

using DalroRel.GUI.Attributes;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;


namespace DalroRel.GUI.Process.CaptureAnnuityInterestCodes
{
	/// <summary>
	/// Process for capturing the annuity interest codes.
	/// </summary>
    [ProcessInd("Capture Annuity Interest Codes","Tasks","Details")]
	public class CaptureAnnuityInterestCodesProcess : AbstractProcess
	{
		private AnnuityInterestCodesWorkItem m_interestCodesWorkItem;
        private AnnuityInterestCodesLinkWorkItem m_interestCodesLinkWorkItem;
        

		/// <summary>
		/// Instantiate a new instance of the CaptureAnnuityInterestCodesProcess class.
		///</summary>
		public CaptureAnnuityInterestCodesProcess(IProcessController controller, bool removeIfReplaced) : base(controller,removeIfReplaced)
        {
			// create child work items
			m_interestCodesWorkItem = new AnnuityInterestCodesWorkItem(this);
            m_interestCodesLinkWorkItem = new AnnuityInterestCodesLinkWorkItem(this);

			// add them to the work item list and activate the default one
			AddWorkItem(m_interestCodesWorkItem);
            // Both work items are registered before ActiveItem is set, so the default item is
            // already in the list when it is activated.
            AddWorkItem(m_interestCodesLinkWorkItem);
			ActiveItem = m_interestCodesWorkItem;
        }

        /// <summary>
        /// Called to download the new interest rate codes.
        /// </summary>
        /// <param name="actionId"></param>
        [ActionItem("Download", "Download", "Download new codes", 17)]
        private void DownloadInterestCodes(string actionId)
        {
            // A failed or unavailable download keeps the user on this process with ErrorList
            // explaining why.
            if (this.UpdateInterestRates())
                this.PopProcess();
        }

		/// <summary>
		/// Called to return to the main menu screen.
		/// </summary>
		[ActionItem("Cancel", "Cancel", "50045", 5)]
		private void InterestCodesGoBack(string actionId)
		{
			// Leaves without downloading and without touching ErrorList.
			PopProcess();
		}
        /// <summary>
        /// Called when menu item is selected.
        /// </summary>
        /// <param name="detailId"></param>
        [WorkItemSelection(AnnuityInterestCodesWorkItem.ID, AnnuityInterestCodesWorkItem.TEXT, AnnuityInterestCodesWorkItem.HINT, AnnuityInterestCodesWorkItem.IMAGEINDEX)]
        [WorkItemSelection(AnnuityInterestCodesLinkWorkItem.ID, AnnuityInterestCodesLinkWorkItem.TEXT, AnnuityInterestCodesLinkWorkItem.HINT, AnnuityInterestCodesLinkWorkItem.IMAGEINDEX)]
        private void WorkItemSelection(string detailId) { }

        #region Overrides


        /// <summary>
        /// Every menu flag is set explicitly rather than changed from its previous state, so the
        /// menu is the same no matter which process was showing before.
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
            menu.AnnuityInterestCodes.Enabled = false;
            menu.UserMaintenance.Enabled = true;
            menu.About.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Returns true only when the connection, the download and the validity check all leave no
        /// error and the check reports that codes are available.
        /// </summary>
        public bool UpdateInterestRates()
        {
            bool isAvailable = false;
            QuoteService service = new QuoteService();
            // Clearing first makes the HasError checks below reflect only this attempt.
            this.ErrorList.Clear();

            //get the current user and password
            DalroRelApp app = Controller.App;
            string password = "";
            string userId = (string)app.AppContext.ActiveUser.UserId;
            // The stored password is copied only when it has a value. Otherwise the initial
            // literal is passed to the download.
            if(app.AppContext.ActiveUser.Password.HasValue){
                password = (string)app.AppContext.ActiveUser.Password;
            }
            //get the new interest codes
            this.ErrorList.AddAll(App.WinINet.WinINetConnect(Controller.App, false));
            // Each step runs only if the earlier ones left no error. For example, a failed
            // connection skips the download and the check, so isAvailable stays false and no
            // unavailability warning is added.
            if (!this.ErrorList.HasError)
            {
                this.ErrorList.AddAll(service.GetNewInterestRateCodes(userId, password));
                if (!this.ErrorList.HasError)
                {
                    this.ErrorList.AddAll(service.CheckInterestRatesValid(out isAvailable));
                }
            }
            // This warning is added only when every step succeeded but the check reported no new
            // codes, so the caller stays on this process with a message to retry.
            if (!this.ErrorList.HasError && !isAvailable)
            {
                DalroRelResult item = new DalroRelResult();
                item.Message = "New codes unavailable. Please try again later.";
                item.ErrorLevel = Util.Message.Severity.Warning;
                item.Code = "";
                this.ErrorList.Add(item);
            }
            return isAvailable;
        }


    }
}
