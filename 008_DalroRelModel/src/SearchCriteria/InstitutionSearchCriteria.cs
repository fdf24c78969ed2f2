/*
 * Carries optional institution and contact-person filters for a search. Both getters turn null or
 * empty input into null. Otherwise they add a trailing "%" for a LIKE match, unless
 * AppendForLikeStatement was set to false. HasValue tests both fields, while the protected
 * NameHasValue tests only the institution, for subclasses.
 */
namespace DalroRel.Model.SearchCriteria
{
    public class InstitutionSearchCriteria
    {
        private string m_contactPerson;
        private string m_institution;
        /// <summary>
        /// Defaults to true and has no getter, so its state shows only in what the name getters
        /// return.
        /// </summary>
        private bool m_addLikeStmt = true;
        public bool AppendForLikeStatement { set { m_addLikeStmt = value; } }
        

        ~InstitutionSearchCriteria()
        {
        }
        public virtual void Dispose()
        {

        }
        public string ContactPerson
        {
            get 
            {
                if (m_contactPerson == null) { return null; }
                if (m_contactPerson.Length == 0) { return null; }
                // Example with the flag on: "abc" reads as "abc%"; with the flag off it reads as
                // "abc".
                return m_contactPerson + (m_addLikeStmt ? "%" : ""); 
            }
            set { m_contactPerson = value; }
        }

        public string Institution
        {
            get
            {
                if (m_institution == null) { return null; }
                if (m_institution.Length == 0) { return null; }
                return m_institution + (m_addLikeStmt ? "%" : "");
            }
            set { m_institution = value; }
        }

        public bool HasValue
        {
            get
            {
                bool hasValue = false;
                // Tests the raw fields, so the added "%" never makes an empty filter count as set.
                if ((m_institution != null && m_institution.Length > 0) ||
                    (m_contactPerson != null && m_contactPerson.Length > 0))
                { hasValue = true; }
                return hasValue;
            }
        }

        protected bool NameHasValue
        {
            get
            {
                bool value = false;
                value = (m_institution != null && m_institution.Length > 0);
                return value;
            }
        }
    }
}
