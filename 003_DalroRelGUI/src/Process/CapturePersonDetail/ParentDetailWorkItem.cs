/*
 * Captures a parent's personal details together with the parent's insured life on the temporary
 * quote. Activation finds or initialises that life and shows the person and life together.
 * Deactivation copies both back, validates the person, initialises FLIP indicators when needed and
 * then processes the life. CurrentProcess casts the owner to CaptureParentDetailProcess, whose
 * FromFLIPQuote flag decides the extra FLIP step.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.Business.Service;
using DalroRel.Model.Errors;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class ParentDetailWorkItem : AbstractPersonalDetailWorkItem
    {
        public const String ID = "ParentDetails";
        public const String SCREEN_ID = "ParentDetails";
        public const String TEXT = "Parent details";
        public const String HINT = "";
        public const int IMAGEINDEX = 9;

        /// <summary>
        /// Set by InitWorkItem on activation (or on save); ProcessWorkItem and InsuredLifeChanged
        /// read its members without a null check.
        /// </summary>
        private InsuredLife m_insuredLife = null;
        /// <summary>
        /// Key of the temporary quote; ProcessWorkItem and the lookup both load the quote through
        /// it.
        /// </summary>
        private QuoteKey m_currentQuoteKey = null;
        /// <summary>
        /// When set, the relation lookup drops relations already taken on the quote.
        /// </summary>
        private Boolean m_isNewParent = false;

        public ParentDetailWorkItem(DalroRel.GUI.Process.Interfaces.IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        private IParentDetailScreen CurrentScreen
        {
            get { return (IParentDetailScreen)Screen; }
        }

        public InsuredLife CurrentInsuredLife
        {
            get { return m_insuredLife; }
            set { m_insuredLife = value; }
        }

        private CaptureParentDetailProcess CurrentProcess
        {
            get { return (CaptureParentDetailProcess)Process; }
        }

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        public bool IsNewParent
        {
            get { return m_isNewParent; }
            set { m_isNewParent = value; }
        }

        #region Public Methods

        /// <summary>
        /// Copies the screen into the person and life, runs the service's change validation, then
        /// redraws both from the updated model. A person that is not a Client reaches the screen as
        /// null.
        /// </summary>
        public void InsuredLifeChanged()
        {
            InsuredLife il = CurrentInsuredLife;

            Client currClient = this.CurrentPerson as Client;

            this.CurrentScreen.UpdateData(currClient, il);
            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.InsuredLifeChangedValidation(il));
            this.CurrentScreen.UpdateScreen(currClient, il);
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// The parent's life on the temporary quote, or a new one (its relation code is the parent
        /// relation chosen).
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            if (m_insuredLife == null) m_insuredLife = GetQuoteLife(CurrentQuoteKey, CurrentPerson, new QuoteService().InitialiseParentLife);
        }

        protected override void ActivateInternal()
        {
            ScreenTitle = ParentDetailWorkItem.TEXT;
            InitWorkItem(null);

            //Update the screen with the given client instance
            CurrentScreen.UpdateScreen((Client)CurrentPerson, this.m_insuredLife);
        }

        protected override void DeactivateInternal()
        {
            // This is a direct cast, so a CurrentPerson that is not a Client throws here, unlike
            // the as-cast in InsuredLifeChanged.
            CurrentScreen.UpdateData((Client)CurrentPerson, CurrentInsuredLife);
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // Person validation runs first. The quote is then loaded, with its lookup errors
            // added, and the life is processed last on every call.
            ErrorList.Clear();

            EntityService service = new EntityService();
            ErrorList.AddAll(service.ProcessParentDetail(CurrentPerson, CurrentIntermediary));

            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(CurrentQuoteKey, out currQuote));

            if (CurrentProcess.FromFLIPQuote)
            {
                // For a life that is not the owner, only codes that are empty or do not start with
                // "V" are initialised.
                if (!CurrentInsuredLife.IsOwner.Val)
                {
                    //Ensure insured life indicators are initialised for second and third option parents
                    if (string.IsNullOrEmpty(CurrentInsuredLife.ProductRelationCode.Val) || CurrentInsuredLife.ProductRelationCode.Val.Substring(0, 1) != "V")
                    {
                        // For example, codes such as "I1" or an empty code are initialised, while
                        // "V2" is skipped. The empty check comes first so Substring never sees an
                        // empty string. Afterwards, the life's client becomes the process's
                        // person.
                        ErrorList.AddAll(qs.InitialiseFLIPInsuredLife(CurrentInsuredLife, false));
                        //To make sure the shared address is saved
                        CurrentProcess.CurrentPerson = (Person)CurrentInsuredLife.InsuredClient;
                    }
                }
            }

            // The insured life is processed whether or not the FLIP step ran; errors accumulate in
            // the list cleared at the top.
            ErrorList.AddAll(qs.ProcessInsuredLife(CurrentInsuredLife));
        }

        /// <summary>
        /// Returns the person lookup data and, for a new parent, prunes the parent relation
        /// choices. Lookup errors are filed under this item's id, while the quote lookup's errors
        /// are added without one. The quote must exist when IsNewParent is set, because its lives
        /// are read without a null check.
        /// </summary>
        public PersonDetailLookupData GetParentDetailLookupData()
        {
            PersonDetailLookupData personDetailData;

            LookupService service = new LookupService();
            DalroRelResultList resultList = service.GetPersonLookupData(out personDetailData);
            Quote currQuote;
            QuoteService qs = new QuoteService();
            ErrorList.AddAll(qs.GetTemporaryQuote(CurrentQuoteKey, out currQuote));

            ErrorList.AddAll(Id, resultList);

            if (IsNewParent)
            {
                //remove existing parents
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // Each life whose relation code starts with "I" removes any choice whose Item1
                    // text matches that life's ParentRelation, so a relation already on the quote
                    // is not offered again.
                    if (life.ProductRelationCode.Val.StartsWith("I"))
                    {
                        for (int index = 0; index < personDetailData.ParentRelationList.Count; index++)
                        {
                            if (life.ParentRelation.Val.ToString() == personDetailData.ParentRelationList[index].Item1.ToString())
                            {
                                personDetailData.ParentRelationList.Remove(personDetailData.ParentRelationList[index]);
                            }
                        }
                    }
                }
            }

            return personDetailData;
        }

        /// <summary>
        /// Reads the name from the insured life's client rather than CurrentPerson. No life, or no
        /// client, gives an empty string.
        /// </summary>
        public string PersonFullName
        {
            get
            {
                String name = "";

                if (m_insuredLife == null || m_insuredLife.InsuredClient == null)
                    return "";

                DalroRel.Model.Person p = (DalroRel.Model.Person)m_insuredLife.InsuredClient;
                // The placeholder shows only when both first name and surname are missing.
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

        #endregion
    }
}
