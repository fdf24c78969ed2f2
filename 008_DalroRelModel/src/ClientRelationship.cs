/*
 * Links a client to a secondary client with two string codes: a relation type code and a secondary
 * relation type code. Unlike the other model classes shown here, it does not derive from
 * AbstractBO. Both codes are created on first read, while both client references stay null until
 * assigned.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class ClientRelationship
    {
        public ClientRelationship()
        {
            
        }

        #region Public properties
        /// <summary>
        /// Same lazy pattern as elsewhere: the first read creates an empty item, and a null
        /// assignment is rebuilt on the next read.
        /// </summary>
        public DataItem<string> SecondaryRelationTypeCode
        {
            get
            {
                if (m_secondaryRelationTypeCode == null)
                {
                    m_secondaryRelationTypeCode = new DataItem<string>();
                }

                return m_secondaryRelationTypeCode;
            }
            set { m_secondaryRelationTypeCode = value; }
        }

        public DataItem<string> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<string>();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        /// <summary>
        /// Both client references are plain fields, so a relationship built by the constructor has
        /// neither client until one is set.
        /// </summary>
        public Client Client
        {
            get { return m_Client; }
            set { m_Client = value; }
        }

        public Client SecondaryClient
        {
            get { return m_secondaryClient; }
            set { m_secondaryClient = value; }
        }
        #endregion

        #region Private variables

        private DataItem<string> m_secondaryRelationTypeCode;
        private DataItem<string> m_typeCode;
        private Client m_Client;
        private Client m_secondaryClient;


        #endregion
    }
}
