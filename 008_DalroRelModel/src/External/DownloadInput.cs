/*
 * Carries the lookup keys for a download request on top of the shared web-service input: quote
 * portfolio, policy, quote, region, client and client product relation. Unlike the conversion and
 * transfer inputs, its constructor does not assign ServiceRequest, so that value stays as the
 * caller sets it, for example to one of the SERVICE_REQUEST_DOWNLOAD constants. Each key is a
 * DataItem created on first read.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class DownloadInput : WSCommonInput
    {
		private DataItem<string> m_quotePortfolioRefNb;
		private DataItem<string> m_policyRefNb;
		private DataItem<string> m_policySeqNb;
		private DataItem<string> m_quoteNb;
		private DataItem<int> m_regionCode;
		private DataItem<int> m_clientAbsKey;
		private DataItem<string> m_clientProductRelationCode;

        #region Constructors
		/// <summary>
		/// Only the base constructor's work happens here: ProductLine is set to "1" and nothing
		/// else is filled in.
		/// </summary>
		public DownloadInput() : base()
		{
		}
        #endregion

        /// <summary>
        /// If null is stored through the setter, the next read replaces it with a fresh empty item,
        /// so reads never return null. The other keys follow the same pattern.
        /// </summary>
        public DataItem<string> QuotePortfolioRefNb
        {
			get
			{
				if (m_quotePortfolioRefNb == null)
				{
					m_quotePortfolioRefNb = new DataItem<string>();
				}

				return m_quotePortfolioRefNb;
			}
			set 
			{
				m_quotePortfolioRefNb = value;
			}
        }

        public DataItem<string> PolicyRefNb
        {
			get
			{
				if (m_policyRefNb == null)
				{
					m_policyRefNb = new DataItem<string>();
				}

				return m_policyRefNb;
			}
			set
			{
				m_policyRefNb = value;
			}
        }

        public DataItem<string> PolicySeqNb
        {
			get
			{
				if (m_policySeqNb == null)
				{
					m_policySeqNb = new DataItem<string>();
				}

				return m_policySeqNb;
			}
			set
			{
				m_policySeqNb = value;
			}
        }

        public DataItem<string> QuoteNb
        {
			get
			{
				if (m_quoteNb == null)
				{
					m_quoteNb = new DataItem<string>();
				}

				return m_quoteNb;
			}
			set
			{
				m_quoteNb = value;
			}
        }

        /// <summary>
        /// RegionCode and ClientAbsKey are int items, and the remaining keys are strings.
        /// </summary>
        public DataItem<int> RegionCode
        {
			get
			{
				if (m_regionCode == null)
				{
					m_regionCode = new DataItem<int>();
				}

				return m_regionCode;
			}
			set
			{
				m_regionCode = value;
			}
        }

        public DataItem<int> ClientAbsKey
        {
			get
			{
				if (m_clientAbsKey == null)
				{
					m_clientAbsKey = new DataItem<int>();
				}

				return m_clientAbsKey;
			}
			set
			{
				m_clientAbsKey = value;
			}
        }

        public DataItem<string> ClientProductRelationCode
        {
			get
			{
				if (m_clientProductRelationCode == null)
				{
					m_clientProductRelationCode = new DataItem<string>();
				}

				return m_clientProductRelationCode;
			}
			set
			{
				m_clientProductRelationCode = value;
			}
		}
	}
}
