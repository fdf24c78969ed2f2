/*
 * Carries a set of commission amounts as independent decimal properties, each passing straight
 * through to its own private field. Nothing is computed, validated or rounded here, so negative
 * values and any precision are kept as set. An amount that was never assigned reads as 0 and
 * cannot be told apart from an explicit zero.
 */
namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Several figures have a companion ending in Single. Each pair uses two separate fields, so
    /// setting one leaves the other unchanged.
    /// </summary>
    public class CommissionDetails
    {

         
        /// <summary>
        /// asAndWhenCommissionAmount
        /// </summary>
        public decimal AsAndWhenCommissionAmount
        {
            // Like UpfrontRenewalCommissionAmount, this amount has no Single companion in this
            // class.
            get { return this.m_asAndWhenCommissionAmount; }
            set { this.m_asAndWhenCommissionAmount = value; }
        }
        private decimal m_asAndWhenCommissionAmount;

        /// <summary>
        /// competitionCommissionAmount
        /// </summary>
        public decimal CompetitionCommissionAmount
        {
            get { return this.m_competitionCommissionAmount; }
            set { this.m_competitionCommissionAmount = value; }
        }
        private decimal m_competitionCommissionAmount;

        /// <summary>
        /// competitionCommissionAmountSingle
        /// </summary>
        public decimal CompetitionCommissionAmountSingle
        {
            get { return this.m_competitionCommissionAmountSingle; }
            set { this.m_competitionCommissionAmountSingle = value; }
        }
        private decimal m_competitionCommissionAmountSingle;

        /// <summary>
        /// competitionFigureAmount
        /// </summary>
        public decimal CompetitionFigureAmount
        {
            // The competition figure pair sits alongside the competition commission pair, and no
            // rule here ties a figure to its commission amount.
            get { return this.m_competitionFigureAmount; }
            set { this.m_competitionFigureAmount = value; }
        }
        private decimal m_competitionFigureAmount;

        /// <summary>
        /// competitionFigureAmountSingle
        /// </summary>
        public decimal CompetitionFigureAmountSingle
        {
            get { return this.m_competitionFigureAmountSingle; }
            set { this.m_competitionFigureAmountSingle = value; }
        }
        private decimal m_competitionFigureAmountSingle;

        /// <summary>
        /// newCommissionAmount
        /// </summary>
        public decimal NewCommissionAmount
        {
            // This class never compares or combines the new and competition amounts.
            get { return this.m_newCommissionAmount; }
            set { this.m_newCommissionAmount = value; }
        }
        private decimal m_newCommissionAmount;

        /// <summary>
        /// newCommissionAmountSingle
        /// </summary>
        public decimal NewCommissionAmountSingle
        {
            get { return this.m_newCommissionAmountSingle; }
            set { this.m_newCommissionAmountSingle = value; }
        }
        private decimal m_newCommissionAmountSingle;

        /// <summary>
        /// upfrontNewBusinessCommissionAmount
        /// </summary>
        public decimal UpfrontNewBusinessCommissionAmount
        {
            // The regular and Single upfront new business amounts are stored apart, in the field
            // below and in UpfrontNewBusinessCommissionAmountSingle.
            get { return this.m_upfrontNewBusinessCommissionAmount; }
            set { this.m_upfrontNewBusinessCommissionAmount = value; }
        }
        private decimal m_upfrontNewBusinessCommissionAmount;


        /// <summary>
        /// upfrontNewBusinessCommissionAmountSingle
        /// </summary>
        public decimal UpfrontNewBusinessCommissionAmountSingle
        {
            // Defaults to 0 like the other fields, so reading a Single amount before it is set
            // gives 0.
            get { return this.m_upfrontNewBusinessCommissionAmountSingle; }
            set { this.m_upfrontNewBusinessCommissionAmountSingle = value; }
        }
        private decimal m_upfrontNewBusinessCommissionAmountSingle;

        /// <summary>
        /// upfrontRenewalCommissionAmount
        /// </summary>
        public decimal UpfrontRenewalCommissionAmount
        {
            // The renewal figure stands alone, and no Single variant is kept for it.
            get { return this.m_upfrontRenewalCommissionAmount; }
            set { this.m_upfrontRenewalCommissionAmount = value; }
        }
        private decimal m_upfrontRenewalCommissionAmount;


    }
}
