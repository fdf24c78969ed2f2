/*
 * Serializable business object holding a cover reduction date, a below-minimum flag, and the
 * office premium and sum insured for a benefit, each kept twice as an original and a new value. It
 * only stores values: nothing here computes the new figures from the originals or sets the flag,
 * so whatever fills this object must keep the pairs consistent. Every property creates its
 * DataItem on first read, so a read never returns null, even after null was assigned.
 */
using System;


using DalroRel.Model;
using DalroRel.Util;


using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class FlexiPremium : AbstractBO
    {


        #region properties

        DataItem<DateTime> m_coverReductionDate;
        public DataItem<DateTime> CoverReductionDate
        {
            get
            {
                if (m_coverReductionDate == null)
                {
                    m_coverReductionDate = new DataItem<DateTime>();
                }
                return m_coverReductionDate;
            }
            set { m_coverReductionDate = value; }
        }


        /// <summary>
        /// Stored as given. This class never compares the premium or sum insured values against any
        /// minimum, so the flag can disagree with them if a caller updates one and not the other.
        /// </summary>
        DataItem<bool> m_isBelowMinimumPremiumCover;
        public DataItem<bool> IsBelowMinimumPremiumCover
        {
            get
            {
                if (m_isBelowMinimumPremiumCover == null)
                {
                    m_isBelowMinimumPremiumCover = new DataItem<bool>();
                }
                return m_isBelowMinimumPremiumCover;
            }
            set { m_isBelowMinimumPremiumCover = value; }
        }
       

        DataItem<decimal> m_newBenefitOfficePremium;
        /// <summary>
        /// New and original values live in separate DataItems, so updating the new premium leaves
        /// OriginalBenefitOfficePremium untouched and both can be read side by side. The sum
        /// insured pair works the same way.
        /// </summary>
        public DataItem<decimal> NewBenefitOfficePremium
        {
            get
            {
                if (m_newBenefitOfficePremium == null)
                {
                    m_newBenefitOfficePremium = new DataItem<decimal>();
                }
                return m_newBenefitOfficePremium;
            }
            set { m_newBenefitOfficePremium = value; }
        }
        
        DataItem<decimal> m_newBenefitSumInsured;
        public DataItem<decimal> NewBenefitSumInsured
        {
            get
            {
                if (m_newBenefitSumInsured == null)
                {
                    m_newBenefitSumInsured = new DataItem<decimal>();
                }
                return m_newBenefitSumInsured;
            }
            set { m_newBenefitSumInsured = value; }
        }


        DataItem<decimal> m_originalBenefitOfficePremium;
        public DataItem<decimal> OriginalBenefitOfficePremium
        {
            get
            {
                if (m_originalBenefitOfficePremium == null)
                {
                    m_originalBenefitOfficePremium = new DataItem<decimal>();
                }
                return m_originalBenefitOfficePremium;
            }
            set { m_originalBenefitOfficePremium = value; }
        }


        DataItem<decimal> m_originalBenefitSumInsured;
        public DataItem<decimal> OriginalBenefitSumInsured
        {
            get
            {
                if (m_originalBenefitSumInsured == null)
                {
                    m_originalBenefitSumInsured = new DataItem<decimal>();
                }
                return m_originalBenefitSumInsured;
            }
            set { m_originalBenefitSumInsured = value; }
        }     
        

        #endregion properties
    }
}
