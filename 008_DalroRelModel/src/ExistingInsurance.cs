/*
 * Records one piece of other insurance as a cover type and an amount, and can turn itself into a
 * QuoteExistingInsurance for use on a quote. The two-argument constructor fills both values
 * through the lazily created DataItem properties, while IsNew is a plain flag that starts false.
 */
using System;
using DalroRel.Model.Interfaces;
using DalroRel.Model.Container;


namespace DalroRel.Model
{
    [Serializable]
    public class ExistingInsurance : AbstractBO, IIsLoadable
    {

        public ExistingInsurance()
        {
            
        }

        /// <summary>
        /// Each getter creates its DataItem on first access, so .Val can be set straight away on a
        /// fresh object.
        /// </summary>
        public ExistingInsurance(string coverType, decimal coverAmount)
        {
            this.CoverType.Val = coverType;
            this.CoverAmount.Val = coverAmount;

        }

        private DataItem<decimal> m_coverAmount;
        public DataItem<decimal> CoverAmount
        {
            get
            {
                if (m_coverAmount == null)
                {
                    m_coverAmount = new DataItem<decimal>();
                }
                return m_coverAmount;
            }
            set { m_coverAmount = value; }
        }

        private DataItem<string> m_coverType;
        public DataItem<string> CoverType
        {
            get
            {
                if (m_coverType == null)
                {
                    m_coverType = new DataItem<string>();
                }
                return m_coverType;
            }
            set { m_coverType = value; }
        }

        private bool m_isNew;
        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }

        /// <summary>
        /// Formats itself to quote existing insurance. With this conversion, it won't influence DB behaviour (because if ExistingInsurance is simply assigned to ExistingInsurance,
        /// removed ExistingInsurance will create a gap empty record in db )
        /// </summary>
        public QuoteExistingInsurance CopyToQuoteExistingInsurance()
        {
            // Each value goes across through Copy() instead of handing over the same DataItem
            // object. The amount maps to BenefitCover and the type maps to
            // OtherInsuranceCoverType.
            QuoteExistingInsurance quoteExistingInsurance = new QuoteExistingInsurance();
            quoteExistingInsurance.BenefitCover = CoverAmount.Copy();
            quoteExistingInsurance.OtherInsuranceCoverType = CoverType.Copy();
            return quoteExistingInsurance;
        }
     }
}
