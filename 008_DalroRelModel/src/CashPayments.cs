/*
 * A business object for one cash payment: a receipt number, a deposit amount and a receipt date,
 * each wrapped in a DataItem.
 */
using System;
using System.Xml.Serialization;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
	//Class Definition 
	[Serializable]
	public class CashPayments : AbstractBO
	{
		//Fields
		private DataItem<string> m_recieptNb;
		/// <summary>
		/// Unlike the receipt number, these two fields are public. Reading them directly can give
		/// null, whereas the CashDeposit and RecieptDate getters create the item first.
		/// </summary>
		public DataItem<decimal> m_cashDeposit ;
		public DataItem<System.DateTime> m_recieptDate ;


	#region PUBLIC PROPERTIES

		public DataItem<string> RecieptNb 
		{
			get{if(null==m_recieptNb){m_recieptNb=new DataItem<string>();}return m_recieptNb;}
			set{m_recieptNb=value;}
		}

		public DataItem<decimal> CashDeposit 
		{
			get{if(null==m_cashDeposit){m_cashDeposit=new DataItem<decimal>();}return m_cashDeposit;}
			set{m_cashDeposit=value;}
		}
	
		public DataItem<System.DateTime> RecieptDate 
		{
			get{if(null==m_recieptDate){m_recieptDate=new DataItem<System.DateTime>();}return m_recieptDate;}
			set{m_recieptDate=value;}
		}
	
	
	
	#endregion

	}
	
}
