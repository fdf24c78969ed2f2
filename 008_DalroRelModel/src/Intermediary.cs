/*
 * Serializable record of an intermediary: a company code; intermediary, controlling, debit
 * intermediary and debit section numbers; a region; names; a status; an employment date; and lists
 * of linked clients and contact details. The scalar values follow the lazily created DataItem
 * pattern, so their getters never return null. The two relationship lists do not follow it and
 * stay null until a caller assigns them. IsNew is a plain bool that starts false and changes only
 * when callers set it.
 */
using System;
using DalroRel.Model.Interfaces;
using DalroRel.Model.Container;


            
namespace DalroRel.Model
{
    [Serializable]
    public class Intermediary : AbstractBO, DalroRel.Model.Interfaces.IIsLoadable
    { 
            
        DataItem<char> m_companyCode;
        public DataItem<char> CompanyCode
        {
            get
            {
                if (m_companyCode == null)
                {
                    m_companyCode = new DataItem<char>();
                }
                return m_companyCode;
            }
            set { m_companyCode = value; }
        }
       
        DataItem<int> m_controllingIntermediaryNb;
        /// <summary>
        /// Another intermediary's number, stored as a bare int. Nothing here checks that it matches
        /// an existing Intermediary or that it differs from IntermediaryNb.
        /// </summary>
        public DataItem<int> ControllingIntermediaryNb
        {
            get
            {
                if (m_controllingIntermediaryNb == null)
                {
                    m_controllingIntermediaryNb = new DataItem<int>();
                }
                return m_controllingIntermediaryNb;
            }
            set { m_controllingIntermediaryNb = value; }
        }
      
        DataItem<string> m_firstName;
        public DataItem<string> FirstName
        {
            get
            {
                if (m_firstName == null)
                {
                    m_firstName = new DataItem<string>();
                }
                return m_firstName;
            }
            set { m_firstName = value; }
        }
       

        DataItem<int> m_intermediaryNb;
        /// <summary>
        /// Created empty on first read like the other DataItem properties, so a null assignment is
        /// undone by the next get.
        /// </summary>
        public DataItem<int> IntermediaryNb
        {
            get
            {
                if (m_intermediaryNb == null)
                {
                    m_intermediaryNb = new DataItem<int>();
                }
                return m_intermediaryNb;
            }
            set { m_intermediaryNb = value; }
        }
      
        DataItem<int> m_regionCode;
        public DataItem<int> RegionCode
        {
            get
            {
                if (m_regionCode == null)
                {
                    m_regionCode = new DataItem<int>();
                }
                return m_regionCode;
            }
            set { m_regionCode = value; }
        }
       

        DataItem<string> m_surname;
        public DataItem<string> Surname
        {
            get
            {
                if (m_surname == null)
                {
                    m_surname = new DataItem<string>();
                }
                return m_surname;
            }
            set { m_surname = value; }
        }    
        #region relationships

        AbstractBOList<Client> m_ClientList;
        /// <summary>
        /// No lazy creation here, unlike the DataItem properties. ClientList returns null until
        /// set, so check it before iterating.
        /// </summary>
        public AbstractBOList<Client> ClientList
        {
            get
            {
                return m_ClientList;
            }
            set { m_ClientList = value; }
        }
      

        AbstractBOList<ContactInfo> m_ContactInfoList;
        /// <summary>
        /// Same as ClientList: it is null until assigned, and assigning replaces the whole list
        /// object rather than merging into it.
        /// </summary>
        public AbstractBOList<ContactInfo> ContactInfoList
        {
            get
            {
                return m_ContactInfoList;
            }
            set { m_ContactInfoList = value; }
        }
      
        #endregion relationships

        DataItem<string> m_status;
        public DataItem<string> Status
        {
            get
            {
                if (m_status == null)
                {
                    m_status = new DataItem<string>();
                }
                return m_status;
            }
            set { m_status = value; }
        }
       

        /// <summary>
        /// UI use only
        /// </summary>
        DataItem<DateTime> m_employeementDate;
        /// <summary>
        /// Serialized under its field name m_employeementDate, because [Serializable] stores
        /// fields, not properties; renaming the field changes that stored name.
        /// </summary>
        public DataItem<DateTime> EmploymentDate
        {
            get
            {
                if (m_employeementDate == null)
                {
                    m_employeementDate = new DataItem<DateTime>();
                }
                return m_employeementDate;
            }
            set { m_employeementDate = value; }
        }
        
        DataItem<int> m_debitIntermediaryNb;
        /// <summary>
        /// Paired with DebitSectionNb below, but each is a separate DataItem, so setting one does
        /// not set the other.
        /// </summary>
        public DataItem<int> DebitIntermediaryNb
        {
            get
            {
                if (m_debitIntermediaryNb == null)
                {
                    m_debitIntermediaryNb = new DataItem<int>();
                }
                return m_debitIntermediaryNb;
            }
            set { m_debitIntermediaryNb = value; }
        }
      

        DataItem<int> m_debitSectionNb;
        public DataItem<int> DebitSectionNb
        {
            get
            {
                if (m_debitSectionNb == null)
                {
                    m_debitSectionNb = new DataItem<int>();
                }
                return m_debitSectionNb;
            }
            set { m_debitSectionNb = value; }
        }
      
        private bool m_isNew;
        /// <summary>
        /// A plain bool, not a DataItem, so it has no wrapper and is false on construction.
        /// </summary>
        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }
        
    }
}
