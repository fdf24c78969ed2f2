/*
 * Holds one set of report figures: age, gross income, net income and capital preservation amounts,
 * each with and without an income boost, plus a capital preservation percentage. Each value is
 * stored once in a decimal field. That field is exposed twice: as a decimal property for .NET
 * callers and as a double _Dbl property for COM callers. Both properties read and write the same
 * field, so a value written through one view reads back through the other. Nothing is calculated
 * or validated here, and unset fields read as zero.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// The fixed GUID gives the class a stable COM identity, and AutoDual exposes its COM-visible
    /// public members on a dual interface. Changing the GUID breaks clients registered against it.
    /// </summary>
    [GuidAttribute("762C10BC-1DD5-434F-9E3B-82D825857D84")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CPOValues
    {
        #region  member fields

        private decimal m_age;
        private decimal m_grossIncome;
        private decimal m_nettIncomeWithIncomeBoost;
        private decimal m_nettIncomeNoIncomeBoost;
        private decimal m_capitalPreservationAmtWithIncomeBoost;
        private decimal m_capitalPreservationAmtNoIncomeBoost;
        private decimal m_capitalPreservationPercent;


        #endregion

        #region constructor
        public CPOValues()
        { }

        #endregion

        #region "properties"

        /// <summary>
        /// ComVisible(false) keeps this decimal property off the COM interface, so COM callers
        /// reach m_age only through Age_Dbl.
        /// </summary>
        [ComVisible(false)]
        public decimal Age
        {
            get { return m_age; }
            set { m_age = value; }
        }

        public double Age_Dbl
        {
            // Converting to double can round a value with many significant digits;
            // 12345678901234.5678m, for example, does not survive a round trip through this
            // property exactly.
            get { return Convert.ToDouble(m_age); }
            // Convert.ToDecimal throws OverflowException for NaN, infinity or values beyond
            // decimal's range. It rounds to 15 significant digits, so a double 0.1 is stored as
            // exactly 0.1m.
            set { m_age = Convert.ToDecimal(value); }
        }


        [ComVisible(false)]
        public decimal GrossIncome
        {
            get { return m_grossIncome; }
            set { m_grossIncome = value; }
        }

        public double GrossIncome_Dbl
        {
            get { return Convert.ToDouble(m_grossIncome); }
            set { m_grossIncome = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal NettIncomeWithIncomeBoost
        {
            get { return m_nettIncomeWithIncomeBoost; }
            set { m_nettIncomeWithIncomeBoost = value; }
        }

        public double NettIncomeWithIncomeBoost_Dbl
        {
            get { return Convert.ToDouble(m_nettIncomeWithIncomeBoost); }
            set { m_nettIncomeWithIncomeBoost = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal NettIncomeNoIncomeBoost
        {
            get { return m_nettIncomeNoIncomeBoost; }
            set { m_nettIncomeNoIncomeBoost = value; }
        }

        public double NettIncomeNoIncomeBoost_Dbl
        {
            get { return Convert.ToDouble(m_nettIncomeNoIncomeBoost); }
            set { m_nettIncomeNoIncomeBoost = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal CapitalPreservationAmtWithIncomeBoost
        {
            get { return m_capitalPreservationAmtWithIncomeBoost; }
            set { m_capitalPreservationAmtWithIncomeBoost = value; }
        }

        public double CapitalPreservationAmtWithIncomeBoost_Dbl
        {
            get { return Convert.ToDouble(m_capitalPreservationAmtWithIncomeBoost); }
            set { m_capitalPreservationAmtWithIncomeBoost = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal CapitalPreservationAmtNoIncomeBoost
        {
            get { return m_capitalPreservationAmtNoIncomeBoost; }
            set { m_capitalPreservationAmtNoIncomeBoost = value; }
        }

        public double CapitalPreservationAmtNoIncomeBoost_Dbl
        {
            get { return Convert.ToDouble(m_capitalPreservationAmtNoIncomeBoost); }
            set { m_capitalPreservationAmtNoIncomeBoost = Convert.ToDecimal(value); }
        }

        /// <summary>
        /// No range is enforced, so the stored percentage keeps whatever scale the caller supplies.
        /// </summary>
        [ComVisible(false)]
        public decimal CapitalPreservationPercent
        {
            get { return m_capitalPreservationPercent; }
            set { m_capitalPreservationPercent = value; }
        }

        public double CapitalPreservationPercent_Dbl
        {
            get { return Convert.ToDouble(m_capitalPreservationPercent); }
            set { m_capitalPreservationPercent = Convert.ToDecimal(value); }
        }
        #endregion
    }// CPOValues

}// DalroRel.Reports.Model
