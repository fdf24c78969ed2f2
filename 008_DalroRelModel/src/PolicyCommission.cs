/*
 * Holds the commission figures of one policy as DataItem fields on an AbstractBO: lump-sum values
 * and codes, upfront and as-and-when factors and percentages, totals for three terms, an old
 * amount and a charge percentage. Every property getter creates its DataItem on first read, so
 * callers can read or assign into any field in any order without a null check. CommissionFactor
 * has no field of its own and reads and writes the same store as UpfrontCommissionFactor.
 * IsFieldSystemGeneratedCommPymtBasisCode reads the payment basis code through its property and
 * returns that item's ReadOnly flag. Nothing in the class computes one figure from another.
 */
using System;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// Implements a business object of the form: PolicyCommission in the Undewriting
    /// Quote application
    /// </summary>
    [Serializable]
    public class PolicyCommission : AbstractBO
    {
        // data-members
        private DataItem<decimal> m_lumpsumCommissionAmount;
        /// <summary>
        /// The lump-sum basis and type are string codes, while the calculation term and credit
        /// codes below are single characters, so a replacement item must be a DataItem of the
        /// matching type.
        /// </summary>
        private DataItem<string> m_lumpsumCommissionBasisCode;
        private DataItem<string> m_lumpsumCommissionTypeCode;
        private DataItem<char> m_calculationTermCode;
        /// <summary>
        /// The maximum commission term is held as an int, unlike the decimal amounts and rates
        /// around it.
        /// </summary>
        private DataItem<int> m_maximumCommissionTermMonth;
        private DataItem<char> m_creditCode;
        /// <summary>
        /// Like every field here, this stays null until its property is first read or assigned, so
        /// a serialized object that never touched it carries null for it.
        /// </summary>
        private DataItem<decimal> m_upfrontCommissionDiscountRatePercentage;

        /// <summary>
        /// This is the backing store for both UpfrontCommissionFactor and CommissionFactor, and
        /// writing through either name replaces this one field.
        /// </summary>
        private DataItem<decimal> m_upfrontCommissionFactor;
        private DataItem<decimal> m_asAndWhenCommissionFactor;
        private DataItem<decimal> m_commissionReinvestedPercentage;
        /// <summary>
        /// The ReadOnly flag of whichever item is stored here is what
        /// IsFieldSystemGeneratedCommPymtBasisCode returns.
        /// </summary>
        private DataItem<string> m_commissionPaymentBasisCode;
        private DataItem<decimal> m_upfrontCommissionPercentage;
        private DataItem<decimal> m_totalUpfrontCommissionAmount;
        
        /// <summary>
        /// The three as-and-when totals are separate items, and this class never adds them up or
        /// checks them against each other or against TotalUpfrontCommissionAmount.
        /// </summary>
        private DataItem<decimal> m_totalAsAndWhenForDiscountedTerm;
        private DataItem<decimal> m_totalAsAndWhenAfterDiscountedTerm;
        private DataItem<decimal> m_totalAsAndWhenForPremiumPayingTerm;

        /// <summary>
        /// This is kept apart from the lump-sum and total amounts, and no member here copies a
        /// value between them.
        /// </summary>
        private DataItem<decimal> m_oldCommissionAmount;
        private DataItem<decimal> m_chargeUpfrontCommissionTypePercentage;

        ///<summary>
        /// Constructs PolicyCommission assigning null to all its data members
        ///</summary>
        /// <summary>
        /// True when the system sets the commission payment basis code itself, i.e. the field is
        /// locked against capture.
        /// </summary>
        public bool IsFieldSystemGeneratedCommPymtBasisCode()
        {
            // This goes through the property, not the field, so on an object whose basis code was
            // never touched it first creates an empty DataItem and reads the flag from that. It
            // therefore never dereferences a null field, but it does leave the new item stored on
            // the object.
            return CommissionPaymentBasisCode.ReadOnly;
        }

        /// <summary>
        /// The constructor leaves every field null, and each field is created by its getter the
        /// first time it is needed.
        /// </summary>
        public PolicyCommission() : base()
        {
        }

        #region properties
        ///<summary>
        /// Property LumpsumCommissionAmount 
        /// </summary>
        public DataItem<decimal> LumpsumCommissionAmount
        {
            get
            {
                // A null field, whether never set or cleared by assigning null, gets a new empty
                // item here, so the getter itself never hands back null.
                if (m_lumpsumCommissionAmount == null)
                {
                    m_lumpsumCommissionAmount = new DataItem<decimal>();
                }

                return m_lumpsumCommissionAmount;
            }

            // The setter accepts null, and the next read then puts a fresh empty item in its
            // place, so assigning null works as a reset of this value.
            set
            {
                m_lumpsumCommissionAmount = value;
            }
        }

        
        ///<summary>
        /// Property LumpsumCommissionBasisCode 
        /// </summary>
        public DataItem<string> LumpsumCommissionBasisCode
        {
            get
            {
                if (m_lumpsumCommissionBasisCode == null)
                {
                    m_lumpsumCommissionBasisCode = new DataItem<string>();
                }

                return m_lumpsumCommissionBasisCode;
            }

            set
            {
                // The setter stores whatever item is given, with no check of its contents.
                m_lumpsumCommissionBasisCode = value;
            }
        }

        ///<summary>
        /// Property LumpsumCommissionTypeCode 
        /// </summary>
        public DataItem<string> LumpsumCommissionTypeCode
        {
            get
            {
                if (m_lumpsumCommissionTypeCode == null)
                {
                    m_lumpsumCommissionTypeCode = new DataItem<string>();
                }

                return m_lumpsumCommissionTypeCode;
            }

            set
            {
                m_lumpsumCommissionTypeCode = value;
            }
        }

        ///<summary>
        /// Property CalculationTermCode 
        /// </summary>
        public DataItem<char> CalculationTermCode
        {
            get
            {
                if (m_calculationTermCode == null)
                {
                    m_calculationTermCode = new DataItem<char>();
                }

                return m_calculationTermCode;
            }

            set
            {
                // A replacement item must be a DataItem<char>, which matches the single-character
                // code held here.
                m_calculationTermCode = value;
            }
        }

        ///<summary>
        /// Property MaximumCommissionTermMonth 
        /// </summary>
        public DataItem<int> MaximumCommissionTermMonth
        {
            get
            {
                if (m_maximumCommissionTermMonth == null)
                {
                    m_maximumCommissionTermMonth = new DataItem<int>();
                }

                return m_maximumCommissionTermMonth;
            }

            set
            {
                m_maximumCommissionTermMonth = value;
            }
        }

        ///<summary>
        /// Property CreditCode 
        /// </summary>
        public DataItem<char> CreditCode
        {
            get
            {
                if (m_creditCode == null)
                {
                    m_creditCode = new DataItem<char>();
                }

                return m_creditCode;
            }

            set
            {
                m_creditCode = value;
            }
        }

        ///<summary>
        /// Property UpfrontCommissionDiscountRatePercentage 
        /// </summary>
        public DataItem<decimal> UpfrontCommissionDiscountRatePercentage
        {
            get
            {
                if (m_upfrontCommissionDiscountRatePercentage == null)
                {
                    m_upfrontCommissionDiscountRatePercentage = new DataItem<decimal>();
                }

                return m_upfrontCommissionDiscountRatePercentage;
            }

            set
            {
                m_upfrontCommissionDiscountRatePercentage = value;
            }
        }

        ///<summary>
        /// Property CommissionFactor, same as UpfrontCommissionFactor
        /// </summary>
        public DataItem<decimal> CommissionFactor
        {
            // This alias reads UpfrontCommissionFactor, so reading it also triggers that
            // property's lazy creation of m_upfrontCommissionFactor.
            get
            {
                return UpfrontCommissionFactor;
            }

            // Writes pass through to UpfrontCommissionFactor. For example, assigning an item here
            // and then reading UpfrontCommissionFactor returns that same item, and assigning null
            // here makes both names yield one shared new empty item on the next read.
            set
            {
                UpfrontCommissionFactor = value;
            }
        }

        ///<summary>
        /// Property UpfrontCommissionFactor 
        /// </summary>
        public DataItem<decimal> UpfrontCommissionFactor
        {
            get
            {
                // The CommissionFactor alias shares this field, so its creation can be triggered
                // from either property.
                if (m_upfrontCommissionFactor == null)
                {
                    m_upfrontCommissionFactor = new DataItem<decimal>();
                }

                return m_upfrontCommissionFactor;
            }

            set
            {
                m_upfrontCommissionFactor = value;
            }
        }

        ///<summary>
        /// Property AsAndWhenCommissionFactor 
        /// </summary>
        public DataItem<decimal> AsAndWhenCommissionFactor
        {
            get
            {
                if (m_asAndWhenCommissionFactor == null)
                {
                    m_asAndWhenCommissionFactor = new DataItem<decimal>();
                }

                return m_asAndWhenCommissionFactor;
            }

            set
            {
                m_asAndWhenCommissionFactor = value;
            }
        }

        ///<summary>
        /// Property CommissionReinvestedPercentage 
        /// </summary>
        public DataItem<decimal> CommissionReinvestedPercentage
        {
            get
            {
                if (m_commissionReinvestedPercentage == null)
                {
                    m_commissionReinvestedPercentage = new DataItem<decimal>();
                }

                return m_commissionReinvestedPercentage;
            }

            set
            {
                m_commissionReinvestedPercentage = value;
            }
        }

        ///<summary>
        /// Property CommissionPaymentBasisCode 
        /// </summary>
        public DataItem<string> CommissionPaymentBasisCode
        {
            get
            {
                if (m_commissionPaymentBasisCode == null)
                {
                    m_commissionPaymentBasisCode = new DataItem<string>();
                }

                return m_commissionPaymentBasisCode;
            }

            // Replacing this item also changes the result of
            // IsFieldSystemGeneratedCommPymtBasisCode, because the method reads the flag of the
            // item stored at call time.
            set
            {
                m_commissionPaymentBasisCode = value;
            }
        }

        ///<summary>
        /// Property UpfrontCommissionPercentage 
        /// </summary>
        public DataItem<decimal> UpfrontCommissionPercentage
        {
            get
            {
                if (m_upfrontCommissionPercentage == null)
                {
                    m_upfrontCommissionPercentage = new DataItem<decimal>();
                }

                return m_upfrontCommissionPercentage;
            }

            set
            {
                m_upfrontCommissionPercentage = value;
            }
        }

        ///<summary>
        /// Property TotalUpfrontCommissionAmount 
        /// </summary>
        public DataItem<decimal> TotalUpfrontCommissionAmount
        {
            get
            {
                if (m_totalUpfrontCommissionAmount == null)
                {
                    m_totalUpfrontCommissionAmount = new DataItem<decimal>();
                }

                return m_totalUpfrontCommissionAmount;
            }

            set
            {
                // The total is stored as given; it is not recomputed from
                // UpfrontCommissionPercentage or any factor when either changes.
                m_totalUpfrontCommissionAmount = value;
            }
        }

        ///<summary>
        /// Property TotalAsAndWhenForDiscountedTerm 
        /// </summary>
        public DataItem<decimal> TotalAsAndWhenForDiscountedTerm
        {
            get
            {
                if (m_totalAsAndWhenForDiscountedTerm == null)
                {
                    m_totalAsAndWhenForDiscountedTerm = new DataItem<decimal>();
                }

                return m_totalAsAndWhenForDiscountedTerm;
            }

            set
            {
                m_totalAsAndWhenForDiscountedTerm = value;
            }
        }

        ///<summary>
        /// Property TotalAsAndWhenAfterDiscountedTerm 
        /// </summary>
        public DataItem<decimal> TotalAsAndWhenAfterDiscountedTerm
        {
            get
            {
                if (m_totalAsAndWhenAfterDiscountedTerm == null)
                {
                    m_totalAsAndWhenAfterDiscountedTerm = new DataItem<decimal>();
                }

                return m_totalAsAndWhenAfterDiscountedTerm;
            }

            set
            {
                m_totalAsAndWhenAfterDiscountedTerm = value;
            }
        }

        ///<summary>
        /// Property TotalAsAndWhenForPremiumPayingTerm 
        /// </summary>
        public DataItem<decimal> TotalAsAndWhenForPremiumPayingTerm
        {
            get
            {
                if (m_totalAsAndWhenForPremiumPayingTerm == null)
                {
                    m_totalAsAndWhenForPremiumPayingTerm = new DataItem<decimal>();
                }

                return m_totalAsAndWhenForPremiumPayingTerm;
            }

            set
            {
                m_totalAsAndWhenForPremiumPayingTerm = value;
            }
        }

        ///<summary>
        /// Property OldCommissionAmount 
        /// </summary>
        public DataItem<decimal> OldCommissionAmount
        {
            get
            {
                if (m_oldCommissionAmount == null)
                {
                    m_oldCommissionAmount = new DataItem<decimal>();
                }

                return m_oldCommissionAmount;
            }

            set
            {
                m_oldCommissionAmount = value;
            }
        }


        /// <summary>
        /// This follows the same lazy pattern as the others, and nothing in this class derives it
        /// from UpfrontCommissionPercentage or the factors.
        /// </summary>
        public DataItem<decimal> ChargeUpfrontCommissionTypePercentage
        {
            get
            {
                if (m_chargeUpfrontCommissionTypePercentage == null)
                {
                    m_chargeUpfrontCommissionTypePercentage = new DataItem<decimal>();
                }

                return m_chargeUpfrontCommissionTypePercentage;
            }

            set
            {
                // After a null assignment, the next read creates a new empty item.
                m_chargeUpfrontCommissionTypePercentage = value;
            }
        }



        #endregion properties
    } //class
} //namespace
