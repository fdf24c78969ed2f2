/*
 * Holds two guaranteed-return figures, GuaranteedBrAddSP and Value. Each is a decimal field, shown
 * to .NET callers as decimal and to COM clients as double.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("D0022D0B-B685-4209-9625-F01709E4605C")]
    public class GuaranteedRateOfReturn
    {
        private decimal m_guaranteedBrAddSP;
        private decimal m_value;

        public GuaranteedRateOfReturn()
        {
        }

        [ComVisible(false)]
        public decimal GuaranteedBrAddSP
        {
            get
            {
                return m_guaranteedBrAddSP;
            }
            set
            {
                m_guaranteedBrAddSP = value;
            }
        }

        public double GuaranteedBrAddSP_Dbl
        {
            get
            {
                return (double)m_guaranteedBrAddSP;
            }
            set
            {
                m_guaranteedBrAddSP = (decimal)value;
            }
        }

        /// <summary>
        /// Inside this setter, value in m_value = value is the implicit setter parameter, not this
        /// Value property.
        /// </summary>
        [ComVisible(false)]
        public decimal Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// Reads cast the field to double; writes throw OverflowException for NaN or infinity.
        /// </summary>
        public double Value_Dbl
        {
            get
            {
                return (double)m_value;
            }
            set
            {
                m_value = (decimal)value;
            }
        }

    }
}
