/*
 * Identifies a quote within a portfolio by three strings (portfolio number, policy sequence number
 * and quote number) and compares by value, so keys work in hashed collections.
 */
using System;
using DalroRel.Model.Container;
namespace DalroRel.Model
{

	/// <summary>
	/// Summary description for PortfolioQuoteKey.
	/// </summary>
	[Serializable]
	public class PortfolioQuoteKey
	{
		#region variables

		private string m_polSeqNb ;
		private string m_quoteNb ;
		private string m_portfolioNb ;

		#endregion
		#region constructors
		/// <summary>
		/// Parameter order is portfolio, sequence, quote, which differs from the field order; a
		/// mixed-up call still compiles since all three are strings.
		/// </summary>
		public PortfolioQuoteKey ( string portfolioNb, string polSeqNb, string quoteNb ) 
		{
			m_polSeqNb = polSeqNb ;
			m_quoteNb = quoteNb ;
			m_portfolioNb = portfolioNb ;
		}

		#endregion
		#region properties

		public string PolSeqNb
		{
			set
			{
				m_polSeqNb = value ;
			}
			get 
			{ 
				return m_polSeqNb ; 
			}
		}

		/// <summary>
		/// Recomputed on every read: wraps the raw string in a temporary DataItem and returns the
		/// Val of what ModelUtil.PolicyNbAsDelimitedString gives for separator "-" and positions 5
		/// and 11.
		/// </summary>
		public string PolSeqNbDelimited
		{
			get
			{
				return DalroRel.Model.ModelUtil.PolicyNbAsDelimitedString(
					new DataItem<string>() {Val = m_polSeqNb}, "-",
					new int[] { 5, 11 } ).Val ;
			}
		}

		public string QuoteNb
		{
			set
			{
				m_quoteNb = value ;
			}
			get 
			{ 
				return m_quoteNb ; 
			}
		}

		public string PortfolioNb
		{
			set
			{
				m_portfolioNb = value ;
			}
			get 
			{ 
				return m_portfolioNb ; 
			}
		}

		public string PortfolioNbDelimited
		{
			get
			{
				return DalroRel.Model.ModelUtil.PolicyNbAsDelimitedString(
					new DataItem<string>() {Val = m_portfolioNb}, "-",
					new int[] { 5, 11 } ).Val ;
			}
		}

		#endregion
		#region overrides
		public override bool Equals(Object rhsObj)
		{
			PortfolioQuoteKey rhs = rhsObj as PortfolioQuoteKey ;
			if ( rhs == null )
				return false ;
			return m_polSeqNb == rhs.m_polSeqNb && 
				m_quoteNb == rhs.m_quoteNb &&
				m_portfolioNb == rhs.m_portfolioNb;
		}
		
		/// <summary>
		/// Null parts count as 0, so a key with all three parts null hashes to 0; equal keys always
		/// produce equal sums.
		/// </summary>
		public override int GetHashCode()
		{
			return (m_polSeqNb == null ? 0 : m_polSeqNb.GetHashCode()) + (m_quoteNb == null ? 0 : m_quoteNb.GetHashCode()) + (m_portfolioNb == null ? 0 : m_portfolioNb.GetHashCode());
		}
		#endregion
	}

}
