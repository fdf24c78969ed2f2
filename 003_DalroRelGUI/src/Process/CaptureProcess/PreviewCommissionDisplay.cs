/*
 * Holds the commission values shown in the preview. The commission type and the three decimal
 * commission amounts are lazily created DataItems that can be replaced through their setters. The
 * total has no setter and is recalculated from the three amounts each time it is read.
 */
using DalroRel.Model.Container;

namespace DalroRel.GUI.Process.CaptureProcess
{
    public class PreviewCommissionDisplay
    {
        //Private variables
        private DataItem<string> m_commissionType;
		private DataItem<decimal> m_investmentCommission;
		private DataItem<decimal> m_riskCommission;
		private DataItem<decimal> m_singlePremiumCommission;
		private DataItem<decimal> m_totalCommission;

        public DataItem<string> CommissionType
        {
            get
            {
                if (m_commissionType == null)
                {
                    m_commissionType = new DataItem<string>();
                }
                return m_commissionType;
            }
            set { m_commissionType = value; }
        }

		public DataItem<decimal> InvestmentCommission
		{
			get
			{
				if (m_investmentCommission == null)
				{
					m_investmentCommission = new DataItem<decimal>();
				}
				return m_investmentCommission;
			}
			set { m_investmentCommission = value; }
		}

		public DataItem<decimal> RiskCommission
		{
			get
			{
				if (m_riskCommission == null)
				{
					m_riskCommission = new DataItem<decimal>();
				}
				return m_riskCommission;
			}
			set { m_riskCommission = value; }
		}

		public DataItem<decimal> SinglePremiumCommission
		{
			get
			{
				if (m_singlePremiumCommission == null)
				{
					m_singlePremiumCommission = new DataItem<decimal>();
				}
				return m_singlePremiumCommission;
			}
			set { m_singlePremiumCommission = value; }
		}

		/// <summary>
		/// Read-only; the same DataItem instance is returned each time, with Val refreshed.
		/// </summary>
		public DataItem<decimal> TotalCommission
		{
			get
			{
				if (m_totalCommission == null)
				{
					m_totalCommission = new DataItem<decimal>();
				}
                // Reading any of the three component properties also creates it if it is missing.
                // Example: 10 + 5 + 2.5 gives a Val of 17.5; any value written to the total's Val
                // directly is overwritten by the next read.
                m_totalCommission.Val =
                    InvestmentCommission.Val 
                + RiskCommission.Val 
                + SinglePremiumCommission.Val;

				return m_totalCommission;
			}
		}
    }
}
