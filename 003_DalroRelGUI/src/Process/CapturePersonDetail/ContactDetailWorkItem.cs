/*
 * Drives the person's contact-details screen with its own person, intermediary and quote key,
 * which the owning process sets before activation. Activation prepares the person and fills the
 * screen, passing the temporary quote's owner when a quote key is set. Deactivation copies the
 * screen back and validates. With a quote key, both validation and the product check load the
 * temporary quote and use its non-advice indicator.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public class ContactDetailWorkItem : AbstractWorkItem
    {
        public const String ID = "PersonContactDetail";
        public const String TEXT = "Contact details";
        public const String HINT = "";
        public const int IMAGEINDEX = 8;
        private const String SCREEN_ID = "PersonContactDetails";

        private Person m_currentPerson = null;
        private Intermediary m_currentIntermediary = null;
        private QuoteKey m_currentQuoteKey = null;

        public ContactDetailWorkItem(DalroRel.GUI.Process.Interfaces.IProcess process)
            : base(ID, SCREEN_ID, process)
        { }

        private IPersonContactDetailScreen CurrentScreen
        {
            get { return (IPersonContactDetailScreen)Screen; }
        }

        #region Public Properties

        public Person CurrentPerson
        {
            get { return m_currentPerson; }
            set { m_currentPerson = value; }
        }

        public Intermediary CurrentIntermediary
        {
            get { return m_currentIntermediary; }
            set { m_currentIntermediary = value; }
        }

        public QuoteKey CurrentQuoteKey
        {
            get { return m_currentQuoteKey; }
            set { m_currentQuoteKey = value; }
        }

        #endregion

        #region Public Methods

        public PersonContactDetailLookupData GetPersonContactDetailLookupData()
        {
            PersonContactDetailLookupData data;

            LookupService lu = new LookupService();
            DalroRelResultList lookupList = lu.GetPersonContactDetailLookupData(out data);
            // Lookup errors are filed under this item's id; the data is returned even when the
            // lookup reported errors.
            ErrorList.AddAll(Id, lookupList);
            return data;
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
            EntityService service = new EntityService();
            // Preparation runs on every activation. Its errors are wiped by the ErrorList.Clear at
            // the start of ProcessWorkItem when the screen is left.
            DalroRelResultList resultList = service.PreparePerson(m_currentPerson, m_currentIntermediary);
            ErrorList.AddAll(resultList);
        }

        #endregion

        #region Overriden Methods

        protected override void ActivateInternal()
        {
            InitWorkItem(null);

            //Update the screen with the given client instance
            if (m_currentPerson != null)
            {
                // The screen also receives the quote owner, or null when the key finds no quote.
                // With no person, nothing is drawn.
                if (m_currentQuoteKey != null)
                {
                    QuoteService qs = new QuoteService();
                    Quote currQuote;
                    ErrorList.AddAll(qs.GetTemporaryQuote(this.m_currentQuoteKey, out currQuote));
                    CurrentScreen.UpdateScreen(m_currentPerson, currQuote != null ? currQuote.Owner : null);
                }
                else
                {
                    CurrentScreen.UpdateScreen(m_currentPerson, null);
                }
            }
        }

        protected override void DeactivateInternal()
        {
            CurrentScreen.UpdateData(m_currentPerson);
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // The list starts empty, so only the latest validation's results remain.
            ErrorList.Clear();

            QuoteService qs = new QuoteService();
            EntityService service = new EntityService();

            Quote currQuote;
            DalroRelResultList resultList;
            bool isPostAdvise = false;
            if (this.m_currentQuoteKey != null)
            {
                ErrorList.AddAll(qs.GetTemporaryQuote(this.m_currentQuoteKey, out currQuote));
                // When no quote is found, the method returns with only the quote lookup errors and
                // skips contact validation entirely.
                if (currQuote == null)
                    return;
                // For example, a quote whose non-advice indicator is true is validated with
                // isPostAdvise true. Without a quote key, the shorter overload is used.
                isPostAdvise = currQuote.IsNonAdviceNBProcessIndicator.Val;
                resultList = service.ProcessPersonContactDetail(m_currentPerson, m_currentIntermediary, currQuote, isPostAdvise);
            }
            else
            {
                resultList = service.ProcessPersonContactDetail(m_currentPerson, m_currentIntermediary);
            }
            ErrorList.AddAll(resultList);
        }

        #endregion

        /// <summary>
        /// Returns the first name and surname between square brackets, separated by a space, and an
        /// empty string for a null person.
        /// </summary>
        public string PersonFullName
        {
            get
            {
                String name = "";

                if (m_currentPerson == null)
                    return "";

                // The placeholder shows only when both first name and surname are missing.
                if (!m_currentPerson.FirstName.HasValue && !m_currentPerson.Surname.HasValue)
                    name = @"[Person Names Not Entered]";
                else
                {
                    name = "[";
                    name = name + (String)m_currentPerson.FirstName + " " + (String)m_currentPerson.Surname + "]";
                }
                return name;
            }
        }

        /// <summary>
        /// The screen is copied into the person first so the service adjusts for the newly chosen
        /// country, then the screen is redrawn. The redraw passes no quote owner.
        /// </summary>
        public void OnCountryChange()
        {
            CurrentScreen.UpdateData(CurrentPerson);
            //Update data as for the new country
            EntityService service = new EntityService();
            service.OnChangeCountry(CurrentPerson);

            CurrentScreen.UpdateScreen(CurrentPerson, null);
        }

        /// <summary>
        /// Returns true unless a person, a quote key and a found quote are all present. In that
        /// case it returns the inverse of the non-advice indicator, so an indicator of true gives
        /// false.
        /// </summary>
        public bool IsDraroVexProduct(DalroRel.Model.Person person)
        {
            if (person != null && this.m_currentQuoteKey != null)
            {
                //Get the temp quote
                QuoteService qs = new QuoteService();
                Quote qte;
                ErrorList.AddAll(qs.GetTemporaryQuote(this.m_currentQuoteKey, out qte));
                if (qte != null)
                {
                    return !qte.IsNonAdviceNBProcessIndicator.Val;
                }
            }
            return true;
        }
    }
}
