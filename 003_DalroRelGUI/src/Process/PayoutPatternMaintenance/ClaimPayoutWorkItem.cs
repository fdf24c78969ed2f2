/*
 * Edits a single claim payout pattern of one benefit inside the temporary quote. The caller must
 * set CurrentBenefitIndex, CurrentBenefitDetailIndex and CurrentPatternIndex before any other
 * call, because GetCurrentPatternBenefit uses them to find the benefit, its detail and the pattern
 * in the quote. Every operation follows the same order: load the quote with GetTempQuote, resolve
 * the items, change or recalculate them through QuoteService, then write the quote back with
 * StoreTempQuote. Activation pushes the pattern to the screen. Deactivation reads the screen back
 * before processing. Split percentage changes are recalculated and redrawn straight away.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

using System.Web;


using DalroRel.Interfaces.Screen;


using DalroRel.Model.Errors;

using DalroRel.Util.Message;
using DalroRel.Util.Containers;


using DalroRel.Business.Service;
using System.Windows.Forms;


namespace DalroRel.GUI.Process.PayoutPatternMaintenance
{
	public class ClaimPayoutWorkItem : AbstractQuoteWorkItem
	{
        #region Member Fields

        private bool m_isNew;
        /// <summary>
        /// Guid keys into the quote's benefit, benefit detail and payout pattern lists; they are
        /// read again on every call, not cached as objects.
        /// </summary>
        private Guid m_currBenefitIndex;
        private Guid m_currBenefitDetailIndex;
        private Guid m_currPatternIndex;

        #endregion

        #region Constants Declaration

        public const string ID = "ClaimPayout";
        public const string SCREEN_ID = "ClaimPayout";
        public const string TEXT = "Claim Payout";
        public const string HINT = "Claim Payout";
        public const int IMAGEINDEX = 6;

        #endregion


        #region Constructor

        // ------------------
		public ClaimPayoutWorkItem(PayoutPatternMaintenanceProcess process)
			: base(ID, SCREEN_ID, process)
		{
        }

        #endregion

        #region Properties
        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }

        public Guid CurrentBenefitIndex
        {
            get { return m_currBenefitIndex; }
            set { m_currBenefitIndex = value; }
        }

        public Guid CurrentBenefitDetailIndex
        {
            get { return m_currBenefitDetailIndex; }
            set { m_currBenefitDetailIndex = value; }
        }

        public Guid CurrentPatternIndex
        {
            get { return m_currPatternIndex; }
            set { m_currPatternIndex = value; }
        }
        #endregion

		#region Implementation helper property

		// ------------------
        private IClaimPayoutScreen CurrentScreen
		{
			// ------------------
			get
			{
                // Throws InvalidCastException if the attached screen does not implement
                // IClaimPayoutScreen.
                return (IClaimPayoutScreen)Screen;
			}
		}

        #endregion

        #region Overriden Methods
        // ----------------------------
        protected override void ActivateInternal()
        {
            // -------------
            // Invoked by the process as part of the Activate call

            QuoteService myQuoteService = new QuoteService();
            DalroRel.Model.Quote curQuote;

            // Load errors are collected, but activation carries on with whatever quote came back.
            ErrorList.AddAll(GetTempQuote(out curQuote));

            DalroRel.Model.ClientBenefitDetail curBenefitDetail = null;
            DalroRel.Model.ClaimPayoutPattern curPattern = null;
            this.GetCurrentPatternBenefit(curQuote, out curBenefitDetail, out curPattern);

            // The quote is written back unchanged, so the stored copy stays the one that
            // activation resolved.
            ErrorList.AddAll(this.StoreTempQuote(curQuote));

            // fill out cross ref fields, this is needed for on demand loading of fields
            ((IClaimPayoutScreen)CurrentScreen).LoadScreenDynamic();

            // Update the panel fields with the given information
            CurrentScreen.UpdateScreen(curBenefitDetail, curPattern);            
        }

        // ----------------------------
        protected override void DeactivateInternal()
        {
            // Passes true so that the user's edits are copied from the screen and processed before
            // the work item is left.
            ProcessWorkItem(true);
        }

        // ----------------------------
       public override void ProcessWorkItem(ProcessCtx ctx)
        {            
            // The ctx argument is not read; processing uses the stored quote as it is and does not
            // read the screen.
            ProcessWorkItem(false);
        }
        
        #endregion

        #region ActionItems

		#endregion

		#region Work Item Implementation

        /// <summary>
        /// Clears ErrorList, loads the quote, and stops on a FATAL load error. Otherwise it
        /// resolves the current items, optionally copies screen values into the pattern, runs
        /// ProcessPayoutPattern and stores the quote.
        /// </summary>
        private void ProcessWorkItem(bool updateFromScreen)
        {
            DalroRel.Model.Quote curQuote;

            QuoteService myQuoteService = new QuoteService();
            ErrorList.Clear();

            ErrorList.AddAll(GetTempQuote(out curQuote));
            if (this.ErrorList.ErrorLevel == Severity.FATAL)   // no point in running rules if theres been a database error,
                return;                                        // control value may not be initialised, would raise exceptio

            // Determine the current data item that is being worked with

            DalroRel.Model.ClientBenefitDetail curBenefitDetail = null;
            DalroRel.Model.ClaimPayoutPattern curPattern = null;
            GetCurrentPatternBenefit(curQuote, out curBenefitDetail, out curPattern);

            // Retrieve any updated values
            if (updateFromScreen)
               CurrentScreen.UpdateData(curPattern);

            // The pattern reaches the service only after any screen values have been copied into
            // it.
            ErrorList.AddAll(myQuoteService.ProcessPayoutPattern(curQuote, curBenefitDetail, curPattern));

            // Stores the processed quote, so the next load of the temporary quote sees these
            // changes.
            ErrorList.AddAll(this.StoreTempQuote(curQuote));
        }

        // ----------------------------
        public void OnSplitPercentageChange()
        {
            // Results are gathered in a local list and moved into ErrorList only at the end.
            // ErrorList is cleared first, so only this recalculation's messages remain.
            ErrorList.Clear();
            DalroRelResultList resultList = new DalroRelResultList();

            DalroRel.Model.Quote curQuote;
            QuoteService myQuoteService = new QuoteService();

            resultList.AddAll(GetTempQuote(out curQuote));
            DalroRel.Model.ClientBenefitDetail curBenefitDetail = null;
            DalroRel.Model.ClaimPayoutPattern curPattern = null;
            this.GetCurrentPatternBenefit(curQuote, out curBenefitDetail, out curPattern);

            // The new split percentage has to be in the pattern before the service recalculates
            // from it.
            CurrentScreen.UpdateData(curPattern);

            resultList.AddAll(myQuoteService.OnSplitPercentageChange(curQuote, curBenefitDetail, curPattern));
            // Redraws with the recalculated values before the quote is stored.
            this.CurrentScreen.UpdateScreen(curBenefitDetail, curPattern);

            resultList.AddAll(this.StoreTempQuote(curQuote));

            ErrorList.AddAll(resultList);
        }

        // -------------------
        public void LoadTypeCodes()
        {
            // Fetches the payout pattern type codes from LookupService and binds them to the
            // screen. Unlike ProcessWorkItem, it adds to ErrorList without clearing it first.
            QuoteService myQuoteService = new QuoteService();
            DalroRel.Model.Quote curQuote;

            ErrorList.AddAll(GetTempQuote(out curQuote));

            DalroRel.Model.ClientBenefitDetail curBenefitDetail = null;
            DalroRel.Model.ClaimPayoutPattern curPattern = null;
            this.GetCurrentPatternBenefit(curQuote, out curBenefitDetail, out curPattern);

            IList<DataPair> typeCodesList = null;
            LookupService myLookupServ = new LookupService();
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(myLookupServ.GetPayoutPatternTypeCodes(out typeCodesList));

            // Binding happens whether or not the lookup reported errors.
            CurrentScreen.BindTypeCodes(typeCodesList);

            ErrorList.AddAll(resultList);
        }

        // ---------------
        private void GetCurrentPatternBenefit(DalroRel.Model.Quote curQuote, out DalroRel.Model.ClientBenefitDetail curBenefitDetail, out DalroRel.Model.ClaimPayoutPattern curPattern)
        {
            // The detail and the pattern both come from the one benefit picked by
            // CurrentBenefitIndex. The casts throw if the stored items are of other types.
            DalroRel.Model.Benefit benefit = (DalroRel.Model.Benefit)curQuote.Benefits.GetBenefit(CurrentBenefitIndex);
            curBenefitDetail = benefit.BenefitDetailList.GetBenefitDetail(CurrentBenefitDetailIndex);
            curPattern = (DalroRel.Model.ClaimPayoutPattern)benefit.ClaimPayoutPatternList.GetClaimPayoutPattern(CurrentPatternIndex);
        }

		#endregion
	}
}
