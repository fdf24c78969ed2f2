/*
 * Preview and save step of a variable annuity quote. Both actions run only when the owning process
 * reports no errors. DoRealSave loads the temporary quote and saves it as a permanent quote,
 * tagged with the application type as its business channel. It deletes the temporary copy once the
 * save succeeds. When the work item already has errors, it stores the quote back instead. Results
 * go to ErrorList, and the method returns a list only when loading the quote fails; otherwise it
 * returns null.
 */
using System.Windows.Forms;

using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.GUI.Attributes;

namespace DalroRel.GUI.Process.CaptureVariableAnnuity {
    [WorkItemInd("Preview", "Preview Tasks")]
    public class VariableAnnuityPreviewDetailsWorkItem : AbstractPreviewDetailsWorkItem {
    
      public new const string ID = "PreviewDetails";
      public new const string SCREEN_ID = "PreviewAnnuityDetails"; 

      public VariableAnnuityPreviewDetailsWorkItem(IProcess process) : 
        base(ID, SCREEN_ID, process) {}

      override protected DalroRelResultList DoRealSave() {
        DalroRelResultList errorList = new DalroRelResultList();

        Quote quote;
        errorList.AddAll(this.GetTempQuote(out quote));
        if(quote == null || errorList.HasError) { return errorList;}

        if( !this.ErrorList.HasError) {
          QuoteService qservice = new QuoteService();

          // The name of the application type is passed as the business channel.
          string businessChannel = this.Process.Controller.App.AppType.ToString();
          this.ErrorList.AddAll(qservice.SaveQuote(quote,businessChannel));

          if( !this.ErrorList.HasError) {
             // The temporary quote is deleted only after a successful save, so a failed save keeps
             // it for another attempt.
             this.ErrorList.AddAll(qservice.DeleteTemporaryQuote(this.CurrentQuoteKey));
          }

        } else {
          this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        return null;
      }

      #region CurrentProcess / CurrentScreen
      private CaptureVariableAnnuityProcess CurrentProcess {
        get { return (CaptureVariableAnnuityProcess) this.Process; }
      }
      #endregion

      #region HasProcessErrors
      private bool HasProcessErrors {
 
        get {
          // Counts errors across the whole process, not just this work item, so a fault on another
          // page blocks preview and save.
          if(this.CurrentProcess.GetProcessErrors().Count > 0) {
            return true;
          }

          return false;
        }
      }
      #endregion

      #region PreviewOutputControl actions
      [ActionItem("Preview", "Preview", "50024", 18)]
      private void DoPreview(string actionId) {
        if(!HasProcessErrors) {
          Quote quote;
          // Load errors are not checked here; only a missing quote stops the preview.
          this.GetTempQuote(out quote);
          if(quote == null) { return;}
          base.DoPreview(quote);
        }
      }

      [ActionItem("Save", "Save", "50025", 13)]
      private void DoSave(string actionId) {
          if(!HasProcessErrors) {
            this.DoSave();
          }
      }

      #endregion
    }

}
