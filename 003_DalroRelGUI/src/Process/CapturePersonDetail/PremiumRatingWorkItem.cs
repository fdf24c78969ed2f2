/*
 * Handles the premium rating step for a person. It fills the rating screen from the current person
 * and looks up rating data and occupation-based accident and disability data through
 * LookupService. On deactivation it writes the screen back to the person and runs
 * EntityService.ProcessPremiumRating. Each lookup adds its results to ErrorList and returns the
 * lookup data, which may be unset if the lookup failed. Rating is skipped for a FLIP quote life
 * that the owning CapturePersonDetailProcess does not allow to be edited.
 */
namespace DalroRel.GUI.Process.CapturePersonDetail
{
    using DalroRel.Business.Service;
    using DalroRel.Interfaces.Screen;
    using DalroRel.Model.Errors;
    using DalroRel.Model.LookupData;
    
    public class PremiumRatingWorkItem : AbstractPersonalDetailWorkItem
    {
        public const string ID = "PremiumRating";
        public const string SCREEN_ID = "PersonPremiumRating";
        public const string TEXT = "Premium rating";
        public const string HINT = "";
        public const int IMAGEINDEX = 9;

        public PremiumRatingWorkItem(GUI.Process.Interfaces.IProcess process)
            : base(PremiumRatingWorkItem.ID, PremiumRatingWorkItem.SCREEN_ID, process)
        {
        }

        public PremiumRatingLookupData GetAccidentDisabilityForOccupation(string occupationCode)
        {
            DalroRelResultList mr;
            PremiumRatingLookupData lookupResults;

            LookupService p = new LookupService();

            mr = p.GetAccidentDisabilityForOccupation(occupationCode, out lookupResults);

            this.ErrorList.AddAll(mr);

            return lookupResults;
        }

        public PremiumRatingLookupData GetPremiumRatingLookupData(string countryCode)
        {
            LookupService p = new LookupService();
            DalroRelResultList mr;
            PremiumRatingLookupData lookupResults;

            // The company code comes from the country code and is reduced to one of '0', '1', '2'
            // or '4'. Any other value, for example '3', falls back to '0' before the lookup.
            char cCompanyCode = IO.IO.GetCompanyCode(countryCode);

            switch (cCompanyCode)
            {
                case '0':
                case '1':
                case '2':
                case '4':
                    break;
                default:
                    cCompanyCode = '0';
                    break;
            }

            mr = p.GetPremiumRatingLookupData(out lookupResults, cCompanyCode);

            this.ErrorList.AddAll(mr);

            return lookupResults;
        }

        /// <summary>
        /// Unlike GetPremiumRatingLookupData, this lookup takes no company code.
        /// </summary>
        public PremiumRatingLookupData GetPremiumRatingLookupAllCompaniesData()
        {
            LookupService p = new LookupService();
            DalroRelResultList mr;
            PremiumRatingLookupData lookupResults;

            mr = p.GetPremiumRatingLookupAllCompaniesData(out lookupResults);

            this.ErrorList.AddAll(mr);

            return lookupResults;
        }

        private IPremiumRatingScreen CurrentScreen
        {
            get
            {
                return (IPremiumRatingScreen)this.Screen;
            }
        }

        protected override void ActivateInternal()
        {
            ScreenTitle = TEXT;
            CurrentScreen.UpdateScreen(CurrentPerson);
        }

        /// <summary>
        /// The screen is copied into CurrentPerson before ProcessWorkItem runs, so the rating works
        /// on what the user entered and not on the values shown at activation.
        /// </summary>
        protected override void DeactivateInternal()
        {
            // need to set our current screen first
            this.CurrentScreen.UpdateData(this.CurrentPerson);

            // now process based on that data
            ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // The condition comes down to "not from a FLIP quote, or the FLIP life may be edited";
            // otherwise nothing runs and earlier errors stay in ErrorList.
            if (FromFlipQuote == false
                || (FromFlipQuote && CanEditFLIPLife == true)
                )
            {
                // Clear previous errors
                this.ErrorList.Clear();

                // Set the personal/insured life details
                DalroRel.Business.Service.EntityService p = new DalroRel.Business.Service.EntityService();

                // ErrorList was cleared just above, so after this call it holds only the results
                // of this rating run.
                DalroRelResultList mr = p.ProcessPremiumRating(this.CurrentPerson);

                this.ErrorList.AddAll(mr);

            }
        }

        #region Public Properties
        /// <summary>
        /// Returns "" when there is no person, and a placeholder when neither name has a value.
        /// Otherwise it returns both names in brackets separated by a space, so "A" and "B" give
        /// "[A B]".
        /// </summary>
        public string PersonFullName
        {
            get
            {
                string name = "";

                if (CurrentPerson == null)
                {
                    return "";
                }

                if (!CurrentPerson.FirstName.HasValue && ! CurrentPerson.Surname.HasValue)
                {
                    name = "[Person names not entered]";
                }
                else
                {
                    name = "[";
                    name = name + (string)CurrentPerson.FirstName + " " + (string)CurrentPerson.Surname + "]";
                }

                return name;
            }
        }

        /// <summary>
        /// Casts Process to CapturePersonDetailProcess, so this property and FromFlipQuote throw
        /// InvalidCastException under any other owner.
        /// </summary>
        public bool CanEditFLIPLife
        {
            get
            {
                return ((CapturePersonDetailProcess)this.Process).CanEdit;
            }
        }

        public bool FromFlipQuote
        {
            get
            {
                return ((CapturePersonDetailProcess)this.Process).FromFLIPQuote;
            }
        }

        #endregion

   }
}
