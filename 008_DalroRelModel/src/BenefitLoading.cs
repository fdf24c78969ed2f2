/*
 * Holds one loading on a benefit as lazily created data items: money amounts, a term, a
 * one-character type code and a discount commission term in months. It also holds a list of
 * commission entries for the loading. Each getter creates its item or list on first read, so a
 * freshly built loading already exposes empty, usable values. The setters replace whole items, and
 * an assigned null is rebuilt on the next read.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines an individual benefit loading.
    /// </summary>
    [Serializable]
    public class BenefitLoading : AbstractBO
    {
        /// <summary>
        /// The constructor does no work; all state is created on demand by the property getters.
        /// </summary>
        public BenefitLoading()
        {
        }

        #region private vars
        private DataItem<decimal> m_costOfLoadingCover;
        private DataItem<decimal> m_extraLoadPerThousandRateAmount;
        private DataItem<decimal> m_extraMortalityPremium;
        private DataItem<decimal> m_loadingOfficePremium;
        private DataItem<int> m_term;
        private DataItem<char> m_typeCode;
        private DataItem<int> m_discountCommissionTermMonth;
        /// <summary>
        /// Unlike the other fields, this one holds a whole list of commission records rather than a
        /// single value.
        /// </summary>
        private BenefitLoadingCommissionList m_benefitLoadingCommissionInfo;
        #endregion

        #region properties

        /// <summary>
        /// Every DataItem property below follows the same rule: the getter creates the item if the
        /// field is null, then returns the same instance on later reads.
        /// </summary>
        public DataItem<decimal> CostOfLoadingCover
        {
            get
            {
                if (m_costOfLoadingCover == null)
                {
                    m_costOfLoadingCover = new DataItem<decimal>();
                }

                return m_costOfLoadingCover;
            }
            set { m_costOfLoadingCover = value; }
        }

        public DataItem<decimal> ExtraLoadPerThousandRateAmount
        {
            get
            {
                if (m_extraLoadPerThousandRateAmount == null)
                {
                    m_extraLoadPerThousandRateAmount = new DataItem<decimal>();
                }

                return m_extraLoadPerThousandRateAmount;
            }
            set { m_extraLoadPerThousandRateAmount = value; }
        }

        public DataItem<decimal> ExtraMortalityPremium
        {
            get
            {
                if (m_extraMortalityPremium == null)
                {
                    m_extraMortalityPremium = new DataItem<decimal>();
                }

                return m_extraMortalityPremium;
            }
            set { m_extraMortalityPremium = value; }
        }

        public DataItem<decimal> LoadingOfficePremium
        {
            get
            {
                if (m_loadingOfficePremium == null)
                {
                    m_loadingOfficePremium = new DataItem<decimal>();
                }

                return m_loadingOfficePremium;
            }
            set { m_loadingOfficePremium = value; }
        }

        public DataItem<int> Term
        {
            get
            {
                if (m_term == null)
                {
                    m_term = new DataItem<int>();
                }

                return m_term;
            }
            set { m_term = value; }
        }

        /// <summary>
        /// The type code here is a single char, not a string as in some other model classes.
        /// </summary>
        public DataItem<char> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<char>();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        public DataItem<int> DiscountCommissionTermMonth
        {
            get
            {
                if (m_discountCommissionTermMonth == null)
                {
                    m_discountCommissionTermMonth = new DataItem<int>();
                }

                return m_discountCommissionTermMonth;
            }
            set { m_discountCommissionTermMonth = value; }
        }
        /// <summary>
        /// Created empty on first read, so callers can add commission entries straight away without
        /// creating the list themselves.
        /// </summary>
        public BenefitLoadingCommissionList BenefitLoadingCommissionInfo
        {
            get
            {
                if (this.m_benefitLoadingCommissionInfo == null)
                {
                    this.m_benefitLoadingCommissionInfo = new BenefitLoadingCommissionList();
                }
                return this.m_benefitLoadingCommissionInfo;
            }
            set
            {
                this.m_benefitLoadingCommissionInfo = value;
            }
        }

        #endregion
    }
}
