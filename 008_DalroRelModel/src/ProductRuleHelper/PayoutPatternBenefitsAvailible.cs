using System;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Parallel arrays: index i of every array describes the same payout pattern entry.
    /// </summary>
    public class PayoutPatternBenefitsAvailible 
    {
        /// <summary>
        /// Defines Benefit Code for which to apply the defaults. If this item is not populated, the system will not look up table for Benefit/Sub Structure or Take On Code.
        /// Example:   RFP. 
        /// APS
        /// </summary>
        public string[] BenefitCodes
        {
            // Null or empty means no lookup by benefit code.
            get { return this.m_benefitCodes; }
            set { this.m_benefitCodes = value; }
        }
        private string[] m_benefitCodes;
       

        /// <summary>
        /// Defines Tak eon code for which to apply the defaults.
        /// example: IA quote, Sub structures will have own own Take On codes.
        /// APS
        ///</summary>
        public String[] TakenOnCodes
        {
            // Note the spelling "TakenOn" here, where the other classes use "TakeOn".
            get { return this.m_takenOnCodes; }
            set { this.m_takenOnCodes = value; }
        }
        private String[] m_takenOnCodes;


        /// <summary>
        /// Defins the payout pattern index and will hence denote how many occurrences exists in the list.
        /// Used as a pointer array.
        /// APS
        /// </summary>
        public int[] SequenceNumber
        {
            // The length gives the number of entries; the other arrays should match it.
            get { return this.m_sequenceNumber; }
            set { this.m_sequenceNumber = value; }
        }
        private Int32[] m_sequenceNumber;

   
        /// <summary>
        /// defines the payout pattern description for the specific benefit code and takeon code.
        /// APS
        /// </summary>
        public String[] PayoutPattern
        {
            get { return this.m_payoutPattern; }
            set { this.m_payoutPattern = value; }
        }
        private String[] m_payoutPattern;

    }
}
