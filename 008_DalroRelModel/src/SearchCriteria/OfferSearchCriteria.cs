/*
 * Holds offer search filters: policy and portfolio numbers as plain strings, and a list of quote
 * numbers.
 */
using System.Collections.Generic;

namespace DalroRel.Model.SearchCriteria
{
    public class OfferSearchCriteria
    {
        private string m_policyNumber;
        public string PolicyNb
        {
            get { return m_policyNumber; }
            set { m_policyNumber = value; }
        }

        private string m_portfolioNumber;
        public string PortfolioNb
        {
            get { return m_portfolioNumber; }
            set { m_portfolioNumber = value; }
        }

        private List<string> m_quoteNumber;
        public List<string> QuoteNb
        {
            get 
            {
                // Created on first read, so callers can add quote numbers directly; assigning null
                // makes the next read return a new empty list.
                if (m_quoteNumber == null) { m_quoteNumber = new List<string>(); }
                return m_quoteNumber; 
            }
            set { m_quoteNumber = value; }
        }
    }
}
