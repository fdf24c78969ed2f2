/*
 * Holds commission figures for a policy as plain stored values, with no calculation. These are
 * several commission amounts, a factor, a reinvested percentage, a discount term, an upfront
 * percentage and total, a payment basis code and a maximum term in months. Each decimal is
 * reachable through a Decimal property hidden from COM and through a _Dbl property over the same
 * field. A value set through one is read back, converted, through the other.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for CommissionInfo.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("55941C39-2F7B-4b7d-A4C4-F7B03A05165D")]
	public class CommissionInfo
	{
		private decimal m_asAndWhenCommission;
		private decimal m_upfrontNewBusinessCommission;
		private decimal m_upfrontNewBusinessCommissionLumpSum;
		private decimal m_upfrontRnwCommission;
		private decimal m_asAndWhenCommissionAmt_After;

		/// <summary>
		/// Held as a decimal rather than an integer, so fractional terms are kept; when unset it
		/// reads 0.
		/// </summary>
		private decimal m_discountTerm ;
		private decimal m_commissionFactor;
		private decimal m_commissionReinvestedPercentage;

		/// <summary>
		/// The only reference-typed field. Its getter creates an empty CodeItem on first read,
		/// while the decimal and int fields start at their zero defaults.
		/// </summary>
		private CodeItem m_commissionPaymentBasisCode;
		private decimal m_upfrontCommissionPercentage;
		private decimal m_totalUpfrontCommissionAmount;
		private int m_maximumCommissionTermMonth;

		public CommissionInfo()
		{
		}
		#region Properties

		
		/// <summary>
		/// Hidden from COM, so COM clients use AsAndWhenCommission_Dbl; both properties read and
		/// write m_asAndWhenCommission.
		/// </summary>
		[ComVisible(false)]
		public Decimal AsAndWhenCommission
		{
			get
			{
				return m_asAndWhenCommission;
			}
			set
			{
				m_asAndWhenCommission=value; 
			}
		}
		public double AsAndWhenCommission_Dbl
		{
			get
			{
				// Converting to double may round the last digits of a decimal with more than about
				// 15 significant digits.
				return (double)m_asAndWhenCommission;
			}
			set
			{
				// Throws OverflowException for NaN, infinity or values beyond the decimal range
				// before the field is touched.
				m_asAndWhenCommission=(decimal)value; 
			}
		}

		
		[ComVisible(false)]
		public Decimal UpfrontNewBusinessCommission
		{
			get
			{
				return m_upfrontNewBusinessCommission;
			}
			set
			{
				m_upfrontNewBusinessCommission=value; 
			}
		}
		public double UpfrontNewBusinessCommission_Dbl
		{
			get
			{
				return (double)m_upfrontNewBusinessCommission;
			}
			set
			{
				m_upfrontNewBusinessCommission=(decimal)value; 
			}
		}



		[ComVisible(false)]
		public Decimal UpfrontNewBusinessCommissionLumpSum
		{
			get
			{
				return m_upfrontNewBusinessCommissionLumpSum;
			}
			set
			{
				m_upfrontNewBusinessCommissionLumpSum=value; 
			}
		}
		public double UpfrontNewBusinessCommissionLumpSum_Dbl
		{
			get
			{
				return (double)m_upfrontNewBusinessCommissionLumpSum;
			}
			set
			{
				m_upfrontNewBusinessCommissionLumpSum=(decimal)value; 
			}
		}


		[ComVisible(false)]
		public Decimal UpfrontRnwCommission
		{
			get
			{
				return m_upfrontRnwCommission;
			}
			set
			{
				m_upfrontRnwCommission=value; 
			}
		}
		public double UpfrontRnwCommission_Dbl
		{
			get
			{
				return (double)m_upfrontRnwCommission;
			}
			set
			{
				m_upfrontRnwCommission=(decimal)value; 
			}
		}
		

		[ComVisible(false)]
		public Decimal CommissionFactor
		{
			get
			{
				return m_commissionFactor;
			}
			set
			{
				m_commissionFactor=value; 
			}
		}
		public double CommissionFactor_Dbl
		{
			get
			{
				return (double)m_commissionFactor;
			}
			set
			{
				m_commissionFactor=(decimal)value; 
			}
		}

		[ComVisible(false)]
		public Decimal CommissionReinvestedPercentage
		{
			get
			{
				return m_commissionReinvestedPercentage;
			}
			set
			{
				m_commissionReinvestedPercentage=value; 
			}
		}
		public double CommissionReinvestedPercentage_Dbl
		{
			get
			{
				return (double)m_commissionReinvestedPercentage;
			}
			set
			{
				m_commissionReinvestedPercentage=(decimal)value; 
			}
		}
		public CodeItem CommissionPaymentBasisCode
		{
			get
			{
				if(m_commissionPaymentBasisCode==null)
				{
					m_commissionPaymentBasisCode = new CodeItem();
				}
				return m_commissionPaymentBasisCode;
			}
			// Null may be assigned; the next read then returns a new empty CodeItem rather than
			// null.
			set{m_commissionPaymentBasisCode = value;}
		}

		[ComVisible(false)]
		public Decimal UpfrontCommissionPercentage
		{
			get{return m_upfrontCommissionPercentage;}
			set{m_upfrontCommissionPercentage = value;}
		}
		public double UpfrontCommissionPercentage_Dbl
		{
			get{return (double)m_upfrontCommissionPercentage;}
			set{m_upfrontCommissionPercentage = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal TotalUpfrontCommissionAmount
		{
			get{return m_totalUpfrontCommissionAmount;}
			set{m_totalUpfrontCommissionAmount = value;}
		}
		public double TotalUpfrontCommissionAmount_Dbl
		{
			get{return (double)m_totalUpfrontCommissionAmount;}
			set{m_totalUpfrontCommissionAmount = (decimal)value;}
		}
		/// <summary>
		/// A plain int, so there is no _Dbl twin; any value is stored, including zero or a negative
		/// number.
		/// </summary>
		public int MaximumCommissionTermMonth
		{
			get{return m_maximumCommissionTermMonth;}
			set{m_maximumCommissionTermMonth = value;}
		}


		/// <summary>
		/// A separate field from AsAndWhenCommission, and nothing here keeps the two in step.
		/// </summary>
		[ComVisible(false)]
		public Decimal AsAndWhenCommissionAmt_After
		{
			get{return m_asAndWhenCommissionAmt_After;}
			set{m_asAndWhenCommissionAmt_After = value;}
		}
		public double AsAndWhenCommissionAmt_After_Dbl
		{
			get{return (double)m_asAndWhenCommissionAmt_After;}
			set{m_asAndWhenCommissionAmt_After = (decimal)value;}
		}



		[ComVisible(false)]
		public Decimal DiscountTerm
		{
			get
			{
				return m_discountTerm;
			}
			set
			{
				m_discountTerm=value; 
			}
		}
		/// <summary>
		/// Setting 2.5 stores 2.5m exactly, and reading a stored 12m returns 12.0.
		/// </summary>
		public double DiscountTerm_Dbl
		{
			get
			{
				return (double)m_discountTerm;
			}
			set
			{
				m_discountTerm=(decimal)value; 
			}
		}


		#endregion
	}
}
