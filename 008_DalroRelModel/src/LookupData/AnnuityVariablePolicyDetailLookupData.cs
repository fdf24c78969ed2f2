/*
 * Holds one DataPair list of income levels; the getter creates it empty on first read, so callers
 * never see null.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
    /// <summary>
    /// Summary description for AnnuityVariablePolicyDetailLookupData.
    /// </summary>
    public class AnnuityVariablePolicyDetailLookupData
    {
        private IList<DataPair> m_incomeLevelList;

        public IList<DataPair> IncomeLevelList
        {
            get
            {
                // A null assigned through the setter is replaced by a new empty list on the next
                // read.
                if (m_incomeLevelList == null)
                {
                    m_incomeLevelList = new List<DataPair>();
                }
                return m_incomeLevelList;
            }
            set { m_incomeLevelList = value; }
        }
    }

}
