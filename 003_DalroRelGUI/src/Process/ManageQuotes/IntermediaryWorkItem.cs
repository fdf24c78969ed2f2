/*
 * Shows the intermediary chosen for the quote as a read-only screen and offers three actions: find
 * an existing intermediary, add a new one, or edit the one shown. Each action starts a
 * sub-process, and its return handler replaces m_intermediary only when that process hands back a
 * non-null intermediary, so cancelling keeps the current choice. On each activation
 * ReloadIntermediary fetches a fresh copy by number before the screen is updated.
 */
using System;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.IntermediaryMaintenance;
using DalroRel.GUI.Process.CaptureIntermediaryDetails;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;


namespace DalroRel.GUI.Process.ManageQuotes
{
    [WorkItemInd("Intermediary", "Intermediary Tasks")]
    
    public class IntermediaryWorkItem : AbstractIntermediaryDetailWorkItem
    {
        #region Public Constants
        public const    string  ID          = "Intermediary";
        public const    string  TEXT        = "Intermediary";
        public const    string  HINT        = "Selected intermediary details";
        public const    int     IMAGEINDEX  = 6;
        private const   string  SCREEN_ID   = "Intermediary";
        #endregion

        #region Constructors

        public IntermediaryWorkItem(IProcess process)
            : base(IntermediaryWorkItem.ID, SCREEN_ID, process)
        {
        }

        #endregion

        #region Required Actions
        

        [ActionItem("DoChange", "Find existing intermediary", "50007", 19)]
        private void DoChange(String actionId)
        {

            IntermediaryMaintenanceProcess process = new IntermediaryMaintenanceProcess(Process.Controller);

            process.CanSelect = true;
            // The maintenance process runs in select mode, and ProcessReturned reads
            // SelectedIntermediary from it when it comes back.
            EnterProcess(process, ProcessReturned);
        }

        [ActionItem("NewIntermediary", "Add new intermediary", "50041", 7)]
        private void NewIntermediary(String actionId)
        {
            CaptureIntermediaryDetailsProcess process = new CaptureIntermediaryDetailsProcess(Process.Controller);

            process.CanEdit = true;
            process.CurrentIntermediary = null;        // Create a new one
			// The capture process is pushed on the controller directly instead of going through
			// EnterProcess, while its return still goes through MaintainProcessReturned.
			Process.Controller.Push(process, MaintainProcessReturned);
				
        }

        [ActionItem("EditDetail", "Edit details", "50042", 8)]
        private void EditDetail(String actionId)
        {
            // With nothing selected there is nothing to edit, so the action does nothing.
            if (m_intermediary == null) return;

            CaptureIntermediaryDetailsProcess process = new CaptureIntermediaryDetailsProcess(Process.Controller);

            process.CanEdit = true;
            process.CurrentIntermediary = m_intermediary;
			EnterProcess(process, MaintainProcessReturned);
		}
        #endregion

        #region Process Returned Handlers

        private void ProcessReturned(IProcess srcProcess, params object[] state)
        {
            // The cast holds because this handler is registered only for the
            // IntermediaryMaintenanceProcess started in DoChange.
            IntermediaryMaintenanceProcess p = (IntermediaryMaintenanceProcess)srcProcess;

            if (p.SelectedIntermediary != null)
            {
                m_intermediary = p.SelectedIntermediary;
            }
        }

		private void ReloadIntermediary()
		{
			// Reloads only for an intermediary that has a number other than -1.
			if (m_intermediary != null && m_intermediary.IntermediaryNb.HasValue &&
				!m_intermediary.IntermediaryNb.Equals(-1))
			{
				DalroRelResultList msgs = new DalroRelResultList();
                EntityService service = new EntityService();

				Intermediary tempIntermediary;

				msgs.AddAll(service.GetIntermediaryByNbr(m_intermediary.IntermediaryNb.Val, out tempIntermediary));

				// The fetched copy is used only if the lookup raised no error and the record
				// carries the same number, so a failed or mismatched lookup keeps the held object.
				// Lookup messages are discarded rather than added to the error list.
				if (!msgs.HasError && tempIntermediary != null && tempIntermediary.IntermediaryNb.HasValue &&
					 tempIntermediary.IntermediaryNb.Equals(m_intermediary.IntermediaryNb))
				{
					m_intermediary = tempIntermediary;
				}
			}
		}
        private void MaintainProcessReturned(IProcess srcProcess, params object[] state)
		{
            CaptureIntermediaryDetailsProcess p = (CaptureIntermediaryDetailsProcess)srcProcess;

            if (p.CurrentIntermediary != null)
            {
				m_intermediary = p.CurrentIntermediary;
            }
        }

        #endregion

        #region ProcessWorkItem

        protected override void ActivateInternal()
        {
            if (CurrentScreen != null)
            {
                CurrentScreen.CanEdit(false);
                // The reload runs before UpdateScreen so that the screen shows the refetched
                // record rather than the one held since the last selection.
                ReloadIntermediary();
                CurrentScreen.UpdateScreen(m_intermediary);

            }
        }

        #endregion


    }
}
