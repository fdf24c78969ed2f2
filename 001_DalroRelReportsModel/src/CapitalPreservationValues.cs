/*
 * Holds the decimal inputs and results of a capital preservation schedule as plain fields, with no
 * calculation of its own. Each amount is exposed twice. A Decimal property is hidden from COM by
 * ComVisible(false), and a _Dbl property reads and writes the same field as a double, so COM
 * clients and .NET callers share one stored value.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// a collection of all relevant values required for the cp schedule.
	/// this should be updated when updating the cp schedule.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("2C12367E-7139-4b84-9B43-0D1AE4565FBC")]
	public class CapitalPreservationValues
	{
		/// <summary>
		/// Every field starts at zero, which is also a decimal's default, so a value never assigned
		/// reads back as 0 through both the Decimal and the _Dbl property.
		/// </summary>
		private decimal m_WholeLifeSumInsured = 0;
		private decimal m_WholeLifeEscalationRate = 0;
		private decimal m_TaxRate = 0;
		private decimal m_IncomeAnnuityTaxablePercentage=0;
		private decimal m_GrossIncomeAnnuity = 0;
		private decimal m_GrossWholeLifeAnnuity = 0;
		private decimal m_WholeLifeAnnuityTaxAmount = 0;
		private decimal m_TaxAmount = 0;
		private decimal m_WholeLifePremium = 0;
		private decimal m_NetIncome = 0;
        private decimal m_grossIncomeBoostAnnuity = 0;
		public CapitalPreservationValues()
		{
		}
		#region Properties
		/// <summary>
		/// Hidden from COM, so COM clients see only the double twin below, while .NET callers get
		/// the exact decimal value.
		/// </summary>
		[ComVisible(false)]
		public Decimal WholeLifeSumInsured
		{
			get {return m_WholeLifeSumInsured;} 
			set {m_WholeLifeSumInsured = value;}
		}
		public double WholeLifeSumInsured_Dbl
		{
			// Reading converts to double, which can round a decimal with more than about 15
			// significant digits; for example 1234567890.123456789 comes back changed in its last
			// digits.
			get {return (double)m_WholeLifeSumInsured;} 
			// The explicit double-to-decimal cast throws OverflowException for NaN, infinity or
			// magnitudes beyond the decimal range of about 7.9e28, and the field keeps its old
			// value.
			set {m_WholeLifeSumInsured = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal WholeLifeEscalationRate
		{
			get {return m_WholeLifeEscalationRate;} 
			set {m_WholeLifeEscalationRate = value;}
		}
		public double WholeLifeEscalationRate_Dbl
		{
			get {return (double)m_WholeLifeEscalationRate;} 
			set {m_WholeLifeEscalationRate = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal TaxRate
		{
			// Like every setter here, it stores the value as given with no range check, so a
			// negative rate or one over 100 is kept as is.
			get {return m_TaxRate;} 
			set {m_TaxRate = value;}
		}
		public double TaxRate_Dbl
		{
			get {return (double)m_TaxRate;} 
			set {m_TaxRate = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal IncomeAnnuityTaxablePercentage
		{
			get {return m_IncomeAnnuityTaxablePercentage;} 
			set {m_IncomeAnnuityTaxablePercentage = value;}
		}
		public double IncomeAnnuityTaxablePercentage_Dbl
		{
			get {return (double)m_IncomeAnnuityTaxablePercentage;} 
			set {m_IncomeAnnuityTaxablePercentage = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal GrossIncomeAnnuity
		{
			get {return m_GrossIncomeAnnuity;} 
			set {m_GrossIncomeAnnuity = value;}
		}
		public double GrossIncomeAnnuity_Dbl
		{
			get {return (double)m_GrossIncomeAnnuity;} 
			set {m_GrossIncomeAnnuity = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal GrossWholeLifeAnnuity
		{
			get {return m_GrossWholeLifeAnnuity;} 
			set {m_GrossWholeLifeAnnuity = value;}
		}
		public double GrossWholeLifeAnnuity_Dbl
		{
			get {return (double)m_GrossWholeLifeAnnuity;} 
			set {m_GrossWholeLifeAnnuity = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal WholeLifeAnnuityTaxAmount
		{
			get {return m_WholeLifeAnnuityTaxAmount;} 
			set {m_WholeLifeAnnuityTaxAmount = value;}
		}
		public double WholeLifeAnnuityTaxAmount_Dbl
		{
			get {return (double)m_WholeLifeAnnuityTaxAmount;} 
			set {m_WholeLifeAnnuityTaxAmount = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal TaxAmount
		{
			get {return m_TaxAmount;} 
			set {m_TaxAmount = value;}
		}
		public double TaxAmount_Dbl
		{
			get {return (double)m_TaxAmount;} 
			set {m_TaxAmount = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal WholeLifePremium
		{
			get {return m_WholeLifePremium;} 
			set {m_WholeLifePremium = value;}
		}
		public double WholeLifePremium_Dbl
		{
			get {return (double)m_WholeLifePremium;} 
			set {m_WholeLifePremium = (decimal)value;}
		}

		[ComVisible(false)]
		public Decimal NetIncome
		{
			get {return m_NetIncome;} 
			set {m_NetIncome = value;}
		}
		public double NetIncome_Dbl
		{
			get {return (double)m_NetIncome;} 
			set {m_NetIncome = (decimal)value;}
        }
        /// <summary>
        /// Follows the same pattern as the other amounts: the Decimal form for .NET and the _Dbl
        /// form over the same field for COM.
        /// </summary>
        [ComVisible(false)]
        public Decimal GrossIncomeBoostAnnuity
        {
            get { return m_grossIncomeBoostAnnuity; }
            set { m_grossIncomeBoostAnnuity = value; }
        }
        public double GrossIncomeBoostAnnuity_Dbl
        {
            get { return (double)m_grossIncomeBoostAnnuity; }
            set { m_grossIncomeBoostAnnuity = (decimal)value; }
        }

		#endregion

	}
}
