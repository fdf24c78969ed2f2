/*
 * Gathers the computed figures of one policy image into a single object graph. Single values sit
 * in DataItem wrappers, series in AbstractBOList, and named series in string-keyed dictionaries of
 * HighLowRange lists, alongside lists of CashBackBonus and EffectiveAnnualCosts records. Every
 * property uses the same lazy pattern: the getter creates an empty container the first time it
 * finds its field null and keeps it, so reads never return null and a caller can add to a
 * collection straight away. Setters keep the caller's instance as is, so later changes made
 * through either reference show in both. No member checks a value or ties one figure to another.
 */
using System;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model {
    public class MaturityValueImage {
        private AbstractBOList<HighLowRange> m_allowedWithdrawals;
        private BenefitList m_benefits;
        /// <summary>
        /// Each string key holds its own list of ranges. Cover and Fund have the same shape but are
        /// separate dictionaries, so one key used in both refers to two unrelated lists.
        /// </summary>
        private AbstractBODictionary<string, AbstractBOList<HighLowRange>> m_cover;
        private DataItem<decimal> m_addlLumpSumAllocAmt;
        private DataItem<decimal> m_finalPremium;
        private AbstractBODictionary<string, AbstractBOList<HighLowRange>> m_fund;
        private AbstractBOList<decimal> m_termPremiums;
        private DataItem<decimal> m_maturityBonus;
        private DataItem<decimal> m_maturityGuaranteed;
        private AbstractBOList<HighLowRange> m_maturityValues;
        private AbstractBOList<HighLowRange> m_policySurenderValues;
        private DataItem<decimal> m_pprAdminChargeMaxComTrm;
        private DataItem<decimal> m_pprAdminChargeMonthly;
        /// <summary>
        /// The three pay-year admin charges are separate items rather than a list, so each year is
        /// read and set through its own property.
        /// </summary>
        private DataItem<decimal> m_pprAdminChargePayYear1;
        private DataItem<decimal> m_pprAdminChargePayYear2;
        private DataItem<decimal> m_pprAdminChargePayYear3;
        private DataItem<decimal> m_pprAdminChargeUpFront;
        private DataItem<decimal> m_pprExpenseInflationRate;
        private DataItem<decimal> m_pprMktExpenses;
        private DataItem<decimal> m_pprMktExpensesMthly;
        private DataItem<decimal> m_pprPctOfPremiumCharge;
        private DataItem<decimal> m_pprPctOfPremiumChargeAdlLmpSum;
        private DataItem<decimal> m_pprStampDuty;
        private DataItem<decimal> m_pprUdwFees;
        private DataItem<HighLowRange> m_rirBas;
        private DataItem<decimal> m_totalAsAndWhenCmmCharge;
        private DataItem<decimal> m_totalSndYrRnwCmm;
        private DataItem<decimal> m_premiumDiscountAmt;
        private DataItem<decimal> m_premiumDiscountPercent;
        private AbstractBOList<HighLowRange> m_PUPValue;
        private DataItem<char> m_quoteLOA;
        /// <summary>
        /// Held as a bare HighLowRange rather than wrapped in a DataItem like RirBas, so callers
        /// reach the range without going through Val.
        /// </summary>
        private HighLowRange m_RIRRC;
        private DataItem<decimal> m_totalPremiumFirstDuration;
        private AbstractBOList<CashBackBonus> m_cashBackBonuses;
        private DataItem<decimal> m_conversionGuaranteeExpense;
        private DataItem<decimal> m_fundAdviceFee;
        private AbstractBOList<EffectiveAnnualCosts> m_effectiveAnnualCosts;
        /// <summary>
        /// Casting to object makes the null test a plain reference comparison, so any == operator
        /// that AbstractBOList may declare is bypassed and a new list is made only when the field
        /// is truly unset.
        /// </summary>
        public AbstractBOList<decimal> SurrenderChargePercentages
        {
            get
            {   
                if ((object)m_surrenderChargePercentages == null)
                {
                    m_surrenderChargePercentages = new AbstractBOList<decimal>();
                }
                return m_surrenderChargePercentages; }
            // Null is accepted here; the next get then replaces it with a new empty list, so
            // clearing a list this way never makes a later read return null.
            set { m_surrenderChargePercentages = value; }
        }
        /// <summary>
        /// Declared after its property, which C# allows; it stays null until the getter first runs
        /// or a setter assigns it.
        /// </summary>
        private AbstractBOList<decimal> m_surrenderChargePercentages;


        /// <summary>
        /// Same lazy pattern as SurrenderChargePercentages. The values are plain decimals with no
        /// range check, so whether a percentage is held as 5 or 0.05 is settled by the code that
        /// fills the list.
        /// </summary>
        public AbstractBOList<decimal> EarlyMaturityChargePercentage
        {
            get
            {
                if ((object)m_earlyMaturityChargePercentage == null)
                {
                    m_earlyMaturityChargePercentage = new AbstractBOList<decimal>();
                }
                return m_earlyMaturityChargePercentage;
            }
            set { m_earlyMaturityChargePercentage = value; }
        }
        private AbstractBOList<decimal> m_earlyMaturityChargePercentage;

        /// <summary>
        /// Holds charge percentages alongside the PUPValue ranges further down; neither list is
        /// computed from the other here.
        /// </summary>
        public AbstractBOList<decimal> PUPChargePercentage
        {
            get
            {
                if ((object)m_pupChargePercentage == null)
                {
                    m_pupChargePercentage = new AbstractBOList<decimal>();
                }
                return m_pupChargePercentage;
            }
            set { m_pupChargePercentage = value; }
        }
        private AbstractBOList<decimal> m_pupChargePercentage;

        public AbstractBOList<decimal> GuaranteedTemOfficePremiumAmount
        {
            get
            {
                if ((object)m_guaranteedTemOfficePremiumAmount == null)
                {
                    m_guaranteedTemOfficePremiumAmount = new AbstractBOList<decimal>();
                }
                return m_guaranteedTemOfficePremiumAmount;
            }
            set { m_guaranteedTemOfficePremiumAmount = value; }
        }
        private AbstractBOList<decimal> m_guaranteedTemOfficePremiumAmount;

        /// <summary>
        /// Reading this property changes state: the first get stores a new list in m_termPremiums.
        /// Code that reads every public property, such as ModelUtil.ToString, therefore leaves all
        /// lazy fields filled with empty containers afterwards.
        /// </summary>
        public AbstractBOList<decimal> TermPremiums {
            get {
                if ((object)m_termPremiums == null) {
                    m_termPremiums = new AbstractBOList<decimal>();
                }
                return m_termPremiums;
            }

            set { m_termPremiums = value; }
        }

        public AbstractBOList<HighLowRange> AllowedWithdrawals {
            get {
	            if ((object)m_allowedWithdrawals == null) {
	                m_allowedWithdrawals = new AbstractBOList<HighLowRange>();
	            }
	            return m_allowedWithdrawals; }
            set { m_allowedWithdrawals = value; }
        }

        /// <summary>
        /// BenefitList is created directly rather than through AbstractBOList, but follows the same
        /// create-on-first-read rule.
        /// </summary>
        public BenefitList Benefits {
            get {
	            if ((object)m_benefits == null) {
	                m_benefits = new BenefitList();
	            }
	            return m_benefits; }
            set { m_benefits = value; }
        }

        /// <summary>
        /// Tested with == and no object cast, so any equality operator AbstractBODictionary
        /// declares takes part in the null check; Fund and RIRRC follow the same form.
        /// </summary>
        public AbstractBODictionary<String, AbstractBOList<HighLowRange>> Cover {
            get {
	            if (m_cover == null) {
	                m_cover = new AbstractBODictionary<String, AbstractBOList<HighLowRange>>();
	            }
	            return m_cover; }
            set { m_cover = value; }
        }

        /// <summary>
        /// The range is wrapped in a DataItem, so a caller reaches the HighLowRange through the
        /// item, unlike RIRRC.
        /// </summary>
        public DataItem<HighLowRange> RirBas {
            get {
	            if ((object)m_rirBas == null) {
	                m_rirBas = new DataItem<HighLowRange>();
	            }
	            return m_rirBas; }
            set { m_rirBas = value; }
        }
        
		public DataItem<decimal> AddlLumpSumAllocAmt {
            get {
                if ((object)m_addlLumpSumAllocAmt == null) {
                    m_addlLumpSumAllocAmt = new DataItem<decimal>();
                }
                return m_addlLumpSumAllocAmt; }
            set { m_addlLumpSumAllocAmt = value; }
        }
        
		/// <summary>
		/// Amount and percent are kept as separate items; neither is worked out from the other
		/// here, so a caller that needs both must set both.
		/// </summary>
		public DataItem<decimal> PremiumDiscountAmt {
            get {
                if ((object)m_premiumDiscountAmt == null) {
                    m_premiumDiscountAmt = new DataItem<decimal>();
                }
                return m_premiumDiscountAmt; }
            set { m_premiumDiscountAmt = value; }
        }
        
		public DataItem<decimal> PremiumDiscountPercent {
            get {
                if ((object)m_premiumDiscountPercent == null) {
                    m_premiumDiscountPercent = new DataItem<decimal>();
                }
                return m_premiumDiscountPercent; }
            set { m_premiumDiscountPercent = value; }
        }
        
		public AbstractBOList<HighLowRange> PUPValue {
            get {
                if ((object)m_PUPValue == null) {
                    m_PUPValue = new AbstractBOList<HighLowRange>();
                }
                return m_PUPValue; }
            set { m_PUPValue = value; }
        }
        
		/// <summary>
		/// Wraps a single char; nothing here limits which character may be stored.
		/// </summary>
		public DataItem<char> QuoteLOA {
            get {
                if ((object)m_quoteLOA == null) {
                    m_quoteLOA = new DataItem<char>();
                }
                return m_quoteLOA; }
            set { m_quoteLOA = value; }
        }
        
		/// <summary>
		/// A fresh HighLowRange is created on first read, so callers can set its bounds without a
		/// null check.
		/// </summary>
		public HighLowRange RIRRC {
            get {
                if (m_RIRRC == null) {
                    m_RIRRC = new HighLowRange();
                }
                return m_RIRRC; }
            set { m_RIRRC = value; }
        }
        
		public DataItem<decimal> TotalPremiumFirstDuration {
            get {
                if ((object)m_totalPremiumFirstDuration == null) {
                    m_totalPremiumFirstDuration = new DataItem<decimal>();
                }
                return m_totalPremiumFirstDuration; }
            set { m_totalPremiumFirstDuration = value; }
        }

        /// <summary>
        /// Stored as given; it is not computed from TermPremiums, TotalPremiumFirstDuration or the
        /// discount items.
        /// </summary>
        public DataItem<decimal> FinalPremium
        {
            get
            {
	            if ((object)m_finalPremium == null) {
	                m_finalPremium = new DataItem<decimal>();
	            }
	            return m_finalPremium;
            }
            set { m_finalPremium = value; }
        }
        
        /// <summary>
        /// Keys and lists are added by callers; an unknown key is simply absent, as the getter only
        /// ensures the dictionary itself exists.
        /// </summary>
        public AbstractBODictionary<String, AbstractBOList<HighLowRange>> Fund {
            get {
                if (m_fund == null) {
                    m_fund = new AbstractBODictionary<String, AbstractBOList<HighLowRange>>();
                }
                return m_fund; }
            set { m_fund = value; }
        }
        
        /// <summary>
        /// Bonus and guaranteed parts are held as two items; MaturityValues below is not built from
        /// them.
        /// </summary>
        public DataItem<decimal> MaturityBonus {
            get {
                if ((object)m_maturityBonus == null) {
                    m_maturityBonus = new DataItem<decimal>();
                }
                return m_maturityBonus; }
            set { m_maturityBonus = value; }
        }
        
		public DataItem<decimal> MaturityGuaranteed {
            get {
                if ((object)m_maturityGuaranteed == null) {
                    m_maturityGuaranteed = new DataItem<decimal>();
                }
                return m_maturityGuaranteed; }
            set { m_maturityGuaranteed = value; }
        }
        
		public AbstractBOList<HighLowRange> MaturityValues {
            get {
                if((object)m_maturityValues == null) {
                    m_maturityValues = new AbstractBOList<HighLowRange>();
                }
                return m_maturityValues; }
            set { m_maturityValues = value; }
        }
        
		/// <summary>
		/// Each entry is one HighLowRange; the list does not tie its positions to TermPremiums or
		/// to any other list, so any matching by index is up to the code that fills them.
		/// </summary>
		public AbstractBOList<HighLowRange> PolicySurenderValues {
            get {
                if ((object)m_policySurenderValues == null) {
                    m_policySurenderValues = new AbstractBOList<HighLowRange>();
                }
                return m_policySurenderValues; }
            set { m_policySurenderValues = value; }
        }
        
        public DataItem<decimal> PPRAdminChargeMaxComTrm {
            get {
                if ((object)m_pprAdminChargeMaxComTrm == null) {
                    m_pprAdminChargeMaxComTrm = new DataItem<decimal>();
                }
                return m_pprAdminChargeMaxComTrm; }
            set { m_pprAdminChargeMaxComTrm = value; }
        }
        
        public DataItem<decimal> PPRAdminChargeMonthly {
            get {
                if ((object)m_pprAdminChargeMonthly == null) {
                    m_pprAdminChargeMonthly = new DataItem<decimal>();
                }
                return m_pprAdminChargeMonthly; }
            set { m_pprAdminChargeMonthly = value; }
        }
        
        /// <summary>
        /// Each pay-year charge has its own lazily made item, so reading Year2 alone creates only
        /// that one.
        /// </summary>
        public DataItem<decimal> PPRAdminChargePayYear1 {
            get {
                if ((object)m_pprAdminChargePayYear1 == null) {
                    m_pprAdminChargePayYear1 = new DataItem<decimal>();
                }
                return m_pprAdminChargePayYear1; }
            set { m_pprAdminChargePayYear1 = value; }
        }

		public DataItem<decimal> PPRAdminChargePayYear2 {
            get {
                if ((object)m_pprAdminChargePayYear2 == null) {
                    m_pprAdminChargePayYear2 = new DataItem<decimal>();
                }
                return m_pprAdminChargePayYear2; }
            set { m_pprAdminChargePayYear2 = value; }
        }

        public DataItem<decimal> PPRAdminChargePayYear3 {
            get {
                if ((object)m_pprAdminChargePayYear3 == null) {
                    m_pprAdminChargePayYear3 = new DataItem<decimal>();
                }
                return m_pprAdminChargePayYear3; }
            set { m_pprAdminChargePayYear3 = value; }
        }

        public DataItem<decimal> PPRAdminChargeUpFront {
            get {
                if ((object)m_pprAdminChargeUpFront == null) {
                    m_pprAdminChargeUpFront = new DataItem<decimal>();
                }
                return m_pprAdminChargeUpFront; }
            set { m_pprAdminChargeUpFront = value; }
        }

        /// <summary>
        /// Kept as one decimal with no scaling, so the form of the rate is decided by whoever sets
        /// it.
        /// </summary>
        public DataItem<decimal> PPRExpenseInflationRate {
            get {
                if ((object)m_pprExpenseInflationRate == null) {
                    m_pprExpenseInflationRate = new DataItem<decimal>();
                }
                return m_pprExpenseInflationRate; }
            set { m_pprExpenseInflationRate = value; }
        }

        public DataItem<decimal> PPRMktExpenses {
            get {
                if ((object)m_pprMktExpenses == null) {
                    m_pprMktExpenses = new DataItem<decimal>();
                }
                return m_pprMktExpenses; }
            set { m_pprMktExpenses = value; }
        }

        public DataItem<decimal> PPRMktExpensesMthly {
            get {
                if ((object)m_pprMktExpensesMthly == null) {
                    m_pprMktExpensesMthly = new DataItem<decimal>();
                }
                return m_pprMktExpensesMthly; }
            set { m_pprMktExpensesMthly = value; }
        }

        public DataItem<decimal> PPRPctOfPremiumCharge {
            get {
                if ((object)m_pprPctOfPremiumCharge == null) {
                    m_pprPctOfPremiumCharge = new DataItem<decimal>();
                }
                return m_pprPctOfPremiumCharge; }
            set { m_pprPctOfPremiumCharge = value; }
        }

        public DataItem<decimal> PPRPctOfPremiumChargeAdlLmpSum {
            get {
                if ((object)m_pprPctOfPremiumChargeAdlLmpSum == null) {
                    m_pprPctOfPremiumChargeAdlLmpSum = new DataItem<decimal>();
                }
                return m_pprPctOfPremiumChargeAdlLmpSum; }
            set { m_pprPctOfPremiumChargeAdlLmpSum = value; }
        }

        public DataItem<decimal> PPRStampDuty {
            get {
                if ((object)m_pprStampDuty == null) {
                    m_pprStampDuty = new DataItem<decimal>();
                }
                return m_pprStampDuty; }
            set { m_pprStampDuty = value; }
        }

        /// <summary>
        /// Like the other PPR items, an unread fee stays null in the field until its getter or
        /// setter runs.
        /// </summary>
        public DataItem<decimal> PPRUdwFees {
            get {
                if ((object)m_pprUdwFees == null) {
                    m_pprUdwFees = new DataItem<decimal>();
                }
                return m_pprUdwFees; }
            set { m_pprUdwFees = value; }
        }

		public DataItem<decimal> TotalAsAndWhenCmmCharge {
            get {
                if ((object)m_totalAsAndWhenCmmCharge == null) {
                    m_totalAsAndWhenCmmCharge = new DataItem<decimal>();
                }
                return m_totalAsAndWhenCmmCharge; }
            set { m_totalAsAndWhenCmmCharge = value; }
        }
        
		public DataItem<decimal> TotalSndYrRnwCmm {
            get {
                if ((object)m_totalSndYrRnwCmm == null) {
                    m_totalSndYrRnwCmm = new DataItem<decimal>();
                }
                return m_totalSndYrRnwCmm; }
            set { m_totalSndYrRnwCmm = value; }
        }

        /// <summary>
        /// Nothing here sorts entries by Year or rejects two entries for the same year, and each
        /// entry's AccumilatedCashBack is whatever its filler set.
        /// </summary>
        public AbstractBOList<CashBackBonus> CashBackBonuses {
            get {
                if ((object)m_cashBackBonuses == null) {
                    m_cashBackBonuses = new AbstractBOList<CashBackBonus>();
                }
                return m_cashBackBonuses; }
            set { m_cashBackBonuses = value; }
        }
     
        /// <summary>
        /// In a type-argument position C# looks up only types, so EffectiveAnnualCosts in the
        /// generic argument names the class even though this property has the same name.
        /// </summary>
        public AbstractBOList<EffectiveAnnualCosts> EffectiveAnnualCosts {
            get {
	            if ((object)m_effectiveAnnualCosts == null) {
	                m_effectiveAnnualCosts = new AbstractBOList<EffectiveAnnualCosts>();
	            }
	            return m_effectiveAnnualCosts; }
            set { m_effectiveAnnualCosts = value; }
        }

        /// <summary>
        /// Backed by m_conversionGuaranteeExpense, following the same create-on-first-read rule as
        /// the other items.
        /// </summary>
        public DataItem<decimal> ConversionGuaranteeExpence
        {
            get
            {
	            if ((object)m_conversionGuaranteeExpense == null) {
	                m_conversionGuaranteeExpense = new DataItem<decimal>();
	            }
	            return m_conversionGuaranteeExpense; }
            set { m_conversionGuaranteeExpense = value; }
        }

        /// <summary>
        /// A single fee value, held apart from the Advice figures in EffectiveAnnualCosts; nothing
        /// links the two.
        /// </summary>
        public DataItem<decimal> FundAdviceFee {
            get {
	            if ((object)m_fundAdviceFee == null) {
	                m_fundAdviceFee = new DataItem<decimal>();
	            }
	            return m_fundAdviceFee; }
            set { m_fundAdviceFee = value; }
        }

    }
}
