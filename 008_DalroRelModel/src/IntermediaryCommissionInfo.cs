/*
 * Serializable set of commission figures for an intermediary: commission and split percentages,
 * the issuing region and section, and a manager's number with the manager's own commission
 * percentage. Values are stored only. Nothing here checks ranges or computes one percentage from
 * another, so callers must keep them consistent. Each property builds its DataItem on first read,
 * so reads never return null.
 */
using System;


using DalroRel.Model;
using DalroRel.Util;


using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class IntermediaryCommissionInfo : AbstractBO
    {
        #region properties             
        DataItem<decimal> m_commissionPercentage;
        /// <summary>
        /// Kept as a decimal, so percentages hold exact decimal digits. This class does not fix
        /// whether 12.5 means 12.5 percent or a fraction.
        /// </summary>
        public DataItem<decimal> CommissionPercentage
        {
            get
            {
                if (m_commissionPercentage == null)
                {
                    m_commissionPercentage = new DataItem<decimal>();
                }
                return m_commissionPercentage;
            }
            set { m_commissionPercentage = value; }
        }
       

        DataItem<decimal> m_commissionSplitPercentage;
        public DataItem<decimal> CommissionSplitPercentage
        {
            get
            {
                if (m_commissionSplitPercentage == null)
                {
                    m_commissionSplitPercentage = new DataItem<decimal>();
                }
                return m_commissionSplitPercentage;
            }
            set { m_commissionSplitPercentage = value; }
        }
       

        DataItem<int> m_issuingOperationalRegion;
        public DataItem<int> IssuingOperationalRegion
        {
            get
            {
                if (m_issuingOperationalRegion == null)
                {
                    m_issuingOperationalRegion = new DataItem<int>();
                }
                return m_issuingOperationalRegion;
            }
            set { m_issuingOperationalRegion = value; }
        }
       

        DataItem<int> m_issuingSectionNb;
        /// <summary>
        /// IssuingSectionNb and IssuingOperationalRegion are separate ints, and nothing here links
        /// a section to its region.
        /// </summary>
        public DataItem<int> IssuingSectionNb
        {
            get
            {
                if (m_issuingSectionNb == null)
                {
                    m_issuingSectionNb = new DataItem<int>();
                }
                return m_issuingSectionNb;
            }
            set { m_issuingSectionNb = value; }
        }
       

        DataItem<decimal> m_managerCommissionPercentage;
        /// <summary>
        /// Stored next to ManagerNb but not tied to it: a percentage can be set with no manager
        /// number, and nothing here checks for that.
        /// </summary>
        public DataItem<decimal> ManagerCommissionPercentage
        {
            get
            {
                if (m_managerCommissionPercentage == null)
                {
                    m_managerCommissionPercentage = new DataItem<decimal>();
                }
                return m_managerCommissionPercentage;
            }
            set { m_managerCommissionPercentage = value; }
        }
       

        DataItem<int> m_managerNb;
        public DataItem<int> ManagerNb
        {
            get
            {
                if (m_managerNb == null)
                {
                    m_managerNb = new DataItem<int>();
                }
                return m_managerNb;
            }
            set { m_managerNb = value; }
        }        

        #endregion properties
    }
}
