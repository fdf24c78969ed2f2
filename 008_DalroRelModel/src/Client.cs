/*
 * Models a client. It has an integer key, type and language codes, tax details and links to a
 * relationship, contact info, home and postal addresses, tax identifications and portfolio
 * policies. Simple values are lazily created data items, while most linked objects are plain
 * references that stay null until assigned. Copy moves one client's type, language, tax and
 * address values onto another. The key, the relationship, contact info, policies and the IsNew
 * flag are left out of that copy.
 */
using System;
using System.Collections.Generic;

using DalroRel.Model.Container;
using DalroRel.Model.Interfaces;

namespace DalroRel.Model
{
    [Serializable]
    public class Client : AbstractBO, IIsLoadable
    {
        // Client type codes (TypeCode) and address type codes as a transfer carries them.
        public const char ClientTypePerson = 'P';
        public const char ClientTypeInstitution = 'I';
        public const string HomeAddressCode = "H";
        public const string PostalAddressCode = "P";

        #region Construction
        public Client()
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Write-only shortcut for setting the key. It writes into AbsoluteKey.Val, whose getter
        /// creates the item first if needed.
        /// </summary>
        public int Key
        {
            set { AbsoluteKey.Val = value; }
        }

        /// <summary>
        /// Holds the client key. Key and direct use of this property write to the same item.
        /// </summary>
        public DataItem<int> AbsoluteKey
        {
            get
            {
                if (m_absoluteKey == null)
                {
                    m_absoluteKey = new DataItem<int>();
                }

                return m_absoluteKey;
            }
            set { m_absoluteKey = value; }
        }

        public DataItem<char> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<char>();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        public DataItem<string> LanguageCode
        {
            get
            {
                if (m_languageCode == null)
                {
                    m_languageCode = new DataItem<string>();
                }

                return m_languageCode;
            }
            set { m_languageCode = value; }
        }


        public DataItem<string> TaxOfficeName
        {
            get
            {
                if (m_taxOfficeName == null)
                {
                    m_taxOfficeName = new DataItem<string>();
                }

                return m_taxOfficeName;
            }
            set { m_taxOfficeName = value; }
        }

        public DataItem<string> TaxRefNb
        {
            get
            {
                if (m_taxRefNb == null)
                {
                    m_taxRefNb = new DataItem<string>();
                }

                return m_taxRefNb;
            }
            set { m_taxRefNb = value; }
        }

        public DataItem<char> TaxStatusCode
        {
            get
            {
                if (m_taxStatusCode == null)
                {
                    m_taxStatusCode = new DataItem<char>();
                }

                return m_taxStatusCode;
            }
            set { m_taxStatusCode = value; }
        }

        [DeepEquals()]
        public ClientRelationship ClientRelationship
        {
            // ClientRelationship, ContactInfoList, HomeAddress, PostalAddress and
            // PortfolioPolicies are plain fields without lazy creation, so they return null until
            // a setter assigns them.
            get { return m_ClientRelationship; }
            set { m_ClientRelationship = value; }
        }
        public AbstractBOList<ContactInfo> ContactInfoList
        {
            get { return m_ContactInfoList;}
            set { m_ContactInfoList = value; }
        }
        public Address HomeAddress
        {
            get { return m_homeAddress; }
            set { m_homeAddress = value; }
        }
        public Address PostalAddress
        {
            get { return m_postalAddress; }
            set { m_postalAddress = value; }
        }

        /// <summary>
        /// Unlike the address fields, the tax identification list is created empty on first read.
        /// </summary>
        public ClientTaxIdentificationList ClientTaxIdentification
        {
            get
            {
                if (m_clientTaxIdentification == null)
                {
                    m_clientTaxIdentification = new ClientTaxIdentificationList();
                }

                return m_clientTaxIdentification;
            }
            set { m_clientTaxIdentification = value; }
        }

        public List<PortfolioPolicy> PortfolioPolicies
        {
            get { return m_portfolioPolicies; }
            set { m_portfolioPolicies = value; }
        }

        /// <summary>
        /// This property returns the "Display Name" of the client for the 
        /// xsl sheet. It is defined in the base Client object and children
        /// that don't override it will return a DataItem with an empty string
        /// in it.
        /// </summary>
        public virtual DataItem<string> DisplayName
        {
            // A new empty item is returned on every read, so a value written into it is lost. Only
            // an override can supply a real name.
            get { return new DataItem<string>(); }
        }

        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// A null source leaves this client unchanged.
        /// </summary>
        public virtual void Copy( Client client )
        {
            if( client == null )
                return;

            // The source getters create missing items first, so each Copy call here always has an
            // object to work on.
            this.TypeCode       = client.TypeCode.Copy();
            this.LanguageCode   = client.LanguageCode.Copy();
            this.TaxOfficeName  = client.TaxOfficeName.Copy();
            this.TaxRefNb       = client.TaxRefNb.Copy();
            this.TaxStatusCode  = client.TaxStatusCode.Copy();
            // Addresses and the tax identification list are assigned as the source returns them
            // rather than through Copy, so both clients then refer to the same instances. Reading
            // the source's ClientTaxIdentification also creates an empty list on the source if it
            // had none.
            this.HomeAddress    = client.HomeAddress;
            this.PostalAddress  = client.PostalAddress;
            this.ClientTaxIdentification = client.ClientTaxIdentification;

        }
        #endregion

        #region Private variables
        private DataItem<int>   m_absoluteKey;                      // Client Key
        private DataItem<char>  m_typeCode;

        private DataItem<string>m_languageCode;

        // Taxation details
        private DataItem<string> m_taxOfficeName;
        private DataItem<string> m_taxRefNb;
        private DataItem<char>   m_taxStatusCode;

        private ClientRelationship m_ClientRelationship;
        private AbstractBOList<ContactInfo> m_ContactInfoList;
        private Address m_homeAddress;
        private Address m_postalAddress;
        private ClientTaxIdentificationList m_clientTaxIdentification;
        private List<PortfolioPolicy> m_portfolioPolicies;
        /// <summary>
        /// Plain flag with no default beyond false; nothing in this class sets it.
        /// </summary>
        private bool m_isNew;
        #endregion
    }
}
