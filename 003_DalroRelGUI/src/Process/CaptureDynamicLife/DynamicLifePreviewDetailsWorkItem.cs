/*
 * Runs the preview and save step of a dynamic life quote capture. DoRealSave loads the temporary
 * quote and, when ErrorList holds no error, saves the quote under the application type as user and
 * then deletes the temporary copy. With errors present it stores the temporary quote back instead.
 * The Preview and Save actions act only when the process reports no errors.
 */
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    [WorkItemInd("Preview", "Preview Tasks")]
    public class DynamicLifePreviewDetailsWorkItem : AbstractPreviewDetailsWorkItem
    {
        public const string ID = "PreviewDetails";
        public const string SCREEN_ID = "PreviewDetails";

        public DynamicLifePreviewDetailsWorkItem(IProcess process) :
            base(ID, SCREEN_ID, process)
        {
        }

        protected override DalroRelResultList DoRealSave()
        {
            DalroRelResultList tempAllResultList = new DalroRelResultList();
            Quote quote;
            tempAllResultList.AddAll(GetTempQuote(out quote));
            // Load errors are returned directly when there is no quote or the load failed.
            if (quote == null || tempAllResultList.HasError)
                return tempAllResultList;

            if (!ErrorList.HasError)
            {

                QuoteService service = new QuoteService();

                string user = Process.Controller.App.AppType.ToString();	// Should changed for WEB user
                ErrorList.AddAll(service.SaveQuote(quote, user));


                if (!ErrorList.HasError)
                    ErrorList.AddAll(service.DeleteTemporaryQuote(CurrentQuoteKey));
            }
            else
            {
                ErrorList.AddAll(StoreTempQuote(quote));
            }
			// On these paths results go into ErrorList, and null is returned instead of a result
			// list.
			return null;
        }

        private bool HasProcessErrors
        {
            get
            {
                bool hasErrors;
                // Only the out flag is used; the rest of what GetProcessErrors returns is ignored.
                Process.GetProcessErrors(out hasErrors);
                return hasErrors;
            }
        }

        private IPreviewDetails CurrentScreen
        {
            get { return (IPreviewDetails)this.Screen; }
        }

        [ActionItem("Preview", "Preview", "50024", 18)]
        private void DoPreview(string actionId)
        {
            if (!HasProcessErrors)
            {
                Quote quote;
                // The load result is discarded; only a missing quote stops the preview.
                GetTempQuote(out quote);
                if (quote == null)
                    return;

                base.DoPreview(quote);
            }
        }

        [ActionItem("Save", "Save", "50025", 13)]
        private void DoSave(string actionId)
        {
            if (!HasProcessErrors)
                DoSave();
        }
    }
}
