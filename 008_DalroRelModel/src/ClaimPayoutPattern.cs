/*
 * Describes one claim payout pattern: a frequency code, a timing code, a split percentage, a term
 * and a type code. All five are data items created on first read. The frequency and timing codes
 * are single characters, while the type code is a string.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines payout pattern.
    /// </summary>
    [Serializable]
    public class ClaimPayoutPattern : AbstractBO
    {
        #region properties
        /// <summary>
        /// Each getter here builds an empty DataItem when its field is null and then keeps
        /// returning that same instance.
        /// </summary>
        public DataItem<char> FrequencyCode
        {
            get
            {
                if (m_frequencyCode == null)
                {
                    m_frequencyCode = new DataItem<char>();
                }

                return m_frequencyCode;
            }
            set { m_frequencyCode = value; }
        }

        public DataItem<decimal> SplitPercentage
        {
            get
            {
                if (m_splitPercentage == null)
                {
                    m_splitPercentage = new DataItem<decimal>();
                }

                return m_splitPercentage;
            }
            set { m_splitPercentage = value; }
        }

        public DataItem<int> Term
        {
            get
            {
                if (m_term == null)
                {
                    m_term = new DataItem<int>();
                }

                return m_term;
            }
            set { m_term = value; }
        }

        public DataItem<char> TimingCode
        {
            get
            {
                if (m_timingCode == null)
                {
                    m_timingCode = new DataItem<char>();
                }

                return m_timingCode;
            }
            set { m_timingCode = value; }
        }

        public DataItem<string> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<string>();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        #endregion

        #region private vars
        /// <summary>
        /// These fields are declared after the properties but are otherwise ordinary; each stays
        /// null until its getter or setter runs.
        /// </summary>
        private DataItem<char> m_frequencyCode;
        private DataItem<decimal> m_splitPercentage;
        private DataItem<int> m_term;
        private DataItem<char> m_timingCode;
        private DataItem<string> m_typeCode;
        #endregion
    }
}
