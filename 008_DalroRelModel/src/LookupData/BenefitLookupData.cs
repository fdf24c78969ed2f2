/*
 * Carries three DataPair lookup lists for benefit entry, each a plain get/set with no lazy
 * creation.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
    /// <summary>
    /// Summary description for BenefitLookupData.
    /// </summary>
    public class BenefitLookupData
    {
        /// <summary>
        /// All three fields remain null until assigned, so readers must check them before iterating
        /// or binding.
        /// </summary>
        private IList<DataPair> m_clientProductRelList;
        private IList<DataPair> m_benefitTakenOnList;
        private IList<DataPair> m_benefitCodeList;

        public IList<DataPair> ClientProductRelList
        {
            get { return m_clientProductRelList; }
            set { m_clientProductRelList = value; }
        }

        public IList<DataPair> BenefitTakenOnList
        {
            get { return m_benefitTakenOnList; }
            set { m_benefitTakenOnList = value; }
        }

        public IList<DataPair> BenefitCodeList
        {
            get { return m_benefitCodeList; }
            set { m_benefitCodeList = value; }
        }
    }

}
