/*
 * Records one cash back bonus line: a year label kept as a string, the amount for that year and an
 * accumulated amount. Its Decimal properties are hidden from COM, and double twins read and write
 * the same fields.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for CashBackBonus.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("23A0F8A0-66C1-4cc3-9E55-D88815CEE8C1")]
	public class CashBackBonus
	{
		private string m_year;
		private decimal m_cashBack;
		/// <summary>
		/// Stored as given; nothing here adds CashBack into it, so callers must keep the running
		/// total themselves.
		/// </summary>
		private decimal m_accumilatedCashBack;
		public  string Year
		{
			get {return m_year;} 
			set {m_year = value;}
		}
		[ComVisible(false)]
		public Decimal CashBack
		{
			get {return m_cashBack;} 
			set {m_cashBack= value;}
		}
		public double CashBack_Dbl
		{
			get {return (double)m_cashBack;} 
			set {m_cashBack = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal AccumilatedCashBack
		{
			get {return m_accumilatedCashBack;} 
			set {m_accumilatedCashBack= value;}
		}
		public double AccumilatedCashBack_Dbl
		{
			get {return (double)m_accumilatedCashBack;} 
			set {m_accumilatedCashBack = (decimal)value;}
		}

		public CashBackBonus()
		{
		}
	}
}
