/*
 * Holds a high and a low gross projection rate as decimals. Each rate has a COM-hidden decimal
 * property and a COM-visible double property over the same field. Neither setter checks the rates
 * or their order relative to each other.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// AutoDual builds the COM interface from the public members and their order, so renaming or
    /// reordering members changes what early-bound COM clients see.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F5EA4D06-2DAC-48ce-8C08-4D839B6740C7")]
    public class GrossProjectionRates
    {
        private decimal m_grossHihProjectionRate;
        private decimal m_grossLowProjectionRate;

        public GrossProjectionRates()
        {
        }

        [ComVisible(false)]
        public decimal GrossHihProjectionRate
        {
            get
            {
                return m_grossHihProjectionRate;
            }
            set
            {
                m_grossHihProjectionRate = value;
            }
        }

        public double GrossHihProjectionRate_Dbl
        {
            get
            {
                return (double)m_grossHihProjectionRate;
            }
            set
            {
                m_grossHihProjectionRate = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal GrossLowProjectionRate
        {
            get
            {
                return m_grossLowProjectionRate;
            }
            set
            {
                m_grossLowProjectionRate = value;
            }
        }

        /// <summary>
        /// Writing NaN or infinity throws OverflowException from the decimal cast.
        /// </summary>
        public double GrossLowProjectionRate_Dbl
        {
            get
            {
                return (double)m_grossLowProjectionRate;
            }
            set
            {
                m_grossLowProjectionRate = (decimal)value;
            }
        }
    }
}
