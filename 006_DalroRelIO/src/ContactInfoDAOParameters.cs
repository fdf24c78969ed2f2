using DalroRel.Model;

namespace DalroRel.IO 
{
    /// <summary>
    /// Parameter to the SQL command to insert contact information.
    /// </summary>
    class IntermediaryContactInfoParameter
    {
        /// <summary>
        /// Holds the key and contact record that the SQL map reads as one parameter object.
        /// </summary>
        private int? m_intermediaryNb;
        private ContactInfo m_contactInfo;

        /// <summary>
        /// Intermediary key.
        /// </summary>
        public int? IntermediaryNb
        {
            // Only the getter is private, so callers can set the key but not read it back.
            private get { return m_intermediaryNb; }
            set { m_intermediaryNb = value; }
        }

        /// <summary>
        /// Contact information.
        /// </summary>
        public ContactInfo ContactInfo
        {
            private get { return m_contactInfo; }
            set { m_contactInfo = value; }
        }
    }

    /// <summary>
    /// Parameter to the SQL command to insert contact information.
    /// </summary>
    class ClientContactInfoParameter
    {
        /// <summary>
        /// Holds the client key and contact record passed as one parameter object to the client SQL
        /// statements.
        /// </summary>
        private int? m_absoluteKey;
        private ContactInfo m_contactInfo;

        /// <summary>
        /// Get/set the absolute key of the client contact info to insert
        /// </summary>
        public int? AbsoluteKey
        {
            get { return m_absoluteKey; }
            set { m_absoluteKey = value; }
        }

        /// <summary>
        /// Get/set the contact info that will be inserted
        /// </summary>
        public ContactInfo ContactInfo
        {
            get { return m_contactInfo; }
            set { m_contactInfo = value; }
        }
    }
}
