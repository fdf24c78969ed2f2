/*
 * Base row for policy download lists: a client key, a selection flag and a policy number, all
 * plain values with no checks.
 */
namespace DalroRel.Model.View
{
    public class PolicyDownloadView
    {
        private int m_clientAbsKey;
        public int ClientAbsKey
        {
            get { return m_clientAbsKey; }
            set { m_clientAbsKey = value; }
        }
        private bool m_selected;
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }
        private string m_policyNb;
        public string PolicyNb
        {
            get { return m_policyNb; }
            set { m_policyNb = value; }
        }
    }
}
