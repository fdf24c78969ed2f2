/*
 * Builds the request for a conversion call on top of the shared web-service input. The base
 * constructor runs first and sets ProductLine. This constructor then sets ServiceRequest to the
 * conversion constant, so callers only need to fill in the policy, quote and client fields. Every
 * field is a DataItem that is created on first read, so callers can write `.Val` without a null
 * check. ContextReferenceNb holds no state at all.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class ConversionInput : WSCommonInput
    {
        private DataItem<string> m_quotePortfolioRefNb;
        private DataItem<string> m_policyRefNb;
        private DataItem<string> m_policySeqNb;
        private DataItem<string> m_policyHeaderSeqNb;
        private DataItem<string> m_quoteNb;
        private DataItem<int> m_regionCode;
        private DataItem<char> m_companyCode;
        private DataItem<string> m_countryCode;
        private DataItem<int> m_clientAbsKey;
        private DataItem<string> m_packageCode;
        private DataItem<char> m_policyTypeCode;
        private DataItem<string> m_policyStatusCode;

        public ConversionInput() : base()
        {
			// The write goes through the lazy ServiceRequest getter, which creates the base item
			// before the value is stored.
			ServiceRequest.Val = SERVICE_REQUEST_CONVERSION;
        }

		/// <summary>
		/// Each read builds a new item holding "1" and there is no setter, so a value written into
		/// the returned item is lost and the next read again gives "1".
		/// </summary>
		public DataItem<String> ContextReferenceNb
		{
			get 
			{
				return new DataItem<String>("1");
			}
		}

        /// <summary>
        /// If the field is null, including after the setter has stored null, the getter creates a
        /// fresh empty item, so a read never returns null. An assigned item is kept by reference,
        /// so two inputs given the same item share its value. The same pattern holds for every
        /// property below.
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

        public DataItem<string> PolicyHeaderSeqNb
        {
			get 
			{
				if (m_policyHeaderSeqNb == null)
				{
					m_policyHeaderSeqNb = new DataItem<string>();
				}

				return m_policyHeaderSeqNb;
			}
			set
			{
				m_policyHeaderSeqNb = value;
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
        /// RegionCode and ClientAbsKey are int items and CompanyCode and PolicyTypeCode are char
        /// items, while the other codes are strings, so text values must be converted before they
        /// are stored in Val.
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

        public DataItem<char> CompanyCode
        {
			get 
			{
				if (m_companyCode == null)
				{
					m_companyCode = new DataItem<char>();
				}

				return m_companyCode;
			}
			set
			{
				m_companyCode = value;
			}
		}

        public DataItem<string> CountryCode
        {
			get 
			{
				if (m_countryCode == null)
				{
					m_countryCode = new DataItem<string>();
				}

				return m_countryCode;
			}
			set
			{
				m_countryCode = value;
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

        public DataItem<string> PackageCode
        {
			get 
			{
				if (m_packageCode == null)
				{
					m_packageCode = new DataItem<string>();
				}

				return m_packageCode;
			}
			set
			{
				m_packageCode = value;
			}
        }

        public DataItem<char> PolicyTypeCode
        {
			get 
			{
				if (m_policyTypeCode == null)
				{
					m_policyTypeCode = new DataItem<char>();
				}

				return m_policyTypeCode;
			}
			set
			{
				m_policyTypeCode = value;
			}
        }

        public DataItem<string> PolicyStatusCode
        {
			get 
			{
				if (m_policyStatusCode == null)
				{
					m_policyStatusCode = new DataItem<string>();
				}

				return m_policyStatusCode;
			}
			set
			{
				m_policyStatusCode = value;
			}
		}
	}
}
