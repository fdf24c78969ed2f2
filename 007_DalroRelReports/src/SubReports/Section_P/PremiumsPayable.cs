/*
 * Holds one illustration row: a policy year, its premium and four benefit amounts that FetchData
 * copies into the report fields.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
    class PremiumsPayable
    {
        #region getters/setters
        /// <summary>
        /// Shown as the year and, minus one, used as the index into the premium and cover series.
        /// </summary>
        private int m_year;
        public int Year
        {
            get { return m_year; }
            set { m_year = value; }
        }
        private decimal m_premium;
        public decimal Premium
        {
            get { return m_premium; }
            set { m_premium = value; }
        }
        private decimal m_benefitAmount;
        public decimal BenefitAmount
        {
            get { return m_benefitAmount; }
            set { m_benefitAmount = value; }
        }
        /// <summary>
        /// The HP, EF and OL amounts come from the FBL1, FBL2 and DT cover keys and fill the
        /// parents, funeral and accident columns.
        /// </summary>
        private decimal m_benefitAmountHP;
        public decimal BenefitAmountHP
        {
            get { return m_benefitAmountHP; }
            set { m_benefitAmountHP = value; }
        }
        private decimal m_benefitAmountEF;
        public decimal BenefitAmountEF
        {
            get { return m_benefitAmountEF; }
            set { m_benefitAmountEF = value; }
        }
        private decimal m_benefitAmountOL;
        public decimal BenefitAmountOL
        {
            get { return m_benefitAmountOL; }
            set { m_benefitAmountOL = value; }
        }
        #endregion
    }
}
