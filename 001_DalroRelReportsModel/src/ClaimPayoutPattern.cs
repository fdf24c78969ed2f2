/*
 * Describes one claim payout pattern as frequency, timing and type codes, plus a split percentage
 * and an integer term. The three CodeItem getters create an empty CodeItem on first read, so
 * callers can set Text or call Set on them without a null check.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for ClaimPayoutPattern.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("0196C3FB-9B02-46cb-9EBC-DD2E1F146E4E")]
	public class ClaimPayoutPattern
	{
		private CodeItem m_frequencyCode;
		private decimal m_splitPercentage;
		private int m_term;
		private CodeItem m_timingCode;
		private CodeItem m_typeCode;

		public ClaimPayoutPattern()
		{
		}

		public CodeItem FrequencyCode
		{
			get
			{
				if(m_frequencyCode==null)
				{
					m_frequencyCode = new CodeItem();
				}
				return m_frequencyCode;
			}
			set
			{
				m_frequencyCode = value;
			}
		}

		[ComVisible(false)]
		public Decimal SplitPercentage
		{
			get{return m_splitPercentage;}
			set{m_splitPercentage = value;}
		}
		/// <summary>
		/// Gives COM a double view of the same split percentage field; setting NaN, infinity or a
		/// value outside the decimal range throws OverflowException.
		/// </summary>
		public double SplitPercentage_Dbl
		{
			get{return (double)m_splitPercentage;}
			set{m_splitPercentage = (decimal)value;}
		}
			
		public int Term
		{
			get{return m_term;}
			set{m_term = value;}
		}

		public CodeItem TimingCode
		{
			get
			{
				if(m_timingCode==null)
				{
					m_timingCode = new CodeItem();
				}
				return m_timingCode;
			}
			set
			{
				m_timingCode = value;
			}
		}

		public CodeItem TypeCode
		{
			get
			{
				if(m_typeCode==null)
				{
					m_typeCode = new CodeItem();
				}
				return m_typeCode;
			}
			set
			{
				m_typeCode = value;
			}
		}
	}
}
