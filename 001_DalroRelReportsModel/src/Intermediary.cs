/*
 * Holds an intermediary's names, contact details, linked Client, and branch manager and telephone
 * strings for COM-visible reports. Only ContactInfo is created on demand. The string properties
 * and Client stay null until assigned, so callers must check them before use.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("AAC6E863-DC11-4bf9-B09D-5249662A9074")]
    public class Intermediary
    {
        private string m_firstName;
        private string m_surname;
        /// <summary>
        /// Starts null; the ContactInfo getter supplies an empty ContactInfoCollection on first
        /// read.
        /// </summary>
        private ContactInfoCollection m_contactInfo;
        private Client m_client;
        private string m_branchManager;
        private string m_branchTelephone;

        public Intermediary()
        {
        }

        public string FirstName
        {
            get
            {
                return m_firstName;
            }
            set
            {
                m_firstName = value;
            }
        }

        public string Surname
        {
            get
            {
                return m_surname;
            }
            set
            {
                m_surname = value;
            }
        }

        public ContactInfoCollection ContactInfo
        {
            get
            {
                // Replaces a null field, including one nulled through the setter, so readers
                // always get a collection they can enumerate or add to.
                if(m_contactInfo == null)
                {
                    m_contactInfo = new ContactInfoCollection();
                }
                return m_contactInfo;
            }
            set
            {
                m_contactInfo = value;
            }
        }

        /// <summary>
        /// Not lazily created, so this returns null when no Client was assigned.
        /// </summary>
        public Client Client
        {
            get
            {
                return m_client;
            }
            set
            {
                m_client = value;
            }
        }

        public string BranchManager
        {
            get
            {
                return m_branchManager;
            }
            set
            {
                m_branchManager = value;
            }
        }

        public string BranchTelephone
        {
            get
            {
                return m_branchTelephone;
            }
            set
            {
                m_branchTelephone = value;
            }
        }
    }
}
