/*
 * Holds one insurance quote or policy as a mutable business object. It carries fixed
 * transfer-format constants, a large set of values each wrapped in a DataItem, and child objects
 * and lists for benefits, insured lives, payment orders, commission and history. Almost every
 * getter creates an empty DataItem, list or child object on first read when its field is null, so
 * callers can read and write through the result without null checks; setting one of these to null
 * lasts only until the next read. A few members stay nullable (Owner, QuotePortfolio,
 * IntermediaryCommissionInfo), and a few are derived read-only views (IsConversion,
 * PolicyNbDelimited, TakeHC, TakeMM). Clone makes an independent deep copy by round-tripping the
 * whole object graph through BinaryFormatter, which is why the class is Serializable.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// Serializable is needed by Clone, which pushes the whole object through BinaryFormatter; any
    /// field type added to this class must also be serializable, or Clone throws a
    /// SerializationException at run time rather than failing at compile time.
    /// </summary>
    [Serializable]
    public class Quote : AbstractBO, ICloneable
    {
        #region Transfer message formats and field widths

        // Dates and time stamps as the transfer message carries them (DalroRel.Model.Map TransferMapper).
        public const string DateFormat = "ddMMyyyy";
        public const int DateLength = 26;
        /// <summary>
        /// DateTime.MinValue written in DateFormat, as Constants.EMPTY_TRANSFER_DATE_STRING.
        /// </summary>
        public const string MinDateString = Constants.EMPTY_TRANSFER_DATE_STRING;
        /// <summary>
        /// Counted out, the pattern gives 4 year digits, 2 digits each for month, day, hour, minute
        /// and second, 6 fractional digits, plus two dashes, a space, two colons and a dot: 4 + 10
        /// + 6 + 6 = 26 characters, so the fraction keeps microseconds of the DateTime value.
        /// </summary>
        public const string TimeStampFormat = "yyyy-MM-dd HH:mm:ss.ffffff";
        /// <summary>
        /// Nothing derives this width from TimeStampFormat, so if that pattern changes this number
        /// has to be recounted by hand to stay equal to the pattern's output length.
        /// </summary>
        public const int TotalTimeStampLength = 26;

        // Product relation codes of the lives on a transfer.
        public const string FirstLifeInsured = Constants.INSUREDLIFE_LIFE1;
        public const string SecondLifeInsured = Constants.INSUREDLIFE_LIFE2;
        public const string OwnerInsured = Constants.INSUREDLIFE_OWNER;
        public const string PayerInsured = Constants.INSUREDLIFE_PAYER;
        /// <summary>
        /// PayorChild through NewBornInsured are literal codes rather than Constants aliases, so
        /// among the relation codes here they are the ones a change in Constants would not move;
        /// each is three characters, matching ProductRelationCodeLength.
        /// </summary>
        public const string PayorChild = "P02";
        public const string PayorChildInsured = "V03";
        public const string NewBorn = "N01";
        public const string NewBornInsured = "V09";
        public const string ProductRelationBlank = Constants.PRODUCT_RELATIONSHIP_CODE_NA;

        /// <summary>
        /// These are single chars, which matches the char type of the ProposalTypeCode and
        /// ModeOfPaymentCode DataItems further down, so they can be compared with those values
        /// without conversion.
        /// </summary>
        public const char FullProposalValue = Constants.PROPOSAL_NEW_BUSINESS;
        /// <summary>
        /// The quote keeps separate DebitOrderDetail and StopOrderDetail objects, and both getters
        /// create their object on read whichever payment mode is set, so the mode code, not the
        /// presence of a detail object, tells which one applies.
        /// </summary>
        public const char ModeOfPaymentDebitOrderValue = Constants.PAYMENT_DEBIT_ORDER;
        public const char ModeOfPaymentStopOrderValue = Constants.PAYMENT_STOP_ORDER;

        /// <summary>
        /// Field widths in characters; none of them is applied by any setter in this class, so a
        /// value longer than its width is stored unchanged here. PolicyNbDelimited passes offsets 5
        /// and 11 to ModelUtil, both inside this width of 17.
        /// </summary>
        public const int PolicyNumberLength = 17;
        public const int QuoteNumberLength = 3;
        public const int QuoteDescriptionLength = 50;
        public const int IntermediaryNoLength = 5;
        public const int BenefitCodeLength = 4;
        public const int PackageCodeLength = 4;
        public const int PackageGroupCodeLength = 4;
        public const int PackageClassCodeLength = 2;
        public const int ProductRelationCodeLength = 3;
        public const int RelationshipCodeLength = 3;
        public const int TableCodeLength = 4;
        public const int TableTypeLength = 2;
        public const int CompanyCodeLength = 3;
        public const int CurrencyUnitCodeLength = 3;
        public const int GIOCodeLength = 2;
        public const int PersonalBrandCodeLength = 27;
        public const int BankAccountTypeCodeLength = 2;
        public const int PayPointDepartmentLength = 17;
        public const int PensionLength = 17;
        public const int StopOrderAgencyBookNumberLength = 17;
        public const int StopOrderAgencyIndustryNumberLength = 17;
        /// <summary>
        /// The four personal name widths below are 50 each, and like every width in this region
        /// they are compile-time constants copied into any assembly that reads them.
        /// </summary>
        public const int FirstNameLength = 50;
        public const int SecondNameLength = 50;
        public const int SurnameLength = 50;
        public const int MaidenNameLength = 50;
        public const int ClientInitialsLength = 5;
        public const int FullInitialsLength = 5;
        public const int HomeLanguageCodeLength = 2;
        public const int LanguageCodeLength = 2;
        public const int IncomeGroupingCodeLength = 2;
        public const int OccupationTypeCodeLength = 4;
        public const int OccupationTypeLength = 4;
        /// <summary>
        /// At 75 this is the widest field in the region; every other width here is 50 or less.
        /// </summary>
        public const int InstitutionNameLength = 75;
        public const int InstitutionRegistrationNumberLength = 17;
        public const int InstitutionVATNumberLength = 17;
        public const int ContactPersonNameLength = 50;
        public const int BranchNameLength = 50;
        public const int TaxOfficeNameLength = 50;
        public const int TaxReferenceNbLength = 17;
        public const int UnitNumberLength = 50;
        public const int BuildingNameLength = 50;
        public const int StreetNumberLength = 50;
        public const int StreetNameLength = 50;
        public const int SuburbAreaLength = 50;
        public const int NewSuburbLength = 50;
        public const int CareOfNameLength = 50;
        public const int BoxNumberLength = 50;
        public const int PostalCodeLength = 6;
        public const int CountryCodeLength = 3;

        #endregion

        #region Member Variables

        /// <summary>
        /// Plain flags that start false and that Quote itself never reads or changes; because they
        /// are ordinary fields, BinaryFormatter copies them, so a clone reports the same three
        /// states as its source.
        /// </summary>
        bool m_quoteDetailsInitialised = false;
        bool m_paymentDetailsInitialised = false;
        bool m_insuredLivesInitialised = false;

        /// <summary>
        /// Every field below stays null until its property is first read, except the three with
        /// initialisers further down; a quote that has had only a few properties read therefore
        /// serialises with most of these fields null.
        /// </summary>
        Portfolio m_quotePortfolio;
        /// <summary>
        /// A raw string rather than a DataItem; its getter turns null into String.Empty and stores
        /// that back.
        /// </summary>
        string m_dalroRelVersionNumber;
        IntermediaryCommissionInfo m_intermediaryCommissionInfo;
        ConversionPolicyList m_convertedPolicyList;
        AdditionalSignatureInformationList m_additionalSignatureInformation;
        BenefitList m_benefits;
        InsuredLifeList m_insuredLives;
        /// <summary>
        /// Each DataItem wraps one value of the quote; getters hand out the stored instance itself,
        /// so a caller that changes the value inside it changes the quote.
        /// </summary>
        DataItem<Int32> m_aimIncreaseMonth;
        DataItem<Decimal> m_aimIncreasePercentage;
        DataItem<char> m_aimIncreaseTypeCode;
        DataItem<char> m_aimTypeCode;
        DataItem<string> m_bankAccountTypeCode;
        DataItem<Decimal> m_capitalPreservationPercentage;
        DataItem<char> m_capitalSourceCode;
        DataItem<decimal> m_capturedTotalPremium;
        DataItem<string> m_captureUserName;
        DataItem<decimal> m_cashBonusOptionPercentage;
        DataItem<char> m_companyCode;
        DataItem<string> m_countryCode;
        DataItem<decimal> m_coverReducedPercentage;
        DataItem<string> m_currencyUnitCode;
        DataItem<string> m_description;
        DataItem<char> m_discountTypeCode;
        DataItem<Int32> m_dynamicLifeVersionNb;
        DataItem<DateTime> m_flipEffectiveDate;
        DataItem<DateTime> m_migrationFromImsDate;
        DataItem<char> m_frequencyCode;
        DataItem<decimal> m_fundBoosterAmount;
        DataItem<int> m_fundCode;
        DataItem<char> m_futureCoverClaimCode;
        DataItem<Int32> m_guaranteedTerm;
        DataItem<string> m_insuranceTypeCode;
        DataItem<decimal> m_investmentAmount;
        DataItem<Boolean> m_isCoverGuaranteed;
        DataItem<Boolean> m_isKvNoChildren;
        DataItem<Boolean> m_isAimApproved;
        DataItem<Boolean> m_isGovernmentAgency;
        DataItem<Boolean> m_isMedicCard;
        DataItem<Boolean> m_isMiniDynamicLife;
        DataItem<Boolean> m_isDeferredAim;
        DataItem<Boolean> m_isCompulsoryAim;
        DataItem<Boolean> m_isUroReview;
        DataItem<Boolean> m_isIncreaseInvestmentLimitsAllowed;
        DataItem<Boolean> m_isStopOrderBehindSchedule;
        DataItem<DateTime> m_lastUsedDate;
        DataItem<char> m_loyaltyBonusCode;
        DataItem<char> m_loyaltyBonusOptionCode;
        DataItem<decimal> m_loyaltyBonusPercentage;
        DataItem<decimal> m_maturityBonus;
        DataItem<decimal> m_maxPremiumIncreasePercentage;
        DataItem<char> m_modeOfPaymentCode;
        DataItem<Int32> m_modeOfMarketingCode;
        DataItem<DateTime> m_nextIncreaseOptionDate;
        /// <summary>
        /// Unlike most object fields here, the owner is never created on demand, so it stays null
        /// until something assigns it.
        /// </summary>
        Client m_owner;
        DataItem<string> m_packageClass;
        DataItem<string> m_packageCode;
        DataItem<Boolean> m_isFutureBuilderPackage;
        DataItem<string> m_packageGroupCode;
        DataItem<decimal> m_packageUnits;
        DataItem<String> m_personalBrandName;
        DataItem<char> m_policyChangedCode;
        DataItem<DateTime> m_policyEntryDate;
        DataItem<string> m_policyNb;
        DataItem<decimal> m_premium;
        DataItem<decimal> m_premiumDebt;
        DataItem<decimal> m_premiumDiffRecoveryAmount;
        DataItem<decimal> m_premiumDiscount;
        DataItem<decimal> m_premiumDiscountPercentage;
        DataItem<DateTime> m_premiumEntryDate;
        DataItem<decimal> m_premiumInterest;
        DataItem<Int32> m_premiumSkipMonth;
        DataItem<DateTime> m_packageQuoteDate;
        DataItem<char> m_proposalTypeCode;
        DataItem<Int32> m_proposalVersionNumber;
        DataItem<DateTime> m_quoteDate;
        DataItem<DateTime> m_actualQuoteDate;
        /// <summary>
        /// The intermediary, by contrast, is created on first read, so QuoteIntermediary never
        /// returns null.
        /// </summary>
        Intermediary m_quoteIntermediary;
        DataItem<string> m_quoteNb;
        DataItem<char> m_quoteOriginCode;
        DataItem<String> m_newlifeOriginalIndicator;
        DataItem<Int32> m_regionCode;
        DataItem<decimal> m_stampDuty;
        DataItem<string> m_statusCode;
        DataItem<Int32> m_stopOrderAgencyCode;
        DataItem<char> m_typeCode;
        DataItem<decimal> m_uroReviewAmount;
        DataItem<string> m_uroReviewYear;
        DataItem<Boolean> m_useCorrespondenceToClient;
        DataItem<Boolean> m_isDratatiaStaff;
        FLIPQuote m_flipPolicyInfo;
        PolicyDemarcation m_policyDemarcationDetail;
        DataItem<bool> m_isJointLife;
        /// <summary>
        /// These four histories use the generic AbstractBOList&lt;T&gt; instead of a dedicated list
        /// class, but follow the same create-on-read rule as the other lists.
        /// </summary>
        AbstractBOList<MovementHistory> m_movementHistory;
        AbstractBOList<DemarcationRestriction> m_demarcationRestiction;
        AbstractBOList<PolicyEndorsement> m_policyEndorsement;
        AbstractBOList<CashPayments> m_cashPayments;
        StopOrder m_stopOrderDetail;
        DebitOrder m_debitOrderDetail;
        PolicyRiskTypeList m_policyRiskTypes;
        DataItem<Boolean> m_isNewCommissionStructure;
        DataItem<bool> m_isSection14Transfer;
        DataItem<bool> m_isRetirementBenefit;
        DataItem<char> m_lumpsumTransferCode;
        PolicyCommission m_policyCommissionDetail;
        BenefitMovementHistoryList m_benefitMovementHistoryInfo;
        DataItem<string> m_dataOriginCode;
        DataItem<DateTime> m_dataOriginDate;
        /// <summary>
        /// These three are created at construction as well as on read, so they are non-null even
        /// before their properties are touched; their getters still recreate them if they were set
        /// to null.
        /// </summary>
        DataItem<DateTime> m_migrationProcessDate = new DataItem<System.DateTime>();
        DataItem<DateTime> m_firstDeductionDate = new DataItem<System.DateTime>();
        DataItem<DateTime> m_stopOrderFirstDeductionDate = new DataItem<System.DateTime>();
        DataItem<bool> m_isDraroVexProductIndicator;
        DataItem<bool> m_isNonAdviceNBProcessIndicator; 
        DataItem<bool> m_isClientReceivedKfdIndicator;
        DataItem<bool> m_isIntermediaryAccreditationIndicator;
        DataItem<string> m_intermediaryAccreditationStatusCode;
        DataItem<string> m_contractVersionNumber;
        DataItem<string> m_intermediaryContractVersionNumber;
        DataItem<char> m_policyContractTypeCode;
         #endregion

        #region Constructor

        /// <summary>
        /// The constructor does no work; everything starts null or false and is filled in lazily by
        /// the getters or by callers.
        /// </summary>
        public Quote() 
        {
        }

        #endregion

        #region Properties


        /// <summary>
        /// The three Initialised flags have plain get/set with no side effects; setting one does
        /// not load or reset anything.
        /// </summary>
        public bool PaymentDetailsInitialised
        {
            get { return m_paymentDetailsInitialised; }
            set { m_paymentDetailsInitialised = value; }
        }

        public bool InsuredLivesInitialised
        {
            get { return m_insuredLivesInitialised; }
            set { m_insuredLivesInitialised = value; }
        }

        public bool QuoteDetailsInitialised
        {
            get { return m_quoteDetailsInitialised; }
            set { m_quoteDetailsInitialised = value; }
        }

        [DeepEquals(1)]
        public Portfolio QuotePortfolio
        {
            get { return m_quotePortfolio; }
            set { m_quotePortfolio = value; }
        }

        /// <summary>
        /// The first read of a null value writes String.Empty into the field, so after that read a
        /// Clone copies an empty string instead of null; assigning null is allowed and is undone by
        /// the next read.
        /// </summary>
        public string DalroRelVersionNumber
        {
            get 
            {
                if (null == m_dalroRelVersionNumber)
                {
                    m_dalroRelVersionNumber = String.Empty;
                }
                return m_dalroRelVersionNumber;
            }
            set { m_dalroRelVersionNumber = value; }
        }

        /// <summary>
        /// No lazy creation here, so this property can return null and callers must check for it.
        /// </summary>
        public IntermediaryCommissionInfo IntermediaryCommissionInfo
        {
            get { return m_intermediaryCommissionInfo; }
            set { m_intermediaryCommissionInfo = value; }
        }
		
        /// <summary>
        /// The getter creates an empty list, but IsConversion reads the field directly, so touching
        /// this property alone leaves IsConversion false (a new list has Count 0).
        /// </summary>
        public ConversionPolicyList ConvertedPolicyList
        {
            get 
            {
                if (null == m_convertedPolicyList)
                {
                    m_convertedPolicyList = new ConversionPolicyList();
                }
                return m_convertedPolicyList; 
            }
            set { m_convertedPolicyList = value; }
        }

        public AdditionalSignatureInformationList AdditionalSignatureInformation
        {
            get
            {
                if (null == m_additionalSignatureInformation)
                {
                    m_additionalSignatureInformation = new AdditionalSignatureInformationList();
                }
                return m_additionalSignatureInformation;
            }
            set { m_additionalSignatureInformation = value; }
        }

        /// <summary>
        /// Created on first read, so callers can add benefits without first checking for null.
        /// </summary>
        public BenefitList Benefits
        {
            get 
            {
                if (null == m_benefits)
                {
                    m_benefits = new BenefitList();
                }
                return m_benefits; 
            }
            set { m_benefits = value; }
        }

        /// <summary>
        /// TakeHC and TakeMM read m_insuredLives directly, so they do not create this list; only
        /// reading this property does.
        /// </summary>
        public InsuredLifeList InsuredLives
        {
            get 
            {
                if (null == m_insuredLives)
                {
                    m_insuredLives = new InsuredLifeList();
                }
                return m_insuredLives; 
            }
            set { m_insuredLives = value; }
        }
		
        /// <summary>
        /// The usual create-on-read pattern: reading AimIncreaseMonth twice returns the same
        /// DataItem both times, and a new empty one appears only when the field is null.
        /// </summary>
        public DataItem<Int32> AimIncreaseMonth
        {
            get { if (m_aimIncreaseMonth == null) { m_aimIncreaseMonth = new DataItem<Int32>(); } return m_aimIncreaseMonth; }
            set { m_aimIncreaseMonth = value; }
        }

        /// <summary>
        /// The field already has an initialiser, so the null check matters only after this property
        /// is set to null or a null is restored by deserialisation.
        /// </summary>
        public DataItem<System.DateTime> MigrationProcessDate
        {
            get { if (m_migrationProcessDate == null) { m_migrationProcessDate = new DataItem<DateTime>(); } return m_migrationProcessDate; }
            set { m_migrationProcessDate = value; }
        }
        
        public DataItem<Decimal> AimIncreasePercentage
        {
            get { if (m_aimIncreasePercentage == null) { m_aimIncreasePercentage = new DataItem<Decimal>(); } return m_aimIncreasePercentage; }
            set { m_aimIncreasePercentage = value; }
        }

        public DataItem<char> AimIncreaseTypeCode
        {
            get { if (m_aimIncreaseTypeCode == null) { m_aimIncreaseTypeCode = new DataItem<char>(); } return m_aimIncreaseTypeCode; }
            set { m_aimIncreaseTypeCode = value; }
        }

        public DataItem<char> AimTypeCode
        {
            get { if (m_aimTypeCode == null) { m_aimTypeCode = new DataItem<char>(); } return m_aimTypeCode; }
            set { m_aimTypeCode = value; }
        }

        /// <summary>
        /// BankAccountTypeCodeLength (2) is not checked here; the string is stored as given.
        /// </summary>
        public DataItem<string> BankAccountTypeCode
        {
            get { if (null == m_bankAccountTypeCode) { m_bankAccountTypeCode = new DataItem<string>(); } return m_bankAccountTypeCode; }
            set { m_bankAccountTypeCode = value; }
        }

        public DataItem<Decimal> CapitalPreservationPercentage
        {
            get { if (m_capitalPreservationPercentage == null) { m_capitalPreservationPercentage = new DataItem<Decimal>(); } return m_capitalPreservationPercentage; }
            set { m_capitalPreservationPercentage = value; }
        }

        public DataItem<char> CapitalSourceCode
        {
            get { if (m_capitalSourceCode == null) { m_capitalSourceCode = new DataItem<char>(); } return m_capitalSourceCode; }
            set { m_capitalSourceCode = value; }
        }

        public DataItem<Decimal> CapturedTotalPremium
        {
            get { if (m_capturedTotalPremium == null) { m_capturedTotalPremium = new DataItem<Decimal>(); } return m_capturedTotalPremium; }
            set { m_capturedTotalPremium = value; }
        }

        public DataItem<string> CaptureUserName
        {
            get { if (null == m_captureUserName) { m_captureUserName = new DataItem<string>(); } return m_captureUserName; }
            set { m_captureUserName = value; }
        }

        public DataItem<Decimal> CashBonusOptionPercentage
        {
            get { if (m_cashBonusOptionPercentage == null) { m_cashBonusOptionPercentage = new DataItem<Decimal>(); } return m_cashBonusOptionPercentage; }
            set { m_cashBonusOptionPercentage = value; }
        }


        public DataItem<char> CompanyCode
        {
            get { if (m_companyCode == null) { m_companyCode = new DataItem<char>(); } return m_companyCode; }
            set { m_companyCode = value; }
        }

        public DataItem<string> CountryCode
        {
            get { if (null == m_countryCode) { m_countryCode = new DataItem<string>(); } return m_countryCode; }
            set { m_countryCode = value; }
        }

        public DataItem<Decimal> CoverReducedPercentage
        {
            get { if (m_coverReducedPercentage == null) { m_coverReducedPercentage = new DataItem<Decimal>(); } return m_coverReducedPercentage; }
            set { m_coverReducedPercentage = value; }
        }

        public DataItem<string> CurrencyUnitCode
        {
            get { if (null == m_currencyUnitCode) { m_currencyUnitCode = new DataItem<string>(); } return m_currencyUnitCode; }
            set { m_currencyUnitCode = value; }
        }

        /// <summary>
        /// QuoteDescriptionLength (50) is not enforced by this property; any length is accepted.
        /// </summary>
        public DataItem<string> Description
        {
            get { if (null == m_description) { m_description = new DataItem<string>(); } return m_description; }
            set { m_description = value; }
        }

        public DataItem<char> DiscountTypeCode
        {
            get { if (m_discountTypeCode == null) { m_discountTypeCode = new DataItem<char>(); } return m_discountTypeCode; }
            set { m_discountTypeCode = value; }
        }

        public DataItem<Int32> DynamicLifeVersionNb
        {
            get { if (m_dynamicLifeVersionNb == null) { m_dynamicLifeVersionNb = new DataItem<Int32>(); } return m_dynamicLifeVersionNb; }
            set { m_dynamicLifeVersionNb = value; }
        }

        public DataItem<DateTime> FlipEffectiveDate
        {
            get { if (m_flipEffectiveDate == null) { m_flipEffectiveDate = new DataItem<DateTime>(); } return m_flipEffectiveDate; }
            set { m_flipEffectiveDate = value; }
        }

        public DataItem<DateTime> MigrationFromImsDate
        {
            get { if (m_migrationFromImsDate == null) { m_migrationFromImsDate = new DataItem<System.DateTime>(); } return m_migrationFromImsDate; }
            set { m_migrationFromImsDate = value; }
        }

        public DataItem<char> FrequencyCode
        {
            get { if (m_frequencyCode == null) { m_frequencyCode = new DataItem<char>(); } return m_frequencyCode; }
            set { m_frequencyCode = value; }
        }

        public DataItem<Decimal> FundBoosterAmount
        {
            get { if (m_fundBoosterAmount == null) { m_fundBoosterAmount = new DataItem<Decimal>(); } return m_fundBoosterAmount; }
            set { m_fundBoosterAmount = value; }
        }

        public DataItem<int> FundCode
        {
            get { if (m_fundCode == null) { m_fundCode = new DataItem<int>(); } return m_fundCode; }
            set { m_fundCode = value; }
        }

        public DataItem<char> FutureCoverClaimCode
        {
            get { if (m_futureCoverClaimCode == null) { m_futureCoverClaimCode = new DataItem<char>(); } return m_futureCoverClaimCode; }
            set { m_futureCoverClaimCode = value; }
        }

        public DataItem<Int32> GuaranteedTerm
        {
            get { if (m_guaranteedTerm == null) { m_guaranteedTerm = new DataItem<Int32>(); } return m_guaranteedTerm; }
            set { m_guaranteedTerm = value; }
        }

        public DataItem<string> InsuranceTypeCode
        {
            get { if (null == m_insuranceTypeCode) { m_insuranceTypeCode = new DataItem<string>(); } return m_insuranceTypeCode; }
            set { m_insuranceTypeCode = value; }
        }

        public DataItem<Decimal> InvestmentAmount
        {
            get { if (m_investmentAmount == null) { m_investmentAmount = new DataItem<Decimal>(); } return m_investmentAmount; }
            set { m_investmentAmount = value; }
        }

        /// <summary>
        /// Reads the field rather than ConvertedPolicyList, so checking it never creates a list; it
        /// is true only when a list exists and holds at least one entry, e.g. null gives false, an
        /// empty list gives false, one converted policy gives true.
        /// </summary>
        public Boolean IsConversion
        {
            get { return (m_convertedPolicyList != null && m_convertedPolicyList.Count > 0); }
        }

        public DataItem<Boolean> IsCoverGuaranteed
        {
            get { if (m_isCoverGuaranteed == null) { m_isCoverGuaranteed = new DataItem<Boolean>(); } return m_isCoverGuaranteed; }
            set { m_isCoverGuaranteed = value; }
        }

        public DataItem<Boolean> IsKvNoChildren
        {
            get { if (m_isKvNoChildren == null) { m_isKvNoChildren = new DataItem<Boolean>(); } return m_isKvNoChildren; }
            set { m_isKvNoChildren = value; }
        }

        public DataItem<Boolean> IsAimApproved
        {
            get { if (m_isAimApproved == null) { m_isAimApproved = new DataItem<Boolean>(); } return m_isAimApproved; }
            set { m_isAimApproved = value; }
        }

        public DataItem<Boolean> IsGovernmentAgency
        {
            get { if (m_isGovernmentAgency == null) { m_isGovernmentAgency = new DataItem<Boolean>(); } return m_isGovernmentAgency; }
            set { m_isGovernmentAgency = value; }
        }

        /// <summary>
        /// bool and Boolean name the same type, so this mix of spellings makes no difference to the
        /// stored value.
        /// </summary>
        public DataItem<bool> IsMedicCard
        {
            get { if (m_isMedicCard == null) { m_isMedicCard = new DataItem<bool>(); } return m_isMedicCard; }
            set { m_isMedicCard = value; }
        }

        public DataItem<Boolean> IsMiniDynamicLife
        {
            get { if (m_isMiniDynamicLife == null) { m_isMiniDynamicLife = new DataItem<Boolean>(); } return m_isMiniDynamicLife; }
            set { m_isMiniDynamicLife = value; }
        }

        public DataItem<Boolean> IsDeferredAim
        {
            get { if (m_isDeferredAim == null) { m_isDeferredAim = new DataItem<Boolean>(); } return m_isDeferredAim; }
            set { m_isDeferredAim = value; }
        }

        public DataItem<Boolean> IsCompulsoryAim
        {
            get { if (m_isCompulsoryAim == null) { m_isCompulsoryAim = new DataItem<Boolean>(); } return m_isCompulsoryAim; }
            set { m_isCompulsoryAim = value; }
        }

        public DataItem<bool> IsUroReview
        {
            get { if (m_isUroReview == null) { m_isUroReview = new DataItem<Boolean>(); } return m_isUroReview; }
            set { m_isUroReview = value; }
        }

        public DataItem<bool> IsIncreaseInvestmentLimitsAllowed
        {
            get { if (m_isIncreaseInvestmentLimitsAllowed == null) { m_isIncreaseInvestmentLimitsAllowed = new DataItem<Boolean>(); } return m_isIncreaseInvestmentLimitsAllowed; }
            set { m_isIncreaseInvestmentLimitsAllowed = value; }
        }

        public DataItem<Boolean> IsStopOrderBehindSchedule
        {
            get { if (m_isStopOrderBehindSchedule == null) { m_isStopOrderBehindSchedule = new DataItem<Boolean>(); } return m_isStopOrderBehindSchedule; }
            set { m_isStopOrderBehindSchedule = value; }
        }

        public DataItem<DateTime> LastUsedDate
        {
            get { if (m_lastUsedDate == null) { m_lastUsedDate = new DataItem<DateTime>(); } return m_lastUsedDate; }
            set { m_lastUsedDate = value; }
        }

        public DataItem<char> LoyaltyBonusCode
        {
            get { if (m_loyaltyBonusCode == null) { m_loyaltyBonusCode = new DataItem<char>(); } return m_loyaltyBonusCode; }
            set { m_loyaltyBonusCode = value; }
        }

        public DataItem<char> LoyaltyBonusOptionCode
        {
            get { if (m_loyaltyBonusOptionCode == null) { m_loyaltyBonusOptionCode = new DataItem<char>(); } return m_loyaltyBonusOptionCode; }
            set { m_loyaltyBonusOptionCode = value; }
        }

        public DataItem<decimal> LoyaltyBonusPercentage
        {
            get { if (m_loyaltyBonusPercentage == null) { m_loyaltyBonusPercentage = new DataItem<Decimal>(); } return m_loyaltyBonusPercentage; }
            set { m_loyaltyBonusPercentage = value; }
        }

        public DataItem<decimal> MaturityBonus
        {
            get { if (m_maturityBonus == null) { m_maturityBonus = new DataItem<Decimal>(); } return m_maturityBonus; }
            set { m_maturityBonus = value; }
        }

        public DataItem<decimal> MaxPremiumIncreasePercentage
        {
            get { if (m_maxPremiumIncreasePercentage == null) { m_maxPremiumIncreasePercentage = new DataItem<Decimal>(); } return m_maxPremiumIncreasePercentage; }
            set { m_maxPremiumIncreasePercentage = value; }
        }

        public DataItem<char> ModeOfPaymentCode
        {
            get { if (m_modeOfPaymentCode == null) { m_modeOfPaymentCode = new DataItem<char>(); } return m_modeOfPaymentCode; }
            set { m_modeOfPaymentCode = value; }
        }

        public DataItem<int> ModeOfMarketingCode
        {
            get { if (m_modeOfMarketingCode == null) { m_modeOfMarketingCode = new DataItem<int>(); } return m_modeOfMarketingCode; }
            set { m_modeOfMarketingCode = value; }
        }

        public DataItem<DateTime> NextIncreaseOptionDate
        {
            get { if (m_nextIncreaseOptionDate == null) { m_nextIncreaseOptionDate = new DataItem<DateTime>(); } return m_nextIncreaseOptionDate; }
            set { m_nextIncreaseOptionDate = value; }
        }

        /// <summary>
        /// May return null; unlike most child objects here the owner is not created on demand.
        /// </summary>
        public Client Owner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }

        public DataItem<string> PackageClass
        {
            get { if (null == m_packageClass) { m_packageClass = new DataItem<string>(); } return m_packageClass; }
            set { m_packageClass = value; }
        }

        public DataItem<string> PackageCode
        {
            get { if (null == m_packageCode) { m_packageCode = new DataItem<string>(); } return m_packageCode; }
            set { m_packageCode = value; }
        }

        public DataItem<Boolean> IsFutureBuilderPackage
        {
            get { if (m_isFutureBuilderPackage == null) { m_isFutureBuilderPackage = new DataItem<Boolean>(); } return m_isFutureBuilderPackage; }
            set { m_isFutureBuilderPackage = value; }
        }

        public DataItem<string> PackageGroupCode
        {
            get { if (null == m_packageGroupCode) { m_packageGroupCode = new DataItem<string>(); } return m_packageGroupCode; }
            set { m_packageGroupCode = value; }
        }

        public DataItem<decimal> PackageUnits
        {
            get { if (m_packageUnits == null) { m_packageUnits = new DataItem<Decimal>(); } return m_packageUnits; }
            set { m_packageUnits = value; }
        }

        public DataItem<string> PersonalBrandName
        {
            get { if (null == m_personalBrandName) { m_personalBrandName = new DataItem<string>(); } return m_personalBrandName; }
            set { m_personalBrandName = value; }
        }

        public DataItem<char> PolicyChangedCode
        {
            get { if (m_policyChangedCode == null) { m_policyChangedCode = new DataItem<char>(); } return m_policyChangedCode; }
            set { m_policyChangedCode = value; }
        }

        public DataItem<DateTime> PolicyEntryDate
        {
            get { if (m_policyEntryDate == null) { m_policyEntryDate = new DataItem<DateTime>(); } return m_policyEntryDate; }
            set { m_policyEntryDate = value; }
        }

        public DataItem<string> PolicyNb
        {
            get { if (null == m_policyNb) { m_policyNb = new DataItem<string>(); } return m_policyNb; }
            set { m_policyNb = value; }
        }

        /// <summary>
        /// Computed on every read and has no setter; it goes through the PolicyNb property, so
        /// reading it creates an empty policy number DataItem if none exists, and it hands
        /// ModelUtil the separator "-" and the offsets 5 and 11.
        /// </summary>
        public DataItem<string> PolicyNbDelimited
        {
            get { return ModelUtil.PolicyNbAsDelimitedString(PolicyNb, "-", 
                new Int32[] { 5, 11 }); }
        }

        public DataItem<decimal> Premium
        {
            get { if (m_premium == null) { m_premium = new DataItem<Decimal>(); } return m_premium; }
            set { m_premium = value; }
        }

        public DataItem<decimal> PremiumDebt
        {
            get { if (m_premiumDebt == null) { m_premiumDebt = new DataItem<Decimal>(); } return m_premiumDebt; }
            set { m_premiumDebt = value; }
        }

        public DataItem<decimal> PremiumDiffRecoveryAmount
        {
            get { if (m_premiumDiffRecoveryAmount == null) { m_premiumDiffRecoveryAmount = new DataItem<Decimal>(); } return m_premiumDiffRecoveryAmount; }
            set { m_premiumDiffRecoveryAmount = value; }
        }

        public DataItem<decimal> PremiumDiscount
        {
            get { if (m_premiumDiscount == null) { m_premiumDiscount = new DataItem<Decimal>(); } return m_premiumDiscount; }
            set { m_premiumDiscount = value; }
        }

        public DataItem<decimal> PremiumDiscountPercentage
        {
            get { if (m_premiumDiscountPercentage == null) { m_premiumDiscountPercentage = new DataItem<Decimal>(); } return m_premiumDiscountPercentage; }
            set { m_premiumDiscountPercentage = value; }
        }

        public DataItem<DateTime> PremiumEntryDate
        {
            get { if (m_premiumEntryDate == null) { m_premiumEntryDate = new DataItem<DateTime>(); } return m_premiumEntryDate; }
            set { m_premiumEntryDate = value; }
        }

        public DataItem<decimal> PremiumInterest
        {
            get { if (m_premiumInterest == null) { m_premiumInterest = new DataItem<Decimal>(); } return m_premiumInterest; }
            set { m_premiumInterest = value; }
        }

        public DataItem<int> PremiumSkipMonth
        {
            get { if (m_premiumSkipMonth == null) { m_premiumSkipMonth = new DataItem<int>(); } return m_premiumSkipMonth; }
            set { m_premiumSkipMonth = value; }
        }

        public DataItem<DateTime> PackageQuoteDate
        {
            get { if (m_packageQuoteDate == null) { m_packageQuoteDate = new DataItem<DateTime>(); } return m_packageQuoteDate; }
            set { m_packageQuoteDate = value; }
        }

        public DataItem<char> ProposalTypeCode
        {
            get { if (m_proposalTypeCode == null) { m_proposalTypeCode = new DataItem<char>(); } return m_proposalTypeCode; }
            set { m_proposalTypeCode = value; }
        }

        public DataItem<int> ProposalVersionNumber
        {
            get { if (m_proposalVersionNumber == null) { m_proposalVersionNumber = new DataItem<int>(); } return m_proposalVersionNumber; }
            set { m_proposalVersionNumber = value; }
        }

        public DataItem<DateTime> QuoteDate
        {
            get { if (m_quoteDate == null) { m_quoteDate = new DataItem<DateTime>(); } return m_quoteDate; }
            set { m_quoteDate = value; }
        }

        public DataItem<DateTime> ActualQuoteDate
        {
            get { if (m_actualQuoteDate == null) { m_actualQuoteDate = new DataItem<DateTime>(); } return m_actualQuoteDate; }
            set { m_actualQuoteDate = value; }
        }

        /// <summary>
        /// Always returns an Intermediary, creating an empty one the first time the field is null.
        /// </summary>
        public Intermediary QuoteIntermediary
        {
            get { if (m_quoteIntermediary == null) { m_quoteIntermediary = new Intermediary(); } return m_quoteIntermediary; }
            set { m_quoteIntermediary = value; }
        }

        public DataItem<string> QuoteNb
        {
            get { if (null == m_quoteNb) { m_quoteNb = new DataItem<string>(); } return m_quoteNb; }
            set { m_quoteNb = value; }
        }

        public DataItem<char> QuoteOriginCode
        {
            get { if (m_quoteOriginCode == null) { m_quoteOriginCode = new DataItem<char>(); } return m_quoteOriginCode; }
            set { m_quoteOriginCode = value; }
        }

        public DataItem<String> NewlifeOriginalIndicator
        {
            get { if (m_newlifeOriginalIndicator == null) { m_newlifeOriginalIndicator = new DataItem<String>(); } return m_newlifeOriginalIndicator; }
            set { m_newlifeOriginalIndicator = value; }
        }

        public DataItem<int> RegionCode
        {
            get { if (m_regionCode == null) { m_regionCode = new DataItem<int>(); } return m_regionCode; }
            set { m_regionCode = value; }
        }

        public DataItem<decimal> StampDuty
        {
            get { if (m_stampDuty == null) { m_stampDuty = new DataItem<decimal>(); } return m_stampDuty; }
            set { m_stampDuty = value; }
        }

        public DataItem<string> StatusCode
        {
          get { if (null == m_statusCode) { m_statusCode = new DataItem<string>(); } return m_statusCode; }
          set { m_statusCode = value; }
        }

        public DataItem<Int32> StopOrderAgencyCode
        {
          get { if (m_stopOrderAgencyCode == null) { m_stopOrderAgencyCode = new DataItem<Int32>(); } return m_stopOrderAgencyCode; }
          set { m_stopOrderAgencyCode = value; }
        }
                
        public DataItem<char> TypeCode
        {
            get { if (m_typeCode == null) { m_typeCode = new DataItem<char>(); } return m_typeCode; }
            set { m_typeCode = value; }
        }

        public DataItem<decimal> UroReviewAmount
        {
            get { if (m_uroReviewAmount == null) { m_uroReviewAmount = new DataItem<Decimal>(); } return m_uroReviewAmount; }
            set { m_uroReviewAmount = value; }
        }

        public DataItem<string> UroReviewYear
        {
            get { if (null == m_uroReviewYear) { m_uroReviewYear = new DataItem<string>(); } return m_uroReviewYear; }
            set { m_uroReviewYear = value; }
        }

        public DataItem<bool> UseCorrespondenceToClient
        {
            get { if (null == m_useCorrespondenceToClient) { m_useCorrespondenceToClient = new DataItem<bool>(); } return m_useCorrespondenceToClient; }
            set { m_useCorrespondenceToClient = value; }
        }

        /// <summary>
        /// Returns the second life's own DataItem when both the list and the second life exist, so
        /// writes through it change that insured life; otherwise each read returns a new, detached
        /// DataItem, and any value written to it is lost.
        /// </summary>
        public DataItem<bool> TakeHC
        {
            get 
            { 
                if (m_insuredLives != null && m_insuredLives.SecondLife != null)
                {
                    return m_insuredLives.SecondLife.TakeHospitalCash;
                }
                return new DataItem<bool>();
            }
        }

        /// <summary>
        /// Works like TakeHC but for major medical: it forwards the second life's DataItem when
        /// there is one and otherwise hands out a fresh unattached instance on each read.
        /// </summary>
        public DataItem<bool> TakeMM
        {
            get 
            { 
                if (m_insuredLives != null && m_insuredLives.SecondLife != null)
                {
                    return m_insuredLives.SecondLife.TakeMajorMedical;
                }
                return new DataItem<bool>();
            }
        }

        public DataItem<bool> IsDratatiaStaff
        {
            get { if (m_isDratatiaStaff == null) { m_isDratatiaStaff = new DataItem<bool>(); } return m_isDratatiaStaff; }
            set { m_isDratatiaStaff = value; }
        }
        
        /// <summary>
        /// Created on first read, so callers can set FLIP details without checking for null.
        /// </summary>
        public FLIPQuote FLIPPolicyInfo
        {
            get { if (m_flipPolicyInfo == null) { m_flipPolicyInfo = new FLIPQuote(); } return m_flipPolicyInfo; }
            set { m_flipPolicyInfo = value; }
        }
        
        public DataItem<DateTime> FirstDeductionDate
        {
            get { if (m_firstDeductionDate == null) { m_firstDeductionDate = new DataItem<DateTime>(); } return m_firstDeductionDate; }
            set { m_firstDeductionDate = value; }
        }

        public DataItem<DateTime> StopOrderFirstDeductionDate
        {
            get { if (m_stopOrderFirstDeductionDate == null) { m_stopOrderFirstDeductionDate = new DataItem<DateTime>(); } return m_stopOrderFirstDeductionDate; }
            set { m_stopOrderFirstDeductionDate = value; }
        }
        
        public PolicyDemarcation PolicyDemarcationDetail
        {
            get { if (m_policyDemarcationDetail == null) { m_policyDemarcationDetail = new PolicyDemarcation(); } return m_policyDemarcationDetail; }
            set { m_policyDemarcationDetail = value; }
        }

        public DataItem<bool> IsJointLife
        {
            get { if (m_isJointLife == null) { m_isJointLife = new DataItem<bool>(); } return m_isJointLife; }
            set { m_isJointLife = value; }
        }

        /// <summary>
        /// The history list is created empty on first read; assigning null is undone by the next
        /// read.
        /// </summary>
        public AbstractBOList<MovementHistory> MovementHistoryList        
        {
            get { if (null == m_movementHistory) { m_movementHistory = new AbstractBOList<MovementHistory>(); } return m_movementHistory; }
            set { m_movementHistory = value; }
        }

        public AbstractBOList<DemarcationRestriction> DemarcationRestriction
        {
            get { if (null == m_demarcationRestiction) { m_demarcationRestiction = new AbstractBOList<DemarcationRestriction>(); } return m_demarcationRestiction; }
            set { m_demarcationRestiction = value; }
        }

        public AbstractBOList<PolicyEndorsement> PolicyEndorsement
        {
            get { if (null == m_policyEndorsement) { m_policyEndorsement = new AbstractBOList<PolicyEndorsement>(); } return m_policyEndorsement; }
            set { m_policyEndorsement = value; }
        }

        public  AbstractBOList<CashPayments>  CashPayments
        {
            get { if (null == m_cashPayments) { m_cashPayments = new AbstractBOList<CashPayments>(); } return m_cashPayments; }
            set { m_cashPayments = value; }
        }
 

        /// <summary>
        /// Created on read independently of ModeOfPaymentCode, so a debit order quote still gets a
        /// stop order object if this property is read.
        /// </summary>
        public StopOrder StopOrderDetail
        {
            get { if (m_stopOrderDetail == null) { m_stopOrderDetail = new StopOrder(); } return m_stopOrderDetail; }
            set { m_stopOrderDetail = value; }
        }

        /// <summary>
        /// Like StopOrderDetail, this is created on read whatever the payment mode, so existence of
        /// the object says nothing about which mode is in use.
        /// </summary>
        public DebitOrder DebitOrderDetail
        {
            get { if (m_debitOrderDetail == null) { m_debitOrderDetail = new DebitOrder(); } return m_debitOrderDetail; }
            set { m_debitOrderDetail = value; }
        }
 
        /// <summary>
        /// Created empty on first read, like the other lists.
        /// </summary>
        public PolicyRiskTypeList PolicyRiskTypes
        {
            get { if (null == m_policyRiskTypes) { m_policyRiskTypes = new PolicyRiskTypeList(); } return m_policyRiskTypes; }
            set { m_policyRiskTypes = value; }
        }
        
        public DataItem<Boolean> IsNewCommissionStructure
        {
            get { if (m_isNewCommissionStructure == null) { m_isNewCommissionStructure = new DataItem<Boolean>(); } return m_isNewCommissionStructure; }
            set { m_isNewCommissionStructure = value; }
        }

        public DataItem<bool> IsSection14Transfer
        {
            get { if (m_isSection14Transfer == null) { m_isSection14Transfer = new DataItem<bool>(); } return m_isSection14Transfer; }
            set { m_isSection14Transfer = value; }
        }

        public DataItem<bool> IsRetirementBenefit
        {
            get { if (m_isRetirementBenefit == null) { m_isRetirementBenefit = new DataItem<bool>(); } return m_isRetirementBenefit; }
            set { m_isRetirementBenefit = value; }
        }

        public DataItem<char> LumpSumTransferCode
        {
            get { if (m_lumpsumTransferCode == null) { m_lumpsumTransferCode = new DataItem<char>(); } return m_lumpsumTransferCode; }
            set { m_lumpsumTransferCode = value; }
        }

        public PolicyCommission PolicyCommissionDetail
        {
            get { if (m_policyCommissionDetail == null) { m_policyCommissionDetail = new PolicyCommission(); } return m_policyCommissionDetail; }
            set { m_policyCommissionDetail = value; }
        }

        /// <summary>
        /// Created empty on first read; assigning null is undone by the next read.
        /// </summary>
        public BenefitMovementHistoryList BenefitMovementHistoryInfo
        {
            get { if (null == m_benefitMovementHistoryInfo) { m_benefitMovementHistoryInfo = new BenefitMovementHistoryList(); } return m_benefitMovementHistoryInfo; }
            set { m_benefitMovementHistoryInfo = value; }
        }

        public DataItem<string> DataOriginCode
        {
            get { if (m_dataOriginCode == null) { m_dataOriginCode = new DataItem<string>(); } return m_dataOriginCode; }
            set { m_dataOriginCode = value; }
        }

        public DataItem<DateTime> DataOriginDate
        {
            get { if (m_dataOriginDate == null) { m_dataOriginDate = new DataItem<DateTime>(); } return m_dataOriginDate; }
            set { m_dataOriginDate = value; }
        }
                
        /// <summary>
        /// Produces a deep copy: every reachable object is serialised and rebuilt, so the copy
        /// shares no DataItem, list or child with the original, and changes to one never show in
        /// the other.
        /// </summary>
        public Quote Clone()
        {
            // The stream holds the serialised bytes only for the length of this copy.
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            stream.Position = 0;
            // Serialize walks every field, including null ones and any lazily created items, so
            // the copy has exactly the same fields set and unset; references shared inside the
            // graph stay shared inside the copy.
            formatter.Serialize(stream, this);

            // The stream must be rewound after writing; otherwise Deserialize would start at the
            // end and find no data.
            stream.Position = 0;
            // Deserialisation does not run the constructor or field initialisers; fields come back
            // exactly as they were serialised.
            Quote newObjectGraph = (Quote)formatter.Deserialize(stream);

            stream.Close();
            return newObjectGraph;
        }
        
        /// <summary>
        /// The indicator DataItems below follow the same create-on-read pattern and start with no
        /// value set.
        /// </summary>
        public DataItem<bool> IsDraroVexProductIndicator
        {
            get { if (m_isDraroVexProductIndicator == null) { m_isDraroVexProductIndicator = new DataItem<bool>(); } return m_isDraroVexProductIndicator; }
            set { m_isDraroVexProductIndicator = value; }
        }
        
        public DataItem<bool> IsNonAdviceNBProcessIndicator
        {
            get { if (m_isNonAdviceNBProcessIndicator == null) { m_isNonAdviceNBProcessIndicator = new DataItem<bool>(); } return m_isNonAdviceNBProcessIndicator; }
            set { m_isNonAdviceNBProcessIndicator = value; }
        }
        
        public DataItem<bool> IsClientReceivedKfdIndicator
        {
            get { if (m_isClientReceivedKfdIndicator == null) { m_isClientReceivedKfdIndicator = new DataItem<bool>(); } return m_isClientReceivedKfdIndicator; }
            set { m_isClientReceivedKfdIndicator = value; }
        }
        
        public DataItem<bool> IsIntermediaryAccreditationIndicator
        {
            get { if (m_isIntermediaryAccreditationIndicator == null) { m_isIntermediaryAccreditationIndicator = new DataItem<bool>(); } return m_isIntermediaryAccreditationIndicator; }
            set { m_isIntermediaryAccreditationIndicator = value; }
        }
        
        /// <summary>
        /// A string code, unlike the bool indicators above, and it too is created empty on first
        /// read.
        /// </summary>
        public DataItem<string> IntermediaryAccreditationStatusCode
        {
            get { if (m_intermediaryAccreditationStatusCode == null) { m_intermediaryAccreditationStatusCode = new DataItem<string>(); } return m_intermediaryAccreditationStatusCode; }
            set { m_intermediaryAccreditationStatusCode = value; }
        }

        public DataItem<string> ContractVersionNumber
        {
            get { if (m_contractVersionNumber == null) { m_contractVersionNumber = new DataItem<string>(); } return m_contractVersionNumber; }
            set { m_contractVersionNumber = value; }
        }

        public DataItem<string> IntermediaryContractVersionNumber
        {
            get { if (m_intermediaryContractVersionNumber == null) { m_intermediaryContractVersionNumber = new DataItem<string>(); } return m_intermediaryContractVersionNumber; }
            set { m_intermediaryContractVersionNumber = value; }
        }

        /// <summary>
        /// A single-character code, created empty on first read like the other char codes.
        /// </summary>
        public DataItem<char> PolicyContractTypeCode
        {
            get { if (m_policyContractTypeCode == null) { m_policyContractTypeCode = new DataItem<char>(); } return m_policyContractTypeCode; }
            set { m_policyContractTypeCode = value; }
        }
         #endregion
        
        #region ICloneable Members

        /// <summary>
        /// The explicit ICloneable member forwards to the typed Clone, so a copy made through the
        /// interface is the same deep copy, only returned as object.
        /// </summary>
        object System.ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
    }
}
