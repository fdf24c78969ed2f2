/*
 * Backs the extended family details screen for CaptureExtendedFamilyDetailProcess. It holds the
 * member's InsuredLife, builds it lazily from the temporary quote, and validates person and life
 * whenever the screen is left. It also adds a 'Z' "Not Applicable" choice to the title and marital
 * status lookups. The process creates this work item, sets its person, intermediary and quote key
 * when entered, and calls InitWorkItem itself on save if no life exists yet. It then reads
 * CurrentInsuredLife to validate and store the quote.
 */
using System.Collections.Generic;
using log4net;
using DalroRel.Util;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.GUI.Process.Interfaces;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class ExtendedFamilyDetailWorkItem : AbstractPersonalDetailWorkItem
    {
        public const string ID = "ExtendedFamilyDetails";
        public const string SCREEN_ID = "ExtendedFamilyDetails";
        public const string TEXT = "Extended family details";
        public const string HINT = "";
        public const int IMAGEINDEX = 9;



        #region Constructors
        public ExtendedFamilyDetailWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }
        #endregion

        /// <summary>
        /// The choice is matched by its text, not its key. For example, a list holding Mr and Mrs
        /// gains 'Z' "Not Applicable", while a list that already holds "Not Applicable" under
        /// another key is left as it is. Each call fetches the lookup data again before the check.
        /// </summary>
        public PersonDetailLookupData GetTitleDetailLookupData()
        {
            bool isFound = false;
            //Get the lookupdata with a title
            PersonDetailLookupData lookupData = GetPersonDetailLookupData(false);

            KeyValuePair notApplicableDict = new KeyValuePair();
            notApplicableDict.Key = 'Z';
            notApplicableDict.Value = "Not Applicable";
            foreach (KeyValuePair kvp in lookupData.TitleList)
            {
                if (kvp.Value == notApplicableDict.Value)
                {
                    isFound = true;
                }
            }
            if (!isFound)
            {
                lookupData.TitleList.Add(notApplicableDict);
            }
            return lookupData;
        }

        /// <summary>
        /// Uses the same text-only match as the title lookup, applied to the marital status list.
        /// </summary>
        public PersonDetailLookupData GetMaritalStatusDetailLookupData()
        {
            bool isFound = false;
            //Get the lookupdata with a marital status
            PersonDetailLookupData lookupData = GetPersonDetailLookupData(false);

            KeyValuePair notApplicableDict = new KeyValuePair();
            notApplicableDict.Key = 'Z';
            notApplicableDict.Value = "Not Applicable";
            foreach (KeyValuePair kvp in lookupData.MaritalStatusList)
            {
                if (kvp.Value == notApplicableDict.Value)
                {
                    isFound = true;
                }
            }
            if (!isFound)
            {
                lookupData.MaritalStatusList.Add(notApplicableDict);
            }

            return lookupData;
        }

        #region Properties

        private IExtendedFamilyDetailScreen CurrentScreen
        {
            get
            {
                return (IExtendedFamilyDetailScreen)this.Screen;
            }
        }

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

        /// <summary>
        /// The process's CurrentPerson setter also writes back into this work item's CurrentPerson.
        /// A single assignment through this property therefore updates both.
        /// </summary>
        private CaptureExtendedFamilyDetailProcess CurrentProcess
        {
            get
            {
                return (CaptureExtendedFamilyDetailProcess)this.Process;
            }
        }
        /// <summary>
        /// Change validation is appended without clearing ErrorList, so older messages persist
        /// until ProcessWorkItem clears it. The screen is then redrawn from the life after
        /// validation.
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

        /// <summary>
        /// The process sets this only when it was opened from a quote; otherwise it stays null and
        /// InitWorkItem and ProcessWorkItem receive a null key.
        /// </summary>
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
        /// The extended family member's life on the temporary quote, or a new one numbered after the
        /// quote's extended family ("W01", ...).
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The life is built only while the field is null. Repeated activations, and the
            // process's save, therefore keep the same life object.
            if (m_insuredLife == null) m_insuredLife = GetQuoteLife(CurrentQuoteKey, CurrentPerson, new QuoteService().InitialiseExtendedFamilyLife);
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
            // Screen values are read before validation runs, so that leaving the screen validates
            // what was typed.
            this.CurrentScreen.UpdateData(this.CurrentPerson, this.CurrentInsuredLife);
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // Clearing first keeps only the results of this pass.
            this.ErrorList.Clear();

            EntityService eService = new EntityService();
            ErrorList.AddAll(eService.ProcessExtendedFamilyDetail(this.CurrentPerson, this.CurrentIntermediary));


            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(this.CurrentQuoteKey, out currQuote));

            // The relation code's emptiness is checked before Substring, which would throw on an
            // empty string. Owners and codes beginning with "V" skip the FLIP setup.
            if (CurrentProcess.FromFLIPQuote == true)
            {
                //Only do stuff for the non owner and non vested children
                if (CurrentInsuredLife.IsOwner == false && (string.IsNullOrEmpty(CurrentInsuredLife.ProductRelationCode.Val) || CurrentInsuredLife.ProductRelationCode.Val.Substring(0, 1) != "V"))
                {
                    ErrorList.AddAll(qs.InitialiseFLIPInsuredLife(CurrentInsuredLife, false));
                    // The assignment goes through the process setter, which replaces this work
                    // item's CurrentPerson with the reinitialised insured client. The cast
                    // requires that client to be a Person.
                    CurrentProcess.CurrentPerson = (Person)CurrentInsuredLife.InsuredClient;
                }

            }

            this.ErrorList.AddAll(qs.ProcessInsuredLife(this.CurrentInsuredLife));

        }


        #endregion

        /// <summary>
        /// Empty without a life or client. A placeholder is returned when neither name has a value;
        /// otherwise "[first surname]".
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
