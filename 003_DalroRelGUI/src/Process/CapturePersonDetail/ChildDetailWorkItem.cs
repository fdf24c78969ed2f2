/*
 * Backs the child details screen. It keeps the person shown on screen together with the child's
 * InsuredLife, builds that life lazily from the temporary quote, and validates both when the
 * screen is left. Activation fills the life and draws the screen. Deactivation reads the screen
 * back before ProcessWorkItem runs, so validation sees the latest edits. The owning
 * CaptureChildDetailProcess supplies the FLIP flag, and in the FLIP case it receives the
 * reinitialised insured client as its current person.
 */
using log4net;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.GUI.Process.Interfaces;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class ChildDetailWorkItem : AbstractPersonalDetailWorkItem
    {
        public const string ID = "ChildDetails";
        public const string SCREEN_ID = "ChildDetails";
        public const string TEXT = "Child details";
        public const string HINT = "";
        public const int IMAGEINDEX = 9;



        #region Constructors
        public ChildDetailWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }
        #endregion

        #region Properties

        private IChildDetailsScreen CurrentScreen
        {
            get
            {
                return (IChildDetailsScreen)this.Screen;
            }
        }

        /// <summary>
        /// Null until InitWorkItem runs. After that, every activation reuses the same life and its
        /// edits unless the setter replaces it.
        /// </summary>
        private InsuredLife m_insuredLife;

        public InsuredLife CurrentInsuredLife
        {
            get
            {
                return this.m_insuredLife;
            }
            set
            {
                this.m_insuredLife = value;
            }
        }

        private CaptureChildDetailProcess CurrentProcess
        {
            get
            {
                return (CaptureChildDetailProcess)this.Process;
            }
        }
        /// <summary>
        /// Pulls the screen edits into the person and life, then appends the change validation to
        /// ErrorList without clearing it. Earlier messages therefore stay until ProcessWorkItem
        /// clears the list. The screen is redrawn from the life as it stands after validation.
        /// </summary>
        public void InsuredLifeChanged()
        {
            InsuredLife currLife = this.CurrentInsuredLife;
            Client currPers = this.CurrentPerson;



            //retrieve the changed data from the screen
            this.CurrentScreen.UpdateData(currPers, currLife);

            QuoteService qs = new QuoteService();

            this.ErrorList.AddAll(qs.InsuredLifeChangedValidation(currLife));


            //Update the screen
            this.CurrentScreen.UpdateScreen(currPers, currLife);
        }

        private QuoteKey m_currentQuoteKey;

        public QuoteKey CurrentQuoteKey
        {
            get
            {
                return m_currentQuoteKey;
            }
            set
            {
                m_currentQuoteKey = value;
            }
        }
        #endregion

        #region Process Abstract Data Item

        /// <summary>
        /// The child's life on the temporary quote, or a new one numbered after the quote's children
        /// ("M01", "M02", ...).
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // Only the first call builds the life. InitialiseChildLife is handed to GetQuoteLife
            // as the factory for the life.
            if (m_insuredLife == null) m_insuredLife = GetQuoteLife(CurrentQuoteKey, CurrentPerson, new QuoteService().InitialiseChildLife);
        }

        protected override void ActivateInternal()
        {
            this.ScreenTitle = TEXT;
            this.InitWorkItem(null);
            //Update screen
            this.CurrentScreen.UpdateScreen(this.CurrentPerson, m_insuredLife);
        }

        protected override void DeactivateInternal()
        {
            // Screen values are copied into the person and life first; otherwise ProcessWorkItem
            // would validate stale data.
            this.CurrentScreen.UpdateData(this.CurrentPerson, this.CurrentInsuredLife);
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // The list is cleared first so that it holds only this pass's results from the entity
            // check, the quote load, the FLIP setup and the insured life processing.
            this.ErrorList.Clear();

            EntityService eService = new EntityService();
            ErrorList.AddAll(eService.ProcessChildDetail(this.CurrentPerson, this.CurrentIntermediary));


            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(this.CurrentQuoteKey, out currQuote));

            // IsNullOrEmpty is tested before Substring, so an empty relation code takes the FLIP
            // path instead of throwing. A code beginning with "V" skips it.
            if (CurrentProcess.FromFLIPQuote == true)
            {
                //Only do stuff for the non owner and non vested children
                if (CurrentInsuredLife.IsOwner == false && (string.IsNullOrEmpty(CurrentInsuredLife.ProductRelationCode.Val) || CurrentInsuredLife.ProductRelationCode.Val.Substring(0, 1) != "V"))
                {

                    ErrorList.AddAll(qs.InitialiseFLIPInsuredLife(CurrentInsuredLife, false));
                    // The insured client left on the life by InitialiseFLIPInsuredLife becomes the
                    // process's current person. The cast requires it to be a Person.
                    CurrentProcess.CurrentPerson = (Person)CurrentInsuredLife.InsuredClient;
                }
            }

            this.ErrorList.AddAll(qs.ProcessInsuredLife(this.CurrentInsuredLife));

        }


        #endregion

        /// <summary>
        /// Empty when there is no life or no client. A placeholder is returned when neither name
        /// has a value; otherwise the first name and surname are joined by a space inside brackets.
        /// </summary>
        public string PersonFullName
        {
            get
            {
                string retVal = "";

                if (this.m_insuredLife == null || this.m_insuredLife.InsuredClient == null)
                {
                    return "";
                }

                Person pers = (Person)this.m_insuredLife.InsuredClient;

                if (!pers.FirstName.HasValue && !pers.Surname.HasValue)
                {
                    retVal = "[Person Names Not Entered]";
                }
                else
                {
                    retVal = "[";
                    retVal += pers.FirstName + " " + pers.Surname + "]";
                }

                return retVal;
            }
        }


    }
}
