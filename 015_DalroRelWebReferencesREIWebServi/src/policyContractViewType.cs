namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class policyContractViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int aimIncreaseMonthField;
        
        private decimal aimIncreasePercentageField;
        
        private string aimIncreaseTypeCodeField;
        
        private string aimTypeCodeField;
        
        private string bankAccountTypeCodeField;
        
        private decimal capitalPreservationPercentageField;
        
        private string capitalSourceCodeField;
        
        private decimal capturedTotalPremiumAmountField;
        
        private string dataOriginCodeField;
        
        private string dataOriginDateField;
        
        private string nonAdviceNewBusinessProcessIndField;
        
        private string clientReceivedKfdIndField;
        
        private string intermediaryAccreditationIndField;
        
        private string intermediaryAccreditationStatusCodeField;
        
        private string contractVersionNumberField;
        
        private string intermediaryContractVersionNumberField;
        
        private string policyContractTypeCodeField;
        
        private string captureSignonUserIdentifierField;
        
        private decimal cashBonusOptionPercentageField;
        
        private string companyCodeField;
        
        private string countryCodeField;
        
        private decimal basicCoverReducePercentageField;
        
        private string currencyUnitCodeField;
        
        private string quoteDescriptionField;
        
        private string premiumDiscountTypeCodeField;
        
        private int dynamicLifeVersionNumberField;
        
        private string proposalTypeCodeField;
        
        private string flipEffectiveDateField;
        
        private string frequencyCodeField;
        
        private decimal fundBoosterAmountField;
        
        private int fundCodeField;
        
        private string futureCoverClaimOptionCodeField;
        
        private int guarenteedTermPeriodInMonthField;
        
        private string insuranceTypeCodeField;
        
        private decimal investmentAmountField;
        
        private string guarenteedCoverIndicatorField;
        
        private string deferredAimIndicatorField;
        
        private string childrenBenefitNumberOfChildrenIndicatorField;
        
        private string medicalCardIndicatorField;
        
        private string miniDynamicLifeIndicatorField;
        
        private string newCommissionStructureIndicatorField;
        
        private string stopOrderDebitOrderBehindScheduleIndicatorField;
        
        private string uroReviewIndicatorField;
        
        private string lastUsedDateField;
        
        private string loyaltyBonusOptionCodeField;
        
        private decimal loyaltyBonusOptionPercentageField;
        
        private decimal maturityBonusAmountField;
        
        private string lumpSumTransferCodeField;
        
        private decimal maximumPremiumIncreaseGuaranteedPercentageField;
        
        private string migrationFromImsDateField;
        
        private string policyMigrationProcessDateField;
        
        private string modeOfPaymentCodeField;
        
        private string nextIncreaseOptionDateField;
        
        private string packageClassCodeField;
        
        private string packageCodeField;
        
        private string packageGroupCodeField;
        
        private decimal packageUnitsNumberField;
        
        private string personalBrandNameField;
        
        private string policyChangedCodeField;
        
        private string assumePolicyEntryDateField;
        
        private decimal totalPremiumAmountField;
        
        private decimal premiumDebtAmountField;
        
        private decimal premiumDifferenceRecoveryAmountField;
        
        private decimal premiumDiscountAmountField;
        
        private decimal premiumDiscountPercentageField;
        
        private string premiumEntryDateField;
        
        private decimal premiumInterestAmountField;
        
        private int premiumSkipOptionMonthField;
        
        private bool proposalVersionNumberSpecifiedField;
        
        private int proposalVersionNumberField;
        
        private string proposalQuoteDateField;
        
        private string actualQuoteDateField;
        
        private string quoteOriginalCodeField;
        
        private string newlifeOriginalIndicatorField;
        
        private string packageQuoteDateField;
        
        private int operationalRegionCodeField;
        
        private decimal stampDutyAmountField;
        
        private string policyStatusCodeField;
        
        private int stopOrderAgencyCodeField;
        
        private string policyTypeCodeField;
        
        private decimal uroReviewAmountField;
        
        private string uroReviewYearField;
        
        private string correspondenceToClientIndicatorField;
        
        private bool totalPremiumAmountSpecifiedField;
        
        private bool aimIncreasePercentageSpecifiedField;
        
        private bool premiumDiscountPercentageSpecifiedField;
        
        private bool stampDutyAmountSpecifiedField;
        
        private bool basicCoverReducePercentageSpecifiedField;
        
        private bool packageUnitsNumberSpecifiedField;
        
        private bool operationalRegionCodeSpecifiedField;
        
        private int collectingIntermediarySequenceNumberField;
        
        private bool collectingIntermediarySequenceNumberSpecifiedField;
        
        private int sectionNumberField;
        
        private bool sectionNumberSpecifiedField;
        
        private bool fundCodeSpecifiedField;
        
        private bool dynamicLifeVersionNumberSpecifiedField;
        
        private bool premiumDebtAmountSpecifiedField;
        
        private bool premiumDiscountAmountSpecifiedField;
        
        private bool stopOrderAgencyCodeSpecifiedField;
        
        private bool investmentAmountSpecifiedField;
        
        private bool premiumInterestAmountSpecifiedField;
        
        private bool premiumDifferenceRecoveryAmountSpecifiedField;
        
        private bool guarenteedTermPeriodInMonthSpecifiedField;
        
        private bool maturityBonusAmountSpecifiedField;
        
        private bool capitalPreservationPercentageSpecifiedField;
        
        private string conversionOptionIndicatorField;
        
        private string conversionOptionPolicySequenceNumberField;
        
        private bool fundBoosterAmountSpecifiedField;
        
        private bool aimIncreaseMonthSpecifiedField;
        
        private bool premiumSkipOptionMonthSpecifiedField;
        
        private bool loyaltyBonusOptionPercentageSpecifiedField;
        
        private bool maximumPremiumIncreaseGuaranteedPercentageSpecifiedField;
        
        private bool cashBonusOptionPercentageSpecifiedField;
        
        private bool uroReviewAmountSpecifiedField;
        
        private bool capturedTotalPremiumAmountSpecifiedField;
        
        private string guarenteedInsurabilityOptionCodeField;
        
        private string originalPolicyIssuedDateField;
        
        private string switchingFrequencyCodeField;
        
        private string captureUserNameField;
        
        private string drarovexProductIndField;
        
        private string proposalCaptureDateField;
        
        private string quoteOriginalDateField;
        
        private string policyNumberLdgField;
        
        private string importantChangeDateField;
        
        private string previousPolicyIndicatorField;
        
        private string bankInstitutionCodeField;
        
        private string medicalSchemeNumberField;
        
        private string payingAnnunityPolicySequenceNumberField;
        
        private string loaRegisteredIndicatorField;
        
        private string loaRulesIndicatorField;
        
        private string brokerProposalNumberField;
        
        private string automaticAcceptanceIndicatorField;
        
        private string bypassSelectorIndicatorField;
        
        private string proposalOwnerSignatureDateField;
        
        private string captureUserInitialField;
        
        private string quoteCriticalDataChangeIndicatorField;
        
        private string captureSourceTextField;
        
        private string applicationFormNumberField;
        
        private string applicationFormPrintDateField;
        
        private string guarenteedInsurabilityOptionpolicySequenceNumberField;
        
        private string cashPaymentMonthField;
        
        private string annuityOverrideEntryDateField;
        
        private string salaryReservationNumberField;
        
        private string salaryReservationDateField;
        
        private int switchingPeriodInMonthField;
        
        private bool switchingPeriodInMonthSpecifiedField;
        
        private string lengthField;
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        public string quoteNumber {
            get {
                return this.quoteNumberField;
            }
            set {
                this.quoteNumberField = value;
            }
        }
        
        public int aimIncreaseMonth {
            get {
                return this.aimIncreaseMonthField;
            }
            set {
                this.aimIncreaseMonthField = value;
            }
        }
        
        public decimal aimIncreasePercentage {
            get {
                return this.aimIncreasePercentageField;
            }
            set {
                this.aimIncreasePercentageField = value;
            }
        }
        
        public string aimIncreaseTypeCode {
            get {
                return this.aimIncreaseTypeCodeField;
            }
            set {
                this.aimIncreaseTypeCodeField = value;
            }
        }
        
        public string aimTypeCode {
            get {
                return this.aimTypeCodeField;
            }
            set {
                this.aimTypeCodeField = value;
            }
        }
        
        public string bankAccountTypeCode {
            get {
                return this.bankAccountTypeCodeField;
            }
            set {
                this.bankAccountTypeCodeField = value;
            }
        }
        
        public decimal capitalPreservationPercentage {
            get {
                return this.capitalPreservationPercentageField;
            }
            set {
                this.capitalPreservationPercentageField = value;
            }
        }
        
        public string capitalSourceCode {
            get {
                return this.capitalSourceCodeField;
            }
            set {
                this.capitalSourceCodeField = value;
            }
        }
        
        public decimal capturedTotalPremiumAmount {
            get {
                return this.capturedTotalPremiumAmountField;
            }
            set {
                this.capturedTotalPremiumAmountField = value;
            }
        }
        
        public string dataOriginCode {
            get {
                return this.dataOriginCodeField;
            }
            set {
                this.dataOriginCodeField = value;
            }
        }
        
        public string dataOriginDate {
            get {
                return this.dataOriginDateField;
            }
            set {
                this.dataOriginDateField = value;
            }
        }
        
        public string nonAdviceNewBusinessProcessInd {
            get {
                return this.nonAdviceNewBusinessProcessIndField;
            }
            set {
                this.nonAdviceNewBusinessProcessIndField = value;
            }
        }
        
        public string clientReceivedKfdInd {
            get {
                return this.clientReceivedKfdIndField;
            }
            set {
                this.clientReceivedKfdIndField = value;
            }
        }
        
        public string intermediaryAccreditationInd {
            get {
                return this.intermediaryAccreditationIndField;
            }
            set {
                this.intermediaryAccreditationIndField = value;
            }
        }
        
        public string intermediaryAccreditationStatusCode {
            get {
                return this.intermediaryAccreditationStatusCodeField;
            }
            set {
                this.intermediaryAccreditationStatusCodeField = value;
            }
        }
        
        public string contractVersionNumber {
            get {
                return this.contractVersionNumberField;
            }
            set {
                this.contractVersionNumberField = value;
            }
        }
        
        public string intermediaryContractVersionNumber {
            get {
                return this.intermediaryContractVersionNumberField;
            }
            set {
                this.intermediaryContractVersionNumberField = value;
            }
        }
        
        public string policyContractTypeCode {
            get {
                return this.policyContractTypeCodeField;
            }
            set {
                this.policyContractTypeCodeField = value;
            }
        }
        
        public string captureSignonUserIdentifier {
            get {
                return this.captureSignonUserIdentifierField;
            }
            set {
                this.captureSignonUserIdentifierField = value;
            }
        }
        
        public decimal cashBonusOptionPercentage {
            get {
                return this.cashBonusOptionPercentageField;
            }
            set {
                this.cashBonusOptionPercentageField = value;
            }
        }
        
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public decimal basicCoverReducePercentage {
            get {
                return this.basicCoverReducePercentageField;
            }
            set {
                this.basicCoverReducePercentageField = value;
            }
        }
        
        public string currencyUnitCode {
            get {
                return this.currencyUnitCodeField;
            }
            set {
                this.currencyUnitCodeField = value;
            }
        }
        
        public string quoteDescription {
            get {
                return this.quoteDescriptionField;
            }
            set {
                this.quoteDescriptionField = value;
            }
        }
        
        public string premiumDiscountTypeCode {
            get {
                return this.premiumDiscountTypeCodeField;
            }
            set {
                this.premiumDiscountTypeCodeField = value;
            }
        }
        
        public int dynamicLifeVersionNumber {
            get {
                return this.dynamicLifeVersionNumberField;
            }
            set {
                this.dynamicLifeVersionNumberField = value;
            }
        }
        
        public string proposalTypeCode {
            get {
                return this.proposalTypeCodeField;
            }
            set {
                this.proposalTypeCodeField = value;
            }
        }
        
        public string flipEffectiveDate {
            get {
                return this.flipEffectiveDateField;
            }
            set {
                this.flipEffectiveDateField = value;
            }
        }
        
        public string frequencyCode {
            get {
                return this.frequencyCodeField;
            }
            set {
                this.frequencyCodeField = value;
            }
        }
        
        public decimal fundBoosterAmount {
            get {
                return this.fundBoosterAmountField;
            }
            set {
                this.fundBoosterAmountField = value;
            }
        }
        
        public int fundCode {
            get {
                return this.fundCodeField;
            }
            set {
                this.fundCodeField = value;
            }
        }
        
        public string futureCoverClaimOptionCode {
            get {
                return this.futureCoverClaimOptionCodeField;
            }
            set {
                this.futureCoverClaimOptionCodeField = value;
            }
        }
        
        public int guarenteedTermPeriodInMonth {
            get {
                return this.guarenteedTermPeriodInMonthField;
            }
            set {
                this.guarenteedTermPeriodInMonthField = value;
            }
        }
        
        public string insuranceTypeCode {
            get {
                return this.insuranceTypeCodeField;
            }
            set {
                this.insuranceTypeCodeField = value;
            }
        }
        
        public decimal investmentAmount {
            get {
                return this.investmentAmountField;
            }
            set {
                this.investmentAmountField = value;
            }
        }
        
        public string guarenteedCoverIndicator {
            get {
                return this.guarenteedCoverIndicatorField;
            }
            set {
                this.guarenteedCoverIndicatorField = value;
            }
        }
        
        public string deferredAimIndicator {
            get {
                return this.deferredAimIndicatorField;
            }
            set {
                this.deferredAimIndicatorField = value;
            }
        }
        
        public string childrenBenefitNumberOfChildrenIndicator {
            get {
                return this.childrenBenefitNumberOfChildrenIndicatorField;
            }
            set {
                this.childrenBenefitNumberOfChildrenIndicatorField = value;
            }
        }
        
        public string medicalCardIndicator {
            get {
                return this.medicalCardIndicatorField;
            }
            set {
                this.medicalCardIndicatorField = value;
            }
        }
        
        public string miniDynamicLifeIndicator {
            get {
                return this.miniDynamicLifeIndicatorField;
            }
            set {
                this.miniDynamicLifeIndicatorField = value;
            }
        }
        
        public string newCommissionStructureIndicator {
            get {
                return this.newCommissionStructureIndicatorField;
            }
            set {
                this.newCommissionStructureIndicatorField = value;
            }
        }
        
        public string stopOrderDebitOrderBehindScheduleIndicator {
            get {
                return this.stopOrderDebitOrderBehindScheduleIndicatorField;
            }
            set {
                this.stopOrderDebitOrderBehindScheduleIndicatorField = value;
            }
        }
        
        public string uroReviewIndicator {
            get {
                return this.uroReviewIndicatorField;
            }
            set {
                this.uroReviewIndicatorField = value;
            }
        }
        
        public string lastUsedDate {
            get {
                return this.lastUsedDateField;
            }
            set {
                this.lastUsedDateField = value;
            }
        }
        
        public string loyaltyBonusOptionCode {
            get {
                return this.loyaltyBonusOptionCodeField;
            }
            set {
                this.loyaltyBonusOptionCodeField = value;
            }
        }
        
        public decimal loyaltyBonusOptionPercentage {
            get {
                return this.loyaltyBonusOptionPercentageField;
            }
            set {
                this.loyaltyBonusOptionPercentageField = value;
            }
        }
        
        public decimal maturityBonusAmount {
            get {
                return this.maturityBonusAmountField;
            }
            set {
                this.maturityBonusAmountField = value;
            }
        }
        
        public string lumpSumTransferCode {
            get {
                return this.lumpSumTransferCodeField;
            }
            set {
                this.lumpSumTransferCodeField = value;
            }
        }
        
        public decimal maximumPremiumIncreaseGuaranteedPercentage {
            get {
                return this.maximumPremiumIncreaseGuaranteedPercentageField;
            }
            set {
                this.maximumPremiumIncreaseGuaranteedPercentageField = value;
            }
        }
        
        public string migrationFromImsDate {
            get {
                return this.migrationFromImsDateField;
            }
            set {
                this.migrationFromImsDateField = value;
            }
        }
        
        public string policyMigrationProcessDate {
            get {
                return this.policyMigrationProcessDateField;
            }
            set {
                this.policyMigrationProcessDateField = value;
            }
        }
        
        public string modeOfPaymentCode {
            get {
                return this.modeOfPaymentCodeField;
            }
            set {
                this.modeOfPaymentCodeField = value;
            }
        }
        
        public string nextIncreaseOptionDate {
            get {
                return this.nextIncreaseOptionDateField;
            }
            set {
                this.nextIncreaseOptionDateField = value;
            }
        }
        
        public string packageClassCode {
            get {
                return this.packageClassCodeField;
            }
            set {
                this.packageClassCodeField = value;
            }
        }
        
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
        
        public string packageGroupCode {
            get {
                return this.packageGroupCodeField;
            }
            set {
                this.packageGroupCodeField = value;
            }
        }
        
        public decimal packageUnitsNumber {
            get {
                return this.packageUnitsNumberField;
            }
            set {
                this.packageUnitsNumberField = value;
            }
        }
        
        public string personalBrandName {
            get {
                return this.personalBrandNameField;
            }
            set {
                this.personalBrandNameField = value;
            }
        }
        
        public string policyChangedCode {
            get {
                return this.policyChangedCodeField;
            }
            set {
                this.policyChangedCodeField = value;
            }
        }
        
        public string assumePolicyEntryDate {
            get {
                return this.assumePolicyEntryDateField;
            }
            set {
                this.assumePolicyEntryDateField = value;
            }
        }
        
        public decimal totalPremiumAmount {
            get {
                return this.totalPremiumAmountField;
            }
            set {
                this.totalPremiumAmountField = value;
            }
        }
        
        public decimal premiumDebtAmount {
            get {
                return this.premiumDebtAmountField;
            }
            set {
                this.premiumDebtAmountField = value;
            }
        }
        
        public decimal premiumDifferenceRecoveryAmount {
            get {
                return this.premiumDifferenceRecoveryAmountField;
            }
            set {
                this.premiumDifferenceRecoveryAmountField = value;
            }
        }
        
        public decimal premiumDiscountAmount {
            get {
                return this.premiumDiscountAmountField;
            }
            set {
                this.premiumDiscountAmountField = value;
            }
        }
        
        public decimal premiumDiscountPercentage {
            get {
                return this.premiumDiscountPercentageField;
            }
            set {
                this.premiumDiscountPercentageField = value;
            }
        }
        
        public string premiumEntryDate {
            get {
                return this.premiumEntryDateField;
            }
            set {
                this.premiumEntryDateField = value;
            }
        }
        
        public decimal premiumInterestAmount {
            get {
                return this.premiumInterestAmountField;
            }
            set {
                this.premiumInterestAmountField = value;
            }
        }
        
        public int premiumSkipOptionMonth {
            get {
                return this.premiumSkipOptionMonthField;
            }
            set {
                this.premiumSkipOptionMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proposalVersionNumberSpecified {
            get {
                return this.proposalVersionNumberSpecifiedField;
            }
            set {
                this.proposalVersionNumberSpecifiedField = value;
            }
        }
        
        public int proposalVersionNumber {
            get {
                return this.proposalVersionNumberField;
            }
            set {
                this.proposalVersionNumberField = value;
            }
        }
        
        public string proposalQuoteDate {
            get {
                return this.proposalQuoteDateField;
            }
            set {
                this.proposalQuoteDateField = value;
            }
        }
        
        public string actualQuoteDate {
            get {
                return this.actualQuoteDateField;
            }
            set {
                this.actualQuoteDateField = value;
            }
        }
        
        public string quoteOriginalCode {
            get {
                return this.quoteOriginalCodeField;
            }
            set {
                this.quoteOriginalCodeField = value;
            }
        }
        
        public string newlifeOriginalIndicator {
            get {
                return this.newlifeOriginalIndicatorField;
            }
            set {
                this.newlifeOriginalIndicatorField = value;
            }
        }
        
        public string packageQuoteDate {
            get {
                return this.packageQuoteDateField;
            }
            set {
                this.packageQuoteDateField = value;
            }
        }
        
        public int operationalRegionCode {
            get {
                return this.operationalRegionCodeField;
            }
            set {
                this.operationalRegionCodeField = value;
            }
        }
        
        public decimal stampDutyAmount {
            get {
                return this.stampDutyAmountField;
            }
            set {
                this.stampDutyAmountField = value;
            }
        }
        
        public string policyStatusCode {
            get {
                return this.policyStatusCodeField;
            }
            set {
                this.policyStatusCodeField = value;
            }
        }
        
        public int stopOrderAgencyCode {
            get {
                return this.stopOrderAgencyCodeField;
            }
            set {
                this.stopOrderAgencyCodeField = value;
            }
        }
        
        public string policyTypeCode {
            get {
                return this.policyTypeCodeField;
            }
            set {
                this.policyTypeCodeField = value;
            }
        }
        
        public decimal uroReviewAmount {
            get {
                return this.uroReviewAmountField;
            }
            set {
                this.uroReviewAmountField = value;
            }
        }
        
        public string uroReviewYear {
            get {
                return this.uroReviewYearField;
            }
            set {
                this.uroReviewYearField = value;
            }
        }
        
        public string correspondenceToClientIndicator {
            get {
                return this.correspondenceToClientIndicatorField;
            }
            set {
                this.correspondenceToClientIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPremiumAmountSpecified {
            get {
                return this.totalPremiumAmountSpecifiedField;
            }
            set {
                this.totalPremiumAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aimIncreasePercentageSpecified {
            get {
                return this.aimIncreasePercentageSpecifiedField;
            }
            set {
                this.aimIncreasePercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumDiscountPercentageSpecified {
            get {
                return this.premiumDiscountPercentageSpecifiedField;
            }
            set {
                this.premiumDiscountPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stampDutyAmountSpecified {
            get {
                return this.stampDutyAmountSpecifiedField;
            }
            set {
                this.stampDutyAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool basicCoverReducePercentageSpecified {
            get {
                return this.basicCoverReducePercentageSpecifiedField;
            }
            set {
                this.basicCoverReducePercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packageUnitsNumberSpecified {
            get {
                return this.packageUnitsNumberSpecifiedField;
            }
            set {
                this.packageUnitsNumberSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operationalRegionCodeSpecified {
            get {
                return this.operationalRegionCodeSpecifiedField;
            }
            set {
                this.operationalRegionCodeSpecifiedField = value;
            }
        }
        
        public int collectingIntermediarySequenceNumber {
            get {
                return this.collectingIntermediarySequenceNumberField;
            }
            set {
                this.collectingIntermediarySequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collectingIntermediarySequenceNumberSpecified {
            get {
                return this.collectingIntermediarySequenceNumberSpecifiedField;
            }
            set {
                this.collectingIntermediarySequenceNumberSpecifiedField = value;
            }
        }
        
        public int sectionNumber {
            get {
                return this.sectionNumberField;
            }
            set {
                this.sectionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sectionNumberSpecified {
            get {
                return this.sectionNumberSpecifiedField;
            }
            set {
                this.sectionNumberSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fundCodeSpecified {
            get {
                return this.fundCodeSpecifiedField;
            }
            set {
                this.fundCodeSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dynamicLifeVersionNumberSpecified {
            get {
                return this.dynamicLifeVersionNumberSpecifiedField;
            }
            set {
                this.dynamicLifeVersionNumberSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumDebtAmountSpecified {
            get {
                return this.premiumDebtAmountSpecifiedField;
            }
            set {
                this.premiumDebtAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumDiscountAmountSpecified {
            get {
                return this.premiumDiscountAmountSpecifiedField;
            }
            set {
                this.premiumDiscountAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOrderAgencyCodeSpecified {
            get {
                return this.stopOrderAgencyCodeSpecifiedField;
            }
            set {
                this.stopOrderAgencyCodeSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool investmentAmountSpecified {
            get {
                return this.investmentAmountSpecifiedField;
            }
            set {
                this.investmentAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumInterestAmountSpecified {
            get {
                return this.premiumInterestAmountSpecifiedField;
            }
            set {
                this.premiumInterestAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumDifferenceRecoveryAmountSpecified {
            get {
                return this.premiumDifferenceRecoveryAmountSpecifiedField;
            }
            set {
                this.premiumDifferenceRecoveryAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guarenteedTermPeriodInMonthSpecified {
            get {
                return this.guarenteedTermPeriodInMonthSpecifiedField;
            }
            set {
                this.guarenteedTermPeriodInMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maturityBonusAmountSpecified {
            get {
                return this.maturityBonusAmountSpecifiedField;
            }
            set {
                this.maturityBonusAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capitalPreservationPercentageSpecified {
            get {
                return this.capitalPreservationPercentageSpecifiedField;
            }
            set {
                this.capitalPreservationPercentageSpecifiedField = value;
            }
        }
        
        public string conversionOptionIndicator {
            get {
                return this.conversionOptionIndicatorField;
            }
            set {
                this.conversionOptionIndicatorField = value;
            }
        }
        
        public string conversionOptionPolicySequenceNumber {
            get {
                return this.conversionOptionPolicySequenceNumberField;
            }
            set {
                this.conversionOptionPolicySequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fundBoosterAmountSpecified {
            get {
                return this.fundBoosterAmountSpecifiedField;
            }
            set {
                this.fundBoosterAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aimIncreaseMonthSpecified {
            get {
                return this.aimIncreaseMonthSpecifiedField;
            }
            set {
                this.aimIncreaseMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumSkipOptionMonthSpecified {
            get {
                return this.premiumSkipOptionMonthSpecifiedField;
            }
            set {
                this.premiumSkipOptionMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loyaltyBonusOptionPercentageSpecified {
            get {
                return this.loyaltyBonusOptionPercentageSpecifiedField;
            }
            set {
                this.loyaltyBonusOptionPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumPremiumIncreaseGuaranteedPercentageSpecified {
            get {
                return this.maximumPremiumIncreaseGuaranteedPercentageSpecifiedField;
            }
            set {
                this.maximumPremiumIncreaseGuaranteedPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cashBonusOptionPercentageSpecified {
            get {
                return this.cashBonusOptionPercentageSpecifiedField;
            }
            set {
                this.cashBonusOptionPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uroReviewAmountSpecified {
            get {
                return this.uroReviewAmountSpecifiedField;
            }
            set {
                this.uroReviewAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capturedTotalPremiumAmountSpecified {
            get {
                return this.capturedTotalPremiumAmountSpecifiedField;
            }
            set {
                this.capturedTotalPremiumAmountSpecifiedField = value;
            }
        }
        
        public string guarenteedInsurabilityOptionCode {
            get {
                return this.guarenteedInsurabilityOptionCodeField;
            }
            set {
                this.guarenteedInsurabilityOptionCodeField = value;
            }
        }
        
        public string originalPolicyIssuedDate {
            get {
                return this.originalPolicyIssuedDateField;
            }
            set {
                this.originalPolicyIssuedDateField = value;
            }
        }
        
        public string switchingFrequencyCode {
            get {
                return this.switchingFrequencyCodeField;
            }
            set {
                this.switchingFrequencyCodeField = value;
            }
        }
        
        public string captureUserName {
            get {
                return this.captureUserNameField;
            }
            set {
                this.captureUserNameField = value;
            }
        }
        
        public string drarovexProductInd {
            get {
                return this.drarovexProductIndField;
            }
            set {
                this.drarovexProductIndField = value;
            }
        }
        
        public string proposalCaptureDate {
            get {
                return this.proposalCaptureDateField;
            }
            set {
                this.proposalCaptureDateField = value;
            }
        }
        
        public string quoteOriginalDate {
            get {
                return this.quoteOriginalDateField;
            }
            set {
                this.quoteOriginalDateField = value;
            }
        }
        
        public string policyNumberLdg {
            get {
                return this.policyNumberLdgField;
            }
            set {
                this.policyNumberLdgField = value;
            }
        }
        
        public string importantChangeDate {
            get {
                return this.importantChangeDateField;
            }
            set {
                this.importantChangeDateField = value;
            }
        }
        
        public string previousPolicyIndicator {
            get {
                return this.previousPolicyIndicatorField;
            }
            set {
                this.previousPolicyIndicatorField = value;
            }
        }
        
        public string bankInstitutionCode {
            get {
                return this.bankInstitutionCodeField;
            }
            set {
                this.bankInstitutionCodeField = value;
            }
        }
        
        public string medicalSchemeNumber {
            get {
                return this.medicalSchemeNumberField;
            }
            set {
                this.medicalSchemeNumberField = value;
            }
        }
        
        public string payingAnnunityPolicySequenceNumber {
            get {
                return this.payingAnnunityPolicySequenceNumberField;
            }
            set {
                this.payingAnnunityPolicySequenceNumberField = value;
            }
        }
        
        public string loaRegisteredIndicator {
            get {
                return this.loaRegisteredIndicatorField;
            }
            set {
                this.loaRegisteredIndicatorField = value;
            }
        }
        
        public string loaRulesIndicator {
            get {
                return this.loaRulesIndicatorField;
            }
            set {
                this.loaRulesIndicatorField = value;
            }
        }
        
        public string brokerProposalNumber {
            get {
                return this.brokerProposalNumberField;
            }
            set {
                this.brokerProposalNumberField = value;
            }
        }
        
        public string automaticAcceptanceIndicator {
            get {
                return this.automaticAcceptanceIndicatorField;
            }
            set {
                this.automaticAcceptanceIndicatorField = value;
            }
        }
        
        public string bypassSelectorIndicator {
            get {
                return this.bypassSelectorIndicatorField;
            }
            set {
                this.bypassSelectorIndicatorField = value;
            }
        }
        
        public string proposalOwnerSignatureDate {
            get {
                return this.proposalOwnerSignatureDateField;
            }
            set {
                this.proposalOwnerSignatureDateField = value;
            }
        }
        
        public string captureUserInitial {
            get {
                return this.captureUserInitialField;
            }
            set {
                this.captureUserInitialField = value;
            }
        }
        
        public string quoteCriticalDataChangeIndicator {
            get {
                return this.quoteCriticalDataChangeIndicatorField;
            }
            set {
                this.quoteCriticalDataChangeIndicatorField = value;
            }
        }
        
        public string captureSourceText {
            get {
                return this.captureSourceTextField;
            }
            set {
                this.captureSourceTextField = value;
            }
        }
        
        public string applicationFormNumber {
            get {
                return this.applicationFormNumberField;
            }
            set {
                this.applicationFormNumberField = value;
            }
        }
        
        public string applicationFormPrintDate {
            get {
                return this.applicationFormPrintDateField;
            }
            set {
                this.applicationFormPrintDateField = value;
            }
        }
        
        public string guarenteedInsurabilityOptionpolicySequenceNumber {
            get {
                return this.guarenteedInsurabilityOptionpolicySequenceNumberField;
            }
            set {
                this.guarenteedInsurabilityOptionpolicySequenceNumberField = value;
            }
        }
        
        public string cashPaymentMonth {
            get {
                return this.cashPaymentMonthField;
            }
            set {
                this.cashPaymentMonthField = value;
            }
        }
        
        public string annuityOverrideEntryDate {
            get {
                return this.annuityOverrideEntryDateField;
            }
            set {
                this.annuityOverrideEntryDateField = value;
            }
        }
        
        public string salaryReservationNumber {
            get {
                return this.salaryReservationNumberField;
            }
            set {
                this.salaryReservationNumberField = value;
            }
        }
        
        public string salaryReservationDate {
            get {
                return this.salaryReservationDateField;
            }
            set {
                this.salaryReservationDateField = value;
            }
        }
        
        public int switchingPeriodInMonth {
            get {
                return this.switchingPeriodInMonthField;
            }
            set {
                this.switchingPeriodInMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool switchingPeriodInMonthSpecified {
            get {
                return this.switchingPeriodInMonthSpecifiedField;
            }
            set {
                this.switchingPeriodInMonthSpecifiedField = value;
            }
        }
        
        public string Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
}
