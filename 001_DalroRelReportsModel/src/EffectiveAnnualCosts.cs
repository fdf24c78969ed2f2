/*
 * Holds one set of effective annual cost figures: investment management, advice, administration,
 * other, a total and a year-one reduction. Each is a decimal field behind a decimal property
 * hidden from COM and a double _Dbl property that shares the field, so a value written through one
 * view reads back through the other.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("D9955FDE-91DE-44FE-9DC6-796AB21A26DD")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EffectiveAnnualCosts
    {

        #region Members

        /// <summary>
        /// All six fields default to 0m, so any figure not set reads as zero.
        /// </summary>
        private decimal m_investmentManagement;
        private decimal m_advice;
        private decimal m_administration;
        private decimal m_other;
        private decimal m_total;
        private decimal m_year1Reduction;

        #endregion

        #region "Properties"

        [ComVisible(false)]
        public decimal InvestmentManagement
        {
            get { return m_investmentManagement; }
            set { m_investmentManagement = value; }
        }

        public double InvestmentManagement_Dbl
        {
            get { return Convert.ToDouble(m_investmentManagement); }
            set { m_investmentManagement = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal Advice
        {
            get { return m_advice; }
            set { m_advice = value; }
        }

        public double Advice_Dbl
        {
            get { return Convert.ToDouble(m_advice); }
            set { m_advice = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal Administration
        {
            get { return m_administration; }
            set { m_administration = value; }
        }

        public double Administration_Dbl
        {
            get { return Convert.ToDouble(m_administration); }
            set { m_administration = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal Other
        {
            get { return m_other; }
            set { m_other = value; }
        }

        public double Other_Dbl
        {
            get { return Convert.ToDouble(m_other); }
            set { m_other = Convert.ToDecimal(value); }
        }

        /// <summary>
        /// Total is stored, not computed: setting InvestmentManagement to 1.2 and Advice to 0.5
        /// leaves Total at 0 until a caller sets it. Keeping it equal to the sum is the caller's
        /// job.
        /// </summary>
        [ComVisible(false)]
        public decimal Total
        {
            get { return m_total; }
            set { m_total = value; }
        }
        public double Total_Dbl
        {
            get { return Convert.ToDouble(m_total); }
            set { m_total = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal Year1Reduction
        {
            get { return m_year1Reduction; }
            set { m_year1Reduction = value; }
        }

        /// <summary>
        /// The double view rounds decimals with more significant digits than a double carries.
        /// </summary>
        public double Year1Reduction_Dbl
        {
            get { return Convert.ToDouble(m_year1Reduction); }
            // Convert.ToDecimal throws OverflowException for NaN, infinity or magnitudes beyond
            // decimal's range.
            set { m_year1Reduction = Convert.ToDecimal(value); }
        }
        #endregion

        public EffectiveAnnualCosts()
        {
        }
        //end of constructor
    }//end of EffectiveAnnualCosts

}//end of namespace DalroRel.Reports.Model
