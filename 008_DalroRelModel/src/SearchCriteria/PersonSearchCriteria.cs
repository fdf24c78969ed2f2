/*
 * Carries optional person search filters. The string getters return null for null or empty input,
 * and otherwise append "%" while AppendForLikeStatement is true. The date of birth passes through
 * unchanged. HasValue reports whether any filter is set, and the protected NameHasValue, used by
 * subclasses, checks only the surname.
 */
using System;

namespace DalroRel.Model.SearchCriteria
{
    public class PersonSearchCriteria
    {
        private DateTime? m_dob;
        private string m_firstName;
        private string m_idNo;
        private string m_surname;
        private bool m_addLikeStmt = true;
        public bool AppendForLikeStatement { set { m_addLikeStmt = value; } }

        ~PersonSearchCriteria()
        {
        }
        public virtual void Dispose()
        {

        }

        public DateTime? DOB
        {
            get { return m_dob; }
            set { m_dob = value; }
        }

        public string FirstName
        {
            get 
            {
                if (m_firstName == null) { return null; }
                if (m_firstName.Length == 0) { return null; }
                return m_firstName + (m_addLikeStmt ? "%" : ""); 
            }
            set { m_firstName = value; }
        }

        public string IdNo
        {
            get 
            {
                if (m_idNo == null) { return null; }
                if (m_idNo.Length == 0) { return null; }
                // With the flag on, an ID number of "800" reads as "800%", so a LIKE pattern built
                // from it matches any value starting with those digits.
                return m_idNo + (m_addLikeStmt ? "%" : ""); }
            set { m_idNo = value; }
        }

        public string Surname
        {
            get 
            {
                if (m_surname == null) { return null; }
                if (m_surname.Length == 0) { return null; }
                return m_surname + (m_addLikeStmt ? "%" : ""); 
            }
            set { m_surname = value; }
        }

        public bool HasValue
        {
            get 
            {
                bool hasValue = false;
                // Checks the stored fields, so a date of birth alone is enough, and the "%" suffix
                // never affects the result.
                if ((m_firstName != null && m_firstName.Length > 0) ||
                    (m_surname != null && m_surname.Length > 0) ||
                    (m_idNo != null && m_idNo.Length > 0) ||
                    (m_dob != null))
                { hasValue = true; }
                return hasValue;
            
            }
        }
        protected bool NameHasValue
        {
            get
            {
                bool value = false;
                value = (m_surname != null && m_surname.Length > 0);
                return value;
            }
        }
    }
}
