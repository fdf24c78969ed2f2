using System;
using DalroRel.Model;

namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for SerialisedQuoteInfo.
	/// </summary>
	public class SerialisedQuoteInfo
	{
		private QuoteKey m_quoteKey;
		private DateTime m_createDate;
		private byte[] m_serialisedData;
		/// <summary>
		/// Simple constructor
		/// </summary>
		public SerialisedQuoteInfo()
		{
		}

		/// <summary>
		/// The QuoteKey
		/// </summary>
		public QuoteKey Key
		{
			// Creates the key on first read, so callers such as SaveQuote can set its fields
			// without null checks.
			get
			{
				if (m_quoteKey == null)
				{
					m_quoteKey = new QuoteKey();
				}
				return m_quoteKey;
			}
			set{ m_quoteKey = value; }
		}

		/// <summary>
		/// The quote create date
		/// </summary>
		public DateTime CreateDate
		{
			get{ return m_createDate; }
			set{ m_createDate = value; }
		}
		/// <summary>
		/// The serialied object
		/// </summary>
		public byte[] Data
		{
			set{ m_serialisedData = value; }
			get{ return m_serialisedData; }
		}
	}
}
