/*
 * Holds an endorsement code together with the product relation code and risk type code it applies
 * to, each as a string DataItem on an AbstractBO. Each getter creates its item on first read, so
 * callers never receive null and may read or set the fields in any order.
 */
using System;

using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
	/// <summary>
	/// Business object PolicyEndorsement.
	/// </summary>
	[Serializable]
	public class PolicyEndorsement: AbstractBO
	{
		// Width of the endorsement code on a transfer.
		public const int EndorsementCodeLength = 4;

        #region local members - alphabetically sorted
        private DataItem<string> m_endorsementCode;
		private DataItem<string> m_productRelationCode;
		private DataItem<string> m_riskTypeCode;
		#endregion
		/// <summary>
		/// The constructor leaves all three fields null, and the getters create them when first
		/// needed.
		/// </summary>
		public PolicyEndorsement() : base()
		{
		}
		///<summary>
		/// Property RiskTypeCode 
		/// </summary>
		public DataItem<string> RiskTypeCode
		{
			get
			{
				if (m_riskTypeCode == null)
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
		/// Property EndorsementCode 
		/// </summary>
		public DataItem<string> EndorsementCode
		{
			get
			{
				if (m_endorsementCode == null)
				{
					m_endorsementCode = new DataItem<string>();
				}

				return m_endorsementCode;
			}

			set
			{
				// The setter stores the item as given; nothing here compares its text with
				// EndorsementCodeLength.
				m_endorsementCode = value;
			}
		}

		///<summary>
		/// Property ProductRelationCode 
		/// </summary>
		public DataItem<string> ProductRelationCode
		{
			get
			{
				if (m_productRelationCode == null)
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
	}//class
}//namespace
