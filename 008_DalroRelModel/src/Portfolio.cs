using System;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
	///<summary>
	/// Implements the domain model class Portfolio from the Underwriting application
	///</summary>
	[Serializable]
	public class Portfolio: AbstractBO
	{
		/// <summary>
		/// Constrcuts a Portfolio
		/// </summary>
		public Portfolio() : base()
		{
			
		}
		#region local members
		private DataItem<char> m_transferToAce;
		private DataItem<string> m_portfolioNb;
		private AbstractBOList<Quote> m_quoteList;
		#endregion
		///<summary>
		/// Property TransferToAce 
		/// </summary>
		public DataItem<char> TransferToAce
		{
			get
			{
				if (m_transferToAce == null)
				{

					m_transferToAce = new DataItem<char>();
				}

				return m_transferToAce;
			}

			set
			{
				m_transferToAce = value;
			}
		}

		///<summary>
		/// Property PortfolioNb 
		/// </summary>
		public DataItem<string> PortfolioNb
		{
			get
			{
				if ((object)m_portfolioNb == null)
				{
					m_portfolioNb = new DataItem<string>();
				}

				return m_portfolioNb;
			}

			set
			{
				m_portfolioNb = value;
			}
		}

		///<summary>
		/// Property QuoteList 
		/// </summary>
		public AbstractBOList<Quote> QuoteList
		{
			get
			{
				// The cast to object keeps this a plain reference test even if the list type
				// defines its own equality operator.
				if ((object)m_quoteList == null)
				{
					// A new empty list is created and stored on first read, so quotes can be added
					// straight away and the portfolio holds them.
					m_quoteList = new AbstractBOList<Quote>();
				}

				return m_quoteList;
			}

			set
			{
				// Assigning a list replaces the whole collection; assigning null means the next
				// read starts with a new empty list.
				m_quoteList = value;
			}
		}
	}//class
}//namespace
