/*
 * Carries client search criteria on top of the shared input: date of birth, ID number, name,
 * policy sequence number and a client type. The constructor assigns no ServiceRequest. ClientType
 * is a plain char rather than a lazily built DataItem.
 */
using System;

using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class SearchInput : WSCommonInput
    {
        /* DOB, IDNumber, and Name */
        private DataItem<string> m_policySeqNb;
        private DataItem<DateTime> m_dob;
        private DataItem<string> m_idNb;
        private DataItem<string> m_name;
        /// <summary>
        /// Starts as 'P', so a search sent without setting ClientType still carries that value.
        /// </summary>
        private char m_clientType = 'P';

        public SearchInput() : base()
        {
        }

        public DataItem<string> PolicySeqNb
        {
			get 
			{
				if (m_policySeqNb == null)
				{
					m_policySeqNb = new DataItem<string>();
				}

				return m_policySeqNb;
			}
			set 
			{
				m_policySeqNb = value;
			}
        }

        /// <summary>
        /// Date of birth is a DateTime item, so a date held as text must be parsed before it is
        /// stored in Val.
        /// </summary>
        public DataItem<DateTime> DOB
        {
			get 
			{
				if (m_dob == null)
				{
					m_dob = new DataItem<DateTime>();
				}

				return m_dob;
			}
			set 
			{
				m_dob = value;
			}
        }

        public DataItem<string> IDNb
        {
			get 
			{
				if (m_idNb == null)
				{
					m_idNb = new DataItem<string>();
				}

				return m_idNb;
			}
			set 
			{
				m_idNb = value;
			}
        }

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
			set 
			{
				m_name = value;
			}
		}

		public char ClientType
        {
			get
			{
				return m_clientType;
			}

			set
			{
				m_clientType = value;
			}
		}
	}
}
