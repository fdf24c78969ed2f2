/*
 * Holds one lookup list of DataPair entries; the getter creates it empty on first read, so callers
 * can add to it without checking for null.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
    /// <summary>
    /// Summary description for AnnuityJointLifePolicyDetailLookupData.
    /// </summary>
    public class AnnuityJointLifePolicyDetailLookupData
    {
        private IList<DataPair> m_reductionTypeList;

        public IList<DataPair> ReductionTypeList
        {
            get
            {
                // Assigning null through the setter does not last, because the next read replaces
                // it with a fresh empty list.
                if (m_reductionTypeList == null)
                {
                    m_reductionTypeList = new List<DataPair>();
                }
                return m_reductionTypeList;
            }
            set { m_reductionTypeList = value; }
        }
    }

}
