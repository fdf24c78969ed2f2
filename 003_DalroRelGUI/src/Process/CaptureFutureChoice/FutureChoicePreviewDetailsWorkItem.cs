/*
 * Handles the preview step of the Future Choice capture: it previews and saves the temporary
 * quote, and both actions are blocked while the owning process reports errors. DoRealSave reads
 * the temporary quote, saves it through QuoteService with the application type as text, and copies
 * the quote's portfolio number to the owning CaptureFutureChoiceProcess. The Save action goes
 * through the inherited DoSave().
 */
namespace DalroRel.GUI.Process.CaptureFutureChoice
{
    using System;
    using System.Windows.Forms;
    using DalroRel.GUI.Attributes;
    using DalroRel.GUI.Process.Interfaces;
    using DalroRel.Model;

    using DalroRel.Business.Service;
    using DalroRel.GUI.Process.CaptureProcess;
    using DalroRel.Interfaces.Screen;
    using DalroRel.Model.Errors;

    [WorkItemInd("Preview", "Preview Tasks")]
    public class FutureChoicePreviewDetailsWorkItem : AbstractPreviewDetailsWorkItem
    {
        public const string ID = "PreviewDetails";
        public const string SCREEN_ID = "PreviewDetails";

        public FutureChoicePreviewDetailsWorkItem(IProcess process)
            : base(FutureChoicePreviewDetailsWorkItem.ID, FutureChoicePreviewDetailsWorkItem.SCREEN_ID, process)
        {
            HasIllustrativeValues = false;
        }

        protected override DalroRelResultList DoRealSave()
        {
            var mr = new DalroRelResultList();
            Quote currQuote;

            mr.AddAll(GetTempQuote(out currQuote));

            // A missing quote or a failed read returns before any save is tried, and the portfolio
            // number is left as it was.
            if ((currQuote == null) || mr.HasError)
            {
                return mr;
            }

            if (mr.HasError == false)
            {
                // And do the Save
                QuoteService p;
                String sGuiAppType;

                p = new QuoteService();
                sGuiAppType = this.Process.Controller.App.AppType.ToString();

                mr.AddAll(p.SaveQuote(currQuote, sGuiAppType));
            }

            // The portfolio number is copied even when SaveQuote reported errors, so the process
            // may hold a number whose save failed.
            this.CurrentProcess.PortfolioReferenceNumber = currQuote.QuotePortfolio.PortfolioNb.Val;

            return mr;

        }

        #region Private Processes

        /// <summary>
        /// The cast throws InvalidCastException if this item is owned by any process other than
        /// CaptureFutureChoiceProcess.
        /// </summary>
        private CaptureFutureChoiceProcess CurrentProcess
        {
            get
            {
                return ((CaptureFutureChoiceProcess)this.Process);
            }
        }

		private IPreviewDetails CurrentScreen
        {
            get
            {
                return ((IPreviewDetails)Screen);
            }
        }

        /// <summary>
        /// Asks the owning process for its errors on every read. Only the hasErrors flag is used,
        /// and the result list returned by GetProcessErrors is dropped.
        /// </summary>
        private bool HasProcessErrors
        {
            get
            {
                bool hasErrors;

                CurrentProcess.GetProcessErrors(out hasErrors);

                return hasErrors;
            }
        }

        [ActionItem("Preview", "Preview", "50024", 18)]
        private void DoPreview(String actionId)
        {
            if (HasProcessErrors == false)
            {
                Quote currQuote;

                GetTempQuote(out currQuote);
                // A missing temporary quote makes the preview action do nothing, without adding
                // any message.
                if (currQuote == null)
                {
                    return;
                }

                base.DoPreview(currQuote);
            }
        }

        [ActionItem("Save", "Save", "50025", 13)]
        private void DoSave(String actionId)
        {
            if (HasProcessErrors == false)
            {
                DoSave();
            }
        }

        #endregion
    }
}
