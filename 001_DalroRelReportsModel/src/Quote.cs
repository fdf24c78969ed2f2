namespace DalroRel.Reports.Model
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// AutoDual exposes the class interface to COM with a fixed GUID, so changing the order or
    /// signatures of public COM-visible members changes the interface late-bound and early-bound
    /// clients depend on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F6914276-FC22-4f05-8792-21996B61911D")]
    public class Quote
    {
        #region Variables declaration

        private decimal m_AIMIncreasePercentage;
        private CodeItem m_AIMIncreaseTypeCode;
        private CodeItem m_AIMTypeCode;
        private decimal m_capitalPreservationPercentage;
        private CodeItem m_companyCode;
        private CodeItem m_countryCode;
        private decimal m_coverReducedPercentage;
        private CodeItem m_currencyUnitCode;
        private CodeItem m_discountTypeCode;
        private int m_dynamicLifeVersionNb;
        private CodeItem m_frequencyCode;
        private decimal m_fundBoosterAmount;
        private int m_guaranteedTerm;
        private decimal m_investmentAmount;
        private bool m_isAIMApproved;
        private bool m_isAIMDeferred;
        private bool m_isKvNoChildren;
        private bool m_isDratatiaStaff;
        private bool m_isUroReview;
        private CodeItem m_modeOfMarketingCode;
        private CodeItem m_modeOfPaymentCode;
        private CodeItem m_packageCode;
        private string m_packageGroupCode;
        private decimal m_packageUnits;
        private string m_personalBrandName;
        private string m_policyNb;
        private decimal m_premium;
        private decimal m_premiumDiffRecoveryAmount;
        private decimal m_premiumDiscount;
        private DateTime m_premiumEntryDate;
        private decimal m_premiumInterest;
        private CodeItem m_proposalTypeCode;
        private DateTime m_quoteDate;
        private DateTime m_actualQuoteDate;
        private string m_quoteNb;
        private CodeItem m_regionalOffice;
        private CodeItem m_typeCode;
        private InsuredLifeList m_insuredLives;
        private ConvertedPolicyCollection m_convertedPolicies;
        private FLIP m_FLIPValues;
        private AnnexureInfoCollection m_Annexures;
        private ProductRulesValues m_ProductRuleValues;
        private BenefitList m_Benefits;
        private bool m_isOffer;
        private Client m_owner;
        private Intermediary m_intermediary;
        private DateTime m_defaultPremiumEntryDate;
        private bool m_isDalroRel;
        private bool m_isNewCommissionStructure;
        private decimal m_conversionValue;
        private CodeItem m_packageClass;
        private DateTime m_policyEntryDate;
        private int m_premiumSkipMonth;
        private CodeItem m_bankAccountTypeCode;
        private decimal m_maxPremiumIncreasePercentage;
        private bool m_isInvestmentPolicyForCommission;
        private bool m_isRiskPolicyForCommission;
        private bool m_isRiskBenefitPresent;
        private bool m_portfolioHasRLC;
        private bool m_portfolioHasRHC;
        private bool m_portfolioOnlyHasRevolveQuote;
        private bool m_portfolioHasPLC;
        private bool m_portfolioHasPHC;
        private bool m_portfolioHasLowSteppedCover;
        private bool m_portfolioHasHiSteppedCover;
        private CodeItem m_lumpSumTransferCode;
        private string m_quoteLanguageCode;
        private bool m_isNonAdviceNBProcessIndicator;

        private DateTime m_flipEffectiveDate;
        private string m_description;
        private int m_cashPaymentsPerMonth;
        private CodeItem m_aimIncreaseMonth;
        private int m_proposalVersionNumber;
        private DemarcationRestrictionCollection m_demarcationRestrictionPeriods;

        private int m_stopOrderAgencyCode;
        private char m_capitalSourceCode;
        private string m_versionNb;

        // Report variables.
        private InvestmentTypes m_typeOfInvestment;
        private StatusTypes m_quoteStatus;
        private bool m_discountBoostsEMV;
        private decimal m_discount;
        private decimal m_additionalInvestment;
        private ReportBenefitCollection m_reportBenefits;
        private ReportBenefitStructureCollection m_reportBenefitsLife1;
        private ReportBenefitStructureCollection m_reportBenefitsLife2;
        private ReportBenefitStructureCollection m_reportBenefitsKids;
        private ReportBenefitStructureCollection m_reportBenefitsParents;
        private RetirementBenefitList m_retirementBenefitList;
        private bool m_isSecondLife;
        private BenefitOptionCollection m_benefitOptionList;
        private ReportBenefitLoadingStructureCollection m_benefitLoadingList;
        private Underwriting m_underwritingLife1;
        private Underwriting m_underwritingLife2;
        private UnderwritingList m_underwritingChildrenList;
        private QuoteFormType m_QuoteFormType;
        private AllowedWithdrawalsCollection m_allowedWithdrawals;
        private TermPremiumsCollection m_termPremiums;

        private bool m_canDisplayLife1;
        private bool m_canDisplayLife2;

        #endregion 

        #region Constructor
        /// <summary>
        /// A COM-creatable class needs a public parameterless constructor; all fields start at
        /// their defaults and collections are built lazily.
        /// </summary>
        public Quote()
        {
        }
        #endregion

        /// <summary>
        /// Gets/Sets the MaxPremiumIncreasePercentage field value
        /// </summary>
        [ComVisible(false)]
        public decimal MaxPremiumIncreasePercentage
        {
            get { return m_maxPremiumIncreasePercentage; }
            set { m_maxPremiumIncreasePercentage = value; }
        }

        /// <summary>
        /// Gets/Sets the MaxPremiumIncreasePercentage field value
        /// </summary>
        public double MaxPremiumIncreasePercentage_Dbl
        {
            // COM clients see the double form because the decimal property is hidden from COM.
            // Converting back to decimal throws OverflowException for values outside the decimal
            // range, and NaN or infinity cannot be stored.
            get { return (double)m_maxPremiumIncreasePercentage; }
            set { m_maxPremiumIncreasePercentage = (decimal) value; }
        }

        /// <summary>
        /// Gets the BankAccountTypeCode field value
        /// </summary>
        public CodeItem BankAccountTypeCode
        {
            get
            {
                // Code items are created on first read, so callers can read or set Code without a
                // null check. Setting null just brings back a new empty item on the next read.
                if (m_bankAccountTypeCode == null)
                {
                    m_bankAccountTypeCode = new CodeItem();
                }

                return m_bankAccountTypeCode;
            }
            set { m_bankAccountTypeCode = value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumSkipMonth field value
        /// </summary>
        public int PremiumSkipMonth
        {
            get { return m_premiumSkipMonth; }
            set { m_premiumSkipMonth = value; }
        }

        /// <summary>
        /// Gets/Sets the FlipEffectiveDate field value
        /// </summary>
        public DateTime FlipEffectiveDate
        {
            get { return m_flipEffectiveDate; }
            set { m_flipEffectiveDate = value; }
        }

        /// <summary>
        /// Gets/Sets the Description field value
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Gets/Sets the CashPaymentsPerMonth field value
        /// </summary>
        public int CashPaymentsPerMonth
        {
            get { return m_cashPaymentsPerMonth;}
            set { m_cashPaymentsPerMonth = value;}
        }

        /// <summary>
        /// Gets/Sets the AIMIncreasePercentage field value
        /// </summary>
        [ComVisible(false)]
        public decimal AIMIncreasePercentage
        {
            get { return m_AIMIncreasePercentage; }
            set { m_AIMIncreasePercentage = value; }
        }

        /// <summary>
        /// Gets/Sets the AIMIncreasePercentage field value
        /// </summary>
        public double AIMIncreasePercentage_Dbl
        {
            // Hidden decimal twin for COM; the same decimal range and precision limits apply when
            // the double is stored.
            get { return (double)m_AIMIncreasePercentage; }
            set { m_AIMIncreasePercentage = (decimal)value; }
        }

        /// <summary>
        /// Gets the AIMIncreaseMonth field value
        /// </summary>
        public CodeItem AimIncreaseMonth
        {
            get
            {
                if (m_aimIncreaseMonth == null)
                {
                    m_aimIncreaseMonth = new CodeItem();
                }

                return m_aimIncreaseMonth;
            }
            set { m_aimIncreaseMonth = value; }
        }

        /// <summary>
        /// Gets the AIMIncreaseTypeCode field value
        /// </summary>
        public CodeItem AIMIncreaseTypeCode
        {
            get
            {
                if (m_AIMIncreaseTypeCode == null)
                {
                    m_AIMIncreaseTypeCode = new CodeItem();
                }

                return m_AIMIncreaseTypeCode;
            }
            set { m_AIMIncreaseTypeCode = value; }
        }

        /// <summary>
        /// Gets the AIMTypeCode field value
        /// </summary>
        public CodeItem AIMTypeCode
        {
            get
            {
                if (m_AIMTypeCode == null)
                {
                    m_AIMTypeCode = new CodeItem();
                }

                return m_AIMTypeCode;
            }
            set { m_AIMTypeCode = value; }
        }


        /// <summary>
        /// Gets/Sets the CapitalPreservationPercentage field value
        /// </summary>
        [ComVisible(false)]
        public decimal CapitalPreservationPercentage
        {
            get { return m_capitalPreservationPercentage; }
            set { m_capitalPreservationPercentage = value; }
        }

        /// <summary>
        /// Gets/Sets the CapitalPreservationPercentage field value
        /// </summary>
        public double CapitalPreservationPercentage_Dbl
        {
            // The double round trip may change the last decimal digits, so a value written here
            // need not read back exactly.
            get { return (double)m_capitalPreservationPercentage; }
            set { m_capitalPreservationPercentage = (decimal)value; }
        }

        /// <summary>
        /// Gets the CompanyCode field
        /// </summary>
        public CodeItem CompanyCode
        {
            get
            {
                if (m_companyCode == null)
                {
                    m_companyCode = new CodeItem();
                }

                return m_companyCode;
            }
            set { m_companyCode = value; }
        }

        /// <summary>
        /// Gets/Sets the ConversionValue field value
        /// </summary>
        [ComVisible(false)]
        public decimal ConversionValue
        {
            get { return m_conversionValue; }
            set { m_conversionValue = value; }
        }

        /// <summary>
        /// Gets/Sets the ConversionValue field value
        /// </summary>
        public double ConversionValue_Dbl
        {
            // Double view for COM clients; the setter throws on values outside the decimal range.
            get { return (double)m_conversionValue; }
            set { m_conversionValue = (decimal)value; }
        }

        /// <summary>
        /// Gets the CountryCode field
        /// </summary>
        public CodeItem CountryCode
        {
            get
            {
                if (m_countryCode == null)
                {
                    m_countryCode = new CodeItem();
                }

                return m_countryCode;
            }
            set { m_countryCode = value; }
        }

        /// <summary>
        /// Gets/Sets the CoverReducedPercentage field value
        /// </summary>
        [ComVisible(false)]
        public decimal CoverReducedPercentage
        {
            get { return m_coverReducedPercentage; }
            set { m_coverReducedPercentage = value; }
        }

        /// <summary>
        /// Gets/Sets the CoverReducedPercentage field value
        /// </summary>
        public double CoverReducedPercentage_Dbl
        {
            // Double view for COM clients of the hidden decimal property.
            get { return (double)m_coverReducedPercentage; }
            set { m_coverReducedPercentage = (decimal)value; }
        }

        /// <summary>
        /// Gets the CurrencyUnitCode field
        /// </summary>
        public CodeItem CurrencyUnitCode
        {
            get
            {
                if (m_currencyUnitCode == null)
                {
                    m_currencyUnitCode = new CodeItem();
                }

                return m_currencyUnitCode;
            }
            set { m_currencyUnitCode = value; }
        }

        /// <summary>
        /// Gets the DiscountTypeCode field value
        /// </summary>
        public CodeItem DiscountTypeCode
        {
            get
            {
                if (m_discountTypeCode == null)
                {
                    m_discountTypeCode = new CodeItem();
                }

                return m_discountTypeCode;
            }
            set { m_discountTypeCode = value; }
        }



        /// <summary>
        /// Gets/Sets the DynamicLifeVersionNb field value
        /// </summary>
        public int DynamicLifeVersionNb
        {
            get { return m_dynamicLifeVersionNb; }
            set { m_dynamicLifeVersionNb = value; }
        }

        /// <summary>
        /// Gets/Sets the ProposalVersionNumber field value
        /// </summary>
        public int ProposalVersionNumber
        {
            get { return m_proposalVersionNumber; }
            set { m_proposalVersionNumber = value; }
        }

        /// <summary>
        /// Gets the FrequencyCode field
        /// </summary>
        public CodeItem FrequencyCode
        {
            get
            {
                if (m_frequencyCode == null)
                {
                    m_frequencyCode = new CodeItem();
                }

                return m_frequencyCode;
            }
            set { m_frequencyCode = value; }
        }

        /// <summary>
        /// Gets/Sets the FundBoosterAmount field value
        /// </summary>
        [ComVisible(false)]
        public decimal FundBoosterAmount
        {
            get { return m_fundBoosterAmount; }
            set { m_fundBoosterAmount = value; }
        }

        /// <summary>
        /// Gets/Sets the FundBoosterAmount field value
        /// </summary>
        public double FundBoosterAmount_Dbl
        {
            // Double view for COM clients; precision beyond double is lost on read.
            get { return (double)m_fundBoosterAmount; }
            set { m_fundBoosterAmount = (decimal)value; }
        }

        /// <summary>
        /// Gets/Sets the GuaranteedTerm field value
        /// </summary>
        public int GuaranteedTerm
        {
            get { return m_guaranteedTerm; }
            set { m_guaranteedTerm = value; }
        }

        /// <summary>
        /// Gets/Sets the InvestmentAmount field value
        /// </summary>
        [ComVisible(false)]
        public decimal InvestmentAmount
        {
            get { return m_investmentAmount; }
            set { m_investmentAmount = value; }
        }

        /// <summary>
        /// Gets/Sets the InvestmentAmount field value
        /// </summary>
        public double InvestmentAmount_Dbl
        {
            // Double view for COM clients; writing here also changes what TypeOfInvestment and
            // AdditionalInvestment return.
            get { return (double)m_investmentAmount; }
            set { m_investmentAmount = (decimal)value; }
        }

        /// <summary>
        /// Gets/Sets the IsAIMApproved field value
        /// </summary>
        public bool IsAIMApproved
        {
            get { return m_isAIMApproved; }
            set { m_isAIMApproved = value; }
        }

        /// <summary>
        /// Gets/Sets the IsDeferredAIM field value
        /// </summary>
        public bool IsDeferredAIM
        {
            get { return m_isAIMDeferred; }
            set { m_isAIMDeferred = value; }
        }

        /// <summary>
        /// Gets/Sets the IsKvNoChildren field value
        /// </summary>
        public bool IsKvNoChildren
        {
            get { return m_isKvNoChildren; }
            set { m_isKvNoChildren = value; }
        }

        /// <summary>
        /// Gets/Sets the IsDratatiaStaff field value
        /// </summary>
        public bool IsDratatiaStaff
        {
            get { return m_isDratatiaStaff; }
            set { m_isDratatiaStaff = value; }
        }

        /// <summary>
        /// Gets/Sets the IsUroReview field value
        /// </summary>
        public bool IsUroReview
        {
            get { return m_isUroReview; }
            set { m_isUroReview = value; }
        }

        /// <summary>
        /// Gets the ModeOfMarketingCode field value
        /// </summary>
        public CodeItem ModeOfMarketingCode
        {
            get
            {
                if (m_modeOfMarketingCode == null)
                {
                    m_modeOfMarketingCode = new CodeItem();
                }

                return m_modeOfMarketingCode;
            }
            set { m_modeOfMarketingCode = value; }
        }

        /// <summary>
        /// Gets the ModeOfPaymentCode field value
        /// </summary>
        public CodeItem ModeOfPaymentCode
        {
            get
            {
                if (m_modeOfPaymentCode == null)
                {
                    m_modeOfPaymentCode = new CodeItem();
                }

                return m_modeOfPaymentCode;
            }
            set { m_modeOfPaymentCode = value; }
        }

        /// <summary>
        /// Gets the PackageClass field value
        /// </summary>
        public CodeItem PackageClass
        {
            get
            {
                if (m_packageClass == null)
                {
                    m_packageClass = new CodeItem();
                }

                return m_packageClass;
            }
            set { m_packageClass = value; }
        }


        /// <summary>
        /// Gets the PackageCode field value
        /// </summary>
        public CodeItem PackageCode
        {
            get
            {
                if (m_packageCode == null)
                {
                    m_packageCode = new CodeItem();
                }

                return m_packageCode;
            }
            set { m_packageCode = value; }
        }

        /// <summary>
        /// Gets/Sets the PackageGroupCode field value
        /// </summary>
        public string PackageGroupCode
        {
            get { return m_packageGroupCode; }
            set { m_packageGroupCode = value; }
        }

        /// <summary>
        /// Gets/Sets the PackageUnits field value
        /// </summary>
        [ComVisible(false)]
        public decimal PackageUnits
        {
            get { return m_packageUnits; }
            set { m_packageUnits = value; }
        }

        /// <summary>
        /// Gets/Sets the PackageUnits field value
        /// </summary>
        public double PackageUnits_Dbl
        {
            // Double view for COM clients of the hidden decimal property.
            get { return (double)m_packageUnits; }
            set { m_packageUnits = (decimal)value; }
        }

        /// <summary>
        /// Gets/Sets the PersonalBrandName field value
        /// </summary>
        public string PersonalBrandName
        {
            get { return m_personalBrandName; }
            set { m_personalBrandName = value; }
        }

        /// <summary>
        /// Gets/Sets the PolicyEntryDate field value
        /// </summary>
        public DateTime PolicyEntryDate
        {
            get { return m_policyEntryDate; }
            set { m_policyEntryDate = value; }
        }

        /// <summary>
        /// Gets/Sets the PolicyNb field value
        /// </summary>
        public string PolicyNb
        {
            get { return m_policyNb; }
            set { m_policyNb = value; }
        }

        /// <summary>
        /// Gets/Sets the Premium field value
        /// </summary>
        [ComVisible(false)]
        public decimal Premium
        {
            get { return m_premium; }
            set { m_premium = value; }
        }

        /// <summary>
        /// Gets/Sets the Premium field value
        /// </summary>
        public double Premium_Dbl
        {
            // Double view for COM clients; writing here affects AdditionalInvestment.
            get { return (double)m_premium; }
            set { m_premium = (decimal)value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumDiffRecoveryAmount field value
        /// </summary>
        [ComVisible(false)]
        public decimal PremiumDiffRecoveryAmount
        {
            get { return m_premiumDiffRecoveryAmount; }
            set { m_premiumDiffRecoveryAmount = value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumDiffRecoveryAmount field value
        /// </summary>
        public double PremiumDiffRecoveryAmount_Dbl
        {
            // Double view for COM clients of the hidden decimal property.
            get { return (double)m_premiumDiffRecoveryAmount; }
            set { m_premiumDiffRecoveryAmount = (decimal)value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumDiscount field value
        /// </summary>
        [ComVisible(false)]
        public decimal PremiumDiscount
        {
            get { return m_premiumDiscount; }
            set { m_premiumDiscount = value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumDiscount field value
        /// </summary>
        public double PremiumDiscount_Dbl
        {
            // Double view for COM clients; writing here affects Discount when the discount type is
            // "2".
            get { return (double)m_premiumDiscount; }
            set { m_premiumDiscount = (decimal)value; }
        }


        /// <summary>
        /// Gets/Sets the PremiumEntryDate field value
        /// </summary>
        public DateTime PremiumEntryDate
        {
            get { return m_premiumEntryDate; }
            set { m_premiumEntryDate = value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumInterest field value
        /// </summary>
        [ComVisible(false)]
        public decimal PremiumInterest
        {
            get { return m_premiumInterest; }
            set { m_premiumInterest = value; }
        }

        /// <summary>
        /// Gets/Sets the PremiumInterest field value
        /// </summary>
        public double PremiumInterest_Dbl
        {
            // Double view for COM clients; writing here affects AdditionalInvestment.
            get { return (double)m_premiumInterest; }
            set { m_premiumInterest = (decimal)value; }
        }

        /// <summary>
        /// Gets the ProposalTypeCode field value
        /// </summary>
        public CodeItem ProposalTypeCode
        {
            get
            {
                if (m_proposalTypeCode == null)
                {
                    m_proposalTypeCode = new CodeItem();
                }

                return m_proposalTypeCode;
            }
            set { m_proposalTypeCode = value; }
        }

        /// <summary>
        /// Gets/Sets the QuoteDate field value
        /// </summary>
        public DateTime QuoteDate
        {
            get { return m_quoteDate; }
            set { m_quoteDate = value; }
        }

        /// <summary>
        /// Gets/Sets the ActualQuoteDate field value
        /// </summary>
        public DateTime ActualQuoteDate
        {
            get { return m_actualQuoteDate; }
            set { m_actualQuoteDate = value; }
        }

        /// <summary>
        /// Gets/Sets the QuoteNb field value
        /// </summary>
        public string QuoteNb
        {
            get { return m_quoteNb; }
            set { m_quoteNb = value; }
        }

        /// <summary>
        /// Gets the RegionalOffice field value
        /// </summary>
        public CodeItem RegionalOffice
        {
            get
            {
                if (m_regionalOffice == null)
                {
                    m_regionalOffice = new CodeItem();
                }

                return m_regionalOffice;
            }
            set { m_regionalOffice = value; }
        }

        /// <summary>
        /// Gets the TypeCode field value
        /// </summary>
        public CodeItem TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new CodeItem();
                }

                return m_typeCode;
            }
            set { m_typeCode = value; }
        }

        /// <summary>
        /// Gets the InsuredLives field value
        /// </summary>
        public InsuredLifeList InsuredLives
        {
            get
            {
                // Unlike most collections here, insured lives are not created on demand and stay
                // null until assigned.
                return m_insuredLives;
            }
            set { m_insuredLives = value; }
        }

        /// <summary>
        /// Gets the DemarcationRestriction field value
        /// </summary>
        public DemarcationRestrictionCollection DemarcationRestrictionPeriods
        {
            get
            {
                // Created on first read so report code can enumerate it even when no periods were
                // loaded.
                if (m_demarcationRestrictionPeriods == null)
                {
                    m_demarcationRestrictionPeriods = new DemarcationRestrictionCollection();
                }

                return m_demarcationRestrictionPeriods;
            }
            set { m_demarcationRestrictionPeriods = value; }
        }

        /// <summary>
        /// Gets the ConvertedPolicies field value
        /// </summary>
        public ConvertedPolicyCollection ConvertedPolicies
        {
            get
            {
                if (m_convertedPolicies == null)
                {
                    m_convertedPolicies = new ConvertedPolicyCollection();
                }

                return m_convertedPolicies;
            }
            set { m_convertedPolicies = value; }
        }

        /// <summary>
        /// Gets the FLIPValues field value
        /// </summary>
        public FLIP FLIPValues
        {
            get
            {
                // Stays null until assigned; it is not created on first read.
                return m_FLIPValues;
            }
            set { m_FLIPValues = value; }
        }

        /// <summary>
        /// Gets the Annexures field value
        /// </summary>
        public AnnexureInfoCollection Annexures
        {
            get
            {
                if (m_Annexures == null)
                {
                    m_Annexures = new AnnexureInfoCollection();
                }

                return m_Annexures;
            }
            set { m_Annexures = value; }
        }

        /// <summary>
        /// Gets the ProductRuleValues field value
        /// </summary>
        public ProductRulesValues ProductRuleValues
        {
            get
            {
                // Stays null until assigned; it is not created on first read.
                return m_ProductRuleValues;
            }
            set { m_ProductRuleValues = value; }
        }


        /// <summary>
        /// Gets the Benefits list
        /// </summary>
        public BenefitList Benefits 
        {
            get
            {
                // Created on first read, so the null tests in the derived term properties only
                // matter between a null assignment and the next read; the getter replaces null
                // with an empty list.
                if (m_Benefits == null)
                {
                    m_Benefits = new BenefitList();
                }

                return m_Benefits;
            }
            set { m_Benefits = value; }
        }

        /// <summary>
        /// Gets/Sets the IsOffer field value
        /// </summary>
        public bool IsOffer
        {
            get { return m_isOffer; }
            set { m_isOffer = value; }
        }

        /// <summary>
        /// Gets/Sets the IsDalroRel field value
        /// </summary>
        public bool IsDalroRel
        {
            get { return m_isDalroRel; }
            set { m_isDalroRel = value; }
        }

        /// <summary>
        /// Gets/Sets the IsNewCommissionStructure field value
        /// </summary>
        public bool IsNewCommissionStructure
        {
            get { return m_isNewCommissionStructure; }
            set { m_isNewCommissionStructure = value; }
        }

        /// <summary>
        /// Gets/Sets the QuoteOwner field value
        /// </summary>
        public Client QuoteOwner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }
        
        /// <summary>
        /// Gets/Sets the QuoteIntermediary field value
        /// </summary>
        public Intermediary QuoteIntermediary
        {
            get { return m_intermediary; }
            set { m_intermediary = value; }
        }

        /// <summary>
        /// Gets/Sets the StopOrderAgencyCode field value
        /// </summary>
        public int StopOrderAgencyCode
        {
            get { return m_stopOrderAgencyCode; }
            set { m_stopOrderAgencyCode = value; }
        }
        
        /// <summary>
        /// Gets/Sets the CapitalSourceCode field value
        /// </summary>
        [ComVisible(false)]
        public char CapitalSourceCode
        {
            get { return m_capitalSourceCode; }
            set { m_capitalSourceCode = value; }
        }

        /// <summary>
        /// Gets/Sets the CapitalSourceCode field as a string
        /// </summary>
        public string CapitalSourceCode_Str
        {
            // A code never set is the char default '\0', which reads back as a one-character
            // string, not an empty one.
            get { return m_capitalSourceCode.ToString(); }
            set
            {
                // An empty string leaves the current code unchanged, and only the first character
                // is kept, so "AB" stores 'A'. A null value throws here.
                if (value.Length > 0)
                {
                    m_capitalSourceCode = value[0];
                }
            }
        }

        /// <summary>
        /// Gets/Sets the VersionNb field value
        /// </summary>
        public string AppVersionNb
        {
            get { return m_versionNb; }
            set { m_versionNb = value; }
        }

        /// <summary>
        /// Gets/Sets the IsInvestmentPolicyForCommission field value
        /// </summary>
        public bool IsInvestmentPolicyForCommission
        {
            get { return m_isInvestmentPolicyForCommission; }
            set { m_isInvestmentPolicyForCommission = value; }
        }
        
        /// <summary>
        /// Gets/Sets the IsRiskPolicyForCommission field value
        /// </summary>
        public bool IsRiskPolicyForCommission
        {
            get { return m_isRiskPolicyForCommission; }
            set { m_isRiskPolicyForCommission = value; }
        }
        
        /// <summary>
        /// Gets/Sets the IsRiskBenefitPresent field value
        /// </summary>
        public bool IsRiskBenefitPresent
        {
            get { return m_isRiskBenefitPresent; }
            set { m_isRiskBenefitPresent = value; }
        }

        /// <summary>
        /// Gets/Sets the PortfolioHasRLC field value
        /// </summary>
        public bool PortfolioHasRLC
        {
            get { return m_portfolioHasRLC; }
            set { m_portfolioHasRLC = value; }
        }
        
        /// <summary>
        /// Gets/Sets the PortfolioHasRHC field value
        /// </summary>
        public bool PortfolioHasRHC
        {
            get { return m_portfolioHasRHC; }
            set { m_portfolioHasRHC = value; }
        }

        /// <summary>
        /// Gets/Sets the PortfolioOnlyHasRevolveQuote field value
        /// </summary>
        public bool PortfolioOnlyHasRevolveQuote
        {
            get { return m_portfolioOnlyHasRevolveQuote; }
            set { m_portfolioOnlyHasRevolveQuote = value; }
        }

        /// <summary>
        /// Gets/Sets the PortfolioHasPLC field value
        /// </summary>
        public bool PortfolioHasPLC
        {
            get { return m_portfolioHasPLC; }
            set { m_portfolioHasPLC = value; }
        }
        
        /// <summary>
        /// Gets/Sets the PortfolioHasPHC field value
        /// </summary>
        public bool PortfolioHasPHC
        {
            get { return m_portfolioHasPHC; }
            set { m_portfolioHasPHC = value; }
        }

        /// <summary>
        /// Gets/Sets the PortfolioHasLowSteppedCover field value
        /// </summary>
        public bool PortfolioHasLowSteppedCover
        {
            get { return m_portfolioHasLowSteppedCover; }
            set { m_portfolioHasLowSteppedCover = value; }
        }

        /// <summary>
        /// Gets/Sets the PortfolioHasHiSteppedCover field value
        /// </summary>
        public bool PortfolioHasHiSteppedCover
        {
            get { return m_portfolioHasHiSteppedCover; }
            set { m_portfolioHasHiSteppedCover = value; }
        }

        /// <summary>
        /// Gets the LumpSumTransferCode field value
        /// </summary>
        public CodeItem LumpSumTransferCode
        {
            get
            {
                if (m_lumpSumTransferCode == null)
                {
                    m_lumpSumTransferCode = new CodeItem();
                }

                return m_lumpSumTransferCode;
            }
            set { m_lumpSumTransferCode = value; }
        }

        /// <summary>
        /// Gets or sets the QuoteLanguageCode field value.
        /// </summary>
        public string QuoteLanguageCode 
        {
            get { return m_quoteLanguageCode; } 
            set { m_quoteLanguageCode = value; } 
        }

        /// <summary>
        /// Gets or sets the IsNonAdviceNBProcessIndicator field value.
        /// </summary>
        public bool IsNonAdviceNBProcessIndicator
        {
            get { return m_isNonAdviceNBProcessIndicator; }
            set { m_isNonAdviceNBProcessIndicator = value; }
        }


        /// <summary>
        /// Gets the PolicyTerm field value
        /// </summary>
        [ComVisible(false)]
        public int PolicyTerm
        {
            get
            {
                if ((Benefits != null) && (Benefits.BasicBenefit != null) && (Benefits.BasicBenefit.BenefitTerm != 0))
                {
                    // Converts the stored term from months to whole years with integer division,
                    // so any part year is dropped; for example 125 months gives 10 and 11 months
                    // gives 0. A zero or missing term also gives 0.
                    return ((Benefits.BasicBenefit.BenefitTerm / 12));
                }
                else
                {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// Gets the PremiumTerm field value
        /// </summary>
        [ComVisible(false)]
        public int PremiumTerm
        {
            get
            {
                if ((Benefits != null) && (Benefits.BasicBenefit != null) && (Benefits.BasicBenefit.PremiumTerm != 0))
                {
                    // Premium term is held in months and reported in whole years; the division
                    // truncates, so 30 months gives 2. Zero or missing gives 0.
                    return (Benefits.BasicBenefit.PremiumTerm / 12);
                }
                else
                {
                   return 0;
                }
            }        
        }        


        /// <summary>
        /// The Type of investment on the policy as required for the reports.
        /// </summary>
        [ComVisible(false)]
        public InvestmentTypes TypeOfInvestment
        {
            get 
            {
                // Frequency code "9" wins over every other test: such a quote is a lump sum
                // investment even when InvestmentAmount is zero or Premium is set.
                if (this.FrequencyCode.Code == "9")
                {
                    m_typeOfInvestment = InvestmentTypes.LumpSumInvestment;
                }
                else if (this.InvestmentAmount > 0)
                {
                    m_typeOfInvestment = InvestmentTypes.MonthlyAndLumpsumInvestment;                
                }
                else
                {
                    m_typeOfInvestment = InvestmentTypes.MonthlyInvestment;
                }

                // The value is worked out again on every read, so changes to FrequencyCode or
                // InvestmentAmount show at once; the field only caches the last result.
                return m_typeOfInvestment;
            }
        }


        /// <summary>
        /// The Status of the proposal, whether it is an offer, review or quotation.
        /// </summary>
        [ComVisible(false)]
        public StatusTypes QuoteStatus
        {
            get
            {
                // Offer takes precedence over review: a quote flagged as both is reported as an
                // offer.
                if (this.IsOffer)
                {
                    m_quoteStatus = StatusTypes.Offer;
                }
                else if (this.IsUroReview)
                {
                    m_quoteStatus = StatusTypes.Review;
                }
                else
                {
                    m_quoteStatus = StatusTypes.Quotation;
                }

                return m_quoteStatus;
            }
        }

        /// <summary>
        /// Whether the policy has a premium discount that boosts the EMV.
        /// </summary>
        [ComVisible(false)]
        public bool DiscountBoostsEMV
        {
            get
            {
                // Only discount type code "2" counts as boosting the EMV; any other code,
                // including the empty code of a freshly created CodeItem, gives false.
                if (this.DiscountTypeCode.Code == "2")
                {
                    m_discountBoostsEMV = true;
                }
                else
                {
                    m_discountBoostsEMV = false;
                }

                return m_discountBoostsEMV;
            }
        }

        /// <summary>
        /// The discount that boosts the EMV.
        /// </summary>
        [ComVisible(false)]
        public decimal Discount
        {
            get
            {
                if (this.DiscountBoostsEMV)
                {
                    // The premium discount is passed through only when it boosts the EMV, so other
                    // discount types report a discount of 0 here while PremiumDiscount keeps its
                    // value.
                    m_discount = this.PremiumDiscount;
                }
                else
                {
                    m_discount = 0;
                }

                return m_discount;
            }
        }

        /// <summary>
        /// The investment amount less the premium interest, when the policy has both a
        /// monthly premium and a lump sum investment.
        /// </summary>
        [ComVisible(false)]
        public decimal AdditionalInvestment
        {
            get
            {
                // All three tests are needed: TypeOfInvestment alone is not enough, because a
                // quote with a lump sum and no premium would still be classed as monthly and lump
                // sum.
                if (this.InvestmentAmount > 0 && this.Premium > 0 &&
                    this.TypeOfInvestment == InvestmentTypes.MonthlyAndLumpsumInvestment)
                {
                    // For example, an investment amount of 10000 with premium interest of 250
                    // gives 9750. The result is not clamped, so interest above the amount gives a
                    // negative value.
                    m_additionalInvestment = this.InvestmentAmount - this.PremiumInterest;
                }
                else
                {
                    m_additionalInvestment = 0;
                }

                return m_additionalInvestment;
            }
        }


        /// <summary>
        /// Gets/Sets the DefaultPremiumEntryDate field value
        /// </summary>
        public DateTime DefaultPremiumEntryDate
        {
            get { return m_defaultPremiumEntryDate; }
            set { m_defaultPremiumEntryDate = value; }
        }
        
        /// <summary>
        /// The year in which the policy will end..
        /// </summary>
        [ComVisible(false)]
        public int LastPolicyYear
        {
            get
            {
                // Type code "W", or a basic benefit whose premium term is exactly 1199 months, is
                // treated as running to a fixed year 90 instead of the computed term. Any other
                // premium term falls through to PolicyTerm, so a missing basic benefit yields 0.
                if ((this.TypeCode.Code == "W") || 
                    ((this.Benefits != null) && (this.Benefits.BasicBenefit != null) && (this.Benefits.BasicBenefit.PremiumTerm == 1199)))
                {
                    return 90;
                }
                else
                {
                    return this.PolicyTerm;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the ReportBenefits collection property value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitCollection ReportBenefits
        {
            get 
            {
                // Report collections are created on first read and hidden from COM; they are
                // filled for report generation only.
                if (m_reportBenefits == null)
                {
                    m_reportBenefits = new ReportBenefitCollection();
                }

                return m_reportBenefits;
            }
            set { m_reportBenefits = value; }
        }


        /// <summary>
        /// Gets/Sets the Life1 report benefits collection property value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitStructureCollection Life1
        {
            get
            {
                if (m_reportBenefitsLife1 == null)
                {
                    m_reportBenefitsLife1 = new ReportBenefitStructureCollection();
                }

                return m_reportBenefitsLife1;
            }
            set { m_reportBenefitsLife1 = value; }
        }

        /// <summary>
        /// Gets/Sets the Life2 report benefits collection property value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitStructureCollection Life2
        {
            get
            {
                if (m_reportBenefitsLife2 == null)
                {
                    m_reportBenefitsLife2 = new ReportBenefitStructureCollection();
                }

                return m_reportBenefitsLife2;
            }
            set { m_reportBenefitsLife2 = value; }
        }

        /// <summary>
        /// Gets/Sets the Kids report benefits collection property value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitStructureCollection Kids
        {
            get
            {
                if (m_reportBenefitsKids == null)
                {
                    m_reportBenefitsKids = new ReportBenefitStructureCollection();
                }

                return m_reportBenefitsKids;
            }
            set { m_reportBenefitsKids = value; }
        }

        /// <summary>
        /// Gets/Sets the Parents report benefits collection property value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitStructureCollection Parents
        {
            get
            {
                if (m_reportBenefitsParents == null)
                {
                    m_reportBenefitsParents = new ReportBenefitStructureCollection();
                }

                return m_reportBenefitsParents;
            }
            set { m_reportBenefitsParents = value; }
        }

        /// <summary>
        /// Gets/Sets the RetirementBenefitList collection property value
        /// </summary>
        [ComVisible(false)]
        public RetirementBenefitList RetirementBenefitList
        {
            get
            {
                if (m_retirementBenefitList == null)
                {
                    m_retirementBenefitList = new RetirementBenefitList();
                }

                return m_retirementBenefitList;
            }
            set { m_retirementBenefitList = value; }
        }

        /// <summary>
        /// Gets/Sets the IsSecondLife field value
        /// </summary>
        [ComVisible(false)]
        public bool IsSecondLife
        {
            get { return m_isSecondLife; }
            set { m_isSecondLife = value; }
        }

        /// <summary>
        /// Gets/Sets the BenefitOptionList field value
        /// </summary>
        [ComVisible(false)]
        public BenefitOptionCollection BenefitOptionList
        {
            get
            {
                if (m_benefitOptionList == null)
                {
                    m_benefitOptionList = new BenefitOptionCollection();
                }

                return m_benefitOptionList;
            }
            set { m_benefitOptionList = value; }
        }

        /// <summary>
        /// Gets/Sets the BenefitLoadingList field value
        /// </summary>
        [ComVisible(false)]
        public ReportBenefitLoadingStructureCollection BenefitLoadingList
        {
            get
            {
                if (m_benefitLoadingList == null)
                {
                    m_benefitLoadingList = new ReportBenefitLoadingStructureCollection();
                }

                return m_benefitLoadingList;
            }
            set { m_benefitLoadingList = value; }
        }

        /// <summary>
        /// Gets/Sets the UnderwritingLife1 field value
        /// </summary>
        [ComVisible(false)]
        public Underwriting UnderwritingLife1
        {
            get
            {
                // Created on first read so a report always has an underwriting record for each
                // life, even an empty one.
                if (m_underwritingLife1 == null)
                {
                    m_underwritingLife1 = new Underwriting();
                }

                return m_underwritingLife1;
            }
            set { m_underwritingLife1 = value; }
        }

        /// <summary>
        /// Gets/Sets the UnderwritingLife2 field value
        /// </summary>
        [ComVisible(false)]
        public Underwriting UnderwritingLife2
        {
            get
            {
                if (m_underwritingLife2 == null)
                {
                    m_underwritingLife2 = new Underwriting();
                }

                return m_underwritingLife2;
            }
            set { m_underwritingLife2 = value; }
        }

        /// <summary>
        /// Gets/Sets the UnderwritingChildrenList field value
        /// </summary>
        [ComVisible(false)]
        public UnderwritingList UnderwritingChildrenList
        {
            get
            {
                if (m_underwritingChildrenList == null)
                {
                    m_underwritingChildrenList = new UnderwritingList();
                }

                return m_underwritingChildrenList;
            }
            set { m_underwritingChildrenList = value; }
        }       
    
        /// <summary>
        /// Gets/Sets the QuoteFormType field value
        /// </summary>
        [ComVisible(false)]
        public QuoteFormType QuoteFormType
        {
            get { return m_QuoteFormType; }
            set { m_QuoteFormType = value; }
        }

        /// <summary>
        /// Gets/Sets the AllowedWithdrawals field value
        /// </summary>
        [ComVisible(false)]
        public AllowedWithdrawalsCollection AllowedWithdrawals 
        {
            get
            {
                if (m_allowedWithdrawals == null)
                {
                    m_allowedWithdrawals = new AllowedWithdrawalsCollection();
                }

                return m_allowedWithdrawals;
            }
            set { m_allowedWithdrawals = value; }
        }

        /// <summary>
        /// Gets/Sets the TermPremiums field value
        /// </summary>
        [ComVisible(false)]
        public TermPremiumsCollection TermPremiums
        {
            get
            {
                if (m_termPremiums == null)
                {
                    m_termPremiums = new TermPremiumsCollection();
                }

                return m_termPremiums;
            }
            set { m_termPremiums = value; }
        }


        /// <summary>
        /// Determines if the underwriting field questions must be shown in the risk benefit ace questionnaire form
        /// </summary>
        [ComVisible(false)]
        public bool DisplayACEUnderwritingInfoLife1
        {
            get { return m_canDisplayLife1; }
            set { m_canDisplayLife1 = value; }
        }

        /// <summary>
        /// Determines if the underwriting field questions must be shown in the risk benefit ace questionnaire form
        /// </summary>
        [ComVisible(false)]
        public bool DisplayACEUnderwritingInfoLife2
        {
            get { return m_canDisplayLife2; }
            set { m_canDisplayLife2 = value; }
        }
    }
}
