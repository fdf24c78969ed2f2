/*
 * Pairs two MaturityValueImage references, one for the FLIP policy and one for the policy, for
 * COM-visible reporting.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("CC425FA3-7AE6-4649-B218-463AB36A90AF")]
    public class IllustrativeMaturityValues
    {
        private MaturityValueImage m_flipPolicyImage;
        private MaturityValueImage m_policyImage;

        public IllustrativeMaturityValues()
        {
        }

        /// <summary>
        /// Unlike the lazily created properties elsewhere in this model, this getter returns the
        /// field as it is, so it is null until set.
        /// </summary>
        public MaturityValueImage FLIPPolicyImage
        {
            get
            {
                return m_flipPolicyImage;
            }
            set
            {
                m_flipPolicyImage = value;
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
                m_policyImage = value;
            }
        }
    }
}
