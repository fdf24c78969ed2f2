/*
 * Extends Client with the fields of an organisation: branch, contact person, name, and
 * registration and VAT numbers. Its display name is not stored on its own; it is mirrored from
 * Name on every read. Copy pulls these fields from another Institution after the base Client copy.
 * All properties create their DataItem lazily, so reads never return null.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class Institution : Client
    {
        #region constructor
        #endregion

        #region properties


        DataItem<string> m_branchName;
        public DataItem<string> BranchName
        {
            get
            {
                if (m_branchName == null)
                {
                    m_branchName = new DataItem<string>();
                }
                return m_branchName;
            }
            set { m_branchName = value; }
        }

        DataItem<string> m_contactPerson;
        public DataItem<string> ContactPerson
        {
            get
            {
                if (m_contactPerson == null)
                {
                    m_contactPerson = new DataItem<string>();
                }
                return m_contactPerson;
            }
            set { m_contactPerson = value; }
        }
       
        DataItem<string> m_name;
        public DataItem<string> Name
        {
            get
            {
                if (m_name == null)
                {
                    m_name = new DataItem<string>();
                }
                return m_name;
            }
            set { m_name = value; }
        }      
        DataItem<string> m_registrationNb;
        public DataItem<string> RegistrationNb
        {
            get
            {
                if (m_registrationNb == null)
                {
                    m_registrationNb = new DataItem<string>();
                }
                return m_registrationNb;
            }
            set { m_registrationNb = value; }
        }
      

        DataItem<string> m_VATNb;
        public DataItem<string> VATNb
        {
            get
            {
                if (m_VATNb == null)
                {
                    m_VATNb = new DataItem<string>();
                }
                return m_VATNb;
            }
            set { m_VATNb = value; }
        }

        DataItem<string> m_displayName;
        /// <summary>
        /// Get-only override. Every read overwrites the cached item's Val with Name.Val, so a value
        /// written into the returned item lasts only until the next read. If Name.Val is later
        /// changed, the next DisplayName read returns the new text.
        /// </summary>
        public override DataItem<string> DisplayName
        {
            get
            {
                if (m_displayName == null)
                {
                    m_displayName = new DataItem<string>();
                }
                m_displayName.Val = Name.Val;
                return m_displayName;
            }
        }              

        #endregion properties

        #region methods

        /// <summary>
        /// Copies Institution to current Institution
        /// </summary>
        public override void Copy(Client client)        
        {
            // A null or non-Institution argument is ignored silently, with no base copy either, so
            // copying from another Client subtype leaves this object unchanged.
            if (client == null || client as Institution == null)
            {
                return;
            }
            base.Copy(client);
            Institution institution = (Institution)client;

            // Each field is replaced by a Copy() of the source's DataItem rather than given the
            // same instance. DisplayName is not copied because it follows Name.
            this.BranchName = institution.BranchName.Copy();
            this.ContactPerson = institution.ContactPerson.Copy();
            this.Name = institution.Name.Copy();
            this.RegistrationNb = institution.RegistrationNb.Copy();
            this.VATNb = institution.VATNb.Copy();
        }

        #endregion
    }
}
