/*
 * Holds the results of a conversion call: the converted policy, a result list, signature and
 * demarcation lists, and a set of policy, client, payment and date values. Nothing is computed
 * here. Every property creates its object or DataItem on first read, so a consumer can read or
 * fill any member without null checks, and a setter can swap in a prebuilt object. The package,
 * policy type, status, country, region and client key members have the same DataItem types as on
 * ConversionInput, so values can be copied item for item.
 */
using System;

using DalroRel.Util;
using DalroRel.Util.Containers;
using DalroRel.Model.Errors;
using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class ConversionOutput
    {
        /// <summary>
        /// Each backing field stays null until its property is first read or assigned, and only the
        /// getter creates a default.
        /// </summary>
        private ConvertedPolicy m_convertedPolicy;
        private DalroRelResultList m_resultList;
        private AdditionalSignatureInformationList m_additionalSignatureInformationList;
        private AbstractBOList<DemarcationRestriction> m_demarcationRestiction;
        private DataItem<string> m_packageCode;
        private DataItem<char> m_policyTypeCode;
        private DataItem<string> m_policyStatusCode;
        private DataItem<string> m_countryCode;
        private DataItem<int> m_regionCode;
        private DataItem<int> m_stopOrderAgencyCode;
        private DataItem<DateTime> m_newPremiumEntryDate;
        private DataItem<string> m_oldPolicyStatusCode;
        private DataItem<char> m_paymentMethodCode;
        private DataItem<DateTime> m_lastPaymentDate;
        private DataItem<DateTime> m_lastAgencyProcessDate;
        private DataItem<bool> m_isContinued;
        private DataItem<bool> m_isConversionValueCalculated;
        private DataItem<int> m_clientAbsKey;

        /// <summary>
        /// If null is assigned through the setter, the next read replaces it with a new empty
        /// ConvertedPolicy, so readers never see null.
        /// </summary>
        public ConvertedPolicy ConvertedPolicy
        {
            get
            {
                if (m_convertedPolicy == null)
                {
                    m_convertedPolicy = new ConvertedPolicy();
                }

                return m_convertedPolicy;
            }
            set
            {
                m_convertedPolicy = value;
            }
        }


        /// <summary>
        /// Every read returns the same list instance, so entries added by one caller are seen by
        /// later readers until the property is reassigned.
        /// </summary>
        public DalroRelResultList ResultList
        {
            get
            {
                if (m_resultList == null)
                {
                    m_resultList = new DalroRelResultList();
                }

                return m_resultList;
            }
            set
            {
                m_resultList = value;
            }
        }        

        /// <summary>
        /// The list is created empty on first read. Adding to the returned list keeps existing
        /// entries, while assigning a new list discards them.
        /// </summary>
        public AdditionalSignatureInformationList AdditionalSignatureInformationList
        {
            get
            {
                if (m_additionalSignatureInformationList == null)
                {
                    m_additionalSignatureInformationList = new AdditionalSignatureInformationList();
                }

                return m_additionalSignatureInformationList;
            }
            set
            {
                m_additionalSignatureInformationList = value;
            }
        }

        /// <summary>
        /// Holds a whole list of DemarcationRestriction entries, not a single one. An empty list is
        /// created on first access.
        /// </summary>
        public AbstractBOList<DemarcationRestriction> DemarcationRestriction
        {
            get
            {
                if (m_demarcationRestiction == null)
                {
                    m_demarcationRestiction = new AbstractBOList<DemarcationRestriction>();
                }

                return m_demarcationRestiction;
            }
            set
            {
                m_demarcationRestiction = value;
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

        /// <summary>
        /// RegionCode, StopOrderAgencyCode and ClientAbsKey are int items, and PaymentMethodCode
        /// and PolicyTypeCode are char items. Code that fills them from text must convert the
        /// values first.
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

		public DataItem<int> StopOrderAgencyCode
        {
			get 
			{
				if (m_stopOrderAgencyCode == null)
				{
					m_stopOrderAgencyCode = new DataItem<int>();
				}

				return m_stopOrderAgencyCode;
			}
			set
			{
				m_stopOrderAgencyCode = value;
			}
        }

        /// <summary>
        /// NewPremiumEntryDate, LastPaymentDate and LastAgencyProcessDate are DateTime items. This
        /// class never assigns a date, so a freshly created item holds only what DataItem gives by
        /// default.
        /// </summary>
        public DataItem<DateTime> NewPremiumEntryDate
        {
			get 
			{
				if (m_newPremiumEntryDate == null)
				{
					m_newPremiumEntryDate = new DataItem<DateTime>();
				}

				return m_newPremiumEntryDate;
			}
			set
			{
				m_newPremiumEntryDate = value;
			}
        }

        /// <summary>
        /// OldPolicyStatusCode is a separate string item from PolicyStatusCode. Nothing here copies
        /// one into the other, so each must be filled on its own.
        /// </summary>
        public DataItem<string> OldPolicyStatusCode
        {
			get 
			{
				if (m_oldPolicyStatusCode == null)
				{
					m_oldPolicyStatusCode = new DataItem<string>();
				}

				return m_oldPolicyStatusCode;
			}
			set
			{
				m_oldPolicyStatusCode = value;
			}
        }

        public DataItem<char> PaymentMethodCode
        {
			get 
			{
				if (m_paymentMethodCode == null)
				{
					m_paymentMethodCode = new DataItem<char>();
				}

				return m_paymentMethodCode;
			}
			set
			{
				m_paymentMethodCode = value;
			}
        }

        public DataItem<DateTime> LastPaymentDate
        {
			get 
			{
				if (m_lastPaymentDate == null)
				{
					m_lastPaymentDate = new DataItem<DateTime>();
				}

				return m_lastPaymentDate;
			}
			set
			{
				m_lastPaymentDate = value;
			}
        }

        public DataItem<DateTime> LastAgencyProcessDate
        {
			get 
			{
				if (m_lastAgencyProcessDate == null)
				{
					m_lastAgencyProcessDate = new DataItem<DateTime>();
				}

				return m_lastAgencyProcessDate;
			}
			set
			{
				m_lastAgencyProcessDate = value;
			}
        }
        
        /// <summary>
        /// IsContinued and IsConversionValueCalculated are bool items that this class never sets.
        /// Their values come only from whoever fills in the output.
        /// </summary>
        public DataItem<bool> IsContinued
        {
			get 
			{
				if (m_isContinued == null)
				{
					m_isContinued = new DataItem<bool>();
				}

				return m_isContinued;
			}
			set
			{
				m_isContinued = value;
			}
        }

        public DataItem<bool> IsConversionValueCalculated
        {
			get 
			{
				if (m_isConversionValueCalculated == null)
				{
					m_isConversionValueCalculated = new DataItem<bool>();
				}

				return m_isConversionValueCalculated;
			}
			set
			{
				m_isConversionValueCalculated = value;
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
	}
}
