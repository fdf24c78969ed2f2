using System;
using System.Linq;

using DalroRel.Model;
using DalroRel.Model.Container;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Defines the structure definition of the return parameter of ExecuteRetrieveCompulsoryBenefits
    /// </summary>
    public class CompulsoryBenefit
    {

        /// <summary>        
        /// The details of the ClientBenefitDetailList
        /// </summary>
        public ClientBenefitDetailList BenefitDetailList
        {
            // The list is created on first read and bound to this object's own Benefit, so it is
            // never null when read.
            get
            {
                if (m_clientBenefitDetailList == null)
                {
                    // thisBenefit is built when the object is created, so it is already set when
                    // this line runs.
                    m_clientBenefitDetailList
                     = new ClientBenefitDetailList(thisBenefit);

                }

                return this.m_clientBenefitDetailList;
            }
            // Setting null lets the next read build a fresh list bound to thisBenefit again.
            set { this.m_clientBenefitDetailList = value; }
        }
        private ClientBenefitDetailList m_clientBenefitDetailList;

        /// <summary>
        /// Defines the type of benefit. Values supported can be found in the valid
        /// values.
        /// </summary>
        public DataItem<string> BenefitCode
        {
            get
            {
                // Created on first read, so callers can write BenefitCode.Val at once without a
                // null check.
                if (m_benefitCode == null)
                {
                    m_benefitCode = new DataItem<string>();
                }
                return this.m_benefitCode;
            }
            set { this.m_benefitCode = value; }
        }
        private DataItem<String> m_benefitCode;

        /// <summary>
        /// Defines if benefit is basic benefit ('Y') or not ('N').
        /// </summary>
        public DataItem<Boolean> IsBasicBenefit
        {
            // Held as Boolean although the source values are 'Y' or 'N'; they are converted before
            // they reach here.
            get
            {
                if (m_isBasicBenefit == null)
                {
                    m_isBasicBenefit = new DataItem<Boolean>();
                }
                return this.m_isBasicBenefit;
            }
            set { this.m_isBasicBenefit = value; }
        }
        private DataItem<Boolean> m_isBasicBenefit;

        /// <summary>
        /// Defines if benefit is comp benefit ('Y') or not ('N'). – normally only the
        /// Basic benefit is compulsory.
        /// </summary>
        public DataItem<Boolean> IsCompulsoryBenefit
        {
            get
            {
                // Lazily created like the other items, so it never reads as null.
                if (m_isCompulsoryBenefit == null)
                {
                    m_isCompulsoryBenefit = new DataItem<Boolean>();
                }
                return this.m_isCompulsoryBenefit;
            }
            set { this.m_isCompulsoryBenefit = value; }
        }
        private DataItem<Boolean> m_isCompulsoryBenefit;

        /// <summary>
        /// Defines whether benefit only covers or covers life only or life and morbidity.
        /// IPS
        ///  Possible values are: 'B' = Life and Morbidity 'L' = Life Only 'M' = Morbidity
        /// Only
        /// </summary>
        public DataItem<char> LevelOfLifeCoverCode
        {
            get
            {
                if (m_levelOfLifeCoverCode == null)
                {
                    // Default char value until set; the expected codes are 'B', 'L' or 'M'.
                    m_levelOfLifeCoverCode = new DataItem<char>();
                }
                return this.m_levelOfLifeCoverCode;
            }
            set { this.m_levelOfLifeCoverCode = value; }
        }
        private DataItem<Char> m_levelOfLifeCoverCode;

        /// <summary>
        /// Defines the premium payment term of the benefit.
        /// IPS
        /// </summary>
        public DataItem<int> PremiumTerm
        {
            get
            {
                if (m_premiumTerm == null)
                {
                    // Lazily created; the term is stored as an int.
                    m_premiumTerm = new DataItem<int>();
                }
                return this.m_premiumTerm;
            }
            set { this.m_premiumTerm = value; }
        }
        private DataItem<Int32> m_premiumTerm;

        /// <summary>
        /// Defines the sum assured of the benefit.
        /// IPS
        /// </summary>
        public DataItem<decimal> SumInsured
        {
            get
            {
                if (m_sumInsured == null)
                {
                    // Created on first read, so callers can set SumInsured.Val without checking
                    // for null.
                    m_sumInsured = new DataItem<decimal>();
                }
                return this.m_sumInsured;
            }
            set { this.m_sumInsured = value; }
        }
        private DataItem<Decimal> m_sumInsured;

        /// <summary>
        /// Defines if benefit is taken from a sub structure or if the benefit is taken
        /// directly from in the core structure. Blank if not linked to a sub structure.
        /// IPS
        /// </summary>
        public DataItem<string> TakeOnCode
        {
            get
            {
                if (m_takeOnCode == null)
                {
                    // An empty value means the benefit is not linked to a sub structure.
                    m_takeOnCode = new DataItem<string>();
                }
                return this.m_takeOnCode;
            }
            set { this.m_takeOnCode = value; }
        }
        private DataItem<String> m_takeOnCode;

        /// <summary>
        /// Defines the term of the benefit in months.
        /// IPS
        /// </summary>
        public DataItem<int> Term
        {
            get
            {
                if (m_term == null)
                {
                    // The term is in months, e.g. 120 means a ten-year term.
                    m_term = new DataItem<int>();
                }
                return this.m_term;
            }
            set { this.m_term = value; }
        }
        private DataItem<Int32> m_term;

        /// <summary>
        /// Defines the annuitant on a fixed deferred annuity that will receive the benefit
        /// cash or koop.
        /// </summary>
        public DataItem<int> AnnuityRecipientNumber
        {
            // Not created on first read, unlike the items above; this stays null until it is set,
            // so check before use.
            get { return this.m_annuityRecipientNumber; }
            set { this.m_annuityRecipientNumber = value; }
        }
        private DataItem<int> m_annuityRecipientNumber;



        /// <summary>
        /// No lazy creation here either: reads return null until a value is assigned.
        /// </summary>
        public DataItem<char> ChildApprovedIndicator
        {
            get { return this.m_childApprovedIndicator; }
            set { this.m_childApprovedIndicator = value; }
        }
        private DataItem<char> m_childApprovedIndicator;


        /// <summary>
        /// One Benefit per object. It is shared by every list created through BenefitDetailList.
        /// </summary>
        private Benefit thisBenefit = new Benefit();

    }
}
