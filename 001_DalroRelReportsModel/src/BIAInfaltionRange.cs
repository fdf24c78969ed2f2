/*
 * Holds four rate bounds as decimals: a higher and a lower pair, each with a high and a low value.
 * Double-typed twins let COM clients read and write them.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("A23E3ACE-7807-4a97-9DA4-C3351487B283")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BIAInfaltionRange
    {
        private Decimal m_higherHighRate;
        private Decimal m_higherLowRate;
        private Decimal m_lowerHighRate;
        private Decimal m_lowerLowRate;

        public BIAInfaltionRange()
        { }

        /// <summary>
        /// Not visible to COM. HigherHighRate_Dbl shares this field, so a value set through either
        /// property is read back by both.
        /// </summary>
        [ComVisible(false)]
        public Decimal HigherHighRate
        {
            get { return m_higherHighRate; }
            set { m_higherHighRate = value; }
        }
        /// <summary>
        /// The cast from double throws OverflowException for NaN, infinity or magnitudes beyond
        /// decimal range. The four rates are independent: none is derived from or bounded by
        /// another.
        /// </summary>
        public double HigherHighRate_Dbl
        {
            get { return ((double)m_higherHighRate); }
            set { m_higherHighRate = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal HigherLowRate
        {
            get { return m_higherLowRate; }
            set { m_higherLowRate = value; }
        }
        public double HigherLowRate_Dbl
        {
            get { return ((double)m_higherLowRate); }
            set { m_higherLowRate = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal LowerHighRate
        {
            get { return m_lowerHighRate; }
            set { m_lowerHighRate = value; }
        }
        public double LowerHighRate_Dbl
        {
            get { return ((double)m_lowerHighRate); }
            set { m_lowerHighRate = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal LowerLowRate
        {
            get { return m_lowerLowRate; }
            set { m_lowerLowRate = value; }
        }
        public double LowerLowRate_Dbl
        {
            get { return ((double)m_lowerLowRate); }
            set { m_lowerLowRate = ((decimal)value); }
        }
    }
}
