/*
 * Carries a yearly pair of low and high withdrawal amounts, plus a list type that groups them. The
 * decimal amounts are hidden from COM and exposed through double twins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("809336A0-36AA-4e4a-A4BD-AF3F6640A0C9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AllowedWithdrawals
    {
        private string m_year;
        private decimal m_lowValue;
        private decimal m_highValue;

        public AllowedWithdrawals()
        { }

        public string Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        /// <summary>
        /// COM clients don't see this decimal property. LowValue_Dbl reads and writes the same
        /// field as a double.
        /// </summary>
        [ComVisible(false)]
        public decimal LowValue
        {
            get { return m_lowValue; }
            set { m_lowValue = value; }
        }
        /// <summary>
        /// Setting NaN, infinity or a value beyond decimal range, such as 1e30, throws
        /// OverflowException in the cast. Reading converts to double, which can drop digits past
        /// about 15 significant figures.
        /// </summary>
        public double LowValue_Dbl
        {
            get { return ((double)m_lowValue); }
            set { m_lowValue = ((decimal)value); }
        }

        [ComVisible(false)]
        public decimal HighValue
        {
            get { return m_highValue; }
            set { m_highValue = value; }
        }
        public double HighValue_Dbl
        {
            get { return ((double)m_highValue); }
            set { m_highValue = ((decimal)value); }
        }
    }

    [ComVisible(false)]
    public class AllowedWithdrawalsCollection : System.Collections.CollectionBase
    {
        public AllowedWithdrawals this[int index]
        {
            get { return ((AllowedWithdrawals)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the zero-based index at which the item was stored.
        /// </summary>
        public int Add(AllowedWithdrawals itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(AllowedWithdrawals itemValue)
        {
            List.Remove(itemValue);
        }
    }
}
