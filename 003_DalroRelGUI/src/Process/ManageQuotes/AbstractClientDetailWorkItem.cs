using System;
using System.Collections.Generic;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;
using DalroRel.Model.LookupData;
using DalroRel.Util.Containers;

namespace DalroRel.GUI.Process.ManageQuotes
{
    /// <summary>
    /// Base for work items that show a client's details; holds the intermediary used for
    /// validation, the edit flag and the screen title the detail screens read.
    /// </summary>
    public abstract class AbstractClientDetailWorkItem : AbstractWorkItem
    {
        #region Private Members

        private Intermediary    m_currentIntermediary   = null;
		private string          m_screenTitle           = null;
		private bool            m_canEdit               = true;

        #endregion

        #region Constructors

        protected AbstractClientDetailWorkItem(string id, string screenId, IProcess process)
            : base(id, screenId, process)
        {
        }


		#endregion
		#region Public Properties

		public Intermediary CurrentIntermediary
        {
            get { return m_currentIntermediary; }
            set { m_currentIntermediary = value; }
        }

        public Boolean CanEdit
        {
            get { return m_canEdit; }
            set { m_canEdit = value; }
        }

        public String ScreenTitle
        {
            get { return m_screenTitle; }
            set { m_screenTitle = value; }
        }

        #endregion

        #region Public Helper Methods

        public PersonDetailLookupData GetPersonDetailLookupData()
        {
            return GetPersonDetailLookupData(false);
        }

        /// <summary>
        /// Gets the person lookup data; when adding a child the "Other Financially Dependant" status is left out
        /// </summary>
        public PersonDetailLookupData GetPersonDetailLookupData(bool isAddChild)
        {
            PersonDetailLookupData lookupData;
            DalroRelResultList msgs = new LookupService().GetPersonLookupData(out lookupData);

            // Lookup messages are recorded against this item's id before filtering; if the lookup
            // fails, lookupData may be null and the filtering below is then skipped.
            ErrorList.AddAll(Id, msgs);
            if (isAddChild && lookupData != null)
            {
                if (lookupData.ChildStatusList != null)
                {
                    // Walks backwards so removing an entry cannot shift an index still to be
                    // visited; only the first matching pair is removed.
                    for (int i = lookupData.ChildStatusList.Count - 1; i >= 0; i--)
                    {
                        DataPair pair = lookupData.ChildStatusList[i];
                        // Both the code and the text must match, so a status renamed or recoded in
                        // the lookup data is left in the list.
                        if (pair.Item1.ToString() == "03" && pair.Item2.ToString() == "Other Financially Dependant")
                        {
                            lookupData.ChildStatusList.Remove(pair);
                            break;
                        }
                    }
                }
            }
            return lookupData;
        }

        public InstitutionLookupData GetInstitutionDetailLookupData()
        {
            InstitutionLookupData lookupData;
            // Any messages are added to this item's error list; the caller gets whatever
            // lookupData the service produced, which may be null.
            DalroRelResultList msgs = new LookupService().GetInstitutionLookupData(out lookupData);

            ErrorList.AddAll(Id, msgs);

            return lookupData;

        }


        #endregion

        /// <summary>
        /// The client's life on the temporary quote; a client not on it yet gets a new life, given
        /// its relation code by the initialiser of its kind (none for a person or an institution, who chooses it).
        /// </summary>
        protected InsuredLife GetQuoteLife(QuoteKey quoteKey, Client client, Func<Quote, InsuredLife, DalroRelResultList> initialise)
        {
            QuoteService qs = new QuoteService();
            Quote currQuote;
            ErrorList.AddAll(qs.GetTemporaryQuote(quoteKey, out currQuote));
            if (currQuote == null) return null;
            InsuredLife life;
            ErrorList.AddAll(new EntityService().GetClientInsuredLife(currQuote, client, out life));
            if (life != null) return life;
            life = new InsuredLife();
            life.InsuredClient = client;
            if (initialise != null) ErrorList.AddAll(initialise(currQuote, life));
            ErrorList.AddAll(qs.InitialiseLife(currQuote, life));
            return life;
        }
    }
}
