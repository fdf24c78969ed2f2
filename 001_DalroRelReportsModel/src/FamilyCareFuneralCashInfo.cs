/*
 * Carries four amounts: high and low cash, and high and low funeral values. Each is a decimal
 * field exposed twice, as a decimal property hidden from COM and as a double property visible to
 * COM. Nothing ties the high values to the low ones, each pair of properties is independent of the
 * others, and all four fields start at zero.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("718ED06A-D68E-4f94-9B95-95468A16C97E")]
    public class FamilyCareFuneralCashInfo
    {
        private decimal m_highCash;
        private decimal m_highFuneral;
        private decimal m_lowCash;
        private decimal m_lowFuneral;

        public FamilyCareFuneralCashInfo()
        {
        }

        /// <summary>
        /// Hidden from COM; HighCash_Dbl reads and writes the same m_highCash field.
        /// </summary>
        [ComVisible(false)]
        public decimal HighCash
        {
            get
            {
                return m_highCash;
            }
            set
            {
                m_highCash = value;
            }
        }

        /// <summary>
        /// Example: setting 12.5 here stores 12.5m, and reading HighCash then returns 12.5m. NaN or
        /// infinity makes the setter throw OverflowException.
        /// </summary>
        public double HighCash_Dbl
        {
            get
            {
                return (double)m_highCash;
            }
            set
            {
                m_highCash = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal HighFuneral
        {
            get
            {
                return m_highFuneral;
            }
            set
            {
                m_highFuneral = value;
            }
        }

        public double HighFuneral_Dbl
        {
            get
            {
                return (double)m_highFuneral;
            }
            set
            {
                m_highFuneral = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal LowCash
        {
            get
            {
                return m_lowCash;
            }
            set
            {
                m_lowCash = value;
            }
        }

        public double LowCash_Dbl
        {
            get
            {
                return (double)m_lowCash;
            }
            set
            {
                m_lowCash = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal LowFuneral
        {
            get
            {
                return m_lowFuneral;
            }
            set
            {
                m_lowFuneral = value;
            }
        }

        /// <summary>
        /// Like the other double views, this casts on each access rather than keeping a separate
        /// double copy.
        /// </summary>
        public double LowFuneral_Dbl
        {
            get
            {
                return (double)m_lowFuneral;
            }
            set
            {
                m_lowFuneral = (decimal)value;
            }
        }
    }
}
