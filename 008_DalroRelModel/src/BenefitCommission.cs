/*
 * Holds one benefit commission as three lazily created data items: a commission type code, a
 * commission amount and a commission type percentage. Each getter builds an empty DataItem the
 * first time it is read, so callers can write through it without a null check. Assigning null
 * through a setter only means the next read builds a fresh, empty item.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines a benefit commission.
    /// </summary>
    [Serializable]
    public class BenefitCommission : AbstractBO
    {
        #region private vars
        private DataItem<string> m_commissionTypeCode;
        private DataItem<decimal> m_commission;
        private DataItem<decimal> m_commissionTypePercentage;
        #endregion

        #region properties
        /// <summary>
        /// The type code is the only text item here; both other items hold decimal values.
        /// </summary>
        public DataItem<string> CommissionTypeCode
        {
            get
            {
                if (m_commissionTypeCode == null)
                {
                    m_commissionTypeCode = new DataItem<string>();
                }

                return m_commissionTypeCode;
            }
            set { m_commissionTypeCode = value; }
        }
       
        public DataItem<decimal> Commission
        {
            get
            {
                if (m_commission == null)
                {
                    m_commission = new DataItem<decimal>();
                }

                return m_commission;
            }
            set { m_commission = value; }
        }
        
        public DataItem<decimal> CommissionTypePercentage
        {
            get
            {
                if (m_commissionTypePercentage == null)
                {
                    m_commissionTypePercentage = new DataItem<decimal>();
                }

                return m_commissionTypePercentage;
            }
            set { m_commissionTypePercentage = value; }
        }
        #endregion

        /// <summary>
        /// Nothing is set up here; each field stays null until its property getter first runs or a
        /// setter assigns it.
        /// </summary>
        public BenefitCommission()
        {
        }
    }
}
