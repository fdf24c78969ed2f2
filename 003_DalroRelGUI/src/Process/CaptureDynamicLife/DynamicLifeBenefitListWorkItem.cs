/*
 * Lists the benefits of the temporary dynamic life quote and links the list screen to benefit
 * maintenance. Each activation reloads the temporary quote, runs the base initialisation on it,
 * stores it back and redraws the screen. Adding or editing a benefit pushes a
 * BenefitMaintenanceProcess keyed to the current quote. When that process pops, ProcessReturned
 * copies its quote key back.
 */
using System;

using DalroRel.Model;
using DalroRel.Interfaces.Screen;

using DalroRel.GUI.Process.BenefitMaintenance;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;

using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    [WorkItemInd("Benefits", "Benefit Tasks")]
    public class DynamicLifeBenefitListWorkItem :
        AbstractBenefitListWorkItem
    {
        /// <summary>
        /// Matches the DynamicLifeBenefitList selection id declared on the capture process.
        /// </summary>
        public const string ID = "DynamicLifeBenefitList";
        public const string SCREEN_ID = "DynamicLifeBenefitList";
        public const string TEXT = "Benefits";
        public const string HINT = "Show all benefits for this Quote";
        public const int IMAGEINDEX = 6;


        public DynamicLifeBenefitListWorkItem(AbstractQuoteProcess process) :
            base(DynamicLifeBenefitListWorkItem.ID, DynamicLifeBenefitListWorkItem.SCREEN_ID, process)
        { }

        /// <summary>
        /// For an existing benefit, the maintenance process receives both the owning benefit's
        /// object id and the detail's own object id. For a new benefit neither is set and
        /// benefitDetail is never read.
        /// </summary>
        public override void GotoBenefitMaintenanceProcess(Boolean isNew, ClientBenefitDetail benefitDetail)
        {
            BenefitMaintenanceProcess benefitMaintenanceProcess = new BenefitMaintenanceProcess(this.Process.Controller);
            benefitMaintenanceProcess.CurrentQuoteKey = this.CurrentQuoteKey;

            benefitMaintenanceProcess.IsNew = isNew;

            if (!isNew)
            {
                benefitMaintenanceProcess.CurrentBenefitIndex = benefitDetail.OwningBenefit.ObjectId;

                benefitMaintenanceProcess.CurrentBenefitDetailIndex = benefitDetail.ObjectId;
            }

            this.EnterProcess(benefitMaintenanceProcess, new ProcessPoppedHandler(ProcessReturned));
        }

        /// <summary>
        /// Copies the maintenance process's quote key back, so this item follows whatever key that
        /// process ended with.
        /// </summary>
        public void ProcessReturned(IProcess process, params Object[] state)
        {
            BenefitMaintenanceProcess benefitMaintenanceProcess = (BenefitMaintenanceProcess)process;

            this.CurrentQuoteKey = benefitMaintenanceProcess.CurrentQuoteKey;
        }

        /// <summary>
        /// Null when the bound screen does not implement IBenefitListScreen.
        /// </summary>
        private IBenefitListScreen CurrentScreen
        {
            get { return this.Screen as IBenefitListScreen; }
        }

        /* Return the Client Benefit detail selected on the screen. */
        public override ClientBenefitDetail GetSelectedBenefitDetail(Quote currQuote)
        {
            if (currQuote.Benefits != null)
            {
                Guid benefitIndex;
                String detailIndex;

                this.CurrentScreen.GetSelectedBenefit(out benefitIndex, out detailIndex);

                // The screen signals that nothing is selected with Guid.Empty or an empty detail
                // index, and either one yields null.
                if ((benefitIndex == Guid.Empty) || (detailIndex == String.Empty))
                {
                    return null;
                }

                // Looks up the benefit by its Guid, then looks up the detail by its string index
                // within that benefit's detail list.
                return (currQuote.Benefits.GetBenefit(benefitIndex).BenefitDetailList.GetBenefitDetail(detailIndex));
            }
            // A quote with no benefit collection also yields null.
            return null;
        }

        #region Overrides

        public override void InitWorkItem(ProcessCtx ctx)
        {
            //-- Ensure that Benefits are syncronised with te Temporary Quote.
            base.InitWorkItem(ctx);
        }

        /// <summary>
        /// Each activation reloads the temporary quote and re-runs initialisation on it. It then
        /// stores the quote back, adding any store errors to ErrorList, before the screen shows it.
        /// </summary>
        protected override void ActivateInternal()
        {
            Quote quote;
            this.GetTempQuote(out quote);
            this.InitWorkItem(new CaptureQuoteCtx(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
            this.CurrentScreen.UpdateScreen(quote);
        }

        #endregion
    }
}
