/*
 * A list of ConvertedPolicy items whose properties answer questions about the whole set by
 * scanning it. It also stores a minimum transfer amount flag that the list itself never reads.
 */
using System;
using System.Xml.Serialization;

namespace DalroRel.Model
{
	[Serializable]
	public class ConversionPolicyList:AbstractBOList<ConvertedPolicy>
	{
		private bool m_ignoreMinTransferAmount;

		public bool OBPolicyPresent 
		{ 
			get
			{
				foreach(ConvertedPolicy policy in this)
				{
					if( policy.ProductLineCode.Val == 1 )
					{
						return true;
					}
				}
				return false;
			}
		} 
		
		public bool CommissionAsAndWhenOnOB
		{
			get
			{
				foreach(ConvertedPolicy policy in this)
				{
					// Both conditions must hold on the same policy. An empty list gives false.
					if( policy.ProductLineCode.Val == 1 && policy.CommissionPaymentBasisCode.Val == "02")
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IgnoreMinTransferAmount
		{
			get { return m_ignoreMinTransferAmount; }
			set { m_ignoreMinTransferAmount = value; }
		}

	}
}
