/*
 * Links a premium amount, a product relation code and a collection of benefit loadings to an
 * insured life for reports. ProductRelationCode and BenefitLoading are created empty on first read
 * when unset, while InsuredLife is only stored and can read back null.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model 
{
	/// <summary>
	/// Summary description for ClientBenefitDetail.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("39F12C1F-36D3-4f3e-80E1-43FDFD979526")]
	public class ClientBenefitDetail
	{
		private decimal m_premium;
		private CodeItem m_productRelationCode;
		private BenefitLoadingCollection m_benefitLoading;
		private InsuredLife m_insuredLife;
		public ClientBenefitDetail()
		{
		}
		#region Properties
		/// <summary>
		/// property getter/setter:Premium
		/// </summary>	
		[ComVisible(false)]
		public Decimal Premium
		{
			get{return m_premium;}
			set{m_premium = value;}
		}
		/// <summary>
		/// Gives COM a double view of the same premium field; setting NaN, infinity or a double
		/// outside the decimal range throws OverflowException.
		/// </summary>
		public double Premium_Dbl
		{
			get{return (double)m_premium;}
			set{m_premium = (decimal)value;}
		}

		public CodeItem ProductRelationCode 
		{
			get
			{
				if(m_productRelationCode == null)
				{
					m_productRelationCode = new CodeItem();
				}
				return m_productRelationCode;
			}
			set	{m_productRelationCode =value;}
		}
		/// <summary>
		/// property getter:의BenefitLoading
		/// </summary>
		public DalroRel.Reports.Model.BenefitLoadingCollection BenefitLoading
		{
			get
			{
				if (m_benefitLoading==null)
				{
					m_benefitLoading= new DalroRel.Reports.Model.BenefitLoadingCollection();
				}
				return m_benefitLoading;
			}
			set	{m_benefitLoading = value;}
		}
	
		/// <summary>
		/// No default object is created here, so callers must check for null before use.
		/// </summary>
		public InsuredLife InsuredLife{
			get{return m_insuredLife;}
			set{m_insuredLife = value;}
		}
		#endregion
	}
}
