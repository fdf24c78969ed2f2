using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for RetirementBenefitList.
	/// </summary>
    [ComVisible(false)]
    public class RetirementBenefitList
	{
		#region Private attribute

		private RetirementBenefit m_lowBenefit;
		private RetirementBenefit m_highBenefit;
		private int	m_count;

        #endregion

        /// <summary>
        /// number of retirement benefit
        /// </summary>
        public int Count
        {
            // Counts the scenarios that are present: with neither set it
            // returns 0, with both set 2. Reading LowBenefit or HighBenefit creates them, which
            // raises this count.
            get 
            {
                m_count=0;
                if (m_lowBenefit!=null)
                {
                   m_count++;
                }
                if (m_highBenefit!=null)
                {
                    m_count++;
                }
                return m_count; 
            }
        }
        /// <summary>
        /// retirement benefit with low scenario.
        /// </summary>
        public RetirementBenefit LowBenefit
		{
			// First read creates the low scenario and stamps it Low, so Count rises by one after
			// this getter runs.
			get
            {
                if (m_lowBenefit == null)
                {
                    m_lowBenefit = new RetirementBenefit();
                    m_lowBenefit.Scenario = RetirementBenefitScenarioType.Low;

                }
                return m_lowBenefit;
            }
			// Assigning null throws NullReferenceException, because Scenario is written on the new
			// value straight away; any assigned object is relabelled Low whatever it held.
			set { 
                m_lowBenefit = value;
                m_lowBenefit.Scenario = RetirementBenefitScenarioType.Low;
            }
		}

        /// <summary>
        /// retirement benefit with high scenario.
        /// </summary>
        public RetirementBenefit HighBenefit
		{
			get
            {
                if (m_highBenefit == null)
                {
                    m_highBenefit = new RetirementBenefit();
                    m_highBenefit.Scenario = RetirementBenefitScenarioType.High;

                }
                return m_highBenefit;
            }
			// Overwrites the Scenario of the assigned object with High; a null assignment throws
			// for the same reason as in LowBenefit.
			set { 
                m_highBenefit = value;
                m_highBenefit.Scenario = RetirementBenefitScenarioType.High;

            }
		}
        #region Constructors and destructors

		public RetirementBenefitList()
		{
		}
	}
    #endregion
}
