/*
 * Holds five decimal values for one maturity result: high and low fund values, high and low gross
 * annuities, and a life expectancy. The class is exposed to COM as an AutoDual class with a fixed
 * Guid, and UROMaturityCollection groups these objects by reference. Each value has a decimal
 * property hidden from COM and a double twin over the same field, so a write through either
 * property is seen by both.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("7D5BEFAA-F29E-4912-AEAA-C21853E5B797")]
    public class UROMaturity
    {
        /// <summary>
        /// All fields are 0 until set. No property computes or checks anything, so a high value is
        /// not forced to be at least its low counterpart.
        /// </summary>
        private decimal m_fundValueHigh;
        private decimal m_fundValueLow;
        private decimal m_grossAnnuityHigh;
        private decimal m_grossAnnuityLow;
        private decimal m_lifeExpectancy;

        public UROMaturity()
        {
        }

        [ComVisible(false)]
        public decimal FundValueHigh
        {
            get
            {
                return m_fundValueHigh;
            }

            set
            {
                m_fundValueHigh = value;
            }
        }

        /// <summary>
        /// Reading converts decimal to double, which can drop digits beyond about 15 to 17
        /// significant figures. Writing converts back and throws OverflowException for NaN,
        /// infinity or out-of-range doubles.
        /// </summary>
        public double FundValueHigh_Dbl
        {
            get
            {
                return (double)m_fundValueHigh;
            }

            set
            {
                m_fundValueHigh = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal FundValueLow
        {
            get
            {
                return m_fundValueLow;
            }

            set
            {
                m_fundValueLow = value;
            }
        }

        public double FundValueLow_Dbl
        {
            get
            {
                return (double)m_fundValueLow;
            }

            set
            {
                m_fundValueLow = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal GrossAnnuityHigh
        {
            get
            {
                return m_grossAnnuityHigh;
            }

            set
            {
                m_grossAnnuityHigh = value;
            }
        }

        public double GrossAnnuityHigh_Dbl
        {
            get
            {
                return (double)m_grossAnnuityHigh;
            }

            set
            {
                m_grossAnnuityHigh = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal GrossAnnuityLow
        {
            get
            {
                return m_grossAnnuityLow;
            }

            set
            {
                m_grossAnnuityLow = value;
            }
        }

        public double GrossAnnuityLow_Dbl
        {
            get
            {
                return (double)m_grossAnnuityLow;
            }

            set
            {
                m_grossAnnuityLow = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal LifeExpectancy
        {
            get
            {
                return m_lifeExpectancy;
            }

            set
            {
                m_lifeExpectancy = value;
            }
        }

        /// <summary>
        /// Setting 2.5 stores 2.5m exactly, but a value such as 0.1m comes back from this getter as
        /// the nearest double rather than exact 0.1.
        /// </summary>
        public double LifeExpectancy_Dbl
        {
            get
            {
                return (double)m_lifeExpectancy;
            }

            set
            {
                m_lifeExpectancy = (decimal)value;
            }
        }
    }
}
