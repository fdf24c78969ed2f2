using System.Linq;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Defines the inputs to returned by the Underwriting Management Rule Sets BenefitDetails
    /// </summary>
    public class BenefitDetails
    {
       /// <summary>
       /// Defines if a benefit is the basic benefit for the product [Y] or not [N].
       /// 
       /// Pointer array
       ///
       /// </summary>
       public char[] BasicBenefitIndicator
       {
            // Parallel array: index i refers to the same benefit in every array of this class;
            // values are 'Y' or 'N'.
            get { return this.m_basicBenefitIndicator; }
            set { this.m_basicBenefitIndicator = value; }
        }
        private char[] m_basicBenefitIndicator;

        /// <summary>
        /// Defines the benefit type. Possible values are: IP001Q12 Denotes ADC
        /// Denotes ADCW, ADCWP, ADCP … etc. There fore indicating the benefit level.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public string[] BenefitCode
        {
            get { return this.m_benefitCode; }
            set { this.m_benefitCode = value; }
        }
        private string[] m_benefitCode;

        /// <summary>
        /// Denotes how many occurrences of the benefits are returned.
        /// 
        /// Example: 8.
        /// 
        /// </summary>
        public int BenefitCount
        {
            // Number of entries in use in the parallel arrays. It is set on its own and is not
            // checked against their lengths.
            get { return this.m_benefitCount; }
            set { this.m_benefitCount = value; }
        }
        private int m_benefitCount;

        /// <summary>
        /// Defines the life number on which the specific benefit is offered. Example: 1
        /// = Life1, 2 = Life2, 3 = Life3 … etc.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public uint[] InsuredLifeCode
        {
            // 1-based life number, e.g. 2 means Life2.
            get { return this.m_insuredLifeCode; }
            set { this.m_insuredLifeCode = value; }
        }
        private uint[] m_insuredLifeCode;

        /// <summary>
        /// Defines whether benefit only covers or covers life only or life and morbidity.
        /// Possible values are: ‘L’ = Life Only, ‘M’ = Morbidity Only ‘B’ = Life and
        /// Morbidity.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public char[] LevelOfLiveCoverCode
        {
            // The property name has "Live" while the field has "Life"; bindings use the property
            // name.
            get { return this.m_levelOfLifeCoverCode; }
            set { this.m_levelOfLifeCoverCode = value; }
        }
        private char[] m_levelOfLifeCoverCode;

        /// <summary>
        /// Defines how long premium is paid on defined benefit
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public uint[] PremiumTermMonth
        {
            // Unsigned, so a negative term cannot be held.
            get { return this.m_premiumTermMonth; }
            set { this.m_premiumTermMonth = value; }
        }
        private uint[] m_premiumTermMonth;

        /// <summary>
        /// Defines the amount of benefit type.
        /// 
        /// Example: R5,000.00.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public decimal[] SumInsured
        {
            // Decimal keeps currency amounts exact, e.g. 5000.00.
            get { return this.m_sumInsured; }
            set { this.m_sumInsured = value; }
        }
        private decimal[] m_sumInsured;

        /// <summary>
        /// Defines if benefit is taken from a sub structure or if the benefit is taken
        /// directly from in the core structure. Blank if not linked to a sub structure.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public string[] Take001Code
        {
            // An empty entry means the benefit is not linked to a sub structure.
            get { return this.m_take001Code; }
            set { this.m_take001Code = value; }
        }
        private string[] m_take001Code;

        /// <summary>
        /// This field defines the term defined for the benefit periodic type benefit.
        /// 
        /// Pointer array
        /// 
        /// </summary>
        public uint[] Term
        {
            get { return this.m_term; }
            set { this.m_term = value; }
        }
        private uint[] m_term;


    }
}
