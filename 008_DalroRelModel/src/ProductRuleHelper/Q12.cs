/*
 * Models nested commission results for benefits. Q12Result_Benefit carries a benefit's codes, term
 * months, commission percentage and maximum commission amounts, along with a list of
 * Q12CommissionAmounts rows and a list of Q12Loading entries. Each Q12Loading repeats the term and
 * maximum fields and has its own Q12CommissionAmounts list. All three classes are plain property
 * holders with no logic, and none of them creates its lists, so each list reads back null until
 * assigned.
 */
using System.Collections.Generic;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Holds one benefit's figures. The int month fields default to 0 and the char structure code
    /// to '\0' when unset, so a zero or blank value looks the same as one that was never filled.
    /// </summary>
    public class Q12Result_Benefit
    {
        private string m_benefitCode;

        public string BenefitCode
        {
            get { return m_benefitCode; }
            set { m_benefitCode = value; }
        }

        private char m_benefitStructureCode;

        public char BenefitStructureCode
        {
            get { return m_benefitStructureCode; }
            set { m_benefitStructureCode = value; }
        }

        private string m_commissionBasisCode;

        public string CommissionBasisCode
        {
            get { return m_commissionBasisCode; }
            set { m_commissionBasisCode = value; }
        }
        
        private int m_discountTermMonth;

        public int DiscountTermMonth
        {
            get { return m_discountTermMonth; }
            set { m_discountTermMonth = value; }
        }

        /// <summary>
        /// Stored as the decimal it is given; this class does not fix whether it holds a fraction
        /// or a whole-number percentage, so the code that fills it and the code that reads it must
        /// agree on the scale.
        /// </summary>
        private decimal m_ioRCommissionPercentage;

        public decimal IoRCommissionPercentage
        {
            get { return m_ioRCommissionPercentage; }
            set { m_ioRCommissionPercentage = value; }
        }

        private decimal m_maxAsAndWhenCommissionAmount;

        public decimal MaxAsAndWhenCommissionAmount
        {
            get { return m_maxAsAndWhenCommissionAmount; }
            set { m_maxAsAndWhenCommissionAmount = value; }
        }

        private decimal m_maxUpfrontCommissionAmount;

        public decimal MaxUpfrontCommissionAmount
        {
            get { return m_maxUpfrontCommissionAmount; }
            set { m_maxUpfrontCommissionAmount = value; }
        }

        private int m_outstandingPremiumTermMonth;

        public int OutstandingPremiumTermMonth
        {
            get { return m_outstandingPremiumTermMonth; }
            set { m_outstandingPremiumTermMonth = value; }
        }

        private int m_outstandingTermMonth;

        public int OutstandingTermMonth
        {
            get { return m_outstandingTermMonth; }
            set { m_outstandingTermMonth = value; }
        }

        /// <summary>
        /// Null until assigned, so code that adds rows must create the List first.
        /// </summary>
        private List<Q12CommissionAmounts> m_commissionAmountInfo;

        public List<Q12CommissionAmounts> CommissionAmountInfo
        {
            get { return m_commissionAmountInfo; }
            set { m_commissionAmountInfo = value; }
        }

        /// <summary>
        /// Each Q12Loading here has its own CommissionAmountInfo, separate from the benefit-level
        /// list above. Amounts held at both levels are reached only by walking this list as well as
        /// the benefit's own.
        /// </summary>
        private List<Q12Loading> m_loadingInfo;

        public List<Q12Loading> LoadingInfo
        {
            get { return m_loadingInfo; }
            set { m_loadingInfo = value; }
        }
    }

    /// <summary>
    /// One commission line holding an amount, a percentage and a string type code; it is used both
    /// at benefit level and inside each loading.
    /// </summary>
    public class Q12CommissionAmounts
    {
        private decimal m_commissionAmount;

        public decimal CommissionAmount
        {
            get { return m_commissionAmount; }
            set { m_commissionAmount = value; }
        }

        private decimal m_commissionPercentage;

        public decimal CommissionPercentage
        {
            get { return m_commissionPercentage; }
            set { m_commissionPercentage = value; }
        }

        private string m_commissionTypeCode;

        public string CommissionTypeCode
        {
            get { return m_commissionTypeCode; }
            set { m_commissionTypeCode = value; }
        }
    }

    /// <summary>
    /// A loading on a benefit, identified by a one-character type code. It has the same maximum
    /// amount and term month fields as Q12Result_Benefit, but no benefit code, structure code or
    /// commission basis code.
    /// </summary>
    public class Q12Loading
    {
        private List<Q12CommissionAmounts> m_commissionAmountInfo;

        public List<Q12CommissionAmounts> CommissionAmountInfo
        {
            get { return m_commissionAmountInfo; }
            set { m_commissionAmountInfo = value; }
        }

        private int m_discountTermMonth;

        public int DiscountTermMonth
        {
            get { return m_discountTermMonth; }
            set { m_discountTermMonth = value; }
        }

        /// <summary>
        /// Defaults to '\0' when never set, which matches no printable code letter.
        /// </summary>
        private char m_loadingTypeCode;

        public char LoadingTypeCode
        {
            get { return m_loadingTypeCode; }
            set { m_loadingTypeCode = value; }
        }

        private decimal m_maxAsAndWhenCommissionAmount;

        public decimal MaxAsAndWhenCommissionAmount
        {
            get { return m_maxAsAndWhenCommissionAmount; }
            set { m_maxAsAndWhenCommissionAmount = value; }
        }

        private decimal m_maxUpfrontCommissionAmount;

        public decimal MaxUpfrontCommissionAmount
        {
            get { return m_maxUpfrontCommissionAmount; }
            set { m_maxUpfrontCommissionAmount = value; }
        }

        private int m_outstandingPremiumTermMonth;

        public int OutstandingPremiumTermMonth
        {
            get { return m_outstandingPremiumTermMonth; }
            set { m_outstandingPremiumTermMonth = value; }
        }

        private int m_outstandingTermMonth;

        public int OutstandingTermMonth
        {
            get { return m_outstandingTermMonth; }
            set { m_outstandingTermMonth = value; }
        }
    }
}
