/*
 * Holds one year of low and high projected values, each split into cover, fund and cash amounts,
 * as plain get-and-set properties with no checks.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
	internal class TapValues
	{
		public TapValues()
		{
		}


		/// <summary>
		/// Year is a whole number here, unlike the text year label in P4_IllustrativeValues.
		/// </summary>
		private int m_year;

		public int Year
		{
			get { return m_year; }
			set { m_year = value; }
		}


		/// <summary>
		/// Each low amount has a high counterpart below, so the two sets of three mirror each
		/// other.
		/// </summary>
		private decimal m_lowCoverValue;

		public decimal LowCoverValue
		{
			get { return m_lowCoverValue; }
			set { m_lowCoverValue = value; }
		}

		private decimal m_lowFundValue;

		public decimal LowFundValue
		{
			get { return m_lowFundValue; }
			set { m_lowFundValue = value; }
		}

		private decimal m_lowCashValue;

		public decimal LowCashValue
		{
			get { return m_lowCashValue; }
			set { m_lowCashValue = value; }
		}


		private decimal m_highCoverValue;

		public decimal HighCoverValue
		{
			get { return m_highCoverValue; }
			set { m_highCoverValue = value; }
		}

		private decimal m_highFundValue;

		public decimal HighFundValue
		{
			get { return m_highFundValue; }
			set { m_highFundValue = value; }
		}

		private decimal m_highCashValue;

		public decimal HighCashValue
		{
			get { return m_highCashValue; }
			set { m_highCashValue = value; }
		}
	}
}
