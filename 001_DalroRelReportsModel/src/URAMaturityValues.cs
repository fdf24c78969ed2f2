/*
 * Holds four decimal-collection series, for higher and lower projection fund and life cover, plus
 * two decimal fee amounts. The object is exposed to COM through an AutoDual class interface with a
 * fixed Guid. Each collection getter creates an empty DecimalCollection on first read, so callers
 * can add to it without a null check. Each fee is stored once and reached through two properties:
 * a decimal property hidden from COM and a double twin that COM clients see.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E1FDAD95-5C60-4d20-9773-C3936A0DA069")]
    public class URAMaturityValues
    {
        /// <summary>
        /// These backing fields stay null until first read or set, and the getters below create
        /// them on demand.
        /// </summary>
        private DecimalCollection m_higherProjectionFund;
        private DecimalCollection m_higherProjectionLifeCover;
        private DecimalCollection m_lowerProjectionFund;
        private DecimalCollection m_lowerProjectionLifeCover;
        private decimal m_pprCompulsoryFee;
        private decimal m_pprInitialFee;

        public URAMaturityValues()
        {
        }

        public DecimalCollection HigherProjectionFund
        {
            get
            {
                if (m_higherProjectionFund == null)
                {
                    m_higherProjectionFund = new DecimalCollection();
                }
                return m_higherProjectionFund;
            }

            set
            {
                // Assigning null is allowed. The next get then replaces it with a new empty
                // collection rather than returning null.
                m_higherProjectionFund = value;
            }
        }

        public DecimalCollection HigherProjectionLifeCover
        {
            get
            {
                if (m_higherProjectionLifeCover == null)
                {
                    m_higherProjectionLifeCover = new DecimalCollection();
                }
                return m_higherProjectionLifeCover;
            }

            set
            {
                m_higherProjectionLifeCover = value;
            }
        }

        public DecimalCollection LowerProjectionFund
        {
            get
            {
                if (m_lowerProjectionFund == null)
                {
                    m_lowerProjectionFund = new DecimalCollection();
                }
                return m_lowerProjectionFund;
            }

            set
            {
                m_lowerProjectionFund = value;
            }
        }

        public DecimalCollection LowerProjectionLifeCover
        {
            get
            {
                if (m_lowerProjectionLifeCover == null)
                {
                    m_lowerProjectionLifeCover = new DecimalCollection();
                }
                return m_lowerProjectionLifeCover;
            }

            set
            {
                m_lowerProjectionLifeCover = value;
            }
        }

        [ComVisible(false)]
        public decimal PPRCompulsoryFee
        {
            get
            {
                return m_pprCompulsoryFee;
            }

            set
            {
                m_pprCompulsoryFee = value;
            }
        }

        /// <summary>
        /// COM-facing view of the same field as PPRCompulsoryFee. The get converts to double and
        /// may drop decimal digits. The set throws OverflowException for NaN, infinity or values
        /// outside decimal's range.
        /// </summary>
        public double PPRCompulsoryFee_Dbl
        {
            get
            {
                return (double)m_pprCompulsoryFee;
            }

            set
            {
                m_pprCompulsoryFee = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal PPRInitialFee
        {
            get
            {
                return m_pprInitialFee;
            }

            set
            {
                m_pprInitialFee = value;
            }
        }

        /// <summary>
        /// Applies the same conversion rules as PPRCompulsoryFee_Dbl to the initial fee.
        /// </summary>
        public double PPRInitialFee_Dbl
        {
            get
            {
                return (double)m_pprInitialFee;
            }

            set
            {
                m_pprInitialFee = (decimal)value;
            }
        }
    }
}
