/*
 * Pairs two decimal DataItems as a high and a low bound, each created on first read. The
 * two-argument constructor fills them through the getters' Val.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    public class HighLowRange
    {
        private DataItem<decimal> m_highValue;
        private DataItem<decimal> m_lowValue;

        public HighLowRange()
        {
        }

        /// <summary>
        /// Arguments go high then low, and they are not compared: HighLowRange(10m, 2m) sets
        /// HighValue.Val to 10 and LowValue.Val to 2, and (2m, 10m) is stored as given.
        /// </summary>
        public HighLowRange(decimal highValue, decimal lowValue)
        {
            this.HighValue.Val = highValue;
            this.LowValue.Val = lowValue;
        }

        public DataItem<decimal> HighValue
        {
            get
            {
                if (m_highValue == null)
                {
                    m_highValue = new DataItem<decimal>();
                }

                return m_highValue;
            }

            set
            {
                m_highValue = value;
            }
        }

        public DataItem<decimal> LowValue
        {
            get
            {
                if (m_lowValue == null)
                {
                    m_lowValue = new DataItem<decimal>();
                }

                return m_lowValue;
            }

            set
            {
                m_lowValue = value;
            }
        }
    }
}
