/*
 * Carries two MaturityValueImage references behind plain get/set properties. Neither is created
 * lazily, so each reads as null until assigned.
 */
namespace DalroRel.Model
{
    public class IllustrativeMaturityValues
    {
        private MaturityValueImage m_flipPolicyImage;
        private MaturityValueImage m_policyImage;

        public IllustrativeMaturityValues()
        {
        }

        public MaturityValueImage FLIPPolicyImage
        {
            get
            {
                return m_flipPolicyImage;
            }

            set
            {
                this.m_flipPolicyImage = value;
            }
        }

        public MaturityValueImage PolicyImage
        {
            get
            {
                return m_policyImage;
            }

            set
            {
                this.m_policyImage = value;
            }
        }
    }
}
