/*
 * Holds one benefit's data: codes, terms, premiums, sums insured, claim and fund details, and
 * per-client and commission lists. Its CodeItem and collection members are created on first read,
 * so report code can walk into them without null checks. Each decimal amount has a decimal
 * property hidden from COM and a double twin over the same field. BenefitCommission and its
 * collection hold the commission rows that Benefit keeps in BenefitCommissionList.
 * BenefitCollection holds the benefits themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("DDF1EC4D-0A9E-4259-9734-FA669C7ECE71")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Benefit
    {
        /// <summary>
        /// The CodeItem fields start null and are filled by their getters on first read.
        /// </summary>
        private CodeItem m_benefitCode;
        private int m_benefitTerm;
        private CodeItem m_benefitWaitingPeriodCode;
        private bool m_hasAidsCoverOnBenefit;
        private bool m_isAfterClaimAIMOption;
        private CodeItem m_levelOfLifeCoverCode;
        private Decimal m_lumpsumSumInsured;
        private int m_numberOfChildren;
        private Decimal m_officePremium;
        private int m_premiumTerm;
        private Decimal m_sumInsured;
        private Decimal m_guaranteedTemOfficePremiumAmount;
        private bool m_isBasicBenefit;
        private Decimal m_interestRatePercentage;
        /// <summary>
        /// Unlike the CodeItem and collection fields, the two RecurringClaim fields have no lazy
        /// creation. Their getters return null until a claim is assigned.
        /// </summary>
        private RecurringClaim m_recurringClaim;
        private RecurringClaim m_enhancedRecurringClaim;
        private ClientBenefitDetailCollection m_clientBenefitDetails;

        //ICR2243488 New fields 
        private DateTime m_entryDate;
        private CodeItem m_takenOnCode;

        //ICR2448844
        private ClaimPayoutPatternCollection m_claimPayoutPatternList;

        //2448846
        private CodeItem m_coverOptionTypeCode;

        //fixed comm
        private Decimal m_FCCO_officePremium;
        /// <summary>
        /// The FCCO_ amounts are separate fields from OfficePremium and
        /// GuaranteedTemOfficePremiumAmount. Setting one pair never updates the other.
        /// </summary>
        private Decimal m_FCCO_guaranteedTermOfficePremiumAmount;

        //icr4.025-07 external fund
        private InvestmentFundSelectedCollection m_investmentFundSelectedList;

        //ICR2448846
        private BenefitCommissionCollection m_benefitCommissionList;

        //PPI changes
        private string m_benefitPremiumCode;
        /// <summary>
        /// PremiumBasisVersion and the other int fields default to 0, so 0 can't be told apart from
        /// unset.
        /// </summary>
        private int m_premiumBasisVersion;

        //ICR2716965
        private int m_numberOfOthers;
        /// <summary>
        /// NumberOfParents and NumberOfOthers sit beside NumberOfChildren as independent counts; no
        /// total is derived from them.
        /// </summary>
        private int m_numberOfParents;

        /// <summary>
        /// The constructor sets nothing, so every field starts at its default: null, 0, false, or
        /// DateTime.MinValue for the entry date.
        /// </summary>
        public Benefit()
        { }
        
        public CodeItem TakenOnCode
        {
            get
            {
                if (m_takenOnCode == null) { m_takenOnCode = new CodeItem(); }
                return m_takenOnCode;
            }
            set { m_takenOnCode = value; }
        }

        /// <summary>
        /// BenefitList matches on BenefitCode.Code. Lazy creation here keeps those lookups from
        /// dereferencing null when a benefit has no code, and the read leaves a new empty CodeItem
        /// stored on the benefit.
        /// </summary>
        public CodeItem BenefitCode
        {
            get
            {
                if (m_benefitCode == null) { m_benefitCode = new CodeItem(); }
                return m_benefitCode;
            }
            set { m_benefitCode = value; }
        }

        public int BenefitTerm
        {
            get { return m_benefitTerm; }
            set { m_benefitTerm = value; }
        }

        public int PremiumBasisVersion
        {
            get { return m_premiumBasisVersion; }
            set { m_premiumBasisVersion = value; }
        }

        public CodeItem BenefitWaitingPeriodCode
        {
            get
            {
                if (m_benefitWaitingPeriodCode == null) { m_benefitWaitingPeriodCode = new CodeItem(); }
                return m_benefitWaitingPeriodCode;
            }
            set { m_benefitWaitingPeriodCode = value; }
        }

        public bool HasAidsCoverOnBenefit
        {
            get { return m_hasAidsCoverOnBenefit; }
            set { m_hasAidsCoverOnBenefit = value; }
        }

        public bool IsAfterClaimAIMOption
        {
            get { return m_isAfterClaimAIMOption; }
            set { m_isAfterClaimAIMOption = value; }
        }

        public CodeItem LevelOfLifeCoverCode
        {
            get
            {
                if (m_levelOfLifeCoverCode == null) { m_levelOfLifeCoverCode = new CodeItem(); }
                return m_levelOfLifeCoverCode;
            }
            set { m_levelOfLifeCoverCode = value; }
        }

        /// <summary>
        /// The decimal form is hidden from COM, so COM clients use LumpsumSumInsured_Dbl. Every
        /// amount below follows the same decimal-plus-double pattern.
        /// </summary>
        [ComVisible(false)]
        public Decimal LumpsumSumInsured
        {
            get { return m_lumpsumSumInsured; }
            set { m_lumpsumSumInsured = value; }
        }
        /// <summary>
        /// Reading converts decimal to double and may lose digits past about 15 significant
        /// figures. Writing casts back and throws OverflowException for NaN, infinity or values
        /// beyond about 7.9e28. For example, 1e30 throws, while 1250.75 round-trips unchanged.
        /// </summary>
        public double LumpsumSumInsured_Dbl
        {
            get { return ((double)m_lumpsumSumInsured); }
            set { m_lumpsumSumInsured = ((decimal)value); }
        }

        public int NumberOfChildren
        {
            get { return m_numberOfChildren; }
            set { m_numberOfChildren = value; }
        }

        [ComVisible(false)]
        public Decimal OfficePremium
        {
            get { return m_officePremium; }
            set { m_officePremium = value; }
        }
        public double OfficePremium_Dbl
        {
            get { return ((double)m_officePremium); }
            set { m_officePremium = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal FCCO_OfficePremium
        {
            get { return m_FCCO_officePremium; }
            set { m_FCCO_officePremium = value; }
        }
        public double FCCO_OfficePremium_Dbl
        {
            get { return ((double)m_FCCO_officePremium); }
            set { m_FCCO_officePremium = ((decimal)value); }
        }

        public int PremiumTerm
        {
            get { return m_premiumTerm; }
            set { m_premiumTerm = value; }
        }

        [ComVisible(false)]
        public Decimal SumInsured
        {
            get { return m_sumInsured; }
            set { m_sumInsured = value; }
        }
        public double SumInsured_Dbl
        {
            get { return ((double)m_sumInsured); }
            set { m_sumInsured = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal GuaranteedTemOfficePremiumAmount
        {
            get { return m_guaranteedTemOfficePremiumAmount; }
            set { m_guaranteedTemOfficePremiumAmount = value; }
        }
        public double GuaranteedTemOfficePremiumAmount_Dbl
        {
            get { return ((double)m_guaranteedTemOfficePremiumAmount); }
            set { m_guaranteedTemOfficePremiumAmount = ((decimal)value); }
        }

        [ComVisible(false)]
        public Decimal FCCO_GuaranteedTermOfficePremiumAmount
        {
            get { return m_FCCO_guaranteedTermOfficePremiumAmount; }
            set { m_FCCO_guaranteedTermOfficePremiumAmount = value; }
        }
        public double FCCO_GuaranteedTermOfficePremiumAmount_Dbl
        {
            get { return ((double)m_FCCO_guaranteedTermOfficePremiumAmount); }
            set { m_FCCO_guaranteedTermOfficePremiumAmount = ((decimal)value); }
        }

        public bool IsBasicBenefit
        {
            get { return m_isBasicBenefit; }
            set { m_isBasicBenefit = value; }
        }

        /// <summary>
        /// May return null, so callers must check before using the claim; the same holds for
        /// EnhancedRecurringClaim.
        /// </summary>
        public RecurringClaim RecurringClaim
        {
            get { return m_recurringClaim; }
            set { m_recurringClaim = value; }
        }

        public RecurringClaim EnhancedRecurringClaim
        {
            get { return m_enhancedRecurringClaim; }
            set { m_enhancedRecurringClaim = value; }
        }

        /// <summary>
        /// Created empty on first read, so adding through this property always lands in the list
        /// the benefit keeps. Assigning null gives a fresh empty list on the next read.
        /// </summary>
        public ClientBenefitDetailCollection ClientBenefitDetails
        {
            get
            {
                if (m_clientBenefitDetails == null) { m_clientBenefitDetails = new ClientBenefitDetailCollection(); }
                return m_clientBenefitDetails;
            }
            set { m_clientBenefitDetails = value; }
        }

        [ComVisible(false)]
        public Decimal InterestRatePercentage
        {
            get { return m_interestRatePercentage; }
            set { m_interestRatePercentage = value; }
        }
        public double InterestRatePercentage_Dbl
        {
            get { return ((double)m_interestRatePercentage); }
            set { m_interestRatePercentage = ((decimal)value); }
        }

        //ICR2243488 New fields

        public DateTime EntryDate
        {
            // An unset EntryDate reads as DateTime.MinValue, because DateTime is a value type and
            // the constructor assigns nothing.
            get { return m_entryDate; }
            set { m_entryDate = value; }
        }


        //ICR2716965
        public int NumberOfOthers
        {
            get { return m_numberOfOthers; }
            set { m_numberOfOthers = value; }
        }

        public int NumberOfParents
        {
            get { return m_numberOfParents; }
            set { m_numberOfParents = value; }
        }


        /// <summary>
        /// Created lazily like the other lists. An assigned collection is stored by reference, so
        /// later changes to it show here too.
        /// </summary>
        public ClaimPayoutPatternCollection ClaimPayoutPatternList
        {
            get
            {
                if (m_claimPayoutPatternList == null)
                {
                    m_claimPayoutPatternList = new ClaimPayoutPatternCollection();
                }
                return m_claimPayoutPatternList;
            }
            set { m_claimPayoutPatternList = value; }
        }

        //ICR2448843
        public CodeItem CoverOptionTypeCode
        {
            get
            {
                if (m_coverOptionTypeCode == null) { m_coverOptionTypeCode = new CodeItem(); }
                return m_coverOptionTypeCode;
            }
            set { m_coverOptionTypeCode = value; }
        }


        //icr4.025-07
        public InvestmentFundSelectedCollection InvestmentFundSelectedList
        {
            // Follows the same lazy pattern as ClaimPayoutPatternList: the first read stores a new
            // empty InvestmentFundSelectedCollection.
            get
            {
                if (m_investmentFundSelectedList == null)
                {
                    m_investmentFundSelectedList = new InvestmentFundSelectedCollection();
                }
                return m_investmentFundSelectedList;
            }
            set { m_investmentFundSelectedList = value; }
        }

        /// <summary>
        /// Holds BenefitCommission rows. Callers can fill it with BenefitCommissionList.AddArray
        /// without creating the collection first.
        /// </summary>
        public BenefitCommissionCollection BenefitCommissionList
        {
            get
            {
                if (m_benefitCommissionList == null)
                {
                    m_benefitCommissionList = new BenefitCommissionCollection();
                }
                return m_benefitCommissionList;
            }
            set { m_benefitCommissionList = value; }
        }

        //PPI changes
        public string BenefitPremiumCode
        {
            // A plain string with no lazy default, so it reads null until set.
            get { return m_benefitPremiumCode; }
            set { m_benefitPremiumCode = value; }
        }
    }

    /// <summary>
    /// A COM-visible typed list of Benefit. BenefitList derives from it to add lookups by code.
    /// </summary>
    [Guid("2407400F-A92A-45a4-A0B5-60FE7DE717E3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public Benefit this[int index]
        {
            get { return ((Benefit)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        /// <summary>
        /// Returns the zero-based index of the stored benefit. CollectionBase rejects null with
        /// ArgumentNullException.
        /// </summary>
        public int Add(Benefit itemValue)
        {
            return List.Add(itemValue);
        }

        /// <summary>
        /// Removes the first item equal to the argument, and throws ArgumentException if none is
        /// found.
        /// </summary>
        public void Remove(Benefit itemValue)
        {
            List.Remove(itemValue);
        }

        #endregion
    }

    /// <summary>
    /// One commission entry: a type code as a plain string, plus an amount and a percentage, each
    /// with a double twin for COM.
    /// </summary>
    [Guid("F30C5026-C06A-4468-A3E6-9373F7EA41DC")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitCommission
    {
        private string m_commissionTypeCode;
        private decimal m_commission;
        private decimal m_commissionTypePercentage;

        public BenefitCommission()
        { }

        public string CommissionTypeCode
        {
            get { return m_commissionTypeCode; }
            set { m_commissionTypeCode = value; }
        }

        /// <summary>
        /// Commission and CommissionTypePercentage are stored independently; the amount is not
        /// computed from the percentage here.
        /// </summary>
        [ComVisible(false)]
        public decimal Commission
        {
            get { return m_commission; }
            set { m_commission = value; }
        }
        /// <summary>
        /// Shares m_commission with the decimal property. The double-to-decimal cast throws
        /// OverflowException for NaN, infinity or out-of-range values.
        /// </summary>
        public double Commission_Dbl
        {
            get { return ((double)m_commission); }
            set { m_commission = ((decimal)value); }
        }

        [ComVisible(false)]
        public decimal CommissionTypePercentage
        {
            get { return m_commissionTypePercentage; }
            set { m_commissionTypePercentage = value; }
        }
        public double CommissionTypePercentage_Dbl
        {
            get { return ((double)m_commissionTypePercentage); }
            set { m_commissionTypePercentage = ((decimal)value); }
        }
    }

    /// <summary>
    /// A typed, COM-visible list of BenefitCommission, used by Benefit.BenefitCommissionList.
    /// </summary>
    [Guid("AFF9573E-7A85-4957-B265-2AD8F7B58277")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitCommissionCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public BenefitCommission this[int index]
        {
            get { return ((BenefitCommission)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        public int Add(BenefitCommission itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(BenefitCommission itemValue)
        {
            List.Remove(itemValue);
        }

        /// <summary>
        /// Adds the array's items one by one, in order. A null array throws NullReferenceException
        /// at the loop, and a null element throws ArgumentNullException with the items before it
        /// already added.
        /// </summary>
        public void AddArray(BenefitCommission[] newlist)
        {
            foreach (BenefitCommission comm in newlist)
            {
                List.Add(comm);
            }
        }

        #endregion
    }
}
