/*
 * Holds criteria for downloading a person's policies. The constructor turns off the inherited "%",
 * so name and ID values read back exactly as set. CanSendForSearch uses IsPolicyDownload to decide
 * whether a policy number or a surname must be present.
 */
namespace DalroRel.Model.SearchCriteria
{
    public class PersonDownloadCriteria : PersonSearchCriteria
    {
        public PersonDownloadCriteria() : base()
        {
            this.AppendForLikeStatement = false;
        }
        private string m_policyNb;
        public string PolicyNb
        {
            get 
            {
                // Reads as an empty string, never null, when no number was set.
                if (m_policyNb == null) { return ""; }
                if (m_policyNb.Length == 0) { return ""; }
                return m_policyNb; 
            }
            set { m_policyNb = value; }
        }

        private bool m_isPolicyDownload;
        public bool IsPolicyDownload
        {
            get { return m_isPolicyDownload; }
            set { m_isPolicyDownload = value; }
        }

        public bool CanSendForSearch 
        {
            get
            {
                bool canSend = true;
                if (m_isPolicyDownload)
                {
                    canSend = (m_policyNb != null && m_policyNb.Length > 0);
                }
                else
                {
                    // Outside policy mode only the surname counts; a first name, ID number or date
                    // of birth alone does not allow a search.
                    canSend = this.NameHasValue;
                }
                return canSend;
            } 
        }
    }
}
