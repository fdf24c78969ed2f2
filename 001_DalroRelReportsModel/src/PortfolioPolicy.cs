/*
 * Describes one existing policy in a portfolio: its number, whether it is a conversion, and its
 * AIDS and medical risk amounts. Each decimal amount is shared by a COM-hidden decimal property
 * and a double _Dbl property.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	
	[Guid("4E62CEFE-595E-4fbd-A9A2-853F3A83DE98")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class PortfolioPolicy
	{
		public PortfolioPolicy()
		{
		}
		[ComVisible(false)]
		public decimal AIDSRiskAmount
		{
			get
			{	
				return m_AIDSRiskAmount;
 			}
			set
			{
				m_AIDSRiskAmount = value;
			}
		}
		/// <summary>
		/// Double access casts both ways, and the setter throws for NaN, infinite or out-of-range
		/// doubles.
		/// </summary>
		public double AIDSRiskAmount_Dbl
		{
			get
			{	
				return (double)m_AIDSRiskAmount;
 			}
			set
			{
				m_AIDSRiskAmount = (decimal)value;
			}
		}
		public bool IsPolicyConversion
		{
			get
			{	
				return m_isPolicyConversion;
 			}
			set
			{
				m_isPolicyConversion = value;
			}
		}
		[ComVisible(false)]
		public decimal MedicalRiskAmount
		{
			get
			{	
				return m_medicalRiskAmount;
 			}
			set
			{
				m_medicalRiskAmount = value;
			}
		}
		public double MedicalRiskAmount_Dbl
		{
			get
			{	
				return (double)m_medicalRiskAmount;
 			}
			set
			{
				m_medicalRiskAmount = (decimal)value;
			}
		}
		/// <summary>
		/// PolicyNb is kept as the text given and is null until assigned. Nothing checks its
		/// format.
		/// </summary>
		public string PolicyNb
		{
			get
			{	
				return m_policyNb;
 			}
			set
			{
				m_policyNb = value;
			}
		}
		private decimal m_AIDSRiskAmount;
		private bool m_isPolicyConversion;
		private decimal m_medicalRiskAmount;
		private string m_policyNb;
	}
}
