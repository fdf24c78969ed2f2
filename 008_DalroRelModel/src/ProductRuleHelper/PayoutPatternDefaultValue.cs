using DalroRel.Model;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Default payout pattern for one period. The char codes are '\0' until set.
    /// </summary>
    public class PayoutPatternDefaultValue 
    {
        /// <summary>
        ///   Defines the payout pattern description for the specific benefit code and takeon code.
        /// APS
        /// </summary>
        public string PaymentPattern
        {
            get { return this.m_paymentPattern; }
            set { this.m_paymentPattern = value; }
        }
        private string m_paymentPattern;



        /// <summary>
        ///  Defines what type of payment frequency applies to covered beneficiary. Frequency Code’s are IPS.
        /// </summary>
        public char PaymentPatternFrequencyCode
        {
            // Default '\0' means no frequency was set.
            get { return this.m_paymentPatternFrequencyCode; }
            set { this.m_paymentPatternFrequencyCode = value; }
        }
        private char m_paymentPatternFrequencyCode;

        /// <summary>
        /// Defines the percentage to apply for the specific period. 
        /// </summary>
        public decimal PaymentPatternPercentage
        {
            // Decimal, so the percentage stays exact.
            get { return this.m_paymentPatternPercentage; }
            set { this.m_paymentPatternPercentage = value; }
        }
        private decimal m_paymentPatternPercentage;


        /// <summary>
        /// Defines the term for the specific percentages. Stored in months.
        /// </summary>
        public int PaymentPatternTerm
        {
            // The term is in months, e.g. 12 means one year.
            get { return this.m_paymentPatternTerm; }
            set { this.m_paymentPatternTerm = value; }
        }
        private int m_paymentPatternTerm;

        /// <summary>
        /// Defines the automatic payout timing code: 'E' = Payment in Arrears 'B' = Start of period payments
        /// 'A' = Payment in Advance
        /// 
        /// </summary>
        public char PaymentPatternTimingCode
        {
            // 'E' = arrears, 'B' = start of period, 'A' = advance.
            get { return this.m_paymentPatternTimingCode; }
            set { this.m_paymentPatternTimingCode = value; }
        }
        private char m_paymentPatternTimingCode;

        
    }
}
