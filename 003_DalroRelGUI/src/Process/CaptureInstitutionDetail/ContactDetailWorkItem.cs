/*
 * Work item for the institution's contact information screen, using the CurrentInstitution and
 * CurrentIntermediary that the owning process assigns. Activation prepares the institution through
 * EntityService and shows it. Deactivation copies the screen back and revalidates the contact
 * information, replacing earlier errors. InstitutionName gives bracketed heading text.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Resource;


using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;

using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.CaptureInstitutionDetail
{
    public class ContactDetailWorkItem : AbstractInstitutionDetailWorkItem
    {
        public new const string ID = "InstitutionContactDetail";
        public new const string TEXT = "Contact details";
        public new const string HINT = "";
        public new const int IMAGEINDEX = (int)ImageIndex.ContactDetail;
        
        /// <summary>
        /// Private, unlike the other screen ids, so it is only passed to the base constructor.
        /// </summary>
        private const string SCREEN_ID = "InstitutionContactDetails";
        
        public ContactDetailWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {

        }


        #region Screen properties
        IInstitutionContactDetailScreen CurrentScreen
        {
            get
            {
                return (IInstitutionContactDetailScreen)Screen;
            }
        }
        #endregion
        #region AbstractWorkItem
        /// <summary>
        /// The context is ignored; this class calls it with null.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            EntityService entityService = new EntityService();
            DalroRelResultList results = entityService.PrepareInstitution(CurrentInstitution, CurrentIntermediary);
            ErrorList.AddAll(results);
        }


        /// <summary>
        /// Preparation runs on every activation, before the screen is filled.
        /// </summary>
        protected override void ActivateInternal()
        {
            // By default we set init work item first, so that the client business object is available immidiatly
            InitWorkItem(null);


            // Fill another tab in the structure view
            CurrentScreen.UpdateScreen(CurrentInstitution);
        }
        protected override void DeactivateInternal()
        {
            CurrentScreen.UpdateData(CurrentInstitution);
            
            ProcessWorkItem(null);
        }
        #endregion


        /// <summary>
        /// Clearing first keeps only the current contact validation results, so fixed errors
        /// disappear.
        /// </summary>
        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            ErrorList.Clear();
            DalroRelResultList errors = new EntityService().ProcessInstitutionContactInfo(CurrentInstitution,CurrentIntermediary);
            ErrorList.AddAll(errors);
        }
        

        #region Properties
        /// <summary>
        /// Returns an empty string with no institution, a placeholder when no name is entered, and
        /// otherwise the name in brackets, for example "North" gives "[North]".
        /// </summary>
        public string InstitutionName
        {
            get
            {
                string institutionName = "";
                if (CurrentInstitution == null)
                {
                    return "";
                }
                if (!CurrentInstitution.Name.HasValue)
                {
                    institutionName = "[Insitution Name Not Entered]";
                }
                else
                {
                    institutionName = "[" + CurrentInstitution.Name + "]";
                }

                return institutionName;
            }
        }
        #endregion

    }
}
