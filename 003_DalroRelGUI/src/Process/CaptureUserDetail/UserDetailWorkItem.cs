/*
 * Work item that shows the logged-in user's details. It lets the user pick, create or edit the
 * intermediary held in AppContext.ActiveIntermediary. Each action opens a child process, and its
 * popped handler copies the resulting intermediary into the context only when it is non-null, so a
 * selection that returns null keeps the previous one. New and Edit share MaintainProcessReturned.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
using DalroRel.GUI.Attributes;
using System;
using DalroRel.GUI.Process.IntermediaryMaintenance;
using DalroRel.GUI.Process.CaptureIntermediaryDetails;

namespace DalroRel.GUI.Process.CaptureUserDetail {
    [WorkItemInd("User", "User Tasks")]
    public class UserDetailWorkItem : AbstractWorkItem  {

      public const string ID = "UserDetails";
      public const string SCREEN_ID = "UserDetails";
      public const string TEXT = "User details";
      public const string HINT = "Selected user details";
      public const int IMAGEINDEX = 7;

      public UserDetailWorkItem(IProcess process) : 
        base(ID, SCREEN_ID, process) {}

      #region UserActionItems
      [ActionItem("Select", "Select an intermediary", "50007", 10)]
      private void DoSelect(string actionId) {
          IntermediaryMaintenanceProcess process = new IntermediaryMaintenanceProcess(this.Process.Controller);
          // Puts the maintenance process in selection mode, so its SelectedIntermediary can be
          // read back in ProcessReturned.
          process.CanSelect = true;
          EnterProcess( process, new ProcessPoppedHandler(this.ProcessReturned));
      }

      private void ProcessReturned(IProcess srcProcess, params object[] state) {
          IntermediaryMaintenanceProcess process = (IntermediaryMaintenanceProcess)srcProcess;
          if (process.SelectedIntermediary != null)
          {
            this.Process.Controller.App.AppContext.ActiveIntermediary = process.SelectedIntermediary;
          }
      }

    [ActionItem("New", "New intermediary", "50041", 7)]
      private void DoNew(string actionId) {
        // With CurrentIntermediary null, the details work item creates a fresh intermediary on
        // activation.
        CaptureIntermediaryDetailsProcess process
          = new CaptureIntermediaryDetailsProcess(this.Process.Controller) ;

        process.CanEdit = true;
        process.CurrentIntermediary = null;
        // Pushed through the controller directly rather than through EnterProcess as the other two
        // actions do.
        this.Process.Controller.Push(process, new ProcessPoppedHandler(this.MaintainProcessReturned));
      }

      private void MaintainProcessReturned(IProcess srcProcess, params object[] state) {
          // A confirmed cancel in the capture process nulls CurrentIntermediary, so the context's
          // intermediary is left unchanged then.
          if(((CaptureIntermediaryDetailsProcess)srcProcess).CurrentIntermediary !=  null) {
              this.Process.Controller.App.AppContext.ActiveIntermediary =
                ((CaptureIntermediaryDetailsProcess)srcProcess).CurrentIntermediary;
          }
      }

      [ActionItem("Edit", "Edit intermediary", "50042", 8)]
      private void DoEdit(string actionId) {
        // Edit does nothing when there is no active intermediary or its IntermediaryNb is zero.
        if(this.Process.Controller.App.AppContext.ActiveIntermediary == null ||
          this.Process.Controller.App.AppContext.ActiveIntermediary.IntermediaryNb == 0.0) {
          return ;
        }

        CaptureIntermediaryDetailsProcess process
            = new CaptureIntermediaryDetailsProcess(this.Process.Controller);
        process.CanEdit = true;
        // Passes the context's own object, so values the details screen writes back land on the
        // intermediary the context holds.
        process.CurrentIntermediary = this.Process.Controller.App.AppContext.ActiveIntermediary;
        EnterProcess( process , new ProcessPoppedHandler(this.MaintainProcessReturned));
      }
      #endregion
      #region CurrentScreen
      private IUserDetailScreen CurrentScreen {
          get {return (IUserDetailScreen) this.Screen;}
      }
      #endregion 
      protected override void ActivateInternal() {
        CurrentScreen.UpdateScreen(this.Process.Controller.App.AppContext.ActiveUser);;
      }
    }
}
