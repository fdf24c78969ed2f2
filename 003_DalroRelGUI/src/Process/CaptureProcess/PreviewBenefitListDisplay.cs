/*
 * Holds the values shown for one row of the Preview Benefit List. Every property creates an empty
 * DataItem the first time it is read, so readers never get null. A setter can replace the item; if
 * null is assigned, the next read creates a fresh empty item. Most values are strings, while the
 * row key is a Guid and the basic and compulsory markers are booleans.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// Contains all the display objects for the Preview Benefit List screen
    /// </summary>
    public class PreviewBenefitListDisplay
	{
		//Private variables
		private DataItem<System.Guid> m_benefitIndex;
		/// <summary>
		/// Each backing field stays null until its property is first read or set.
		/// </summary>
		private DataItem<string> m_productRelationCode;
        private DataItem<string> m_benefitCode;
		private DataItem<string> m_takeOnCode;
		private DataItem<string> m_insuredLife;
		private DataItem<string> m_sumInsured;
		private DataItem<string> m_term;
		private DataItem<string> m_premium;
		
		/// <summary>
		/// These boolean items hold the basic and compulsory markers for the row.
		/// </summary>
		private DataItem<bool> m_isBasicBenefit;
		private DataItem<bool> m_isCompulsoryBenefit;
		
		/// <summary>
		/// A Guid-valued item that keys the row.
		/// </summary>
		public DataItem<System.Guid> BenefitIndex
		{

			get
			{
				if (m_benefitIndex == null)
				{
					m_benefitIndex = new DataItem<System.Guid>();
				}
				return m_benefitIndex;
			}
			// Assigning null is allowed; the getter then creates a new item on its next read.
			set { m_benefitIndex = value; }
		}
		
		public DataItem<string> ProductRelationCode
		{
			get
			{
				if (m_productRelationCode == null)
				{
					m_productRelationCode = new DataItem<string>();
				}
				return m_productRelationCode;
			}
			set { m_productRelationCode = value; }
		}
		
		public DataItem<string> BenefitCode
        {
			get
			{
				if (m_benefitCode == null)
				{
					m_benefitCode = new DataItem<string>();
				}
				return m_benefitCode;
			}
			set { m_benefitCode = value; }
		}
		
		public DataItem<string> TakeOnCode
		{
			get
			{
				if (m_takeOnCode == null)
				{
					m_takeOnCode = new DataItem<string>();
				}
				return m_takeOnCode;
			}
			set { m_takeOnCode = value; }
		}
		
		public DataItem<string> InsuredLife
		{
			get
			{
				if (m_insuredLife == null)
				{
					m_insuredLife = new DataItem<string>();
				}
				return m_insuredLife;
			}
			set { m_insuredLife = value; }
		}
		
		public DataItem<string> SumInsured
		{
			get
			{
				if (m_sumInsured == null)
				{
					m_sumInsured = new DataItem<string>();
				}
				return m_sumInsured;
			}
			set { m_sumInsured = value; }
		}
		
		public DataItem<string> Term
        {
			get
			{
				if (m_term == null)
				{
					m_term = new DataItem<string>();
				}
				return m_term;
			}
			set { m_term = value; }
		}
		
		public DataItem<string> Premium
		{
			get
			{
				if (m_premium == null)
				{
					m_premium = new DataItem<string>();
				}
				return m_premium;
			}
			set { m_premium = value; }
		}
		
		
		
		public DataItem<bool> IsBasicBenefit
		{
			get
			{
				if (m_isBasicBenefit == null)
				{
					m_isBasicBenefit = new DataItem<bool>();
				}
				return m_isBasicBenefit;
			}
			set { m_isBasicBenefit = value; }
		}
		
		public DataItem<bool> IsCompulsoryBenefit
		{
			get
			{
				if (m_isCompulsoryBenefit == null)
				{
					m_isCompulsoryBenefit = new DataItem<bool>();
				}
				return m_isCompulsoryBenefit;
			}
			set { m_isCompulsoryBenefit = value; }		
		}
	}
}
