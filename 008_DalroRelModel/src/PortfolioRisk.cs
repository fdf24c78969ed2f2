using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
	/// <summary>Container for Cover Amount Figures.  
	/// These are a select few amounts obtained from the portfolio which are to be 
	/// stored in the QuoteRisk object - these are harvested and loaded into the 
	/// QuoteRisk presumably when no quote exists.  These are is assessment 
	/// figures and return a policy amount that can be quoted on.
	/// </summary>
	[Serializable]
	public class PortfolioRisk : AbstractBO
	{
		#region variables
		private DataItem<string> m_typeCode;
		private DataItem<decimal> m_amount;
		private DataItem<DateTime> m_extractDate;
		#endregion
        #region constructors
		public PortfolioRisk () 
            : base()
        {
        }
		#endregion
		#region properties
		///<summary>
		///Type Code</summary>
        public DataItem<string> TypeCode
        {
            set
            {
				m_typeCode = value;
            }
            get
            {
				if ( m_typeCode == null ) 
					m_typeCode = new DataItem<string>();
				return m_typeCode;
            }
        }
 
		///<summary>
		///Amount</summary>
        public DataItem<decimal> Amount
        {
            set
            {
				m_amount = value;
            }
            get
            {
				if ( m_amount == null ) 
					m_amount = new DataItem<decimal>();
				return m_amount;
            }
        }
 
		///<summary>
		///Extract Date</summary>
        public DataItem<DateTime> ExtractDate
        {
            set
            {
				m_extractDate = value;
            }
            get
            {
				if ( m_extractDate == null ) 
					m_extractDate = new DataItem<DateTime>();
				return m_extractDate;
            }
        }
 
		#endregion
	}
}
