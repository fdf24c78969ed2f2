/*
 * Runs the annuity interest code download screen. Activation initialises the work item with no
 * context and refreshes the screen. UpdateInterestRates pulls new interest rate codes through
 * QuoteService with the active user's id and password, and validates the rates only when that pull
 * added no errors. Service errors collect in the inherited ErrorList. The return value only
 * reports whether generic interest rate codes were modified.
 */
using DalroRel.Business.Service;
using DalroRel.GUI.App;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
namespace DalroRel.GUI.Process.CaptureAnnuityInterestCodes
{
    [WorkItemInd("DownloadAnnuityInterestCode", "Annuity Interest Code")]
    public class AnnuityInterestCodesLinkWorkItem : AbstractWorkItem
    {
        public const string ID = "AnnuityInterestCodesLink";
        public const string SCREEN_ID = "AnnuityInterestCodesLink";
        public const string TEXT = "Download";
        public const string HINT = "Display the Annuity Interest Code Link screen";
        public const int IMAGEINDEX = 6;

        public AnnuityInterestCodesLinkWorkItem(IProcess process) :
            base(ID, SCREEN_ID, process)
        {
        }

        private IAnnuityInterestCodesLinkScreen CurrentScreen
        {
            get { return (IAnnuityInterestCodesLinkScreen)this.Screen; }
        }

        protected override void ActivateInternal()
        {
            this.InitWorkItem(null);

            this.CurrentScreen.UpdateScreen();
        }

        protected override void DeactivateInternal()
        {
        }

        /// <summary>
        /// Returns false unless CheckInterestRatesValid runs and sets its out flag, so a failed
        /// download always gives false.
        /// </summary>
        public bool UpdateInterestRates()
        {
            bool genericInterestRateCodesModified = false;

            QuoteService service = new QuoteService();

            DalroRelApp app = this.Process.Controller.App;
            // Replaced only when the active user's Password has a value; otherwise this initial
            // value is what the service receives.
            string password = "";
            string userId = (string)app.AppContext.ActiveUser.UserId;
            if (app.AppContext.ActiveUser.Password.HasValue)
            {
                password = (string)app.AppContext.ActiveUser.Password;
            }

            ErrorList.AddAll(service.GetNewInterestRateCodes(userId, password));

            // Nothing in this method clears ErrorList first, so an error left from an earlier call
            // also skips the validity check.
            if (ErrorList.HasError == false)
            {
                ErrorList.AddAll(service.CheckInterestRatesValid(out genericInterestRateCodesModified));
            }

            return genericInterestRateCodesModified;
        }
    }
}
