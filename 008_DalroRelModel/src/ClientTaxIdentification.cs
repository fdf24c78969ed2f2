using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{

    /// <summary>
    /// Client Tax Identification BO
    /// </summary>
    [Serializable]
    public class ClientTaxIdentification
        : AbstractBO, Interfaces.IIsLoadable
    {

        #region Private Variables

        /// <summary>
        /// Country Code.
        /// </summary>
        private DataItem<string> m_countryCode;

        /// <summary>
        /// Tax Identification.
        /// </summary>
        private DataItem<string> m_taxIdentificationNbr;

        /// <summary>
        /// Tax Residence Certified.
        /// </summary>
        private DataItem<string> m_taxResidenceCertified;

        /// <summary>
        /// IsNew instance.
        /// </summary>
        private bool m_isNew;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public ClientTaxIdentification() : base()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The Country Code.
        /// </summary>
        public DataItem<string> CountryCode
        {
            // Lazily creates an empty DataItem on first read, so callers can always dereference
            // CountryCode without a null check; a null assigned through the setter is replaced
            // again on the next get.
            get 
            {
                if (m_countryCode == null)
                {
                    m_countryCode = new DataItem<string>();
                }
                return m_countryCode; 
            }
            set { m_countryCode = value; }
        }

        /// <summary>
        /// The Tax Identification
        /// </summary>
        public DataItem<string> TaxIdentificationNbr
        {
            // Same lazy rule as CountryCode: a read never returns null, even after the setter is
            // given null.
            get 
            {
                if (m_taxIdentificationNbr == null)
                {
                    m_taxIdentificationNbr = new DataItem<string>();
                }
                return m_taxIdentificationNbr; 
            }
            set { m_taxIdentificationNbr = value; }
        }

        /// <summary>
        /// The Tax Residence Certified.
        /// </summary>
        public DataItem<string> TaxResidenceCertified
        {
            // Same lazy rule: the first read allocates an empty DataItem, so serializing a
            // never-touched instance still yields a non-null value here.
            get 
            {
                if (m_taxResidenceCertified == null)
                {
                    m_taxResidenceCertified = new DataItem<string>();
                }
                return m_taxResidenceCertified; 
            }
            set { m_taxResidenceCertified = value; }
        }

        /// <summary>
        /// Denotes if this is a new record.
        /// </summary>
        public bool IsNew
        {
            // Plain flag with no lazy default; it starts false, so a freshly constructed instance
            // is not marked new until a caller sets it.
            get{ return m_isNew; }
            set{ m_isNew = value; }
        }

        #endregion

    }

    /// <summary>
    /// Client Tax Identifications List.
    /// </summary>
    [Serializable]
    public class ClientTaxIdentificationList
        : AbstractBOList<ClientTaxIdentification>
    {

        #region Constructors

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public ClientTaxIdentificationList() : base()
        {
        }

        #endregion                

    }
}
