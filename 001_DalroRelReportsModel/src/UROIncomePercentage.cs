/*
 * Holds a maximum and a minimum percentage as decimals, exposed to COM through an AutoDual class
 * interface. The decimal properties are hidden from COM, and each has a double twin that reads and
 * writes the same field. Nothing checks that the minimum stays below the maximum.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("EA102CCA-F037-462d-9E03-832BB7D43296")]
    public class UROIncomePercentage
    {
        private decimal m_maxUROIncomePercentage;
        private decimal m_minUROIncomePercentage;

        public UROIncomePercentage()
        {
        }

        [ComVisible(false)]
        public decimal MaxUROIncomePercentage
        {
            get
            {
                return m_maxUROIncomePercentage;
            }

            set
            {
                m_maxUROIncomePercentage = value;
            }
        }

        /// <summary>
        /// Converting a double to decimal throws OverflowException for NaN, infinity or magnitudes
        /// beyond decimal's range, so COM callers must pass finite values.
        /// </summary>
        public double MaxUROIncomePercentage_Dbl
        {
            get
            {
                return (double)m_maxUROIncomePercentage;
            }

            set
            {
                m_maxUROIncomePercentage = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal MinUROIncomePercentage
        {
            get
            {
                return m_minUROIncomePercentage;
            }

            set
            {
                m_minUROIncomePercentage = value;
            }
        }

        public double MinUROIncomePercentage_Dbl
        {
            get
            {
                return (double)m_minUROIncomePercentage;
            }

            set
            {
                m_minUROIncomePercentage = (decimal)value;
            }
        }
    }
}
