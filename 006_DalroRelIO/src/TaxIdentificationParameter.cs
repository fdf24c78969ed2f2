using DalroRel.Model;

namespace DalroRel.IO 
{
    /// <summary>
    /// Parameter to the SQL command to insert a client tax identification.
    /// </summary>
    class TaxIdentificationParameter
    {
        private int? m_absoluteKey;
        private ClientTaxIdentification m_taxIdentification;

        /// <summary>
        /// Get/set the absolute key of the client
        /// </summary>
        public int? AbsoluteKey
        {
            get { return m_absoluteKey; }
            set { m_absoluteKey = value; }
        }

        /// <summary>
        /// Get/set the tax identification that will be inserted
        /// </summary>
        public ClientTaxIdentification TaxIdentification
        {
            get { return m_taxIdentification; }
            set { m_taxIdentification = value; }
        }
    }
}
