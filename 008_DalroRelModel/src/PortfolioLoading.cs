/*
 * Describes one portfolio loading as DataItem fields on an AbstractBO: a benefit code, a
 * single-character type code, an extra amount, an extra percentage and an extract date. Each
 * getter creates its item on first read, so callers never receive null from a property and need no
 * set-up step before reading or assigning.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
	///<summary>
	/// Domain model class PortfolioLoading from the Underwriting application
	///</summary>
	[Serializable]
	public class PortfolioLoading: AbstractBO
	{
		 #region constructors
		///<summary>
		/// Constructs a PortfolioLoading
		///</summary>
		public PortfolioLoading(): base()
		{
		}
        #endregion //constructors
		#region local members - alphabetically sorted
		private DataItem<string> m_benefitCode;
		/// <summary>
		/// The amount and the percentage are independent items, and this class never derives one
		/// from the other.
		/// </summary>
		private DataItem<decimal> m_extraAmount;
		private DataItem<System.DateTime> m_extractDate;
		private DataItem<decimal> m_extraPercentage;
		private DataItem<char> m_typeCode;
		#endregion
		#region properties - alphabetically sorted

		///<summary>
		/// Property BenefitCode 
		/// </summary>
		public DataItem<string> BenefitCode
		{
			get
			{
				// Merely reading an unset field leaves a non-null empty item stored in this
				// object.
				if (m_benefitCode == null)
				{

					m_benefitCode = new DataItem<string>();
				}

				return m_benefitCode;
			}

			set
			{
				m_benefitCode = value;
			}
		}

		///<summary>
		/// Property ExtraAmount 
		/// </summary>
		public DataItem<decimal> ExtraAmount
		{
			get
			{
				if (m_extraAmount == null)
				{

					m_extraAmount = new DataItem<decimal>();
				}

				return m_extraAmount;
			}

			set
			{
				m_extraAmount = value;
			}
		}

		///<summary>
		/// Property ExtractDate 
		/// </summary>
		public DataItem<System.DateTime> ExtractDate
		{
			get
			{
				if (m_extractDate == null)
				{
					m_extractDate = new DataItem<System.DateTime>();
				}

				return m_extractDate;
			}

			// Assigning null clears the date, and the next read replaces it with a fresh item.
			set
			{
				m_extractDate = value;
			}
		}

		///<summary>
		/// Property ExtraPercentage 
		/// </summary>
		public DataItem<decimal> ExtraPercentage
		{
			get
			{
				if (m_extraPercentage == null)
				{

					m_extraPercentage = new DataItem<decimal>();
				}

				return m_extraPercentage;
			}

			set
			{
				m_extraPercentage = value;
			}
		}

		///<summary>
		/// Property TypeCode 
		/// </summary>
		public DataItem<char> TypeCode
		{
			get
			{
				if (m_typeCode == null)
				{

					m_typeCode = new DataItem<char>();
				}

				return m_typeCode;
			}

			set
			{
				m_typeCode = value;
			}
		}
        #endregion
	}//class
}//namespace
