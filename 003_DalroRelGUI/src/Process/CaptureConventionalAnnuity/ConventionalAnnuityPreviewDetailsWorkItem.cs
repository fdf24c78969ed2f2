/*
 * Final preview step of the conventional annuity capture. Preview and save run only when the
 * owning process reports no errors. DoRealSave saves the permanent quote under the application's
 * channel name and then deletes the temporary copy. If ErrorList already holds errors, it stores
 * the quote back as the temporary copy instead.
 */
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureConventionalAnnuity
{
    [WorkItemInd("Preview", "Preview Tasks")]
    public class ConventionalAnnuityPreviewDetailsWorkItem : AbstractPreviewDetailsWorkItem
    {
        public const string ID = "PreviewDetails";
        public const string SCREEN_ID = "PreviewAnnuityDetails";

        // Constructor

        public ConventionalAnnuityPreviewDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        /// <summary>
        /// The cast assumes this item was added by a CaptureConventionalAnnuityProcess, as its
        /// constructor does.
        /// </summary>
        private CaptureConventionalAnnuityProcess CurrentProcess
        {
            get
            {
                return (CaptureConventionalAnnuityProcess)Process;
            }
        }


        // Override methods

        protected override DalroRelResultList DoRealSave()
        {
            DalroRelResultList resultList = new DalroRelResultList();

            Quote quote;
            // Errors from loading the quote are the only ones returned through resultList.
            resultList.AddAll(this.GetTempQuote(out quote));

            if (quote == null || resultList.HasError)
            {
                return resultList;
            }

            // Save and delete outcomes go to ErrorList, and both branches return null. With
            // existing errors, the quote is not saved but kept as the temporary copy.
            if (!this.ErrorList.HasError)
            {
                QuoteService quoteService = new QuoteService();
                string channelName = this.Process.Controller.App.AppType.ToString();
                this.ErrorList.AddAll(quoteService.SaveQuote(quote, channelName));
                // The temporary quote is deleted only after a successful save, so a failed save
                // keeps it under CurrentQuoteKey.
                if (!this.ErrorList.HasError)
                {
                    this.ErrorList.AddAll(quoteService.DeleteTemporaryQuote(this.CurrentQuoteKey));
                }

                return null;
            }
            else
            {
                this.ErrorList.AddAll(this.StoreTempQuote(quote));
                return null;
            }

        }

        /// <summary>
        /// Reads the process-wide error flag through the process's out parameter.
        /// </summary>
        private bool HasProcessErrors
        {
            get
            {
                bool hasProcessErrors;
                this.CurrentProcess.GetProcessErrors(out hasProcessErrors);
                return hasProcessErrors;
            }
        }


        //Actions
        [ActionItem("Preview", "Preview", "50024", 18)]
        private void DoPreview(string actionId)
        {
            if (!this.HasProcessErrors)
            {
                Quote quote;
                // Only a null quote stops the preview here.
                this.GetTempQuote(out quote);

                if (quote == null)
                {
                    return;
                }

                base.DoPreview(quote);
            }
        }

        [ActionItem("Save", "Save", "50025", 13)]
        private void DoSave(string actionId)
        {
            // Delegates to the inherited DoSave when the process has no errors.
            if (!this.HasProcessErrors)
            {
                this.DoSave();
            }
        }
    }
}
