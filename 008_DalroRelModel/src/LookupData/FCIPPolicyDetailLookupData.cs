/*
 * Groups the lookup data for FCIP policy details: a DataPair policy option list, a decimal array
 * of cover reductions and a list of InvestmentFundRiskProfileData rows. The three-argument
 * constructor fills all three at once. The parameterless one leaves each null for the setters to
 * fill.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
    /// <summary>
    /// Summary description for FCIPPolicyDetailLookupData.
    /// </summary>
    public class FCIPPolicyDetailLookupData
    {
        private IList<DataPair> m_policyOptionList;

        private decimal[] m_coverReductionList;

        /// <summary>
        /// Each element carries a fund code, a description, a risk profile code and a new business
        /// indicator.
        /// </summary>
        private IList<InvestmentFundRiskProfileData> m_investmentFundRiskProfileList;

        /// <summary>
        /// Arguments are stored as given, without copying or null checks, so a null argument makes
        /// the matching property return null.
        /// </summary>
        public FCIPPolicyDetailLookupData(IList<DataPair> policyOptionList, decimal[] coverReductionList,
            IList<InvestmentFundRiskProfileData> investmentFundRiskProfileList)
        {
            m_policyOptionList = policyOptionList;
            m_coverReductionList = coverReductionList;
            m_investmentFundRiskProfileList = investmentFundRiskProfileList;
        }

        public FCIPPolicyDetailLookupData()
        {
        }

        public IList<DataPair> PolicyOptionList
        {
            get { return m_policyOptionList; }
            set { m_policyOptionList = value; }
        }

        public decimal[] CoverReductionList
        {
            get { return m_coverReductionList; }
            set { m_coverReductionList = value; }
        }

        public IList<InvestmentFundRiskProfileData> InvestmentFundRiskProfileList
        {
            get { return m_investmentFundRiskProfileList; }
            set { m_investmentFundRiskProfileList = value; }
        }
    }
}
