/*
 * Holds one row of the projected values report: the year label as text, the summed legislated fund
 * value and the high surrender value, all read by FetchData.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
	internal class P4_IllustrativeValues
	{
		public P4_IllustrativeValues()
		{
		}


		private string m_year;

		public string Year
		{
			get { return m_year; }
			set { m_year = value; }
		}


		private decimal m_legislatedValue;

		public decimal LegislatedValue
		{
			get { return m_legislatedValue; }
			set { m_legislatedValue = value; }
		}

		private decimal m_highValue;

		public decimal HighValue
		{
			get { return m_highValue; }
			set { m_highValue = value; }
		}
	}
}
