/*
 * Collects quote search filters and turns each text filter into a '%' wildcard pattern when it is
 * read. A null or empty value reads as '%', which matches anything. Stored values stay raw and are
 * only decorated in the getters.
 */
namespace DalroRel.Model.SearchCriteria
{
    public class QuoteSearchCriteria
    {
        public QuoteSearchResultType ResultType
        {
            get { return this.m_resultType; }
            set { this.m_resultType = value; }
        }

        public int ClientAbsKey
        {
            get { return this.m_clientAbsKey; }
            set { this.m_clientAbsKey = value; }
        }

        public int IntermediaryNb
        {
            get { return this.m_intermediaryNb; }
            set { this.m_intermediaryNb = value; }
        }

        /// <summary>
        /// Wrapped on both sides for a contains match, so '123' reads as '%123%'. Reading a value
        /// and setting it back wraps it again, giving '%%123%%'.
        /// </summary>
        public string PortfolioNb
        {
            get 
            {
                if (m_portfolioNb == null || m_portfolioNb.Length == 0) return "%";

                return "%" + m_portfolioNb + "%";
            }
            set { this.m_portfolioNb = value; }
        }

        public string PolicyNb
        {
            get 
            {
                if (m_policyNb == null || m_policyNb.Length == 0) return "%";

                return "%" + m_policyNb + "%";

            }
            set { this.m_policyNb = value; }
        }

        /// <summary>
        /// Prefix match only, so 'Smi' reads as 'Smi%'. Description follows the same rule.
        /// </summary>
        public string Name
        {
            get 
            {
                if (m_name == null || m_name.Length == 0) return "%";

                return m_name + "%";
            }
            set { this.m_name = value; }
        }

        public string PackageClass
        {
            get 
            {
                // Unlike the other text filters, no '%' is added to a non-empty value, so it is
                // matched as given.
                if (m_packageClass == null || m_packageClass.Length == 0) return "%";

                return m_packageClass; 
            }
            set { this.m_packageClass = value; }
        }

        public string Description
        {
            get 
            {
                if (m_description == null || m_description.Length == 0) return "%";

                return m_description + "%";
            }
            set { this.m_description = value; }
        }

        /// <summary>
        /// Defaults to PolicyAndIP when the caller never sets ResultType. The int keys default to
        /// 0.
        /// </summary>
        private QuoteSearchResultType m_resultType = QuoteSearchResultType.PolicyAndIP;

        private int m_clientAbsKey;
        private int m_intermediaryNb;
        private string m_portfolioNb;
        private string m_policyNb; 
        private string m_name;
        private string m_packageClass;
        private string m_description;

    }
}
