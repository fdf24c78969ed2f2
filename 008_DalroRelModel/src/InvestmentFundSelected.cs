/*
 * Records one chosen investment fund: its code, its split percentage and a list of cost
 * recoveries. Each is created empty on first read, so callers can set Val or add entries directly
 * on what the getter returns.
 */
using System;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]    
    public class InvestmentFundSelected : AbstractBO
    {
        #region "Fields"

        private DataItem<int> m_investmentFundCode;
        /// <summary>
        /// Stored as given; nothing in this class checks its range or that the splits across a fund
        /// list add up.
        /// </summary>
        private DataItem<decimal> m_investmentFundSplitPercentage;

        private CostRecoveryList m_costRecoveries;

        #endregion

        #region "Constructors"

        public InvestmentFundSelected()
        {
        }
        #endregion

        #region Properties

        public DataItem<int> InvestmentFundCode
        {
            get
            {
                if (m_investmentFundCode == null)
                {
                    m_investmentFundCode = new DataItem<int>();
                }
                return m_investmentFundCode;
            }

            set { m_investmentFundCode = value; }
        }

        

        public DataItem<decimal> InvestmentFundSplitPercentage
        {
            get
            {
                if (m_investmentFundSplitPercentage == null)
                {
                    m_investmentFundSplitPercentage = new DataItem<decimal>();
                }
                return m_investmentFundSplitPercentage;
            }

            set { m_investmentFundSplitPercentage = value; }
        }

        /// <summary>
        /// A lazily allocated CostRecoveryList; assigning null makes the next read start a new
        /// empty list.
        /// </summary>
        public CostRecoveryList CostRecoveries
        {
            get
            {
                if (m_costRecoveries == null)
                {
                    m_costRecoveries = new CostRecoveryList();
                }
                return m_costRecoveries;
            }

            set { m_costRecoveries = value; }
        }
        #endregion
    }
}
