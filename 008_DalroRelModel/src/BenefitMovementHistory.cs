/*
 * Records one premium change on a benefit. It holds the benefit code and number, a movement type
 * and sequence number, the effective date, the change in premium and commission-related values.
 * All of these are lazily created data items. It implements IComparable on the effective date
 * alone, so a sort of these records puts them in date order, earliest first. Other fields, the
 * sequence number included, play no part in that order.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines the history of premium changes for a benefit.
    /// </summary>
    [Serializable]
    public class BenefitMovementHistory : AbstractBO, IComparable
    {
        #region properties

        /// <summary>
        /// Benefit code and number identify which benefit the movement belongs to, in the same pair
        /// used to number benefits within a list.
        /// </summary>
        public DataItem<string> BenefitCode
        {
            get
            {
                if (m_benefitCode == null)
                {
                    m_benefitCode = new DataItem<string>();
                }

                return m_benefitCode;
            }
            set { m_benefitCode = value; }
        }

        public DataItem<int> BenefitNb
        {
            get
            {
                if (m_benefitNb == null)
                {
                    m_benefitNb = new DataItem<int>();
                }

                return m_benefitNb;
            }
            set { m_benefitNb = value; }
        }

        public DataItem<string> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<string>();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        public DataItem<int> MovementSequenceNumber
        {
            get
            {
                if (m_movementSequenceNumber == null)
                {
                    m_movementSequenceNumber = new DataItem<int>();
                }

                return m_movementSequenceNumber;
            }
            set { m_movementSequenceNumber = value; }
        }

        /// <summary>
        /// The spelling EfectiveDate is the public name that callers and CompareTo use.
        /// </summary>
        public DataItem<DateTime> EfectiveDate
        {
            get
            {
                if (m_efectiveDate == null)
                {
                    m_efectiveDate = new DataItem<DateTime>();
                }

                return m_efectiveDate;
            }
            set { m_efectiveDate = value; }
        }

        public DataItem<decimal> ChangePremiumAmount
        {
            get
            {
                if (m_changePremiumAmount == null)
                {
                    m_changePremiumAmount = new DataItem<decimal>();
                }

                return m_changePremiumAmount;
            }
            set { m_changePremiumAmount = value; }
        }

        public DataItem<int> BenefitDiscountCommissionTerm
        {
            get
            {
                if (m_benefitDiscountCommissionTerm == null)
                {
                    m_benefitDiscountCommissionTerm = new DataItem<int>();
                }

                return m_benefitDiscountCommissionTerm;
            }
            set { m_benefitDiscountCommissionTerm = value; }
        }

        public DataItem<decimal> ChangeUpfrontCommisisonTypePercentage
        {
            get
            {
                if (m_changeUpfrontCommisisonTypePercentage == null)
                {
                    m_changeUpfrontCommisisonTypePercentage = new DataItem<decimal>();
                }

                return m_changeUpfrontCommisisonTypePercentage;
            }
            set { m_changeUpfrontCommisisonTypePercentage = value; }
        }
        #endregion

        #region private vars

        private DataItem<string> m_benefitCode;
        private DataItem<int> m_benefitNb;
        private DataItem<string> m_typeCode;
        private DataItem<int> m_movementSequenceNumber;
        private DataItem<DateTime> m_efectiveDate;
        private DataItem<decimal> m_changePremiumAmount;
        private DataItem<int> m_benefitDiscountCommissionTerm;
        private DataItem<decimal> m_changeUpfrontCommisisonTypePercentage;
        #endregion

        /// <summary>
        /// Orders movements by effective date only. Two movements on the same date compare as
        /// equal, so their relative order after a sort depends on the sort algorithm.
        /// </summary>
        public int CompareTo(Object obj)
        {
            if (obj is BenefitMovementHistory)
            {
                BenefitMovementHistory temp = (BenefitMovementHistory)obj;
                // Compares the stored DateTime values, so the result is negative when this
                // movement is earlier than the other one.
                return this.EfectiveDate.Val.CompareTo(temp.EfectiveDate.Val);
            }
            // For any other type an ArgumentException names that type. A null argument fails the
            // type test too, and the GetType call on it then throws a NullReferenceException
            // instead.
            throw new ArgumentException(string.Format("Cannot compare a BenefitMovementHistory to {0}", obj.GetType().ToString()));
        }
    }
}
