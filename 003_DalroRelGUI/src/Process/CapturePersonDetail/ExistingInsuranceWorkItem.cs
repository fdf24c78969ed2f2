/*
 * Shows and collects the person's existing insurance and supplies the insurance type lookup.
 * Activation sets the title and fills the screen. Deactivation only copies the screen back into
 * the person, because this item does not override ProcessWorkItem and the capture process's save
 * does not process it.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class ExistingInsuranceWorkItem : AbstractPersonalDetailWorkItem
    {
        public const String ID = "ExistingInsurance";
        public const String SCREEN_ID = "PersonExistingInsurance";
        public const String TEXT = "Existing insurance";
        public const String HINT = "";
        public const int IMAGEINDEX = 9;

        public ExistingInsuranceWorkItem(DalroRel.GUI.Process.Interfaces.IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        public IList<DataPair> GetExistingInsuranceLookupData()
        {
            IList<DataPair> existingInsuranceTypeList;

            LookupService lu = new LookupService();
            DalroRelResultList lookupList = lu.GetExistingInsuranceTypeList(out existingInsuranceTypeList);
            // Lookup errors are added without an item id, unlike the contact lookup.
            ErrorList.AddAll(lookupList);

            return existingInsuranceTypeList;
        }

        private IExistingInsuranceScreen CurrentScreen
        {
            get { return (IExistingInsuranceScreen)Screen; }
        }

        #region Overriden Methods

        protected override void ActivateInternal()
        {
            ScreenTitle = ExistingInsuranceWorkItem.TEXT;

            //Update the screen with the given client instance
            CurrentScreen.UpdateScreen(CurrentPerson);
        }
        
        protected override void DeactivateInternal()
        {
            CurrentScreen.UpdateData(CurrentPerson);
        }

        #endregion

        /// <summary>
        /// Builds the same bracketed name as the contact screen, read from CurrentPerson; a null
        /// person gives an empty string.
        /// </summary>
        public string PersonFullName
        {
            get
            {
                String name = "";

                if (CurrentPerson == null)
                    return "";

                if (!CurrentPerson.FirstName.HasValue && !CurrentPerson.Surname.HasValue)
                    name = @"[Person names not entered]";
                else
                {
                    name = "[";
                    name = name + (String)CurrentPerson.FirstName + " " + (String)CurrentPerson.Surname + "]";
                }
                return name;
            }
        }

        /// <summary>
        /// Both flags read the owning capture process through a cast, so an owner of any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public bool CanEditFLIPLife
        {
            get
            {
                return ((CapturePersonDetailProcess)Process).CanEdit;
            }
        }

        public bool FromFlipQuote
        {
            get
            {
                return ((CapturePersonDetailProcess)Process).FromFLIPQuote;
            }
        }
    }
}
