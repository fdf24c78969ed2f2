using System;
using System.Linq;

using DalroRel.Model;
using DalroRel.Model.Container;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Defines the structure definition of the return parameter of ExecutePackageGetServicingList
    /// </summary>
    public class PackageComponent
    {
       
        /// <summary>
        /// Details of when this benefit will trigger.
        /// </summary>   
        public ClientBenefitDetailList BenefitDetailList
        {
            // The list is built on first read and bound to this object's own Benefit, so it is
            // never null when read.
            get
            {
                if (m_clientBenefitDetailList == null)
                {
                    // This relies on thisBenefit having been set when the object was created.
                    m_clientBenefitDetailList
                     = new ClientBenefitDetailList(thisBenefit);

                }

                return this.m_clientBenefitDetailList;
            }
            // Setting null makes the next read build a new list.
            set { this.m_clientBenefitDetailList = value; }
        }
        private ClientBenefitDetailList m_clientBenefitDetailList;

        /// <summary>
        /// Defines the type of benefit. Values supported can be found in the valid
        /// values.
        /// </summary>
        public DataItem<string> BenefitCode
        {
            // Lazily created, so BenefitCode.Val can be used at once.
            get
            {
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
            // Stored as Boolean; the 'Y' and 'N' values are converted before they reach here.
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
        /// Defines if benefit is comp benefit ('Y') or not ('N').
        /// </summary>
        public DataItem<Boolean> IsCompulsoryBenefit
        {
            // Lazily created, so it never reads as null.
            get
            {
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
            // Default char until set; the expected codes are 'B', 'L' or 'M'.
            get
            {
                if (m_levelOfLifeCoverCode == null)
                {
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
            // Lazily created on first read.
            get
            {
                if (m_premiumTerm == null)
                {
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
            // Lazily created; the sum is stored as a decimal.
            get
            {
                if (m_sumInsured == null)
                {
                    m_sumInsured = new DataItem<decimal>();
                }
                return this.m_sumInsured;
            }
            set { this.m_sumInsured = value; }
        }
        private DataItem<Decimal> m_sumInsured;

        /// <summary>
        /// Defines if benefit is taken from a sub structure or if the benefit is taken
        /// directly from in the core structure.
        /// IPS
        /// </summary>
        public DataItem<string> TakeOnCode
        {
            // Lazily created on first read.
            get
            {
                if (m_takeOnCode == null)
                {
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
            // The term is in months, e.g. 60 means five years.
            get
            {
                if (m_term == null)
                {
                    m_term = new DataItem<int>();
                }
                return this.m_term;
            }
            set { this.m_term = value; }
        }
        private DataItem<Int32> m_term;

        /// <summary>
        /// One Benefit per component, shared by the lazily built list.
        /// </summary>
        private Benefit thisBenefit = new Benefit();
    }
}
