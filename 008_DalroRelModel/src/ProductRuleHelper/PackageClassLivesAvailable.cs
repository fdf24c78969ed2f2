using DalroRel.Model;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// Shows which roles each of Life1 and Life2 may take. Every flag is a char and defaults to
    /// '\0' until set.
    /// </summary>
    public class PackageClassLivesAvailable 
    {
        /// <summary>
        /// Defines the indicator for whether Life1 can be an annuitant or not.
        /// </summary>
        public char Life1_AnnuitantStatusIndicator
        {
            // A '\0' value means the flag was never set and is not the same as a 'no'.
            get { return this.m_life1_AnnuitantStatusIndicator; }
            set { this.m_life1_AnnuitantStatusIndicator = value; }
        }
        private char m_life1_AnnuitantStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life1 can be a beneficiary or not.
        /// </summary>
        public char Life1_BeneficiaryStatusIndicator
        {
            // Each role has its own flag, and no rule between the roles is checked here.
            get { return this.m_life1_BeneficiaryStatusIndicator; }
            set { this.m_life1_BeneficiaryStatusIndicator = value; }
        }
        private char m_life1_BeneficiaryStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life1 can be a Cessionary or not.
        /// </summary>
        public char Life1_CessionaryStatusIndicator
        {
            // The same single-character flag as the other roles.
            get { return this.m_life1_CessionaryStatusIndicator; }
            set { this.m_life1_CessionaryStatusIndicator = value; }
        }
        private char m_life1_CessionaryStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life1 can be an insured or not.
        /// </summary>
        public char Life1_InsuredStatusIndicator
        {
            // The insured flag for Life1; the Life2 flags below mirror these.
            get { return this.m_life1_InsuredStatusIndicator; }
            set { this.m_life1_InsuredStatusIndicator = value; }
        }
        private char m_life1_InsuredStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life1 can be an owner or not.
        /// </summary>
        public char Life1_OwnerStatusIndicator
        {
            // The owner flag for Life1.
            get { return this.m_life1_ownerStatusIndicator; }
            set { this.m_life1_ownerStatusIndicator = value; }
        }
        private char m_life1_ownerStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life1 can be a payer or not.
        /// </summary>
        public char Life1_payerStatusIndicator
        {
            // A lowercase "payer" in the name; bindings must use this exact spelling.
            get { return this.m_life1_payerStatusIndicator; }
            set { this.m_life1_payerStatusIndicator = value; }
        }
        private char m_life1_payerStatusIndicator;


        /// <summary>
        /// Defines the indicator for whether Life2 can be an annuitant or not.
        /// </summary>
        public char Life2_AnnuitantStatusIndicator
        {
            // The Life2 set mirrors the Life1 set field for field.
            get { return this.m_life2_AnnuitantStatusIndicator; }
            set { this.m_life2_AnnuitantStatusIndicator = value; }
        }
        private char m_life2_AnnuitantStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life2 can be a beneficiary or not.
        /// </summary>
        public char Life2_BeneficiaryStatusIndicator
        {
            // The beneficiary flag for Life2.
            get { return this.m_life2_BeneficiaryStatusIndicator; }
            set { this.m_life2_BeneficiaryStatusIndicator = value; }
        }
        private char m_life2_BeneficiaryStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life2 can be a Cessionary or not.
        /// </summary>
        public char Life2_CessionaryStatusIndicator
        {
            // The cessionary flag for Life2.
            get { return this.m_life2_CessionaryStatusIndicator; }
            set { this.m_life2_CessionaryStatusIndicator = value; }
        }
        private char m_life2_CessionaryStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life2 can be an insured or not.
        /// </summary>
        public char Life2_InsuredStatusIndicator
        {
            // The insured flag for Life2.
            get { return this.m_life2_InsuredStatusIndicator; }
            set { this.m_life2_InsuredStatusIndicator = value; }
        }
        private char m_life2_InsuredStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life2 can be an owner or not.
        /// </summary>
        public char Life2_OwnerStatusIndicator
        {
            // The owner flag for Life2.
            get { return this.m_life2_ownerStatusIndicator; }
            set { this.m_life2_ownerStatusIndicator = value; }
        }
        private char m_life2_ownerStatusIndicator;

        /// <summary>
        /// Defines the indicator for whether Life2 can be a payer or not.
        /// </summary>
        public char Life2_payerStatusIndicator
        {
            // The same lowercase "payer" spelling as Life1.
            get { return this.m_life2_payerStatusIndicator; }
            set { this.m_life2_payerStatusIndicator = value; }
        }
        private char m_life2_payerStatusIndicator;

    }
}
