/*
 * Holds one set of income figures as plain decimals. Each property reads and writes its own
 * private field with no checks, derivation or link to any other property, so every value is 0
 * until a caller assigns it. The amounts come in pairs that differ only in a WithIncomeBoost or
 * NoIncomeBoost suffix, and the class keeps both cases side by side instead of choosing one.
 */
using DalroRel.Model;

namespace DalroRel.Model.ProductRuleHelper
{
    public class CPOIncomeAmounts
    {
        /// <summary>
        /// Age is a decimal, so a fractional age is stored without rounding.
        /// </summary>
        public decimal Age
        {
            get { return this.m_age; }
            set { this.m_age = value; }
        }
        private decimal m_age;


        /// <summary>
        /// The Gross Income of the specified Life
        /// </summary>
        public decimal GrossIncome
        {
            get { return this.m_grossIncome; }
            set { this.m_grossIncome = value; }
        }
        private decimal m_grossIncome;


        public decimal NettIncomeWithIncomeBoost
        {
            get { return this.m_nettIncomeWithIncomeBoost; }
            set { this.m_nettIncomeWithIncomeBoost = value; }
        }
        private decimal m_nettIncomeWithIncomeBoost;


        public decimal NettIncomeNoIncomeBoost
        {
            get { return this.m_nettIncomeNoIncomeBoost; }
            set { this.m_nettIncomeNoIncomeBoost = value; }
        }
        private decimal m_nettIncomeNoIncomeBoost;


        public decimal CapitalPreservationAmtWithIncomeBoost
        {
            get { return this.m_capitalPreservationAmtWithIncomeBoost; }
            set { this.m_capitalPreservationAmtWithIncomeBoost = value; }
        }
        private decimal m_capitalPreservationAmtWithIncomeBoost;


        public decimal CapitalPreservationAmtNoIncomeBoost
        {
            get { return this.m_capitalPreservationAmtNoIncomeBoost; }
            set { this.m_capitalPreservationAmtNoIncomeBoost = value; }
        }
        private decimal m_capitalPreservationAmtNoIncomeBoost;


        /// <summary>
        /// Stored exactly as given. Nothing here scales it, so whether 5 or 0.05 is meant rests
        /// with the caller.
        /// </summary>
        public decimal CapitalPreservationPercentage
        {
            get { return this.m_capitalPreservationPercentage; }
            set { this.m_capitalPreservationPercentage = value; }
        }
        private decimal m_capitalPreservationPercentage;


        /// <summary>
        /// Set independently of the capital preservation amounts, and changing one never updates
        /// another.
        /// </summary>
        public decimal LifeCoverPremiumReducingAmount
        {
            get { return this.m_lifeCoverPremiumReducingAmount; }
            set { this.m_lifeCoverPremiumReducingAmount = value; }
        }
        private decimal m_lifeCoverPremiumReducingAmount;
    }
}
