/*
 * Holds the current person's insured life on the temporary quote for the capture process's quote
 * flow; the process creates this item on entry and fills it on save. Activation finds or creates
 * the life and shows it. Deactivation copies the screen back and processes the life, first
 * initialising FLIP indicators when the process came from a FLIP quote. CurrentProcess casts the
 * owner to CapturePersonDetailProcess, so the owner must be that process.
 */
using System;
using DalroRel.Model;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class PersonInsuredLifeWorkItem : AbstractPersonalDetailWorkItem
    {
        public const String ID = "InsuredLife";
        public const String SCREEN_ID = "PersonInsuredLife";
        public const String TEXT = "Insured details";
        public const String HINT = "";
        public const int IMAGEINDEX = 9;

        /// <summary>
        /// Null until InitWorkItem runs on activation or SavePerson calls it. Deactivation and
        /// ProcessWorkItem use it without a null check.
        /// </summary>
        private InsuredLife m_insuredLife = null;
        private QuoteKey m_currentQuoteKey = null;

        public PersonInsuredLifeWorkItem(DalroRel.GUI.Process.Interfaces.IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        private IPersonInsuredLifeScreen CurrentScreen
        {
            get { return (IPersonInsuredLifeScreen)Screen; }
        }

        public InsuredLife CurrentInsuredLife
        {
            get { return m_insuredLife; }
            set { m_insuredLife = value; }
        }

        private CapturePersonDetailProcess CurrentProcess
        {
            get { return (CapturePersonDetailProcess)Process; }
        }

        #region Public Methods
        /// <summary>
        /// Copies the screen into the life, runs the change validation and redraws from the updated
        /// life.
        /// </summary>
        public void InsuredLifeChanged()
        {
            InsuredLife il = CurrentInsuredLife;

            this.CurrentScreen.UpdateData(il);
            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.InsuredLifeChangedValidation(il));
            this.CurrentScreen.UpdateScreen(il);
        }
        #endregion

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        #region Overriden Methods

        /// <summary>
        /// The person's life on the temporary quote, or a new one whose role the user chooses.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The life is looked up only once, so an existing life, including one SavePerson
            // created, is kept.
            if (m_insuredLife == null) m_insuredLife = GetQuoteLife(CurrentQuoteKey, CurrentPerson, null);
        }

        protected override void ActivateInternal()
        {
            ScreenTitle = PersonInsuredLifeWorkItem.TEXT;
            InitWorkItem(null);

            // The screen is filled only when a life was found or created; otherwise no update call
            // is made.
            if (m_insuredLife != null)
            {
                //Update the screen with the given client instance
                CurrentScreen.UpdateScreen(m_insuredLife);
            }
        }

        protected override void DeactivateInternal()
        {
            CurrentScreen.UpdateData(CurrentInsuredLife);
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // SavePerson calls this after setting the life's client, so processing sees the person
            // being saved.
            ErrorList.Clear();

            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(this.CurrentQuoteKey, out currQuote));

            if (CurrentProcess.FromFLIPQuote)
            {
                // Same rule as the parent screen: non-owner lives whose code is empty or does not
                // start with "V" are initialised.
                if (!CurrentInsuredLife.IsOwner.Val)
                {
                    //Ensure insured life indicators are initialised for second and third option parents
                    if (string.IsNullOrEmpty(CurrentInsuredLife.ProductRelationCode.Val) || CurrentInsuredLife.ProductRelationCode.Val.Substring(0, 1) != "V")
                    {
                        // For example, a non-owner life with code "I3" is initialised. Its client
                        // then becomes the process's person through CurrentPerson, which passes it
                        // to the four detail items for the save.
                        ErrorList.AddAll(qs.InitialiseFLIPInsuredLife(CurrentInsuredLife, false));
                        //To make sure the shared address is saved
                        CurrentProcess.CurrentPerson = (Person)CurrentInsuredLife.InsuredClient;
                    }
                }
            }

            // Runs on every call, whether or not the FLIP step ran.
            ErrorList.AddAll(qs.ProcessInsuredLife(CurrentInsuredLife));
        }

        #endregion

        /// <summary>
        /// Builds the same bracketed name as the parent screen, read from the life's client.
        /// </summary>
        public string PersonFullName
        {
            get
            {
                String name = "";

                if (m_insuredLife == null || m_insuredLife.InsuredClient == null)
                    return "";

                DalroRel.Model.Person p = (DalroRel.Model.Person)m_insuredLife.InsuredClient;
                if (!p.FirstName.HasValue && !p.Surname.HasValue)
                    name = @"[Person Names Not Entered]";
                else
                {
                    name = "[";
                    name = name + (String)p.FirstName + " " + (String)p.Surname + "]";
                }
                return name;
            }
        }
    }
}
