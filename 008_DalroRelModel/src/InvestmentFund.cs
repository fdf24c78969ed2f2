/*
 * Holds one fund's figures for a policy as a serializable business object derived from AbstractBO:
 * a bonus code, a guarantee type code, a guaranteed maturity value, a latest quoted Emv amount and
 * its date, vesting and non-vesting interest, expenses, credit, premium invested and loyalty
 * amounts. Each value sits in its own DataItem behind a property that creates an empty DataItem
 * the first time it is read while unset, so a read never returns null. DeathCoverTypeCode is a
 * second name for the guarantee type code. No figure here is computed from another, and nothing in
 * the class keeps totals and their parts consistent.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class InvestmentFund : AbstractBO
    {
        #region Class Variables

        /// <summary>
        /// Each field stays null until its property is first read or assigned; only the properties
        /// touch these fields.
        /// </summary>
        private DataItem<String> m_bonusCode;
        /// <summary>
        /// Backs both GuaranteeTypeCode and DeathCoverTypeCode, so a value set through either name
        /// is the one read through the other.
        /// </summary>
        private DataItem<char> m_guaranteeTypeCode;
        private DataItem<decimal> m_guaranteedMaturityValue;
        private DataItem<decimal> m_investmentFrc;
        private DataItem<decimal> m_latestQuotedEmvAmount;
        private DataItem<DateTime> m_latestQuotedEmvDate;
        private DataItem<decimal> m_nonVestingInterestAmount;
        private DataItem<decimal> m_policyExpensesTTD;
        private DataItem<decimal> m_policyExpensesYTD;
        private DataItem<decimal> m_totalCredit;
        private DataItem<decimal> m_totalPremiumInvested;
        private DataItem<decimal> m_totalVestingInterest;
        private DataItem<decimal> m_vestingInterestAmount;

        private DataItem<decimal> m_loyaltyAllocationAmount;
        private DataItem<decimal> m_loyaltyBonusFundAmount;

        #endregion

        #region Constructors
        #endregion

        #region Accessor Methods

        /// <summary>
        /// Every property below follows this getter: a null field is replaced with a new empty
        /// DataItem and stored, so later reads return the same instance and edits to its value stay
        /// on this fund.
        /// </summary>
        public DataItem<String> BonusCode
        {
            get
            {
                if (m_bonusCode == null)
                    m_bonusCode = new DataItem<String>();

                return m_bonusCode;
            }
            // Assigning null is accepted; the next read then swaps in a fresh empty item, so null
            // never comes out of a getter.
            set
            {
                m_bonusCode = value;
            }
        }
        /// <summary>
        /// Has no field of its own: it reads and writes through GuaranteeTypeCode, including that
        /// property's lazy creation.
        /// </summary>
        public DataItem<char> DeathCoverTypeCode
        {
            get
            {
                return GuaranteeTypeCode;
            }
            set
            {
                GuaranteeTypeCode = value;
            }
        }
        public DataItem<char> GuaranteeTypeCode
        {
            get
            {
                if (m_guaranteeTypeCode == null)
                    m_guaranteeTypeCode = new DataItem<char>();

                return m_guaranteeTypeCode;
            }
            set
            {
                m_guaranteeTypeCode = value;
            }
        }
        public DataItem<decimal> GuaranteedMaturityValue
        {
            get
            {
                if (m_guaranteedMaturityValue == null)
                    m_guaranteedMaturityValue = new DataItem<decimal>();

                return m_guaranteedMaturityValue;
            }
            set
            {
                m_guaranteedMaturityValue = value;
            }
        }
        public DataItem<decimal> InvestmentFrc
        {
            get
            {
                if (m_investmentFrc == null)
                    m_investmentFrc = new DataItem<decimal>();

                return m_investmentFrc;
            }
            set
            {
                m_investmentFrc = value;
            }
        }
        /// <summary>
        /// The quoted amount and LatestQuotedEmvDate are separate items; setting one leaves the
        /// other as it was, so updating a quote means setting both.
        /// </summary>
        public DataItem<decimal> LatestQuotedEmvAmount
        {
            get
            {
                if (m_latestQuotedEmvAmount == null)
                    m_latestQuotedEmvAmount = new DataItem<decimal>();

                return m_latestQuotedEmvAmount;
            }
            set
            {
                m_latestQuotedEmvAmount = value;
            }

        }
        public DataItem<DateTime> LatestQuotedEmvDate
        {
            get
            {
                if (m_latestQuotedEmvDate == null)
                    m_latestQuotedEmvDate = new DataItem<DateTime>();

                return m_latestQuotedEmvDate;
            }
            set
            {
                m_latestQuotedEmvDate = value;
            }
        }
        public DataItem<decimal> NonVestingInterestAmount
        {
            get
            {
                if (m_nonVestingInterestAmount == null)
                    m_nonVestingInterestAmount = new DataItem<decimal>();

                return m_nonVestingInterestAmount;
            }
            set
            {
                m_nonVestingInterestAmount = value;
            }
        }
        /// <summary>
        /// Term-to-date and year-to-date expenses are held apart, and neither is derived from the
        /// other here.
        /// </summary>
        public DataItem<decimal> PolicyExpensesTermToDate
        {
            get
            {
                if (m_policyExpensesTTD == null)
                    m_policyExpensesTTD = new DataItem<decimal>();

                return m_policyExpensesTTD;
            }
            set
            {
                m_policyExpensesTTD = value;
            }
        }
        public DataItem<decimal> PolicyExpensesYearToDate
        {
            get
            {
                if (m_policyExpensesYTD == null)
                    m_policyExpensesYTD = new DataItem<decimal>();

                return m_policyExpensesYTD;
            }
            set
            {
                m_policyExpensesYTD = value;
            }
        }
        /// <summary>
        /// TotalCredit is a stored figure, not a sum of the other amounts.
        /// </summary>
        public DataItem<decimal> TotalCredit
        {
            get
            {
                if (m_totalCredit == null)
                    m_totalCredit = new DataItem<decimal>();

                return m_totalCredit;
            }
            set
            {
                m_totalCredit = value;
            }
        }
        public DataItem<decimal> TotalPremiumInvested
        {
            get
            {
                if (m_totalPremiumInvested == null)
                    m_totalPremiumInvested = new DataItem<decimal>();

                return m_totalPremiumInvested;
            }
            set
            {
                m_totalPremiumInvested = value;
            }
        }
        /// <summary>
        /// Stored as given: it is not summed from VestingInterestAmount or
        /// NonVestingInterestAmount.
        /// </summary>
        public DataItem<decimal> TotalVestingInterest
        {
            get
            {
                if (m_totalVestingInterest == null)
                    m_totalVestingInterest = new DataItem<decimal>();

                return m_totalVestingInterest;
            }
            set
            {
                m_totalVestingInterest = value;
            }
        }
        public DataItem<decimal> VestingInterestAmount
        {
            get
            {
                if (m_vestingInterestAmount == null)
                    m_vestingInterestAmount = new DataItem<decimal>();

                return m_vestingInterestAmount;
            }
            set
            {
                m_vestingInterestAmount = value;
            }
        }
        /// <summary>
        /// The two loyalty figures are independent items, set and read separately.
        /// </summary>
        public DataItem<decimal> LoyaltyAllocationAmount
        {
            get
            {
                if (m_loyaltyAllocationAmount == null)
                    m_loyaltyAllocationAmount = new DataItem<decimal>();

                return m_loyaltyAllocationAmount;
            }
            set
            {
                m_loyaltyAllocationAmount = value;
            }
        }
        public DataItem<decimal> LoyaltyBonusFundAmount
        {
            get
            {
                if (m_loyaltyBonusFundAmount == null)
                    m_loyaltyBonusFundAmount = new DataItem<decimal>();

                return m_loyaltyBonusFundAmount;
            }
            set
            {
                m_loyaltyBonusFundAmount = value;
            }
        }

        #endregion

        #region Other Methods
        #endregion

    }

}
