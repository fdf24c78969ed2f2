/*
 * Saves or previews a FLIP quote from the preview step, and both actions are skipped while the
 * owning CaptureFLIPProcess reports process errors. Saving reaches DoRealSave, which loads the
 * temporary quote and saves it through QuoteService with the application type. The temporary copy
 * is deleted only if that save added no errors. If ErrorList already held errors, the quote is
 * stored back as a temporary copy instead.
 */
using System;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model.Errors;
using DalroRel.Model;

using DalroRel.GUI.Attributes;
using DalroRel.Business.Service;


using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureFLIP
{
    [WorkItemInd("Preview", "Preview Tasks")]
    public class FLIPPreviewDetailsWorkItem : AbstractPreviewDetailsWorkItem
    {
        public const string ID = "PreviewDetails";
        public const string SCREEN_ID = "PreviewDetails";

        public FLIPPreviewDetailsWorkItem (IProcess process)
            :
            base ( FLIPPreviewDetailsWorkItem.ID, FLIPPreviewDetailsWorkItem.SCREEN_ID, process)
        { }

        /// <summary>
        /// Reads the owning process's error flag through an out parameter.
        /// </summary>
        private Boolean HasProcessErrors
        {
            get
            {
                Boolean flag;
                this.CurrentProcess.GetProcessErrors(out flag);
                return flag;
            }
        }

        /// <summary>
        /// The direct cast throws if this item is used under any process other than
        /// CaptureFLIPProcess.
        /// </summary>
        private CaptureFLIPProcess CurrentProcess
        {
            get
            {
                return (CaptureFLIPProcess)this.Process;
            }
        }

        #region overrides

        /// <summary>
        /// Errors from loading the temporary quote, or a null quote, end the method early and are
        /// returned. Otherwise outcomes go into ErrorList and the method returns null.
        /// </summary>
        protected override DalroRelResultList DoRealSave()
        {
            DalroRelResultList resultList = new DalroRelResultList();

            Quote quote;
            resultList.AddAll(this.GetTempQuote(out quote));
            if (quote == null || resultList.HasError)
                return resultList;

            // If errors are already present, the save is skipped and the quote is kept as a
            // temporary copy.
            if (!this.ErrorList.HasError)
            {
                QuoteService quoteService = new QuoteService();
                // The application type is passed to SaveQuote as a string.
                string appType = this.Process.Controller.App.AppType.ToString();

                this.ErrorList.AddAll(quoteService.SaveQuote(quote,appType));
                if (!this.ErrorList.HasError)
                {
                    // The temporary copy is deleted only after a save that added no errors.
                    this.ErrorList.AddAll(quoteService.DeleteTemporaryQuote(this.CurrentQuoteKey));
                }
            }
            else
            {
                this.ErrorList.AddAll(this.StoreTempQuote(quote));
            }
            return null;
        }

        #endregion
        #region Actions

        /// <summary>
        /// Does nothing when the process has errors or no temporary quote is found; otherwise the
        /// base preview receives the loaded quote.
        /// </summary>
        [ActionItem("Preview", "Preview", "50024", 18)]
        private void DoPreview(string actionId)
        {
            if (this.HasProcessErrors)
            {
                return;
            }
            else
            {
                Quote localQuote;
                this.GetTempQuote(out localQuote);

                if (localQuote == null)
                    return;

                base.DoPreview(localQuote);
            }
        }

        #endregion
        #region Actions

        [ActionItem("Save", "Save", "50025", 13)]
        private void DoSave(string actionId)
        {
            //-- Do not save if this process has errors
            if (!this.HasProcessErrors)
            {
                DoSave();
            }
        }
        #endregion
    }
}
