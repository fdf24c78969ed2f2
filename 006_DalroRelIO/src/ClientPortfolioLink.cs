namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for ClientPortfolioLink.
	/// </summary>
	public class ClientPortfolioLink
	{
		private int m_clientAbsKey;

		private string m_portfolioNb;

		/// <summary>
		/// Simple constructor
		/// </summary>
		/// <param name="clientAbsKey"></param>
		/// <param name="portfolioNb"></param>
		public ClientPortfolioLink(int clientAbsKey, string portfolioNb)
		{
			m_clientAbsKey = clientAbsKey;
			m_portfolioNb = portfolioNb;
		}

		/// <summary>
		/// The client key
		/// </summary>
		public int ClientAbsKey
		{
			get{ return m_clientAbsKey; }
			set{ m_clientAbsKey = value; }
		}

		/// <summary>
		/// The portfolio number
		/// </summary>
		public string PortfolioNb
		{
			get{ return m_portfolioNb; }
			set{ m_portfolioNb = value; }
		}
	}
}
