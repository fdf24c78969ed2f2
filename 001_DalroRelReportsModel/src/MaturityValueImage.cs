/*
 * Holds the values one maturity-value report image needs, as plain state with no calculations, for
 * both .NET and COM callers. Each collection or range property creates an empty instance the first
 * time it is read while its field is null, so callers can add items straight through the getter
 * and those items stay in this object. Each scalar amount lives in one decimal field that is
 * exposed twice: as a decimal property hidden from COM and as a double property ending in _Dbl
 * that casts on every read and write. No property depends on another, so they can be filled in any
 * order.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	
	/// <summary>
	/// The fixed Guid keeps the COM class identity stable across builds. AutoDual generates a class
	/// interface whose layout follows the public members, so adding, removing or reordering members
	/// can break COM clients that were bound early to the old layout.
	/// </summary>
	[Guid("3D990570-684C-41a8-8FC0-93291B3A3BCB")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class MaturityValueImage
	{
		/// <summary>
		/// COM clients need a public parameterless constructor to create the class. Every field
		/// starts at its default, null or zero, and each collection appears only when it is first
		/// read.
		/// </summary>
		public MaturityValueImage()
		{
		}
		public DecimalCollection SurrenderChargePercentages
		{
			get
			{	
				// A null field, whether never set or set to null through the setter, is replaced
				// here with a new empty collection, so this getter does not return null.
				if ( m_surrenderChargePercentages == null )
				{
					m_surrenderChargePercentages = new DecimalCollection();
				}

				return m_surrenderChargePercentages;
 			}
			// Stores the caller's reference, not a copy, so later changes the caller makes to that
			// collection show through this property. Assigning null is allowed and only makes the
			// next read create a fresh empty collection.
			set
			{
				m_surrenderChargePercentages = value;
			}
		}
		/// <summary>
		/// This uses the same create-on-read rule as SurrenderChargePercentages, and each of these
		/// percentage properties keeps its own separate collection.
		/// </summary>
		public DecimalCollection EarlyMaturityChargePercentage
		{
			get
			{	
				if ( m_earlyMaturityChargePercentage == null )
				{
					m_earlyMaturityChargePercentage = new DecimalCollection();
				}

				return m_earlyMaturityChargePercentage;
 			}
			set
			{
				m_earlyMaturityChargePercentage = value;
			}
		}
		public DecimalCollection PUPChargePercentage
		{
			get
			{	
				if ( m_pupChargePercentage == null )
				{
					m_pupChargePercentage = new DecimalCollection();
				}

				return m_pupChargePercentage;
 			}
			set
			{
				m_pupChargePercentage = value;
			}
		}
	
		/// <summary>
		/// The same create-on-read getter and by-reference setter apply here as to the percentage
		/// collections above.
		/// </summary>
		public DecimalCollection GuaranteedTermOfficePremiumAmount
        {
            get
            {
                if (m_guaranteedTermOfficePremiumAmount == null)
                {
                    m_guaranteedTermOfficePremiumAmount = new DecimalCollection();
                }

                return m_guaranteedTermOfficePremiumAmount;
            }
            set
            {
                m_guaranteedTermOfficePremiumAmount = value;
            }
        }
        public DecimalCollection TermPremiums
		{
			get
			{	
				if ( m_termPremiums == null )
				{
					m_termPremiums = new DecimalCollection();
				}

				return m_termPremiums;
 			}
			set
			{
				m_termPremiums = value;
			}
		}
		/// <summary>
		/// Range collections follow the same create-on-read rule as the decimal collections above.
		/// </summary>
		public HighLowRangeCollection AllowedWithdrawals
		{
			get
			{	
				if ( m_allowedWithdrawals == null )
				{
					m_allowedWithdrawals = new HighLowRangeCollection();
				}

				return m_allowedWithdrawals;
 			}
			set
			{
				m_allowedWithdrawals = value;
			}
		}
		/// <summary>
		/// Cover and Fund hold a dictionary of ranges rather than a list, and each is likewise
		/// created empty on first read when its field is null.
		/// </summary>
		public HighLowRangeDictionary Cover
		{
			get
			{	
				if ( m_cover == null )
				{
					m_cover = new HighLowRangeDictionary();
				}

				return m_cover;
 			}
			set
			{
				m_cover = value;
			}
		}
		/// <summary>
		/// ComVisible(false) keeps the decimal form out of the COM interface. COM clients reach the
		/// same m_finalPremium field through FinalPremium_Dbl, so both properties always show one
		/// value.
		/// </summary>
		[ComVisible(false)]
		public decimal FinalPremium
		{
			get
			{	
				return m_finalPremium;
 			}
			set
			{
				m_finalPremium = value;
			}
		}
		/// <summary>
		/// This is the COM-facing view of the field behind FinalPremium.
		/// </summary>
		public double FinalPremium_Dbl
		{
			get
			{	
				// Each read converts decimal to double. A double keeps about 15 to 17 significant
				// digits against decimal's 28 to 29, so a value such as 1234567.123456789012345
				// comes back rounded.
				return (double)m_finalPremium;
 			}
			set
			{
                // The explicit cast throws OverflowException when the double is NaN, infinite or
                // too large in magnitude for decimal, and the field is then left unchanged. An
                // ordinary value such as 2500.75 is stored as 2500.75.
                m_finalPremium = (decimal)value;
			}
		}
		public HighLowRangeDictionary Fund
		{
			get
			{	
				if ( m_fund == null )
				{
					m_fund = new HighLowRangeDictionary();
				}

				return m_fund;
 			}
			set
			{
				m_fund = value;
			}
		}
		/// <summary>
		/// MaturityBonus and the scalar pairs that follow repeat the FinalPremium pattern: a
		/// decimal property hidden from COM and a _Dbl twin that shares its field.
		/// </summary>
		[ComVisible(false)]
		public decimal MaturityBonus 
		{
			get
			{	
				return m_maturityBonus;
 			}
			set
			{
				m_maturityBonus = value;
			}
		}
		public double MaturityBonus_Dbl 
		{
			get
			{	
				return (double)m_maturityBonus;
 			}
			set
			{
				m_maturityBonus = (decimal)value; ;
			}
		}
		[ComVisible(false)]
		public decimal MaturityGuaranteed 
		{
			get
			{	
				return m_maturityGuaranteed;
 			}
			set
			{
				m_maturityGuaranteed = value;
			}
		}
		public double MaturityGuaranteed_Dbl 
		{
			get
			{	
				return (double)m_maturityGuaranteed;
 			}
			set
			{
				m_maturityGuaranteed = (decimal)value; ;
			}
		}
		/// <summary>
		/// MaturityValues and PolicySurenderValues are separate range collections, and each is
		/// created empty on first read.
		/// </summary>
		public HighLowRangeCollection MaturityValues
		{
			get
			{	
				if ( m_maturityValues == null )
				{
					m_maturityValues = new HighLowRangeCollection();
				}

				return m_maturityValues;
 			}
			set
			{
				m_maturityValues = value;
			}
		}
		public HighLowRangeCollection PolicySurenderValues
		{
			get
			{	
				if ( m_policySurenderValues == null )
				{
					m_policySurenderValues = new HighLowRangeCollection();
				}

				return m_policySurenderValues;
 			}
			set
			{
				m_policySurenderValues = value;
			}
		}
		/// <summary>
		/// Each PPR amount below follows the decimal and _Dbl pairing. Its double setter throws for
		/// NaN, infinity or out-of-range input before the field changes.
		/// </summary>
		[ComVisible(false)]
		public decimal PPRAdminChargeMaxComTrm
		{
			get
			{	
				return m_pprAdminChargeMaxComTrm;
 			}
			set
			{
				m_pprAdminChargeMaxComTrm = value;
			}
		}
		public double PPRAdminChargeMaxComTrm_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargeMaxComTrm;
 			}
			set
			{
                m_pprAdminChargeMaxComTrm = (decimal)value; ;
			}
		}
		[ComVisible(false)]
		public decimal PPRAdminChargeMonthly
		{
			get
			{	
				return m_pprAdminChargeMonthly;
 			}
			set
			{
				m_pprAdminChargeMonthly = value;
			}
		}
		public double PPRAdminChargeMonthly_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargeMonthly;
 			}
			set
			{
                m_pprAdminChargeMonthly = (decimal)value; ;
			}
		}
		[ComVisible(false)]
		public decimal PPRAdminChargePayYear1
		{
			get
			{	
				return m_pprAdminChargePayYear1;
 			}
			set
			{
				m_pprAdminChargePayYear1 = value;
			}
		}
		public double PPRAdminChargePayYear1_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargePayYear1;
 			}
			set
			{
                m_pprAdminChargePayYear1 = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRAdminChargePayYear2
		{
			get
			{	
				return m_pprAdminChargePayYear2;
 			}
			set
			{
				m_pprAdminChargePayYear2 = value;
			}
		}
		public double PPRAdminChargePayYear2_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargePayYear2;
 			}
			set
			{
                m_pprAdminChargePayYear2 = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRAdminChargePayYear3
		{
			get
			{	
				return m_pprAdminChargePayYear3;
 			}
			set
			{
				m_pprAdminChargePayYear3 = value;
			}
		}
		public double PPRAdminChargePayYear3_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargePayYear3;
 			}
			set
			{
                m_pprAdminChargePayYear3 = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRAdminChargeUpFront
		{
			get
			{	
				return m_pprAdminChargeUpFront;
 			}
			set
			{
				m_pprAdminChargeUpFront = value;
			}
		}
		public double PPRAdminChargeUpFront_Dbl
		{
			get
			{	
				return (double)m_pprAdminChargeUpFront;
 			}
			set
			{
                m_pprAdminChargeUpFront = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRExpenseInflationRate
		{
			get
			{	
				return m_pprExpenseInflationRate;
 			}
			set
			{
				m_pprExpenseInflationRate = value;
			}
		}
		public double PPRExpenseInflationRate_Dbl
		{
			get
			{	
				return (double)m_pprExpenseInflationRate;
 			}
			set
			{
                m_pprExpenseInflationRate = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRMktExpenses
		{
			get
			{	
				return m_pprMktExpenses;
 			}
			set
			{
				m_pprMktExpenses = value;
			}
		}
		public double PPRMktExpenses_Dbl
		{
			get
			{	
				return (double)m_pprMktExpenses;
 			}
			set
			{
                m_pprMktExpenses = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRMktExpensesMthly
		{
			get
			{	
				return m_pprMktExpensesMthly;
 			}
			set
			{
				m_pprMktExpensesMthly = value;
			}
		}
		public double PPRMktExpensesMthly_Dbl
		{
			get
			{	
				return (double)m_pprMktExpensesMthly;
 			}
			set
			{
                m_pprMktExpensesMthly = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRPctOfPremiumCharge
		{
			get
			{	
				return m_pprPctOfPremiumCharge;
 			}
			set
			{
				m_pprPctOfPremiumCharge = value;
			}
		}
		public double PPRPctOfPremiumCharge_Dbl
		{
			get
			{	
				return (double)m_pprPctOfPremiumCharge;
 			}
			set
			{
                m_pprPctOfPremiumCharge = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRPctOfPremiumChargeAdlLmpSum
		{
			get
			{	
				return m_pprPctOfPremiumChargeAdlLmpSum;
 			}
			set
			{
				m_pprPctOfPremiumChargeAdlLmpSum = value;
			}
		}
		public double PPRPctOfPremiumChargeAdlLmpSum_Dbl
		{
			get
			{	
				return (double)m_pprPctOfPremiumChargeAdlLmpSum;
 			}
			set
			{
                m_pprPctOfPremiumChargeAdlLmpSum = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRStampDuty
		{
			get
			{	
				return m_pprStampDuty;
 			}
			set
			{
				m_pprStampDuty = value;
			}
		}
		public double PPRStampDuty_Dbl
		{
			get
			{	
				return (double)m_pprStampDuty;
 			}
			set
			{
                m_pprStampDuty = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal PPRUdwFees
		{
			get
			{	
				return m_pprUdwFees;
 			}
			set
			{
				m_pprUdwFees = value;
			}
		}
		public double PPRUdwFees_Dbl
		{
			get
			{	
				return (double)m_pprUdwFees;
 			}
			set
			{
                m_pprUdwFees = (decimal)value;
			}
		}
		/// <summary>
		/// RirBas holds a single HighLowRange rather than a collection, but it is still created on
		/// first read, so this getter does not return null.
		/// </summary>
		public HighLowRange RirBas 
		{
			get
			{	
				if ( m_rirBas == null )
				{
					m_rirBas = new HighLowRange();
				}

				return m_rirBas;
 			}
			set
			{
				m_rirBas = value;
			}
		}
		[ComVisible(false)]
		public decimal TotalAsAndWhenCmmCharge
		{
			get
			{	
				return m_totalAsAndWhenCmmCharge;
 			}
			set
			{
				m_totalAsAndWhenCmmCharge = value;
			}
		}
		public double TotalAsAndWhenCmmCharge_Dbl
		{
			get
			{	
				return (double)m_totalAsAndWhenCmmCharge;
 			}
			set
			{
                m_totalAsAndWhenCmmCharge = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal TotalSndYrRnwCmm
		{
			get
			{	
				return m_totalSndYrRnwCmm;
 			}
			set
			{
				m_totalSndYrRnwCmm = value;
			}
		}
		public double TotalSndYrRnwCmm_Dbl
		{
			get
			{	
				return (double)m_totalSndYrRnwCmm;
 			}
			set
			{
                m_totalSndYrRnwCmm = (decimal)value;
			}
		}
		
		/// <summary>
		/// ConversionGuaranteeExpense pairs with ConversionGuaranteeExpense_Dbl over one field, in
		/// the same way as the other amounts.
		/// </summary>
		[ComVisible(false)]
		public decimal ConversionGuaranteeExpense
		{
			get
			{	
				return m_conversionGuaranteeExpense;
 			}
			set
			{
				m_conversionGuaranteeExpense = value;
			}
		}
		
		public double ConversionGuaranteeExpense_Dbl
		{
			get
			{	
				return (double)m_conversionGuaranteeExpense;
 			}
			set
			{
				m_conversionGuaranteeExpense = (decimal)value;
			}
		}
		
		/// <summary>
		/// Cash-back bonuses have their own collection type but use the same create-on-read getter
		/// and by-reference setter.
		/// </summary>
		public CashBackBonusCollection CashBackBonuses
        {
            get
            {
                if (m_cashbackBonuses == null)
                {
                    m_cashbackBonuses = new CashBackBonusCollection();
                }

                return m_cashbackBonuses;
            }
            set
            {
                m_cashbackBonuses = value;
            }
        }
        [ComVisible(false)]
        public decimal FundAdviceFee
		{
			get
			{	
				return m_fundAdviceFee;
 			}
			set
			{
				m_fundAdviceFee = value;
			}
		}
		public double FundAdviceFee_Dbl
		{
			get
			{	
				return (double)m_fundAdviceFee;
 			}
			set
			{
				m_fundAdviceFee = (decimal)value;
			}
		}
		/// <summary>
		/// Effective annual costs follow the same pattern. Reading this property on a fresh object
		/// adds an empty collection to the object's state.
		/// </summary>
		public EffectiveAnnualCostsCollection EffectiveAnnualCosts
        {
            get
            {
                if (m_effectiveAnnualCosts == null)
                {
                    m_effectiveAnnualCosts = new EffectiveAnnualCostsCollection();
                }

                return m_effectiveAnnualCosts;
            }
            set
            {
                m_effectiveAnnualCosts = value;
            }
        }
        /// <summary>
        /// Collection and range fields start null and are filled only by the getters or setters.
        /// Decimal fields start at zero, so an amount that was never set reads as 0 through both
        /// its decimal and its _Dbl property.
        /// </summary>
        private HighLowRangeCollection m_allowedWithdrawals;
		private HighLowRangeDictionary m_cover;
		private decimal m_finalPremium;
		private HighLowRangeDictionary m_fund;
		private DecimalCollection m_termPremiums;
		private decimal m_maturityBonus;
		private decimal m_maturityGuaranteed;
		private HighLowRangeCollection m_maturityValues;
		private HighLowRangeCollection m_policySurenderValues;
		private decimal m_pprAdminChargeMaxComTrm;
		private decimal m_pprAdminChargeMonthly;
		private decimal m_pprAdminChargePayYear1;
		private decimal m_pprAdminChargePayYear2;
		private decimal m_pprAdminChargePayYear3;
		private decimal m_pprAdminChargeUpFront;
		private decimal m_pprExpenseInflationRate;
		private decimal m_pprMktExpenses;
		private decimal m_pprMktExpensesMthly;
		private decimal m_pprPctOfPremiumCharge;
		private decimal m_pprPctOfPremiumChargeAdlLmpSum;
		private decimal m_pprStampDuty;
		private decimal m_pprUdwFees;
		private HighLowRange m_rirBas;
		private decimal m_totalAsAndWhenCmmCharge;
		private decimal m_totalSndYrRnwCmm;
		private DecimalCollection m_guaranteedTermOfficePremiumAmount;
		private DecimalCollection m_surrenderChargePercentages;
		private DecimalCollection m_earlyMaturityChargePercentage;
		private DecimalCollection m_pupChargePercentage;
		private decimal m_conversionGuaranteeExpense;
		private decimal m_fundAdviceFee;
		private CashBackBonusCollection m_cashbackBonuses;
		private EffectiveAnnualCostsCollection m_effectiveAnnualCosts;
	}

}
