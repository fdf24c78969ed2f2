using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Resource;

using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;

using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureInstitutionDetail
{
    /// <summary>
    /// Institution details tab. Like the contact tab, it prepares the shared institution on each
    /// activation and validates it when the user leaves.
    /// </summary>
    public class InstitutionDetailWorkItem : AbstractInstitutionDetailWorkItem
    {

        public new const string ID = "InstitutionDetail";
        public new const string HINT = "";
        public new const string TEXT = "Institution details";
        public new const int IMAGEINDEX = (int)ImageIndex.InstitutionDetail;
        public const string SCREEN_ID = "InstitutionDetails";
        private const string SCREEN_TITLE = "Institution Details";

        public InstitutionDetailWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {

        }

        #region Screen properties
        IInstitutionDetailScreen CurrentScreen
        {
            get
            {
                return (IInstitutionDetailScreen)Screen;
            }
        }

        #endregion

        #region AbstractWorkItem

        public override void InitWorkItem(ProcessCtx ctx)
        {
            EntityService entityService = new EntityService();
            DalroRelResultList results = entityService.PrepareInstitution(CurrentInstitution, CurrentIntermediary);
            ErrorList.AddAll(results);
        }

        protected override void ActivateInternal()
        {
            // By default we set init work item first, so that the client business object is available immidiatly
            ScreenTitle = SCREEN_TITLE;
            InitWorkItem(null);
            
            // Fill another tab in the structure view
            CurrentScreen.UpdateScreen(CurrentInstitution);
        }

        protected override void DeactivateInternal()
        {
            // The screen is read back before ProcessWorkItem, so validation sees the current
            // edits.
            CurrentScreen.UpdateData(CurrentInstitution);
            ProcessWorkItem(null);
        }

        #endregion

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            ErrorList.Clear();
            DalroRelResultList errors = new EntityService().ProcessInstitutionDetail(CurrentInstitution, CurrentIntermediary);
            ErrorList.AddAll(errors);
        }
        #region Events
        /// <summary>
        /// Screen edits are pushed to the object before the service applies tax status defaults, so
        /// unsaved fields are not lost. The screen is then redrawn with those defaults.
        /// </summary>
        public void OnTaxStatusCodeChange()
        {
            //Bring the data to the business object from the screen as it might have been updated on the screen
            CurrentScreen.UpdateData(CurrentInstitution);

            //Deal with tax status, setting it's default values
            EntityService entityService = new EntityService();
            entityService.OnTaxStatusCodeChange(CurrentInstitution);

            CurrentScreen.UpdateScreen(CurrentInstitution);
        }
        #endregion
    }
}
