using System;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    /// <summary>
    /// Base for the person screens; it holds the person that each screen edits.
    /// </summary>
    public abstract class AbstractPersonalDetailWorkItem : DalroRel.GUI.Process.ManageQuotes.AbstractClientDetailWorkItem
    {
        #region Private Variables
        private Person m_currentPerson = null;
        #endregion

        #region Constructors
        protected AbstractPersonalDetailWorkItem(string id, string screenId, IProcess process)
            : base(id, screenId, process)
        { }
        #endregion

        #region Public Properties
        /// <summary>
        /// The owning process sets this on every child work item so that all the screens edit the
        /// same Person instance.
        /// </summary>
        public Person CurrentPerson
        {
            get { return m_currentPerson; }
            set { m_currentPerson = value; }
        }
        #endregion

        /// <summary>
        /// The person's life on the temporary quote; a person not on it yet gets a new life, given
        /// its relation code by the initialiser of its kind (none for a person, who chooses it).
        /// </summary>
        protected InsuredLife GetQuoteLife(QuoteKey quoteKey, Func<Quote, InsuredLife, DalroRelResultList> initialise)
        {
            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(quoteKey, out currQuote));
            if (currQuote == null) return null;
            InsuredLife life;
            ErrorList.AddAll(new EntityService().GetClientInsuredLife(currQuote, CurrentPerson, out life));
            if (life != null) return life;
            life = new InsuredLife();
            life.InsuredClient = CurrentPerson;
            if (initialise != null) ErrorList.AddAll(initialise(currQuote, life));
            ErrorList.AddAll(qs.InitialiseLife(currQuote, life));
            return life;
        }
    }
}
