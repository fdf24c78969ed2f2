/*
 * Carries the premiums paid on a policy in three separate buckets, each a decimal DataItem on an
 * AbstractBO. Each getter creates its item on first read, so readers never receive null, and
 * nothing here sums the buckets or checks them against one another.
 */
using System;

using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
    /// <summary>
    /// Implements a data-object that holds the premiums paid in the current,
    /// the previous and the earlier years of a policy
    /// </summary>
    [Serializable]
    public class PolicyDemarcation : AbstractBO
    {
        // data-members - alphabetically sorted
        private DataItem<decimal> m_currentYearPremiumPaid;
        /// <summary>
        /// This holds the premiums from before the previous year. Its place between the other two
        /// fields follows name order, not period order.
        /// </summary>
        private DataItem<decimal> m_pastPreviousPremiumPaid;
        private DataItem<decimal> m_previousYearPremiumPaid;


        #region properties - alphabetically sorted


        public DataItem<decimal> CurrentYearPremiumPaid
        {
            get
            {
                if (m_currentYearPremiumPaid == null)
                {

                    // Because the item is created on first read, a caller may assign a value into
                    // CurrentYearPremiumPaid straight away.
                    m_currentYearPremiumPaid = new DataItem<decimal>();
                }

                return m_currentYearPremiumPaid;
            }

            set
            {
                // A null set here is replaced with a fresh empty item on the next read.
                m_currentYearPremiumPaid = value;
            }
        }

        public DataItem<decimal> PastPreviousPremiumPaid
        {
            get
            {
                if (m_pastPreviousPremiumPaid == null)
                {

                    m_pastPreviousPremiumPaid = new DataItem<decimal>();
                }

                return m_pastPreviousPremiumPaid;
            }

            set
            {
                m_pastPreviousPremiumPaid = value;
            }
        }

        public DataItem<decimal> PreviousYearPremiumPaid
        {
            get
            {
                if (m_previousYearPremiumPaid == null)
                {

                    m_previousYearPremiumPaid = new DataItem<decimal>();
                }

                return m_previousYearPremiumPaid;
            }

            set
            {
                m_previousYearPremiumPaid = value;
            }
        }


        #endregion Properties - alphabetically sorted

    }//class
}//namespace
