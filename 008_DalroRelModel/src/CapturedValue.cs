/*
 * Collects five decimal values taken from the user interface that belong to no other model object:
 * benefit installment, office premium, sum insured, an income tax percentage and a total credit.
 * Each is a lazily created DataItem, so reading any property before it is filled returns an empty
 * item rather than null.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object for miscellaneous values from the ui
    /// </summary>
    [Serializable]
    public class CapturedValue : AbstractBO
    {
        #region private vars
        /// <summary>
        /// All five fields are decimal data items and start as null. Each becomes an object only
        /// when its getter runs or its setter assigns one.
        /// </summary>
        private DataItem<decimal> m_benefitInstallment;
        private DataItem<decimal> m_benefitOfcPremium;
        private DataItem<decimal> m_benefitSumInsured;
        private DataItem<decimal> m_incomeTaxPercentage;
        private DataItem<decimal> m_totalCredit;
        #endregion

        #region properties
        /// <summary>
        /// Getter pattern for this class: create on first read and return the same item afterwards.
        /// Assigning null makes the next read create a new, empty item.
        /// </summary>
        public DataItem<decimal> BenefitInstallment
        {
            get
            {
                if (m_benefitInstallment == null)
                {
                    m_benefitInstallment = new DataItem<decimal>();
                }

                return m_benefitInstallment;
            }
            set { m_benefitInstallment = value; }
        }

        public DataItem<decimal> BenefitOfcPremium
        {
            get
            {
                if (m_benefitOfcPremium == null)
                {
                    m_benefitOfcPremium = new DataItem<decimal>();
                }

                return m_benefitOfcPremium;
            }
            set { m_benefitOfcPremium = value; }
        }

        public DataItem<decimal> BenefitSumInsured
        {
            get
            {
                if (m_benefitSumInsured == null)
                {
                    m_benefitSumInsured = new DataItem<decimal>();
                }

                return m_benefitSumInsured;
            }
            set { m_benefitSumInsured = value; }
        }

        public DataItem<decimal> IncomeTaxPercentage
        {
            get
            {
                if (m_incomeTaxPercentage == null)
                {
                    m_incomeTaxPercentage = new DataItem<decimal>();
                }

                return m_incomeTaxPercentage;
            }
            set { m_incomeTaxPercentage = value; }
        }

        public DataItem<decimal> TotalCredit
        {
            get
            {
                if (m_totalCredit == null)
                {
                    m_totalCredit = new DataItem<decimal>();
                }

                return m_totalCredit;
            }
            set { m_totalCredit = value; }
        }
        #endregion

        /// <summary>
        /// Empty constructor; the lazy getters make any set-up here unnecessary.
        /// </summary>
        public CapturedValue()
        {

        }
    }
}
