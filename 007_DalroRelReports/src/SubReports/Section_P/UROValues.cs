/*
 * Holds one year's annuity figures in a mutable object whose properties pass straight to backing
 * fields, with no validation.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
    class UROValues
    {

        /// <summary>
        /// Year is text and starts null, while the decimal fields start at zero until set.
        /// </summary>
        string m_year ;
        decimal m_grossAnnuity;
        decimal m_netAnnuity;
        decimal m_fundAccount;
        decimal m_lifeExpectancy;
        public string Year { get { return m_year; } set { this.m_year = value; } }
        public decimal GrossAnnuity { get { return m_grossAnnuity; } set { this.m_grossAnnuity = value; } }
        public decimal NetAnnuity { get { return m_netAnnuity; } set { this.m_netAnnuity = value; } }
        public decimal FundAccount { get { return m_fundAccount; } set { this.m_fundAccount = value; } }
        public decimal LifeExpectancy { get { return m_lifeExpectancy; } set { this.m_lifeExpectancy = value; } }

    }
}
