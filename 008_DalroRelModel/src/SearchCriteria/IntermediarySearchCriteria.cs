/*
 * Builds intermediary search filters. Name setters remove every "%" the caller typed and store the
 * bare text. Name getters then append one trailing "%" for a LIKE match, and the ...Original
 * properties return the bare stored text. Numeric and code filters pass through unchanged, and
 * HasValue reports whether a name or a positive intermediary number was given.
 */
using System;


namespace DalroRel.Model.SearchCriteria
{
    public class IntermediarySearchCriteria
    {
        public IntermediarySearchCriteria() {}

        #region Private Member Variables
        private char? m_companyCode;
        private int? m_controllingIntermediaryNb;
        private string m_firstName;
        private int? m_intermediaryNb;
        private int? m_regionCode;
        private string m_statusCode;
        private string m_surname;
        #endregion Private Member Variables
        #region Properties
        public char? CompanyCode
        {
            get { return m_companyCode; }
            set { m_companyCode = value; }
        }

        public int? ControllingIntermediaryNb
        {
            get { return m_controllingIntermediaryNb; }
            set { m_controllingIntermediaryNb = value; }
        }

        public string FirstName
        {
            get
            {
                if (m_firstName == null) { return null; }
                if (m_firstName.Length == 0) { return null; }
                return m_firstName + "%";
            }
            set 
            {
                // The value must not be null, because Length is read first; an empty string clears
                // the filter.
                if (value.Length == 0) { m_firstName = null; return; }
                m_firstName = value;
                // Example: "Jo%n" is stored as "Jon" and reads back from FirstName as "Jon%".
                // Input of only "%" is stored as an empty string, which both the getter and
                // HasValue treat as unset.
                m_firstName = m_firstName.Replace("%", "");
            }
        }

        public string FirstNameOriginal
        {
            get { return m_firstName; }
        }

        public int? IntermediaryNb
        {
            get { return m_intermediaryNb; }
            set { m_intermediaryNb = value; }
        }

        public int? RegionCode
        {
            get { return m_regionCode; }
            set { m_regionCode = value; }
        }

        public string StatusCode
        {
            get
            {
                if (m_statusCode == null) { return null; }
                if (m_statusCode.Length == 0) { return null; }
                return m_statusCode;
            }
            set 
            {
                // Same non-null precondition as the name setters; no wildcard is added or removed
                // for the status code.
                if (value.Length == 0) { m_statusCode = null; return; }
                m_statusCode = value;
            }
        }

        public string Surname
        {
            get
            {
                if (m_surname == null) { return null; }
                if (m_surname.Length == 0) { return null; }
                return m_surname + "%";
            }
            set 
            {
                if (value.Length == 0) { m_surname = null; return; }
                m_surname = value;
                m_surname = m_surname.Replace("%", "");

            }
        }

        public string SurnameOriginal
        {
            get { return m_surname; }
        }

        public bool HasValue
        {
            get
            {
                bool hasValue = false;
                // Only first name, surname and intermediary number count; company, region, status
                // and controlling intermediary are ignored. A null number compares as false with
                // "> 0", so it never counts, and neither does zero or a negative number.
                if (m_firstName != null && m_firstName.Length > 0) { hasValue = true; }
                else 
                    if (m_surname != null && m_surname.Length > 0) { hasValue = true; }
                    else
                        if (m_intermediaryNb > 0) { hasValue = true; }
                return hasValue;
            }
        }
        #endregion Properties
    }
}
