/*
 * Represents a pair of high and low decimal values, set either through the constructors or through
 * paired decimal and double properties. The decimal properties are hidden from COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("E5328F80-73FB-4601-AD22-57E92EE934AB")]
    public class HighLowRange
    {
        private decimal m_highValue;
        private decimal m_lowValue;

        /// <summary>
        /// COM creation needs a public parameterless constructor; both values then start at zero.
        /// </summary>
        public HighLowRange()
        {
        }

        /// <summary>
        /// Stores the values as given without comparing them, so a low value greater than the high
        /// one is kept.
        /// </summary>
        public HighLowRange(decimal highValue, decimal lowValue)
        {
            m_highValue = highValue;
            m_lowValue = lowValue;
        }

        /// <summary>
        /// Each double is cast to decimal, which throws OverflowException for NaN, infinity or
        /// magnitudes beyond the decimal range.
        /// </summary>
        public HighLowRange(double highValue, double lowValue)
        {
            m_highValue = (decimal)highValue;
            m_lowValue = (decimal)lowValue;
        }

        [ComVisible(false)]
        public decimal HighValue
        {
            get
            {
                return m_highValue;
            }
            set
            {
                m_highValue = value;
            }
        }

        public double HighValue_Dbl
        {
            get
            {
                return (double)m_highValue;
            }
            set
            {
                m_highValue = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal LowValue
        {
            get
            {
                return m_lowValue;
            }
            set
            {
                m_lowValue = value;
            }
        }

        public double LowValue_Dbl
        {
            get
            {
                return (double)m_lowValue;
            }
            set
            {
                m_lowValue = (decimal)value;
            }
        }
    }
}
