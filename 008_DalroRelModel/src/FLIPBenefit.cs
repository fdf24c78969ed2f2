/*
 * Holds one benefit as plain values: a code and number, two flags, an office premium, a sum
 * insured and a list of client benefit details. Unlike the DataItem-based classes nearby, its
 * scalar fields are bare values. An unset decimal therefore reads as 0 and an unset flag as false,
 * rather than as an empty item.
 */
using System;
using System.Collections.Generic;

namespace DalroRel.Model
{
    [Serializable]
    public class FLIPBenefit
    {
        #region "Fields"
        private string m_benefitCode;
        private Int32 m_benefitNb;

        private bool m_isAfterClaimAimOption;

        private bool m_isBasicBenefit;
        private decimal m_officePremium;
        private decimal m_sumInsured;
        /// <summary>
        /// Created on the first read of BenefitDetails, so callers can add entries to the returned
        /// list without allocating it first. Assigning null makes the next read start a fresh empty
        /// list.
        /// </summary>
        private List<ClientBenefitDetail> m_clientBenefitDetails;
        #endregion

        #region "Constructors"

        public FLIPBenefit()
        {
        }

        #endregion

        #region "Properties"
        public List<ClientBenefitDetail> BenefitDetails
        {
            get
            {
                if (m_clientBenefitDetails == null)
                {
                    m_clientBenefitDetails = new List<ClientBenefitDetail>();

                }
                return m_clientBenefitDetails;
            }
            set { m_clientBenefitDetails = value; }
        }

        public decimal SumInsured
        {
            get { return m_sumInsured; }
            set { m_sumInsured = value; }
        }

        public string BenefitCode
        {
            get { return m_benefitCode; }
            set { m_benefitCode = value; }
        }

        public Int32 BenefitNb
        {
            get { return m_benefitNb; }
            set { m_benefitNb = value; }
        }

        public bool IsAfterClaimAimOption
        {
            get { return m_isAfterClaimAimOption; }
            set { m_isAfterClaimAimOption = value; }
        }

        public bool IsBasicBenefit
        {
            get { return m_isBasicBenefit; }
            set { m_isBasicBenefit = value; }
        }

        public decimal OfficePremium
        {
            get { return m_officePremium; }
            set { m_officePremium = value; }
        }
        
        #endregion
    }
}
