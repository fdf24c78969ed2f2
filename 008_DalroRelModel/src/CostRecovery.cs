using System;
using System.Xml.Serialization;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
	/// <summary>
	/// Amount tied to an integer recovery code; both holders are created empty on first read, so
	/// getters never return null.
	/// </summary>
	[Serializable]
	public class CostRecovery : AbstractBO
	{
		private DataItem<int> m_costRecoveryCode;
		private DataItem<decimal> m_costRecoveryAmount;

		#region PUBLIC PROPERTIES

		public DataItem<int> CostRecoveryCode 
		{
			get{if(null==m_costRecoveryCode){m_costRecoveryCode=new DataItem<int>();}return m_costRecoveryCode;}
			set{m_costRecoveryCode=value;}
		}    

		public DataItem<decimal> CostRecoveryAmount 
		{
			get{if(null==m_costRecoveryAmount){m_costRecoveryAmount=new DataItem<decimal>();}return m_costRecoveryAmount;}
			set{m_costRecoveryAmount=value;}
		}    

		#endregion
	}
}
