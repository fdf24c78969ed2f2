using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// The ProductRulesValues object contains a collection of individual product-related values used
    /// in quotation, digger, and rate projection calculations.
    /// The main code function is to dimension and populate this object.
    /// </summary>
    [Guid("BCDB3701-AFDE-4c34-AEAA-937FE7D6EA01"),
    ClassInterface(ClassInterfaceType.AutoDual)]
    public class ProductRulesValues
    {
        /// <summary>
        /// The decimal field is the value that quotation and projection code reads. The _Dbl
        /// property is a view over the same storage for script and COM callers, so writing through
        /// either one changes both.
        /// </summary>
        public decimal m_annuityPaymentFee;
        public double AnnuityPaymentFee_Dbl
        {
            // Converting to double can lose digits beyond about 15 to 17 significant figures. A
            // value such as 0.1234567890123456789m comes back slightly rounded.
            get { return (double)m_annuityPaymentFee; }
            // The decimal cast throws OverflowException for NaN, either infinity, or any magnitude
            // outside the decimal range (about 7.9e28). A script that passes one of these gets an
            // exception, and the stored value stays unchanged.
            set { m_annuityPaymentFee = (decimal)value; }
        }
        /// <summary>
        /// This is hidden from COM so that COM clients see only the double form. AutoDual builds
        /// the class interface from member order, so adding, removing or reordering public members
        /// changes the dispatch layout that early-bound clients were compiled against.
        /// </summary>
        [ComVisible(false)]
        public decimal AnnuityPaymentFee { get { return m_annuityPaymentFee; } set { m_annuityPaymentFee = value; } }
        #region Variable declarations

        /// <summary>
        /// This private attribute contains the application form version.
        /// </summary>
        private string m_applicationFormVersion;

        /// <summary>
        /// This private attribute holds the contents of the ApplicationFormInfoCollection object.
        /// </summary>
        private ApplicationFormInfoCollection m_applicationTypeList;

        /// <summary>
        /// This shares storage with the double and decimal properties below. Changing either
        /// property changes this public field as well.
        /// </summary>
        public decimal m_average3YearCPIFigure;
        public double Average3YearCPIFigure_Dbl
        {
            // A round trip through double is not exact. For example, reading 2.15m as a double and
            // writing it back may store a decimal that differs in the last places.
            get { return (double)m_average3YearCPIFigure; }
            // An out-of-range or NaN double throws OverflowException here, and the old value is
            // kept.
            set { m_average3YearCPIFigure = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal Average3YearCPIFigure { get { return m_average3YearCPIFigure; } set { m_average3YearCPIFigure = value; } }
        // The withdrawal from a product to another product
        public decimal m_collectedPremium;
        /// <summary>
        /// This property has only a double form and no decimal twin. Every read and write goes
        /// through a double conversion, so decimal precision beyond double's range of digits is
        /// lost on each read.
        /// </summary>
        public double CollectedPremium
        {
            get { return (double)m_collectedPremium; }
            // NaN, infinity, or values beyond the decimal range throw OverflowException on
            // assignment.
            set { m_collectedPremium = (decimal)value; }
        }

        // The withdrawal Projection from a product to another product
        public decimal m_collectedPremiumProjected;
        /// <summary>
        /// This is double-only, like CollectedPremium. The decimal field is public, so code that
        /// needs the exact value can use it directly.
        /// </summary>
        public double CollectedPremiumProjected
        {
            get { return (double)m_collectedPremiumProjected; }
            // The decimal cast throws OverflowException for NaN, infinity, or values beyond the
            // decimal range.
            set { m_collectedPremiumProjected = (decimal)value; }
        }
        /// <summary>
        /// This shares storage with BasicPackagePremium_Dbl and BasicPackagePremium.
        /// </summary>
        public decimal m_basicPackagePremium;
        public double BasicPackagePremium_Dbl
        {
            // Large premiums with many decimal places may round when they are read as a double.
            get { return (double)m_basicPackagePremium; }
            set { m_basicPackagePremium = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal BasicPackagePremium { get { return m_basicPackagePremium; } set { m_basicPackagePremium = value; } }

        // This variable holds the values of the various BIA inflation levels available for illustration
        private BIAInfaltionRange m_biaInfaltionRange;

        /// <summary>
        /// This private attribute holds the contents of the CashValueDurations object.
        /// </summary>
        private CashValueDurations m_cashValueDurations;

        /// <summary>
        /// This private attribute holds the contents of the CommissionInfo object.
        /// </summary>
        private CommissionInfo m_commission;


        /// <summary>
        /// This public attribute holds the value of the annual % by which the cover amount increases.
        /// </summary>
        public decimal m_coverIncreasePercentage;
        /// <summary>
        /// This is the annual cover increase percentage, read through a double view. The stored
        /// decimal stays the authoritative value.
        /// </summary>
        public double CoverIncreasePercentage_Dbl
        {
            get { return (double)m_coverIncreasePercentage; }
            // NaN or an out-of-range value throws OverflowException, and the field keeps its
            // previous value.
            set { m_coverIncreasePercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal CoverIncreasePercentage { get { return m_coverIncreasePercentage; } set { m_coverIncreasePercentage = value; } }

        /// <summary>
        /// This public attribute holds the value of the annual % by which the member's premiums will increase.
        /// </summary>
        public decimal m_premiumIncreasePercentage;
        /// <summary>
        /// This is the double view of the annual premium increase percentage.
        /// </summary>
        public double PremiumIncreasePercentage_Dbl
        {
            get { return (double)m_premiumIncreasePercentage; }
            // The conversion throws OverflowException for NaN, infinity, or magnitudes beyond
            // decimal.
            set { m_premiumIncreasePercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal PremiumIncreasePercentage { get { return m_premiumIncreasePercentage; } set { m_premiumIncreasePercentage = value; } }

        /// <summary>
        /// This public attribute contains the value of the cashback as a percentage of member contribution.
        /// If zero, this feature is disabled
        /// </summary>
        public decimal m_cashbackBonusPercentage;
        /// <summary>
        /// The existing comment says that zero disables cashback. The default decimal value is 0,
        /// so cashback is off until a value is assigned.
        /// </summary>
        public double CashbackBonusPercentage_Dbl
        {
            get { return (double)m_cashbackBonusPercentage; }
            // Writing a NaN double throws OverflowException instead of storing a value.
            set { m_cashbackBonusPercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal CashbackBonusPercentage { get { return m_cashbackBonusPercentage; } set { m_cashbackBonusPercentage = value; } }

        /// <summary>
        /// This attribute holds the interest rate for commutation of the life annuity.
        /// </summary>
        public decimal m_cpqLifeAnnuityInterestRate;
        /// <summary>
        /// This is the double view of the life annuity commutation rate. Precision is limited to
        /// what a double can carry.
        /// </summary>
        public double CPQLifeAnnuityInterestRate_Dbl
        {
            get { return (double)m_cpqLifeAnnuityInterestRate; }
            set { m_cpqLifeAnnuityInterestRate = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal CPQLifeAnnuityInterestRate { get { return m_cpqLifeAnnuityInterestRate; } set { m_cpqLifeAnnuityInterestRate = value; } }

        /// <summary>
        /// This private attribute holds the contents of the EffectiveRateOfTax object.
        /// </summary>
        private EffectiveRateOfTax m_effectiveRateOfTax;

        /// <summary>
        /// This object contains the funeral and cash minimum and maximum values.
        /// </summary>
        private FamilyCareFuneralCashInfo m_familyCareFuneralCash;

        // This variable holds the fund management fee
        public decimal m_fundManagementFee;
        /// <summary>
        /// This is the double view of the fund management fee, sharing the public field above.
        /// </summary>
        public double FundManagementFee_Dbl
        {
            get { return (double)m_fundManagementFee; }
            set { m_fundManagementFee = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal FundManagementFee { get { return m_fundManagementFee; } set { m_fundManagementFee = value; } }

        // This variable holds the gross premium
        public decimal m_grossPremium;
        /// <summary>
        /// This is the double view of the gross premium, sharing the public field above.
        /// </summary>
        public double GrossPremium_Dbl
        {
            get { return (double)m_grossPremium; }
            // A script that passes an overflowing value or NaN gets OverflowException here.
            set { m_grossPremium = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal GrossPremium { get { return m_grossPremium; } set { m_grossPremium = value; } }

        /// <summary>
        /// This object contains fields for holding values of a gross projection rate calculator.
        /// </summary>
        private GrossProjectionRates m_grossProjectionRates;

        /// <summary>
        /// This object contains the minimum and maximum guaranteed rate of return.
        /// </summary>
        private GuaranteedRateOfReturn m_guaranteedRateOfReturn;

        /// <summary>
        /// This holds the IllustrativeMaturityValues object, which contains the
        /// illustrative Future Value Maturity Annuity and Flexible Contribution provider amounts.
        /// </summary>
        private IllustrativeMaturityValues m_illustrativeMaturityValue;

        /// <summary>
        /// This holds the IncomeFundProjection object, which contains the CPQ Income
        /// Fund Growth rate.
        /// </summary>
        private IncomeFundProjection m_incomeFundProjection;

        /// <summary>
        /// This holds the InvestmentBonusHistoryCollection object.
        /// </summary>
        private InvestmentBonusHistoryCollection m_investmentBonusHistory;

        ///<summary>
        /// This object contains fields for retaining the Capital Preservation guaranteed and non guaranteed
        /// maturity values.
        ///</summary>
        private CapitalPreservationValues m_capitalPreservationValues;

        /// <summary>
        /// This object holds the CPO values collection details.  This applies to the Core CPO products.
        /// </summary>
        private CPOValuesCollection m_cPOValues;

        /// <summary>
        /// This attribute indicates that the quote has inflation applied to it.
        /// </summary>
        private bool m_isCPQInflationScenario;

        /// <summary>
        /// This attribute is set to true if the quote has deathGuarantee in it.
        /// </summary>
        private bool m_isDeathGuarantee;

        /// <summary>
        /// This attribute contains a Benefit Code/Cover Amount collection.
        /// </summary>
        private DecimalDictionary m_KVBenefitCoverAmounts;

        /// <summary>
        /// This private attribute holds the maturity description collection.
        /// This applies to the Core CPO products.
        /// </summary>
        private CodeItem m_maturityDescription;

        /// <summary>
        /// This attribute contains a collection of medical risk amounts for a product.
        /// </summary>
        private MedicalRiskCollection m_medicalRiskAmounts;


        /// <summary>
        /// This public attribute hold the value of product's mortality fund charge percentage.
        /// </summary>
        public decimal m_mortalityFundPercentage;
        /// <summary>
        /// This is the double view of the mortality fund charge percentage.
        /// </summary>
        public double MortalityFundPercentage_Dbl
        {
            get { return (double)m_mortalityFundPercentage; }
            set { m_mortalityFundPercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal MortalityFundPercentage { get { return m_mortalityFundPercentage; } set { m_mortalityFundPercentage = value; } }

        /// <summary>
        /// This object contains fields for holding values of a net projection rate calculator.
        /// </summary>
        private NetProjectionRates m_netProjectionRates;

        /// <summary>
        /// This is exposed through AssetManagementFee_Dbl and AssetManagementFee further down,
        /// which share this storage.
        /// </summary>
        public decimal m_assetManagementFee;
        /// <summary>
        /// This is created lazily by FcioAssetManagementFees, so it is null only until that getter
        /// is first read.
        /// </summary>
        private DecimalCollection m_fcioAssetManagementFees;

        /// <summary>
        /// This private attribute holds the package marketing description collection.
        /// </summary>
        private CodeItem m_packageMarketingName;

        /// <summary>
        /// This private attribute holds the PermanentAids Clause text box Required True/False flag.
        /// </summary>
        private bool m_permanentAidsClauseRequired;


        /// <summary>
        /// This private attribute Quote expiry date
        /// </summary>
        private System.DateTime m_quoteExpiryDate;

        /// <summary>
        /// This object contains fields for holding values of a retirement annuity projection calculator.
        /// </summary>
        private RetirementAnnuityAmountsCollection m_retirementAnnuityAmounts;


        /// <summary>
        /// This stays null until SERaterRegion is set. The getter does not supply a default.
        /// </summary>
        private string m_seRaterRegion;

        /// <summary>
        /// This private attribute Directive box display 'Required' True/False flag.
        /// </summary>
        private bool m_taxDirectiveRequired;

        /// <summary>
        /// This object contains fields for holding values of a URA projection calculator.
        /// </summary>
        private URAMaturityValues m_uraMaturityValues;

        /// <summary>
        /// This object contains fields for holding values of a static UROIncomePercentages.
        /// </summary>
        private UROIncomePercentage m_uroIncomePercentage;

        /// <summary>
        /// Functionality within the Core CPO system was added for Early Termination Penalties.  These charges
        /// will apply to Life Annuity, Income Fund Pension, and Income Fund Preservation.
        /// </summary>
        public decimal m_earlyTerminationCharge;

        /// <summary>
        /// Used only in KIWI
        /// </summary>
        private int m_earlyRetirementDuration;

        /// <summary>
        /// The High and Low Reduction in Yield percentages correspond to each UDB detail dynamic segment.
        /// </summary>
        private HighLowRange m_reductionInYieldPercentages;

        /// <summary>
        /// This attribute contains a collection of non medical risk amounts for a product.
        /// </summary>
        private NonMedicalRiskCollection m_nonmedicalRiskAmounts;

        /// <summary>
        /// For some products investment behavior is different near the maturity.
        /// This flag indicates whether there is a restrictive period defined.
        /// </summary>
        private bool m_restrictivePeriodInd;

        /// <summary>
        /// For some products investment behavior is different near the maturity.
        /// This variable indicates what type of restriction applies.
        /// </summary>
        private string m_restrictiveTypeInd;

        /// <summary>
        /// For some products investment behavior is different near the maturity.
        /// This variable keeps track of when the product restrictions start.
        /// </summary>
        private System.DateTime m_restrictedEffectiveDate;

        /// <summary>
        /// In KIWI for the GUARRECON product, the annual annuity increase can differ per duration.
        /// This variable keeps track of the increase values.
        /// </summary>
        private DecimalCollection m_AnnuityIncreaseAmounts;

        /// <summary>
        /// This private attribute indicates whether an insurability form is required.
        /// </summary>
        private char m_insurabilityFormRequired;

        /// <summary>
        /// This variable holds a list of valid production duration.
        /// This ensures that a customer can only switch from the CPO PSP product to the CPO PPS product before Month 60.
        /// </summary>
        private IntCollection m_multipleCashWithdrawalDurations;

        /// <summary>
        /// This variable keeps track of the CPP product values
        /// </summary>
        private CPPValuesCollection m_cPPValues;

        /// <summary>
        /// This variable keeps track of the product description code
        /// </summary>
        private CodeItem m_policyDescription;

        /// <summary>
        /// This variable indicates that the product is an investment policy (not life insurance)
        /// </summary>
        private bool m_isInvestmentPolicy;

        /// <summary>
        /// For EASY OPTI products, a collection of percentages applying to each allocation fund where the client
        /// can participate in a loyalty bonus.
        /// </summary>
        private DecimalCollection m_loyaltyBonusAllocationPercentages;

        /// <summary>
        /// JS3 level fund charge percentages
        /// </summary>
        private DecimalCollection m_levelFundChargePercentages;

        /// <summary>
        /// This value is used to take a single premium contribution as a % of the total contribution.
        /// The second premium is based on this percentage.  This is used for the SWITCHER and TRANZ products.
        /// </summary>
        public decimal m_singlePremiumPercentage;
        /// <summary>
        /// This is the double view of the single premium percentage.
        /// </summary>
        public double SinglePremiumPercentage_Dbl
        {
            get { return (double)m_singlePremiumPercentage; }
            set { m_singlePremiumPercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal SinglePremiumPercentage { get { return m_singlePremiumPercentage; } set { m_singlePremiumPercentage = value; } }

        /// <summary>
        /// This value is used to take the premium contribution as a % of the total contribution.
        /// The balance is invested into the lump sum.  This is used for the SWITCHER and TRANZ products.
        /// </summary>
        public decimal m_recurringPremiumPercentage;
        /// <summary>
        /// This is the double view of the recurring premium percentage.
        /// </summary>
        public double RecurringPremiumPercentage_Dbl
        {
            get { return (double)m_recurringPremiumPercentage; }
            set { m_recurringPremiumPercentage = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal RecurringPremiumPercentage { get { return m_recurringPremiumPercentage; } set { m_recurringPremiumPercentage = value; } }

        /// <summary>
        /// This collection contains the perctages with the bands.  The index of the percentage
        /// is added to the bands.  You add the 2 together to determine the correct fee percentage to use.
        /// </summary>
        private DecimalCollection m_levelFundChargeBands;

        /// <summary>
        /// This variable keeps track of the asset allocation for the product
        /// </summary>
        private DecimalCollection m_assetAllocationPercentages;

        /// <summary>
        /// This variable indicates whether there was an error retrieving the pacakge value
        /// </summary>
        private bool m_hasFccoError;

        /// <summary>
        /// This variable keeps track of the valid cover levels
        /// </summary>
        private DecimalCollection m_validCoverLevels;

        /// <summary>
        /// This variable indicates that there is no vesting funds for Focus 360 - can't determine vesting from UDB, hard coded in RECCOM
        /// </summary>
        private bool m_isNonVestingFund;
        ///<summary>
        ///This variable holds the project's investment fund percentages, from UDB
        ///</summary>
        private DecimalCollection m_investmentFundPercentages;

        /// <summary>
        /// This variable indicates that the fund offers Loyalty Bonus
        /// </summary>
        private bool m_isInvestmentLoyaltyBonus;

        /// <summary>
        /// This variable indicates the smooth bonus charges (%) applicable for the fund
        /// </summary>
        public decimal m_smoothBonusCharge;
        /// <summary>
        /// This is the double view of the smooth bonus charge percentage.
        /// </summary>
        public double SmoothBonusCharge_Dbl
        {
            get { return (double)m_smoothBonusCharge; }
            set { m_smoothBonusCharge = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal SmoothBonusCharge { get { return m_smoothBonusCharge; } set { m_smoothBonusCharge = value; } }

        /// <summary>
        /// This object indicates the number of early access durations.
        /// </summary>
        private int m_EACDurations;
        /// <summary>
        /// The default is 0 until the value is set. This class does not tie it to IsEAC.
        /// </summary>
        public int EACDurations
        {
            get { return m_EACDurations; }
            set { m_EACDurations = value; }
        }

        /// <summary>
        /// This is a collection if different maturity durations.
        /// This array is used for Income Fund capital preservation amounts.
        /// </summary>
        private IntCollection m_durationYears;

        /// <summary>
        /// This object indicates early access applies and corresponding values should be populated.
        /// </summary>
        private bool m_isEAC;
        /// <summary>
        /// This is a plain flag. Setting it does not create or populate any early access values
        /// here.
        /// </summary>
        public bool IsEAC
        {
            get { return m_isEAC; }
            set { m_isEAC = value; }
        }


        /// <summary>
        /// This variable indicates the IRR assumption for the product
        /// </summary>
        private decimal m_iirPct;
        /// <summary>
        /// This property has only a double form, and there is no decimal accessor for the stored
        /// percentage. The field is private, so every read and write goes through a double
        /// conversion.
        /// </summary>
        public double IRR_Pct
        {
            get { return (double)m_iirPct; }
            // NaN, infinity, or out-of-range values throw OverflowException.
            set { m_iirPct = (decimal)value; }
        }
        #endregion

        #region Variable getters & setters

        /// <summary>
        /// This shares storage with the public m_assetManagementFee field and the decimal
        /// AssetManagementFee property.
        /// </summary>
        public double AssetManagementFee_Dbl
        {
            get { return (double)m_assetManagementFee; }
            // The conversion throws OverflowException for NaN, infinity, or values beyond decimal.
            set { m_assetManagementFee = (decimal)value; }
        }
        [ComVisible(false)]
        public decimal AssetManagementFee { get { return m_assetManagementFee; } set { m_assetManagementFee = value; } }

        /// <summary>
        /// The getter never returns null. If the field is null, it creates an empty collection and
        /// keeps it, so later callers see the same instance and its added items.
        /// </summary>
        public DecimalCollection FcioAssetManagementFees
        {
            get
            {
                // Assigning null through the setter is allowed. The next read replaces it with a
                // fresh empty collection, so any earlier contents are not restored.
                if (m_fcioAssetManagementFees == null)
                    m_fcioAssetManagementFees = new DecimalCollection();
                return m_fcioAssetManagementFees;
            }
            // The assigned instance is held by reference, so changes the caller makes afterwards
            // are visible here.
            set { m_fcioAssetManagementFees = value; }
        }

        /// <summary>
        /// This returns null until it is set.
        /// </summary>
        public string ApplicationFormVersion { get { return m_applicationFormVersion; } set { m_applicationFormVersion = value; } }
        /// <summary>
        /// This is lazily created on first read, so callers can add items without a null check.
        /// </summary>
        public ApplicationFormInfoCollection ApplicationTypeList
        {
            get
            {
                if (m_applicationTypeList == null)
                    m_applicationTypeList = new ApplicationFormInfoCollection();
                return m_applicationTypeList;
            }
            set { m_applicationTypeList = value; }
        }
        /// <summary>
        /// This is lazily created, so the getter never hands back null even after null has been
        /// assigned.
        /// </summary>
        public BIAInfaltionRange BIAInfaltionRange
        {
            get
            {
                if (m_biaInfaltionRange == null)
                    m_biaInfaltionRange = new BIAInfaltionRange();

                return m_biaInfaltionRange;
            }
            set { m_biaInfaltionRange = value; }
        }
        /// <summary>
        /// Unlike the lazily created members, these getters return null until they are assigned.
        /// Callers must check for null before use.
        /// </summary>
        public CashValueDurations CashValueDurations { get { return m_cashValueDurations; } set { m_cashValueDurations = value; } }
        public CommissionInfo Commission { get { return m_commission; } set { m_commission = value; } }
        public EffectiveRateOfTax EffectiveRateOfTax { get { return m_effectiveRateOfTax; } set { m_effectiveRateOfTax = value; } }
        public FamilyCareFuneralCashInfo FamilyCareFuneralCash { get { return m_familyCareFuneralCash; } set { m_familyCareFuneralCash = value; } }
        public GrossProjectionRates GrossProjectionRates { get { return m_grossProjectionRates; } set { m_grossProjectionRates = value; } }
        public GuaranteedRateOfReturn GuaranteedRateOfReturn { get { return m_guaranteedRateOfReturn; } set { m_guaranteedRateOfReturn = value; } }
        public IllustrativeMaturityValues IllustrativeMaturityValue { get { return m_illustrativeMaturityValue; } set { m_illustrativeMaturityValue = value; } }
        public IncomeFundProjection IncomeFundProjection { get { return m_incomeFundProjection; } set { m_incomeFundProjection = value; } }
        /// <summary>
        /// This is lazily created. It never returns null, and a null assignment is replaced on the
        /// next read.
        /// </summary>
        public InvestmentBonusHistoryCollection InvestmentBonusHistory { get { if (m_investmentBonusHistory == null) m_investmentBonusHistory = new InvestmentBonusHistoryCollection(); return m_investmentBonusHistory; } set { m_investmentBonusHistory = value; } }
        public CapitalPreservationValues CapitalPreservationValues { get { return m_capitalPreservationValues; } set { m_capitalPreservationValues = value; } }
        /// <summary>
        /// This returns null until it is assigned. No empty collection is created.
        /// </summary>
        public CPOValuesCollection CPOValuesList { get { return m_cPOValues; } set { m_cPOValues = value; } }
        public bool IsCPQInflationScenario { get { return m_isCPQInflationScenario; } set { m_isCPQInflationScenario = value; } }
        public bool IsDeathGuarantee { get { return m_isDeathGuarantee; } set { m_isDeathGuarantee = value; } }
        /// <summary>
        /// The backing field holds benefit code to cover amount pairs. It is lazily created, so
        /// this never returns null.
        /// </summary>
        public DecimalDictionary KVSumAssured { get { if (m_KVBenefitCoverAmounts == null) m_KVBenefitCoverAmounts = new DecimalDictionary(); return m_KVBenefitCoverAmounts; } set { m_KVBenefitCoverAmounts = value; }}
        /// <summary>
        /// This is lazily created, so an unset description reads as a new empty CodeItem rather
        /// than null.
        /// </summary>
        public CodeItem MaturityDescription { get { if (m_maturityDescription == null) m_maturityDescription = new CodeItem(); return m_maturityDescription; } set { m_maturityDescription = value; } }
        public int EarlyRetirementDuration { get { return m_earlyRetirementDuration; } set { m_earlyRetirementDuration = value; } }
        /// <summary>
        /// This returns null until it is assigned.
        /// </summary>
        public HighLowRange ReductionInYieldPercentages { get { return m_reductionInYieldPercentages; } set { m_reductionInYieldPercentages = value; } }
        /// <summary>
        /// Medical risk amounts are created lazily. The non-medical list on the next line is not,
        /// and it returns null until set.
        /// </summary>
        public MedicalRiskCollection MedicalRiskAmounts { get { if (m_medicalRiskAmounts == null) m_medicalRiskAmounts = new MedicalRiskCollection(); return m_medicalRiskAmounts; } set { m_medicalRiskAmounts = value; } }
        public NonMedicalRiskCollection NonMedicalRiskAmounts { get { return m_nonmedicalRiskAmounts; } set { m_nonmedicalRiskAmounts = value; } }
        public NetProjectionRates NetProjectionRates { get { return m_netProjectionRates; } set { m_netProjectionRates = value; } }
        public CodeItem PackageMarketingName { get { if (m_packageMarketingName == null) m_packageMarketingName = new CodeItem(); return m_packageMarketingName; } set { m_packageMarketingName = value; } }
        public bool PermanentAidsClauseRequired { get { return m_permanentAidsClauseRequired; } set { m_permanentAidsClauseRequired = value; } }
        /// <summary>
        /// An unset expiry date reads as DateTime.MinValue, the default for the struct.
        /// </summary>
        public DateTime QuoteExpiryDate { get { return m_quoteExpiryDate; } set { m_quoteExpiryDate = value; } }
        /// <summary>
        /// This is lazily created on first read.
        /// </summary>
        public RetirementAnnuityAmountsCollection RetirementAnnuityAmounts { get { if (m_retirementAnnuityAmounts == null) m_retirementAnnuityAmounts = new RetirementAnnuityAmountsCollection(); return m_retirementAnnuityAmounts; } set { m_retirementAnnuityAmounts = value; } }
        public string SERaterRegion { get { return m_seRaterRegion; } set { m_seRaterRegion = value; } }
        public bool TaxDirectiveRequired { get { return m_taxDirectiveRequired; } set { m_taxDirectiveRequired = value; } }
        public URAMaturityValues URAMaturityValues { get { return m_uraMaturityValues; } set { m_uraMaturityValues = value; } }
        public UROIncomePercentage UROIncomePercentage { get { return m_uroIncomePercentage; } set { m_uroIncomePercentage = value; } }


        /// <summary>
        /// Source member: QUOTEICELENRNEW, ICEQUOTE, QUOTEDICI
        /// </summary>
        /// <value>
        /// <c>true</c> if [restrictive period ind]; otherwise, <c>false</c>.
        /// </value>
        public bool RestrictivePeriodInd { get { return m_restrictivePeriodInd; } set { m_restrictivePeriodInd = value; } }

        /// <summary>
        /// Source member: QUOTEICELENRNEW, ICEQUOTE, QUOTEDICI
        /// </summary>
        /// <value>
        /// The restrictive type indicator.
        /// </value>
        public string RestrictedTypeInd { get { return m_restrictiveTypeInd; } set { m_restrictiveTypeInd = value; } }

        /// <summary>
        /// Source member: QUOTEICELENRNEW, ICEQUOTE, QUOTEDICI
        /// </summary>
        /// <value>
        /// The restricted effective date.
        /// </value>
        public DateTime RestrictedEffectiveDate { get { return m_restrictedEffectiveDate; } set { m_restrictedEffectiveDate = value; } }

        /// <summary>
        /// This is lazily created. It holds per-duration increase values and is never null when
        /// read.
        /// </summary>
        public DecimalCollection AnnuityIncreaseAmounts
        {
            get
            {
                if (m_AnnuityIncreaseAmounts == null)
                    m_AnnuityIncreaseAmounts = new DecimalCollection();
                return m_AnnuityIncreaseAmounts;
            }
            set { m_AnnuityIncreaseAmounts = value; }
        }

        /// <summary>
        /// char is hidden from COM. Script callers use InsurabilityFormRequired_Str instead.
        /// </summary>
        [ComVisible(false)]
        public char InsurabilityFormRequired { get { return m_insurabilityFormRequired; } set { m_insurabilityFormRequired = value; } }
        /// <summary>
        /// The string extension was added to support VBScript being able to set the value - does not support char as parameter
        /// </summary>
        public string InsurabilityFormRequired_Str { get { return m_insurabilityFormRequired.ToString(); } set { if (value.Length > 0) m_insurabilityFormRequired = value[0]; } }


        /// <summary>
        /// This is lazily created. It holds the allowed durations used for withdrawal switching
        /// checks.
        /// </summary>
        public IntCollection MultipleCashWithdrawalDurations
        {
            get
            {
                if (m_multipleCashWithdrawalDurations == null)
                    m_multipleCashWithdrawalDurations = new IntCollection();
                return m_multipleCashWithdrawalDurations;
            }
            set { m_multipleCashWithdrawalDurations = value; }
        }

        /// <summary>
        /// This is lazily created, so it never returns null.
        /// </summary>
        public CPPValuesCollection CPPValues
        {
            get
            {
                if (m_cPPValues == null)
                    m_cPPValues = new CPPValuesCollection();
                return m_cPPValues;
            }
            set { m_cPPValues = value; }
        }

        /// <summary>
        /// This returns null until it is assigned. No CodeItem is created on read.
        /// </summary>
        public CodeItem PolicyDescription { get { return m_policyDescription; } set { m_policyDescription = value; } }

        public bool IsInvestmentPolicy { get { return m_isInvestmentPolicy; } set { m_isInvestmentPolicy = value; } }

        /// <summary>
        /// Source member: CPOMODULE/QUOTEEASYOPTI
        /// </summary>
        /// <value>
        /// The loyalty bonus allocation percentages.
        /// </value>
        public DecimalCollection LoyaltyBonusAllocationPercentages
        {
            get
            {
                if (m_loyaltyBonusAllocationPercentages == null)
                    m_loyaltyBonusAllocationPercentages = new DecimalCollection();
                return m_loyaltyBonusAllocationPercentages;
            }
            set { m_loyaltyBonusAllocationPercentages = value; }
        }
        /// <summary>
        /// Both level fund charge collections are lazily created and are used together. Per the
        /// field comment, a percentage's index relates to an entry in LevelFundChargeBands, so the
        /// two lists must be populated in matching order.
        /// </summary>
        public DecimalCollection LevelFundChargePercentages
        {
            get
            {
                if (m_levelFundChargePercentages == null)
                    m_levelFundChargePercentages = new DecimalCollection();
                return m_levelFundChargePercentages;
            }
            set { m_levelFundChargePercentages = value; }
        }
        /// <summary>
        /// The order of entries here must line up with LevelFundChargePercentages.
        /// </summary>
        public DecimalCollection LevelFundChargeBands
        {
            get
            {
                if (m_levelFundChargeBands == null)
                    m_levelFundChargeBands = new DecimalCollection();
                return m_levelFundChargeBands;
            }
            set { m_levelFundChargeBands = value; }
        }

        /// <summary>
        /// This values is the percentage for the lump sum.
        /// </summary>
        public DecimalCollection AssetAllocationPercentages
        {
            // This is lazily created on first read.
            get
            {
                if (m_assetAllocationPercentages == null)
                    m_assetAllocationPercentages = new DecimalCollection();
                return m_assetAllocationPercentages;
            }
            set { m_assetAllocationPercentages = value; }
        }

        /// <summary>
        /// The default is false. Nothing in this class sets it, so callers must set it when
        /// retrieval fails.
        /// </summary>
        public bool HasFccoError { get { return m_hasFccoError; } set { m_hasFccoError = value; } }

        /// <summary>
        /// This is lazily created. An empty collection means no cover levels were loaded.
        /// </summary>
        public DecimalCollection ValidCoverLevels
        {
            get
            {
                if (m_validCoverLevels == null)
                    m_validCoverLevels = new DecimalCollection();
                return m_validCoverLevels;
            }
            set { m_validCoverLevels = value; }
        }

        public bool IsNonVestingFund { get { return m_isNonVestingFund; } set { m_isNonVestingFund = value; } }

        /// <summary>
        /// This is hidden from COM, and COM callers use EarlyTerminationCharge_Dbl. Both share
        /// m_earlyTerminationCharge.
        /// </summary>
        [ComVisible(false)]
        public decimal EarlyTerminationCharge { get { return m_earlyTerminationCharge; } set { m_earlyTerminationCharge = value; } }
        public double EarlyTerminationCharge_Dbl
        {
            get { return (double)m_earlyTerminationCharge; }
            // NaN, infinity, or out-of-range values throw OverflowException.
            set { m_earlyTerminationCharge = (decimal)value; }
        }

        /// <summary>
        /// This is lazily created, so it never returns null.
        /// </summary>
        public DecimalCollection InvestmentFundPercentages
        {
            get
            {
                if (m_investmentFundPercentages == null) m_investmentFundPercentages = new DecimalCollection();
                return m_investmentFundPercentages;
            }
            set { m_investmentFundPercentages = value; }
        }

        public bool IsInvestmentLoyaltyBonus { get { return m_isInvestmentLoyaltyBonus; } set { m_isInvestmentLoyaltyBonus = value; } }

        /// <summary>
        /// This is lazily created. It holds the maturity durations, in years, that pair with
        /// capital preservation amounts.
        /// </summary>
        public IntCollection DurationYears
        {
            get
            {
                if (m_durationYears == null)
                    m_durationYears = new IntCollection();
                return m_durationYears;
            }
            set { m_durationYears = value; }
        }
        #endregion

        /// <summary>
        /// These decimal properties are hidden from COM and have no double view. COM and script
        /// callers can reach the values only through the public m_ fields declared at the end of
        /// the class.
        /// </summary>
        [ComVisible(false)]
        public decimal ZeroFive { get { return m_zeroFive; } set { m_zeroFive = value; } }
        [ComVisible(false)]
        public decimal ZeroTen { get { return m_zeroTen; } set { m_zeroTen = value; } }
        [ComVisible(false)]
        public decimal ZeroFifteen { get { return m_zeroFifteen; } set { m_zeroFifteen = value; } }
        [ComVisible(false)]
        public decimal ThreeFive { get { return m_threeFive; } set { m_threeFive = value; } }
        [ComVisible(false)]
        public decimal ThreeTen { get { return m_threeTen; } set { m_threeTen = value; } }
        [ComVisible(false)]
        public decimal ThreeFifteen { get { return m_threeFifteen; } set { m_threeFifteen = value; } }
        [ComVisible(false)]
        public decimal FourFive { get { return m_fourFive; } set { m_fourFive = value; } }
        [ComVisible(false)]
        public decimal FourTen { get { return m_fourTen; } set { m_fourTen = value; } }
        [ComVisible(false)]
        public decimal FourFifteen { get { return m_fourFifteen; } set { m_fourFifteen = value; } }

        /// <summary>
        /// The double view of the surrender transaction cost throws OverflowException for NaN,
        /// infinity, or values beyond decimal.
        /// </summary>
        public double SurrenderValueTransactionCost_Dbl { get { return (double)m_surrenderValueTransactionCost; } set { m_surrenderValueTransactionCost = (decimal)value; } }
        [ComVisible(false)]
        public decimal SurrenderValueTransactionCost { get { return m_surrenderValueTransactionCost; } set { m_surrenderValueTransactionCost = value; } }
        /// <summary>
        /// The double view of the surrender penalty limit has the same conversion limits as the
        /// other _Dbl properties.
        /// </summary>
        public double SurrenderPenaltyLimit_Dbl { get { return (double)m_surrenderPenaltyLimit; } set { m_surrenderPenaltyLimit = (decimal)value; } }
        [ComVisible(false)]
        public decimal SurrenderPenaltyLimit { get { return m_surrenderPenaltyLimit; } set { m_surrenderPenaltyLimit = value; } }

        /// <summary>
        /// These public fields back the properties above and are read and written directly by
        /// callers. A change made through either the field or its property is seen by both.
        /// </summary>
        public decimal m_zeroFive;
        public decimal m_zeroTen;
        public decimal m_zeroFifteen;
        public decimal m_threeFive;
        public decimal m_threeTen;
        public decimal m_threeFifteen;
        public decimal m_fourFive;
        public decimal m_fourTen;
        public decimal m_fourFifteen;
        public decimal m_surrenderValueTransactionCost;
        public decimal m_surrenderPenaltyLimit;
    }
}
