using DalroRel.Model;
using System.Collections.Generic;
using System.Linq;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Defines the result from the Management Rules Q12 Subset
    /// </summary>
    public class Q12Result 
    {

        /// <summary>
        /// If more than one basis per pay term exist (i.e. one pay term and two different bases), Direct can use the two initial commissions amounts as reported by the Broker Commission API,
        /// and use these two amounts as initial commission bases when he calls the Premium Calc where he must switch off the Premium Calc commission 
        /// Example: ZAR
        /// APS
        /// </summary>
        public string LumpsumCommissionBasisCode
        {
            // A basis code such as "ZAR".
            get { return this.m_lumpsumCommissionBasisCode; }
            set { this.m_lumpsumCommissionBasisCode = value; }
        }
        private string m_lumpsumCommissionBasisCode;


        /// <summary>
        /// Defines what is being returned as LumpsumGrsCommissionAmount. 
        /// ‘P’ = Percentage PremiumLumpsumGrsCommissionAmount is calculated from LumpsumCommissionTypePercentage
        /// ‘R’ = Rand Amount PremiumLumpsumGrsCommissionAmount is returned by Management Rules. In the event where ‘R’ is selected, then LumpsumCommissionTypePercentage will be an empty field.
        /// Fixed values of ‘P’ or ‘R’.
        /// IPS
        ///  
        ///   
        /// </summary>
        public string LumpsumCommissionTypeCode
        {
            // Either "P" or "R", held as a string. For "R" the percentage below is left empty, so
            // it reads 0.
            get { return this.m_lumpsumCommissionTypeCode; }
            set { this.m_lumpsumCommissionTypeCode = value; }
        }
        private string m_lumpsumCommissionTypeCode;


        /// <summary>
        /// Defines the percentage factor to calculate commission amount from.
        /// Percentage multiplied with premium in RULEQ12_PremiumLumpsumGrsCommissionAmount field
        /// Example: 22.000 will be returned, Direct to use it as .22. The premium used is the premium returned by the Rating Calculations.
        /// Example: 222222.00
        /// IPS
        /// </summary>
        public decimal LumpsumCommissionTypePercentage
        {
            // Returned as whole percent, so it must be divided by 100 before use, e.g. 22.000
            // gives a factor of 0.22, and 1000 × 0.22 = 220.
            get { return this.m_lumpsumCommissionTypePercentage; }
            set { this.m_lumpsumCommissionTypePercentage = value; }
        }
        private decimal m_lumpsumCommissionTypePercentage;


        /// <summary>
        /// Defines how much to deduct from premium to determine lumpsum commission amount. 
        /// Lumpsum Commission Amount calculated by Management Rules.
        /// Lumpsum Commission Amount calculated as: ‘R’ = Rand Amount is the amount returned by Management Rules.
        /// Example: 924.00
        /// IPS 
        /// </summary>
        public decimal LumpsumGrsCommissionAmount
        {
            // For type "R" this is the amount as returned, e.g. 924.00.
            get { return this.m_lumpsumGrsCommissionAmount; }
            set { this.m_lumpsumGrsCommissionAmount = value; }
        }
        private decimal m_lumpsumGrsCommissionAmount;


        /// <summary>
        /// Defines the upfront discount percentage.
        /// APS
        /// </summary>
        public decimal MaxInvestmentCommissionDiscountedPercentage
        {
            // A discount percentage that is set here only and never applied inside this class.
            get { return this.m_maxInvestmentCommissionDiscountedPercentage; }
            set { this.m_maxInvestmentCommissionDiscountedPercentage = value; }
        }
        private decimal m_maxInvestmentCommissionDiscountedPercentage;


        /// <summary>
        /// Defines if commission returned from Management Rules presentation is new structure.
        /// ‘Y’ = New Structure ‘N’ = Old Structure
        /// 
        /// Example: ‘Y’
        /// IPS
        /// </summary>
        public bool NewCommissionStructureIndicator
        {
            // Held as bool, with true meaning 'Y', the new structure.
            get { return this.m_newCommissionStructureIndicator; }
            set { this.m_newCommissionStructureIndicator = value; }
        }
        private bool m_newCommissionStructureIndicator;


        /// <summary>
        /// Defines the upfront discount amount of all new business benefits
        /// APS
        /// </summary>
        public decimal NewInvestmentBenefitUpfrontCommissionAmount
        {
            // An upfront amount for new business benefits, set on its own.
            get { return this.m_newInvestmentBenefitUpfrontCommissionAmount; }
            set { this.m_newInvestmentBenefitUpfrontCommissionAmount = value; }
        }
        private decimal m_newInvestmentBenefitUpfrontCommissionAmount;
        

        /// <summary>
        /// Defines the upfront discount amount of all non-discountable benefits.
        /// APS
        /// </summary>
        public decimal OtherUpfrontCommissionAmount
        {
            // The upfront amount for non-discountable benefits.
            get { return this.m_otherUpfrontCommissionAmount; }
            set { this.m_otherUpfrontCommissionAmount = value; }
        }
        private decimal m_otherUpfrontCommissionAmount;


        /// <summary>
        /// Defines the quotation/policy commission amount paid to the broker.
        /// APS
        /// </summary>
        public decimal PolicyCommissionAmount
        {
            // A separate field from PolicyCommissionAmountSingle below.
            get { return this.m_policyCommissionAmount; }
            set { this.m_policyCommissionAmount = value; }
        }
        private decimal m_policyCommissionAmount;


        /// <summary>
        /// policy Commission AmountSingle
        /// APS
        /// </summary>
        public decimal PolicyCommissionAmountSingle
        {
            // The single-premium counterpart of PolicyCommissionAmount.
            get { return this.m_policyCommissionAmountSingle; }
            set { this.m_policyCommissionAmountSingle = value; }
        }
        private decimal m_policyCommissionAmountSingle;


        /// <summary>
        /// Defines the as and when commission amount.
        /// </summary>
        public decimal PPR_AsAndWhenCommissionAmount
        {
            // Kept apart from TotalAsAndWhenCommissionAmount; no total is worked out here.
            get { return this.m_PPR_AsAndWhenCommissionAmount; }
            set { this.m_PPR_AsAndWhenCommissionAmount = value; }
        }
        private decimal m_PPR_AsAndWhenCommissionAmount;


        /// <summary>
        /// Defines the amount quantified as the risk basis commission amount for cover of disability, accident, critical illness and life.
        /// APS
        /// </summary>
        public decimal PPR_TotalInitialAsAndWhen1Amount
        {
            // The 1 variant includes life cover; the 2 variant below leaves it out.
            get { return this.m_PPR_TotalInitialAsAndWhen1Amount; }
            set { this.m_PPR_TotalInitialAsAndWhen1Amount = value; }
        }
        private decimal m_PPR_TotalInitialAsAndWhen1Amount;


        /// <summary>
        /// Defines the amount quantified as the risk basis commission amount for cover of disability, accident and critical illness.
        /// APS
        /// </summary>
        public decimal PPR_TotalInitialAsAndWhen2Amount
        {
            // The 2 variant leaves out life cover.
            get { return this.m_PPR_TotalInitialAsAndWhen2Amount; }
            set { this.m_PPR_TotalInitialAsAndWhen2Amount = value; }
        }
        private decimal m_PPR_TotalInitialAsAndWhen2Amount;


        /// <summary>
        /// Defines the as and when risk commission amount payable to the broker.
        /// APS
        /// </summary>
        public decimal PPR_TotalInitialAsAndWhenAmount
        {
            // Nothing in this class sums this amount from the 1 and 2 variants.
            get { return this.m_PPR_TotalInitialAsAndWhenAmount; }
            set { this.m_PPR_TotalInitialAsAndWhenAmount = value; }
        }
        private decimal m_PPR_TotalInitialAsAndWhenAmount;

        /// <summary>
        /// Defines the new business policy upfront commission amount payable to the broker.
        /// APS
        /// </summary>
        public decimal PPR_UpfNewBsnCommissionAmount
        {
            // The upfront new business amount in the PPR group.
            get { return this.m_PPR_UpfNewBsnCommissionAmount; }
            set { this.m_PPR_UpfNewBsnCommissionAmount = value; }
        }
        private decimal m_PPR_UpfNewBsnCommissionAmount;

        
        /// <summary>
        /// Defines the single premium new business policy upfront commission amount payable to the broker.
        /// APS
        /// </summary>
        public decimal PPR_UpfNewBsnCommissionAmountSgl
        {
            // "Sgl" is the single-premium counterpart of the field above.
            get { return this.m_PPR_UpfNewBsnCommissionAmountSgl; }
            set { this.m_PPR_UpfNewBsnCommissionAmountSgl = value; }
        }
        private decimal m_PPR_UpfNewBsnCommissionAmountSgl;


        /// <summary>
        /// Defines the upfront renewal policy commission amount payable to the broker.
        /// APS
        /// </summary>
        public decimal PPR_UpfRnwCommissionAmount
        {
            // The upfront renewal amount in the PPR group.
            get { return this.m_PPR_UpfRnwCommissionAmount; }
            set { this.m_PPR_UpfRnwCommissionAmount = value; }
        }
        private decimal m_PPR_UpfRnwCommissionAmount;


        /// <summary>
        /// Defines the total as and when commission amount for all life cover benefit types.
        /// APS
        /// </summary>
        public decimal TotalAsAndWhenCommissionAmount
        {
            // A total that is set as given and not worked out from the benefits.
            get { return this.m_totalAsAndWhenCommissionAmount; }
            set { this.m_totalAsAndWhenCommissionAmount = value; }
        }
        private decimal m_totalAsAndWhenCommissionAmount;


        /// <summary>
        /// Defines the initial amount quantified from the commission as the risk basis commission amount for cover of disability, accident, critical illness and life.
        /// APS
        /// </summary>
        public decimal TotalInitialAsAndWhen1Amount
        {
            // Mirrors PPR_TotalInitialAsAndWhen1Amount but with no PPR prefix; both are set on
            // their own.
            get { return this.m_totalInitialAsAndWhen1Amount; }
            set { this.m_totalInitialAsAndWhen1Amount = value; }
        }
        private decimal m_totalInitialAsAndWhen1Amount;


        /// <summary>
        /// Defines the initial amount quantified from the commission as the risk basis commission amount for cover of disability, accident and critical illness.
        /// APS
        /// </summary>
        public decimal TotalInitialAsAndWhen2Amount
        {
            // Mirrors the PPR 2 variant.
            get { return this.m_totalInitialAsAndWhen2Amount; }
            set { this.m_totalInitialAsAndWhen2Amount = value; }
        }
        private decimal m_totalInitialAsAndWhen2Amount;


        /// <summary>
        /// Defines the initial amount quantified from the commission as the as and when risk commission amount payable to the broker.
        /// APS
        /// </summary>
        public decimal TotalInitialAsAndWhenAmount
        {
            // Mirrors PPR_TotalInitialAsAndWhenAmount.
            get { return this.m_totalInitialAsAndWhenAmount; }
            set { this.m_totalInitialAsAndWhenAmount = value; }
        }
        private decimal m_totalInitialAsAndWhenAmount;


        /// <summary>
        ///  Defines the total commission upfront discounted amount.
        /// APS
        /// </summary>
        public decimal TotalUpfrontCommissionAmount
        {
            // A total set as given; nothing here sums the upfront parts.
            get { return this.m_totalUpfrontCommissionAmount; }
            set { this.m_totalUpfrontCommissionAmount = value; }
        }
        private decimal m_totalUpfrontCommissionAmount;


        /// <summary>
        /// Defines the maximum commission percentage allowed for upfront discounting.
        ///  APS
        /// </summary>
        public decimal UpfrontCommissionDiscountedRatePercentage
        {
            // The upper limit for upfront discounting. It is not enforced in this class.
            get { return this.m_upfrontCommissionDiscountedRatePercentage; }
            set { this.m_upfrontCommissionDiscountedRatePercentage = value; }
        }
        private decimal m_upfrontCommissionDiscountedRatePercentage;


        /// <summary>
        /// Defines what percentage of the commission amount must be charged back on surrender.
        /// Management Rules Table Look Up R022 based on allowable discount of Benefit1.
        /// 
        /// Example: 13.33
        /// </summary>
        public decimal ChargeUpfrontCommissionTypePercentage
        {
            // A percentage, e.g. 13.33 means 13.33% of the commission is charged back on
            // surrender.
            get { return this.m_chargeUpfrontCommissionTypePercentage; }
            set { this.m_chargeUpfrontCommissionTypePercentage = value; }
        }
        private decimal m_chargeUpfrontCommissionTypePercentage;


        /// <summary>
        /// Defines the value of the asAndWhenCommissionAmount after applying the discount terms.
        /// </summary>
        public decimal PRRAsAndWhenCommissionAmountAfter
        {
            // The property is named "PRR" and the field "m_PRR_"; bindings use the property name.
            get { return this.m_PRR_asAndWhenCommissionAmountAfter; }
            set { this.m_PRR_asAndWhenCommissionAmountAfter = value; }
        }
        private decimal m_PRR_asAndWhenCommissionAmountAfter;


        /// <summary>
        /// Defines the discount term of the initialCommissionAmountAfter.
        /// </summary>
        public decimal PRR_DiscountTerm
        {
            // Decimal even though it holds a term.
            get { return this.m_PRR_DiscountTerm; }
            set { this.m_PRR_DiscountTerm = value; }
        }
        private decimal m_PRR_DiscountTerm;
       
        /// <summary>
        /// Holds the information for each returned information
        /// </summary>
        public List<Q12Result_Benefit> BenefitInfo
        {
            // Null until set, so callers must check before iterating.
            get { return m_benefitInfo; }
            set { m_benefitInfo = value; }
        }
        private List<Q12Result_Benefit> m_benefitInfo;


    }
}
