/*
 * Holds four DataPair lookup lists for annuity payment details. Each getter creates its list empty
 * on first read, so a reader never receives null. Each setter stores the caller's list reference
 * itself, so later edits made through either reference show in both.
 */
using System.Collections.Generic;
using System.Collections;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for AnnuityPaymentDetailLookupData.
	/// </summary>
    public class AnnuityPaymentDetailLookupData
    {
        /// <summary>
        /// Each field stays null until its setter runs or its getter first creates the empty list.
        /// </summary>
        private IList<DataPair> m_frequencyCodesList;
        private IList<DataPair> m_enhanceStatusList;
        private IList<DataPair> m_paymentMethodList;
        private IList<DataPair> m_incomeBoostOptionlist;

        public IList<DataPair> FrequencyCodesList
        {
            get
            {
                if (m_frequencyCodesList == null)
                {
                    m_frequencyCodesList = new List<DataPair>();
                }
                return m_frequencyCodesList;
            }
            // Setting null is allowed: the next read swaps in a new empty list and leaves the
            // other three lists untouched.
            set { m_frequencyCodesList = value; }
        }

        public IList<DataPair> PaymentMethodList
        {
            get
            {
                if (m_paymentMethodList == null)
                {
                    m_paymentMethodList = new List<DataPair>();
                }
                return m_paymentMethodList;
            }
            set { m_paymentMethodList = value; }
        }

        public IList<DataPair> EnhanceStatusList
        {
            get
            {
                if (m_enhanceStatusList == null)
                {
                    m_enhanceStatusList = new List<DataPair>();
                }
                return m_enhanceStatusList;
            }
            set { m_enhanceStatusList = value; }
        }

        public IList<DataPair> IncomeBoostOptionList
        {
			get
			{
				if (m_incomeBoostOptionlist == null)
				{
					m_incomeBoostOptionlist = new List<DataPair>();
				}
				return m_incomeBoostOptionlist;
			}
			set { m_incomeBoostOptionlist = value; }
		}
    }
}
