/*
 * Pairs a year label, kept as a string, with a premium amount stored as a decimal and also exposed
 * to COM as a double through Premium_Dbl.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	
	[Guid("496FADD7-15D9-4500-8FF0-FCA13FC647A9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class PremiumValue
	{
		public PremiumValue()
		{
		}
		/// <summary>
		/// A convenience constructor for .NET callers; COM creation goes through the parameterless
		/// one.
		/// </summary>
		public PremiumValue(string year, decimal premium)
		{
			m_year = year;
			m_Premium = premium;
		}

		public string Year
		{
			get
			{	
				return m_year;
 			}
			set
			{
				m_year = value;
			}
		}
		[ComVisible(false)]
		public decimal Premium
		{
			get
			{	
				return m_Premium;
 			}
			set
			{
				m_Premium = value;
			}
		}
		public double Premium_Dbl
		{
			get
			{	
				return (double)m_Premium;
 			}
			set
			{
                m_Premium = (decimal)value;
			}
		}
		string m_year;
		decimal m_Premium;
	}
}
