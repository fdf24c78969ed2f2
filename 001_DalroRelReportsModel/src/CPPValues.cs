/*
 * Holds one year's report figures: a Year label as text, plus gross annuity, income tax, life
 * premium and net income as decimals. Each decimal field has a .NET decimal property and a
 * COM-visible double _Dbl twin over the same field. NetIncome is stored as given, not computed
 * from the other amounts.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("EA81F583-E4D2-4a6e-B0C0-53B7E61C06CE")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CPPValues
    {

        /// <summary>
        /// Year is kept as a string, so it is null until set and is never checked for a numeric
        /// value.
        /// </summary>
        private string m_year;
        private decimal m_grossAnnuity;
        private decimal m_incomeTax;
        private decimal m_lifePremium;
        private decimal m_netIncome;

        #region  "Properties"

        public string Year
        {
            get { return m_year; }
            set { m_year = value; }
        }



        /// <summary>
        /// Hidden from COM; COM callers read and write m_grossAnnuity through GrossAnnuity_Dbl
        /// instead.
        /// </summary>
        [ComVisible(false)]
        public decimal GrossAnnuity
        {
            get { return m_grossAnnuity; }
            set { m_grossAnnuity = value; }
        }

        public double GrossAnnuity_Dbl
        {
            get { return Convert.ToDouble(m_grossAnnuity); }
            // A double outside decimal's range, or NaN, makes Convert.ToDecimal throw
            // OverflowException.
            set { m_grossAnnuity = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal IncomeTax
        {
            get { return m_incomeTax; }
            set { m_incomeTax = value; }
        }

        public double IncomeTax_Dbl
        {
            get { return Convert.ToDouble(m_incomeTax); }
            set { m_incomeTax = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal LifePremium
        {
            get { return m_lifePremium; }
            set { m_lifePremium = value; }
        }

        public double LifePremium_Dbl
        {
            get { return Convert.ToDouble(m_lifePremium); }
            set { m_lifePremium = Convert.ToDecimal(value); }
        }

        [ComVisible(false)]
        public decimal NetIncome
        {
            get { return m_netIncome; }
            set { m_netIncome = value; }
        }

        public double NetIncome_Dbl
        {
            get { return Convert.ToDouble(m_netIncome); }
            set { m_netIncome = Convert.ToDecimal(value); }
        }
        #endregion

        #region"constructor"
        public CPPValues()
        { }
        #endregion

    } //end of CPPValues

} //end of DalroRel.Reports.Model
