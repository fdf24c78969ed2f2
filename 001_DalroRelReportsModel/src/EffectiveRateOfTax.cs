/*
 * Stores three tax rates as decimal fields. Each rate is reachable through a decimal property
 * hidden from COM and through a double twin that COM clients see. Both properties of a pair read
 * and write the same field, so a value set through one comes back, converted, through the other.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5E416145-B7EC-4a5a-A6ED-24D5C541E564")]
    public class EffectiveRateOfTax
    {
        private decimal m_balancedRate;
        private decimal m_equityFundsRate;
        private decimal m_moneyMarketRate;

        public EffectiveRateOfTax()
        {
        }

        /// <summary>
        /// Hidden from COM; COM clients use BalancedRate_Dbl, which reads and writes the same
        /// m_balancedRate field.
        /// </summary>
        [ComVisible(false)]
        public decimal BalancedRate
        {
            get
            {
                return m_balancedRate;
            }
            set
            {
                m_balancedRate = value;
            }
        }

        /// <summary>
        /// Reading converts decimal to double, which can drop digits beyond double precision.
        /// Writing casts double to decimal, which throws OverflowException for NaN, infinity or
        /// values outside the decimal range.
        /// </summary>
        public double BalancedRate_Dbl
        {
            get
            {
                return (double)m_balancedRate;
            }
            set
            {
                m_balancedRate = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal EquityFundsRate
        {
            get
            {
                return m_equityFundsRate;
            }
            set
            {
                m_equityFundsRate = value;
            }
        }

        public double EquityFundsRate_Dbl
        {
            get
            {
                return (double)m_equityFundsRate;
            }
            set
            {
                m_equityFundsRate = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal MoneyMarketRate
        {
            get
            {
                return m_moneyMarketRate;
            }
            set
            {
                m_moneyMarketRate = value;
            }
        }

        public double MoneyMarketRate_Dbl
        {
            get
            {
                return (double)m_moneyMarketRate;
            }
            set
            {
                m_moneyMarketRate = (decimal)value;
            }
        }
    }
}
