/*
 * Links one insured life to a benefit with per-life details: age next birthday, entry date,
 * premium, product relation code and a list of loadings. It also keeps the benefit it belongs to.
 * ClientBenefitDetailList sets that benefit on Add and clears it on Remove. Most properties are
 * created on first read, but Life is not and stays null until assigned.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines a client benefit detail.
    /// </summary>
    [Serializable]
    public class ClientBenefitDetail : AbstractBO
    {
        public ClientBenefitDetail()
        {
        }

        #region private vars
        private InsuredLife m_life;
        private AbstractBOList<BenefitLoading> m_benefitLoadingList;
        private DataItem<int> m_ageNextBirthday;
        private DataItem<DateTime> m_entryDate;
        private DataItem<decimal> m_premium;
        private DataItem<string> m_productRelationCode;
        private Benefit m_owningBenefit;
        #endregion

        #region properties

        /// <summary>
        /// Plain reference: there is no lazy creation, so this is null until set.
        /// </summary>
        public InsuredLife Life
        {
            get { return m_life; }
            set { m_life = value; }
        }

        /// <summary>
        /// Created empty on first read, so loadings can be added to a new detail straight away.
        /// </summary>
        public AbstractBOList<BenefitLoading> LoadingList
        {
            get
            {
                if (m_benefitLoadingList == null)
                {
                    m_benefitLoadingList = new AbstractBOList<BenefitLoading>();
                }

                return m_benefitLoadingList;
            }
            set { m_benefitLoadingList = value; }
        }

        public DataItem<int> AgeNextBirthday
        {
            get
            {
                if (m_ageNextBirthday == null)
                {
                    m_ageNextBirthday = new DataItem<int>();
                }

                return m_ageNextBirthday;
            }
            set { m_ageNextBirthday = value; }
        }

        public DataItem<DateTime> EntryDate
        {
            get
            {
                if (m_entryDate == null)
                {
                    m_entryDate = new DataItem<DateTime>();
                }

                return m_entryDate;
            }
            set { m_entryDate = value; }
        }

        public DataItem<decimal> Premium
        {
            get
            {
                if (m_premium == null)
                {
                    m_premium = new DataItem<decimal>();
                }

                return m_premium;
            }
            set { m_premium = value; }
        }

        public DataItem<string> ProductRelationCode
        {
            get
            {
                if (m_productRelationCode == null)
                {
                    m_productRelationCode = new DataItem<string>();
                }

                return m_productRelationCode;
            }
            set { m_productRelationCode = value; }
        }

        /// <summary>
        /// A null field is replaced by a new, empty Benefit on read, so this getter never returns
        /// null. After a detail is removed from its list and the field cleared, reading this
        /// property yields a fresh Benefit rather than the old owner.
        /// </summary>
        [DeepEquals()]
        public Benefit OwningBenefit
        {
            get
            {
                if (m_owningBenefit == null)
                {
                    m_owningBenefit = new Benefit();
                }

                return m_owningBenefit;
            }
            set { m_owningBenefit = value; }
        }
        #endregion
    }
}
