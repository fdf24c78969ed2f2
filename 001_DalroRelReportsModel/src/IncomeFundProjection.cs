/*
 * Describes an income fund projection through three fee amounts and a UROMaturityCollection. The
 * fees follow the model's pattern: a decimal field exposed as a COM-hidden decimal property and as
 * a COM-visible double property. The maturity collection is created empty on first read, so
 * callers can add entries without constructing it themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("B2B37679-72D6-47a0-AF9C-7FDAE671315E")]
    public class IncomeFundProjection
    {
        private decimal m_feePerPayment;
        private decimal m_fundManagementFee;
        private decimal m_initialFee;
        /// <summary>
        /// Null until the UROMaturityValues getter first runs or a setter assigns it.
        /// </summary>
        private UROMaturityCollection m_uroMaturityValues;

        public IncomeFundProjection()
        {
        }

        [ComVisible(false)]
        public decimal FeePerPayment
        {
            get
            {
                return m_feePerPayment;
            }
            set
            {
                m_feePerPayment = value;
            }
        }

        /// <summary>
        /// Shares m_feePerPayment with FeePerPayment; writing NaN or infinity throws
        /// OverflowException.
        /// </summary>
        public double FeePerPayment_Dbl
        {
            get
            {
                return (double)m_feePerPayment;
            }
            set
            {
                m_feePerPayment = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal FundManagementFee
        {
            get
            {
                return m_fundManagementFee;
            }
            set
            {
                m_fundManagementFee = value;
            }
        }

        public double FundManagementFee_Dbl
        {
            get
            {
                return (double)m_fundManagementFee;
            }
            set
            {
                m_fundManagementFee = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal InitialFee
        {
            get
            {
                return m_initialFee;
            }
            set
            {
                m_initialFee = value;
            }
        }

        public double InitialFee_Dbl
        {
            get
            {
                return (double)m_initialFee;
            }
            set
            {
                m_initialFee = (decimal)value;
            }
        }

        public UROMaturityCollection UROMaturityValues
        {
            get
            {
                // A null field, including one nulled through the setter, is replaced by a new
                // empty collection. So this getter never returns null, and repeated reads return
                // the same instance.
                if (m_uroMaturityValues == null)
                {
                    m_uroMaturityValues = new UROMaturityCollection();
                }
                return m_uroMaturityValues;
            }
            set
            {
                m_uroMaturityValues = value;
            }
        }
    }
}
