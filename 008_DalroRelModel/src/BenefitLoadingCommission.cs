/*
 * A business object that pairs a commission type code with a decimal amount. Each getter creates
 * and stores an empty DataItem when its field is null, so it never returns null, even after the
 * setter was given null.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
	[Serializable]
	public class BenefitLoadingCommission : AbstractBO
	{
		private DataItem<string> m_commissionTypeCode;
		private DataItem<decimal> m_commissionAmount;

		#region PUBLIC PROPERTIES

		public DataItem<string> CommissionTypeCode 
		{
			get{if(null==m_commissionTypeCode){m_commissionTypeCode=new DataItem<string>();}return m_commissionTypeCode;}
			set{m_commissionTypeCode=value;}
		}    

		public DataItem<decimal> CommissionAmount 
		{
			get{if(null==m_commissionAmount){m_commissionAmount=new DataItem<decimal>();}return m_commissionAmount;}
			set{m_commissionAmount=value;}
		}    
		#endregion
	}
}
