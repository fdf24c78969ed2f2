/*
 * Manages the core personal-details screen for the shared person. Activation titles the screen,
 * prepares the person and fills it; deactivation copies the screen back and validates. The capture
 * process's save copies only this item's errors into its own list, and it files save and entry
 * errors under this item's ID.
 */
using System;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class PersonalDetailWorkItem : AbstractPersonalDetailWorkItem
    {
        public const String ID = "PersonDetail";
        public const String TEXT = "Personal details";
        public const String HINT = "";
        public const int IMAGEINDEX = 7;
        public const String SCREEN_ID = "PersonDetails";
        private const String SCREEN_TITLE = "Personal Details";

        public PersonalDetailWorkItem(DalroRel.GUI.Process.Interfaces.IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        private IPersonDetailScreen CurrentScreen
        {
            get { return (IPersonDetailScreen)Screen; }
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
            ScreenTitle = SCREEN_TITLE;
            EntityService service = new EntityService();
            DalroRelResultList resultList = service.PreparePerson(CurrentPerson, CurrentIntermediary);
            ErrorList.AddAll(resultList);
        }

        #region Overriden Methods

        protected override void ActivateInternal()
        {           
            InitWorkItem(null);

            //Update the screen with the given client instance
            CurrentScreen.UpdateScreen(CurrentPerson);
        }

        protected override void DeactivateInternal()
        {
            CurrentScreen.UpdateData(CurrentPerson);
            this.ProcessWorkItem(null);
        }

        /// <summary>
        /// Clearing first drops the preparation errors from InitWorkItem, so only the validation
        /// result remains.
        /// </summary>
        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            ErrorList.Clear();

            EntityService service = new EntityService();
            DalroRelResultList result = service.ProcessPersonDetail(CurrentPerson, CurrentIntermediary);
            ErrorList.AddAll(result);            
        }

        #endregion

        /// <summary>
        /// The screen is copied into the person first so the service works on the tax status just
        /// entered; the redraw then shows whatever the service changed.
        /// </summary>
        public void OnTaxStatusCodeChange()
        {
            CurrentScreen.UpdateData(CurrentPerson);
            //Update data as for the new tax status
            EntityService service = new EntityService();
            service.OnTaxStatusCodeChange(CurrentPerson);                       
            CurrentScreen.UpdateScreen(CurrentPerson);
        }
    }
}
