/*
 * Adds the institution name and contact person to a policy download row, alongside the client key,
 * selection flag and policy number it inherits.
 */
namespace DalroRel.Model.View
{
    public class InstitutionDownloadView : PolicyDownloadView
    {
        private string m_institutionName;
        public string InstitutionName
        {
            get { return m_institutionName; }
            set { m_institutionName = value; }
        }
        private string m_contactPerson;
        public string ContactPerson
        {
            get { return m_contactPerson; }
            set { m_contactPerson = value; }
        }
    }
}
