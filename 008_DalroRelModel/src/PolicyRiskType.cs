using System;

using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
	///<summary>
	/// Implementes the business object: PolicyRiskType from Underwriter Quote
	/// </summary>
	[Serializable]
	public class PolicyRiskType: AbstractBO
	{
		#region constructors
		///<summary>
		/// Constructs PolicyRiskTypes assiging null to all the data-members
		///</summary>
		public PolicyRiskType(): base()
		{
		}
		#endregion //constructors
		#region local members
		private DataItem<string> m_policyNb;
		private DataItem<string> m_quoteNb;
		private DataItem<string> m_productRelationCode;
		private DataItem<string> m_riskTypeCode;
        private DataItem<decimal> m_riskAmount;
		#endregion
		#region properties

		///<summary>
		/// Property PolicyNb 
		/// </summary>
		public DataItem<string> PolicyNb
		{
			get
			{
				// The cast to object forces a reference comparison, so any equality operator
				// DataItem may define is not used for this null test.
				if ((object)m_policyNb == null)
				{

					// The item created here is kept, so values written through it persist on this
					// risk type.
					m_policyNb = new DataItem<string>();
				}

				return m_policyNb;
			}

			set
			{
				m_policyNb = value;
			}
		}

		///<summary>
		/// Property QuoteNb 
		/// </summary>
		public DataItem<string> QuoteNb
		{
			get
			{
				if ((object)m_quoteNb == null)
				{
					m_quoteNb = new DataItem<string>();
				}

				return m_quoteNb;
			}

			set
			{
				m_quoteNb = value;
			}
		}
		///<summary>
		/// Property ProductRelationCode 
		/// </summary>
		public DataItem<string> ProductRelationCode
		{
			get
			{
				if ((object)m_productRelationCode == null)
				{
					m_productRelationCode = new DataItem<string>();
				}

				return m_productRelationCode;
			}

			set
			{
				m_productRelationCode = value;
			}
		}

		///<summary>
		/// Property RiskTypeCode 
		/// </summary>
		public DataItem<string> RiskTypeCode
		{
			get
			{
				if ((object)m_riskTypeCode == null)
				{
					m_riskTypeCode = new DataItem<string>();
				}

				return m_riskTypeCode;
			}

			set
			{
				m_riskTypeCode = value;
			}
		}

		///<summary>
		/// Property RiskAmount 
		/// </summary>
        public DataItem<decimal> RiskAmount
		{
			get
			{
				// Unlike the string properties, this test compares without the object cast, so any
				// equality operator defined on DataItem applies here.
				if (m_riskAmount == null)
				{
                    m_riskAmount = new DataItem<decimal>();
				}

				return m_riskAmount;
			}

			set
			{
				m_riskAmount = value;
			}
		}

		#endregion //properties
	}//class
    /// <summary>
    /// List of PolicyRiskType objects.
    /// </summary>
    [Serializable]
    public class PolicyRiskTypeList : AbstractBOList<PolicyRiskType>
    {
      
	///<summary>
		/// Default constructor
		///</summary>
		public PolicyRiskTypeList(): base()
        {
		  
        }    
	}//class
}//namespace
