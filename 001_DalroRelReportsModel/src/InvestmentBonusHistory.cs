/*
 * Records bonus figures for one year: a total and a vesting bonus percentage, plus an integer year
 * ending. Each percentage is a decimal with a COM-hidden decimal property and a COM-visible double
 * property over the same field. Nothing relates the two percentages or checks the year.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("CF54326F-B4EA-470b-9D0A-35E1E70E6620")]
    public class InvestmentBonusHistory
    {
        private decimal m_totalBonusPercentage;
        private decimal m_vestingBonusPercentage;
        private int m_yearEnding;

        public InvestmentBonusHistory()
        {
        }

        /// <summary>
        /// Hidden from COM; TotalBonusPercentage_Dbl shares its field.
        /// </summary>
        [ComVisible(false)]
        public decimal TotalBonusPercentage
        {
            get
            {
                return m_totalBonusPercentage;
            }
            set
            {
                m_totalBonusPercentage = value;
            }
        }

        /// <summary>
        /// Reading casts to double; writing NaN or infinity throws OverflowException from the
        /// decimal cast.
        /// </summary>
        public double TotalBonusPercentage_Dbl
        {
            get
            {
                return (double)m_totalBonusPercentage;
            }
            set
            {
                m_totalBonusPercentage = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal VestingBonusPercentage
        {
            get
            {
                return m_vestingBonusPercentage;
            }
            set
            {
                m_vestingBonusPercentage = value;
            }
        }

        public double VestingBonusPercentage_Dbl
        {
            get
            {
                return (double)m_vestingBonusPercentage;
            }
            set
            {
                m_vestingBonusPercentage = (decimal)value;
            }
        }

        /// <summary>
        /// A plain int with no range check; an unset value reads as 0.
        /// </summary>
        public int YearEnding
        {
            get
            {
                return m_yearEnding;
            }
            set
            {
                m_yearEnding = value;
            }
        }
    }
}
