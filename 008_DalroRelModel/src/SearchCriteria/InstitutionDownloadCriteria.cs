/*
 * Holds criteria for downloading an institution's policies. The constructor turns off the
 * inherited trailing "%", so Institution and ContactPerson read back exactly as set, and
 * CanSendForSearch uses IsPolicyDownload to choose which field must be filled.
 */
namespace DalroRel.Model.SearchCriteria
{
    public class InstitutionDownloadCriteria : InstitutionSearchCriteria
    {
        public InstitutionDownloadCriteria() : base()
        {
            this.AppendForLikeStatement = false;
        }
        private string m_policyNb;
        public string PolicyNb
        {
            get 
            {
                // Never returns null: a null or an empty stored number both read as an empty
                // string.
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
                    // Outside policy mode only the institution name counts, so a contact person
                    // alone does not allow a search.
                    canSend = this.NameHasValue;
                }
                return canSend;
            } 
        }
    }
}
