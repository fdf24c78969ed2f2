/*
 * Describes one claim payment as lazily created data items. These hold an annuity split
 * percentage, an installment amount, a last-update timestamp, a payment policy sequence number
 * kept as text, a one-character payment type code and a product relation code. Every getter
 * creates its item on first read, so a new payment exposes empty items rather than nulls.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines claim payment.
    /// </summary>
    [Serializable]
    public class ClaimPayment : AbstractBO
    {
        #region private vars
        /// <summary>
        /// The sequence number is stored as a string, not an int, so it keeps whatever text form it
        /// is given.
        /// </summary>
        private DataItem<decimal> m_annuityAmountSplitPercentage;
        private DataItem<decimal> m_installment;
        private DataItem<DateTime> m_lastUpdate;
        private DataItem<string> m_paymentPolicySequenceNb;
        private DataItem<char> m_paymentTypeCode;
        private DataItem<string> m_productRelationCode;
        #endregion

        #region properties
        public DataItem<decimal> AnnuityAmountSplitPercentage
        {
            get
            {
                if (m_annuityAmountSplitPercentage == null)
                {
                    m_annuityAmountSplitPercentage = new DataItem<decimal>();
                }

                return m_annuityAmountSplitPercentage;
            }
            set { m_annuityAmountSplitPercentage = value; }
        }

        public DataItem<decimal> Installment
        {
            get
            {
                if (m_installment == null)
                {
                    m_installment = new DataItem<decimal>();
                }

                return m_installment;
            }
            set { m_installment = value; }
        }

        /// <summary>
        /// The only date value on a payment. Like the others, it is an empty item until something
        /// fills it.
        /// </summary>
        public DataItem<DateTime> LastUpdate
        {
            get
            {
                if (m_lastUpdate == null)
                {
                    m_lastUpdate = new DataItem<DateTime>();
                }

                return m_lastUpdate;
            }
            set { m_lastUpdate = value; }
        }

        public DataItem<string> PaymentPolicySequenceNb
        {
            get
            {
                if (m_paymentPolicySequenceNb == null)
                {
                    m_paymentPolicySequenceNb = new DataItem<string>();
                }

                return m_paymentPolicySequenceNb;
            }
            set { m_paymentPolicySequenceNb = value; }
        }

        /// <summary>
        /// Payment type is a single char, while product relation code is a full string.
        /// </summary>
        public DataItem<char> PaymentTypeCode
        {
            get
            {
                if (m_paymentTypeCode == null)
                {
                    m_paymentTypeCode = new DataItem<char>();
                }

                return m_paymentTypeCode;
            }
            set { m_paymentTypeCode = value; }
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
        #endregion

        /// <summary>
        /// No set-up is needed; every field stays null until first accessed through its property.
        /// </summary>
        public ClaimPayment()
        {
        }
    }
}
