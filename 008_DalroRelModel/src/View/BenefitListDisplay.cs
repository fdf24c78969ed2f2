/*
 * Holds one row of benefit data for display. Each DataItem field starts null, and its getter
 * creates and stores an empty item on first read. Callers can therefore set Val without a null
 * check, and later reads return that same item. A setter stores the instance it is given, so two
 * displays handed the same item share it, and assigning null makes the next read create a fresh
 * one. BenefitIndex is a plain Guid with no such lazy step.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model.View
{
    public class BenefitListDisplay
    {
        /// <summary>
        /// Value type, so it is Guid.Empty until set; nothing in this class generates it.
        /// </summary>
        private Guid m_benefitIndex;
        private DataItem<string> m_productRelationCode;
        private DataItem<string> m_benefitCode;
        private DataItem<string> m_takeOnCode;
        private DataItem<string> m_insuredLife;
        /// <summary>
        /// Sum insured, term and premium are held as strings, so this class does no number parsing
        /// or formatting.
        /// </summary>
        private DataItem<string> m_sumInsured;
        private DataItem<string> m_term;
        /// <summary>
        /// These two flags are string-typed, unlike IsBasicBenefit, IsCompulsoryBenefit and
        /// IsJointLife, which use DataItem&lt;bool&gt;.
        /// </summary>
        private DataItem<string> m_isAfterClaimAimOption;
        private DataItem<string> m_hasAidsCoverOnBenefit;
        private DataItem<string> m_benefitWaitingPeriodCode;
        private DataItem<bool> m_isBasicBenefit;
        private DataItem<bool> m_isCompulsoryBenefit;
		
		private DataItem<string> m_coverOption;
		private DataItem<bool> m_isJointLife;
		private DataItem<string> m_premium;
		/// <summary>
		/// Declared before the Properties region, but follows the same create-on-read rule as the
		/// others.
		/// </summary>
		public DataItem<string> Premium
		{
			get
			{
				// Reading a property has a side effect: it allocates the item if it is missing, so
				// a display that was only read is no longer all-null.
				if (m_premium == null) { m_premium = new DataItem<string>(); }
				return m_premium;
			}
			set { m_premium = value; }
		}

        #region Properties

        public Guid BenefitIndex
        {
            get { return m_benefitIndex; }
            set { m_benefitIndex = value; }
        }

        public DataItem<string> ProductRelationCode
        {
            get 
            {
                if (m_productRelationCode == null) { m_productRelationCode = new DataItem<string>(); }
                return m_productRelationCode; 
            }
            // Assigning a different item replaces the stored reference; an earlier item still held
            // by a caller keeps its own value and is no longer linked to this display.
            set { m_productRelationCode = value; }
        }

        public DataItem<string> BenefitCode
        {
            get 
            {
                if (m_benefitCode == null) { m_benefitCode = new DataItem<string>(); }
                return m_benefitCode; 
            }
            set { m_benefitCode = value; }
        }

        public DataItem<string> TakeOnCode
        {
            get 
            {
                if (m_takeOnCode == null) { m_takeOnCode = new DataItem<string>(); }
                return m_takeOnCode; 
            }
            set { m_takeOnCode = value; }
        }

        public DataItem<string> InsuredLife
        {
            get 
            {
                if (m_insuredLife == null) { m_insuredLife = new DataItem<string>(); }
                return m_insuredLife; 
            }
            set { m_insuredLife = value; }
        }

        public DataItem<string> SumInsured
        {
            get 
            {
                if (m_sumInsured == null) { m_sumInsured = new DataItem<string>(); }
                return m_sumInsured; 
            }
            set { m_sumInsured = value; }
        }

        public DataItem<string> Term
        {
            get 
            {
                if (m_term == null) { m_term = new DataItem<string>(); }
                return m_term; 
            }
            set { m_term = value; }
        }

        public DataItem<string> IsAfterClaimAimOption
        {
            get 
            {
                if (m_isAfterClaimAimOption == null) { m_isAfterClaimAimOption = new DataItem<string>(); }
                return m_isAfterClaimAimOption; 
            }
            set { m_isAfterClaimAimOption = value; }
        }

        public DataItem<string> HasAidsCoverOnBenefit
        {
            get 
            {
                if (m_hasAidsCoverOnBenefit == null) { m_hasAidsCoverOnBenefit = new DataItem<string>(); }
                return m_hasAidsCoverOnBenefit; 
            }
            set { m_hasAidsCoverOnBenefit = value; }
        }
        
        /// <summary>
        /// Like the other codes, the waiting-period code is kept as text, exactly as supplied.
        /// </summary>
        public DataItem<string> BenefitWaitingPeriodCode
        {
            get 
            {
                if (m_benefitWaitingPeriodCode == null) { m_benefitWaitingPeriodCode = new DataItem<string>(); }
                return m_benefitWaitingPeriodCode; 
            }
            set { m_benefitWaitingPeriodCode = value; }
        }

        /// <summary>
        /// Reads hand out a newly created DataItem&lt;bool&gt;; what its Val holds before
        /// assignment depends on DataItem, not on this class.
        /// </summary>
        public DataItem<bool> IsBasicBenefit
        {
            get 
            {
                if (m_isBasicBenefit == null) { m_isBasicBenefit = new DataItem<bool>(); }
                return m_isBasicBenefit; }
            set { m_isBasicBenefit = value; }
        }

        public DataItem<bool> IsCompulsoryBenefit
        {
            get 
            {
                if (m_isCompulsoryBenefit == null) { m_isCompulsoryBenefit = new DataItem<bool>(); }
                return m_isCompulsoryBenefit; 
            
            }
            set { m_isCompulsoryBenefit = value; }
        }

        public DataItem<string> CoverOption
        {
            get
            {
                if (m_coverOption == null) { m_coverOption = new DataItem<string>(); }
                return m_coverOption;
            }
            set { m_coverOption = value; }
        }

        public DataItem<bool> IsJointLife
        {
            get
            {
            if (m_isJointLife == null) { m_isJointLife = new DataItem<bool>(); }
            return m_isJointLife; 

            }
            set { m_isJointLife = value; }
        }
        #endregion Properties

    }
}
