/*
 * Identifies one version of a quote by sequence number, quote number and a version number that
 * starts at 1, and compares keys by value.
 */
using System;

namespace DalroRel.Model
{
	/// <summary>
	/// Summary description for QuoteKey.
	/// </summary>
	[Serializable]
	public class QuoteKey
	{
		#region variables

		private string m_polSeqNb ;
		private string m_quoteNb ;
		private int m_versionNb ;

		#endregion
		#region constructors
		public QuoteKey ( string polSeqNb, string quoteNb, int versionNb ) 
		{
			m_polSeqNb = polSeqNb ;
			m_quoteNb = quoteNb ;
			m_versionNb = versionNb ;
		}
		public QuoteKey ( string polSeqNb, string quoteNb ) : this ( polSeqNb, quoteNb, 1 ) 
		{
		}
		public QuoteKey ( ) : this ( null, null, 1 ) 
		{
		}

		/// <summary>
		/// Returns a new key one version higher; the current key is left unchanged.
		/// </summary>
		public QuoteKey GetNextVersion() { return new QuoteKey (m_polSeqNb, m_quoteNb, m_versionNb + 1) ; }
		/// <summary>
		/// At version 1 this returns the same instance, not a copy, so a caller that then sets
		/// VersionNb on the result changes the original key too.
		/// </summary>
		public QuoteKey GetPrevVersion() { return m_versionNb == 1 ? this : new QuoteKey(m_polSeqNb, m_quoteNb, m_versionNb - 1) ; }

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

		public int VersionNb
		{
			set
			{
				m_versionNb = value ;
			}
			get 
			{ 
				return m_versionNb ; 
			}
		}

		#endregion
		#region overrides
		/// <summary>
		/// All three parts must match; string == compares contents and treats two nulls as equal.
		/// </summary>
		public override bool Equals(Object rhsObj)
		{
			QuoteKey rhs = rhsObj as QuoteKey ;
			if ( rhs == null )
				return false ;
			return m_polSeqNb == rhs.m_polSeqNb && 
				m_quoteNb == rhs.m_quoteNb &&
				m_versionNb == rhs.m_versionNb ;
		}
		
		public override int GetHashCode()
		{
			return m_polSeqNb.GetHashCode() + m_quoteNb.GetHashCode() + m_versionNb ;
		}
		#endregion
	}

}
