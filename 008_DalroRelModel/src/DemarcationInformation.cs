/*
 * A serializable holder for one demarcation period: start and end dates, three surrender value
 * amounts, and loan and surrender amounts with their dates. Each getter creates and stores an
 * empty DataItem when its field is null, so reads never return null. A setter given null only
 * resets the item, which is created again on the next read.
 */
using System;
using System.Xml.Serialization;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
	[Serializable]
	public class DemarcationInformation
	{
		private DataItem<DateTime> m_startDate;
		private DataItem<DateTime> m_endDate;
		/// <summary>
		/// The three surrender values are kept side by side as separate amounts; nothing here
		/// derives one from another or compares them.
		/// </summary>
		private DataItem<decimal> m_startDateSurrenderValueAmount;
		private DataItem<decimal> m_contractSurrenderValueAmount;
		private DataItem<decimal> m_actualSurrenderValueAmount;
		/// <summary>
		/// Each loan and surrender amount has its own date field, but the class does not require
		/// both halves of a pair to be set.
		/// </summary>
		private DataItem<decimal> m_loanAmount;
		private DataItem<DateTime> m_loanDate;
		private DataItem<decimal> m_surrenderAmount;
		private DataItem<DateTime> m_surrenderDate;

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Nothing here checks that EndDate falls after StartDate.
		/// </summary>
		public DataItem<DateTime> StartDate
		{
			get
			{
				// Because items are created on first read, merely reading a property on a new
				// instance adds a stored, empty item.
				if(null==m_startDate)
				{
					m_startDate=new DataItem<DateTime>();
				}
				return m_startDate;
			}
			set
			{
				m_startDate = value;
			}
		}    

		public DataItem<DateTime> EndDate
		{
			get
			{
				if(null==m_endDate)
				{
					m_endDate=new DataItem<DateTime>();
				}
				return m_endDate;
			}
			set
			{
				m_endDate = value;
			}
		}    

		public DataItem<decimal> StartDateSurrenderValueAmount
		{
			get
			{
				if(null==m_startDateSurrenderValueAmount)
				{
					m_startDateSurrenderValueAmount=new DataItem<decimal>();
				}
				return m_startDateSurrenderValueAmount;
			}
			set
			{
				m_startDateSurrenderValueAmount = value;
			}
		}    

		public DataItem<decimal> ContractSurrenderValueAmount
		{
			get
			{
				if(null==m_contractSurrenderValueAmount)
				{
					m_contractSurrenderValueAmount=new DataItem<decimal>();
				}
				return m_contractSurrenderValueAmount;
			}
			set
			{
				m_contractSurrenderValueAmount = value;
			}
		}    

		public DataItem<decimal> ActualSurrenderValueAmount
		{
			get
			{
				if(null==m_actualSurrenderValueAmount)
				{
					m_actualSurrenderValueAmount=new DataItem<decimal>();
				}
				return m_actualSurrenderValueAmount;
			}
			set
			{
				m_actualSurrenderValueAmount = value;
			}
		}    

		public DataItem<decimal> LoanAmount
		{
			get
			{
				if(null==m_loanAmount)
				{
					m_loanAmount=new DataItem<decimal>();
				}
				return m_loanAmount;
			}
			set
			{
				m_loanAmount = value;
			}
		}    

		public DataItem<DateTime> LoanDate
		{
			get
			{
				if(null==m_loanDate)
				{
					m_loanDate=new DataItem<DateTime>();
				}
				return m_loanDate;
			}
			set
			{
				m_loanDate = value;
			}
		}    

		public DataItem<decimal> SurrenderAmount
		{
			get
			{
				if(null==m_surrenderAmount)
				{
					m_surrenderAmount=new DataItem<decimal>();
				}
				return m_surrenderAmount;
			}
			set
			{
				m_surrenderAmount = value;
			}
		}    

		public DataItem<DateTime> SurrenderDate
		{
			get
			{
				if(null==m_surrenderDate)
				{
					m_surrenderDate=new DataItem<DateTime>();
				}
				return m_surrenderDate;
			}
			set
			{
				m_surrenderDate = value;
			}
		}    

		#endregion
	}

}
