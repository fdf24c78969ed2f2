/*
 * Holds the lookup value lists used to fill in a person's details, plus a separate record for one
 * stop-order agency. Six lists use KeyValuePair and create an empty List on first read, so a
 * caller can add entries straight away. The two DataPair lists have no such default and stay null
 * until assigned. StopOrderAgencyData is a flat holder whose int and char fields start at zero and
 * whose description starts as null.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using DalroRel.Util;
using System.Linq;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
    /// <summary>
    /// There are the loose value containers to hold the data returned from the lookups that will be populated on the person detail
    /// </summary>
    public class PersonDetailLookupData
    {
        /// <summary>
        /// Each KeyValuePair list field is null until its property is first read or assigned. At
        /// that point the getter creates an empty List.
        /// </summary>
        private IList<KeyValuePair> m_languageList;
        private IList<KeyValuePair> m_homeLanguageList;
        private IList<KeyValuePair> m_maritalStatusList;
        private IList<KeyValuePair> m_sexTypeList;
        private IList<KeyValuePair> m_taxCodeList;
        private IList<KeyValuePair> m_titleList;
        private IList<DataPair> m_childStatusList;
        private IList<DataPair> m_parentRelationList;

        public PersonDetailLookupData()
        {
        }

        ~PersonDetailLookupData()
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// The setter keeps the caller's list by reference, so later additions through either
        /// reference show up in both. Setting null resets the field, and the next read creates a
        /// new empty list.
        /// </summary>
        public IList<KeyValuePair> LanguageList
        {
            get
            {
                if (m_languageList == null)
                {
                    m_languageList = new List<KeyValuePair>();
                }

                return m_languageList;
            }
            set
            {
                m_languageList = value;
            }
        }

        /// <summary>
        /// HomeLanguageList is a separate list from LanguageList, so filling one does not fill the
        /// other.
        /// </summary>
        public IList<KeyValuePair> HomeLanguageList
        {
            get
            {
                if (m_homeLanguageList == null)
                {
                    m_homeLanguageList = new List<KeyValuePair>();
                }

                return m_homeLanguageList;
            }
            set
            {
                m_homeLanguageList = value;
            }
        }

        public IList<KeyValuePair> MaritalStatusList
        {
            get
            {
                if (m_maritalStatusList == null)
                {
                    m_maritalStatusList = new List<KeyValuePair>();
                }

                return m_maritalStatusList;
            }
            set
            {
                m_maritalStatusList = value;
            }
        }

        public IList<KeyValuePair> SexTypeList
        {
            get
            {
                if (m_sexTypeList == null)
                {
                    m_sexTypeList = new List<KeyValuePair>();
                }
                return m_sexTypeList;
            }
			set
            {
				m_sexTypeList = value;
			}
        }

        public IList<KeyValuePair> TaxCodeList
        {
            get
            {
                if (m_taxCodeList == null)
                {
                    m_taxCodeList = new List<KeyValuePair>();
                }

                return m_taxCodeList;
            }
            set
            {
                m_taxCodeList = value;
            }

        }

        public IList<KeyValuePair> TitleList
        {
            get
            {
                if (m_titleList == null)
                {
                    m_titleList = new List<KeyValuePair>();
                }
                return m_titleList;
            }
            set
            {
                m_titleList = value;
            }
        }

        /// <summary>
        /// Unlike the lists above, no default is created here. The getter returns null until a list
        /// is assigned, so callers must check for null before iterating or adding.
        /// </summary>
        public IList<DataPair> ChildStatusList
        {
            get
            {
                return m_childStatusList;
            }
            set
            {
                m_childStatusList = value;
            }
        }


        /// <summary>
        /// Behaves like ChildStatusList: it returns null until a list is set.
        /// </summary>
        public IList<DataPair> ParentRelationList
        {
            get
            {
                return m_parentRelationList;
            }
            set
            {
                m_parentRelationList = value;
            }
        }

    }


    /// <summary>
    /// Holds one stop-order agency: a code, a description and two char indicators. The fields are
    /// plain and are not created lazily. The code starts at 0, both indicators at '\0', and the
    /// description at null until set.
    /// </summary>
    public class StopOrderAgencyData
    {
        private int m_stopOrderAgencyCode;
        private String m_stopOrderAgencyDescription;
        private char m_governmentInstitutionInd;
		private char m_agencyCTRADJALW_IND;

        public int StopOrderAgencyCode
        {
            get
            {
                return m_stopOrderAgencyCode;
            }
            set
            {
                m_stopOrderAgencyCode = value;
            }
        }

        /// <summary>
        /// Both char indicator properties pass values through unchanged. Nothing restricts which
        /// character is stored.
        /// </summary>
        public char AgencyCTRADJALW_IND
        {
            get
            {
                return m_agencyCTRADJALW_IND;
            }
            set
            {
                m_agencyCTRADJALW_IND = value;
            }
        }

        public String StopOrderAgencyDescription
        {
            get
            {
                return m_stopOrderAgencyDescription;
            }
            set
            {
                m_stopOrderAgencyDescription = value;
            }
        }

        public char GovernmentInstitutionInd
        {
            get
            {
                return m_governmentInstitutionInd;
            }
            set
            {
                m_governmentInstitutionInd = value;
            }
		}
	}
}
