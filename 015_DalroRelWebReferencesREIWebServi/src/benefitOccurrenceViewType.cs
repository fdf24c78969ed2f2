namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class benefitOccurrenceViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string afterClaimAimOptionIndicatorField;
        
        private string aidsCoverOnBenefitIndicatorField;
        
        private string aimIndicatorField;
        
        private string basicBenefitIndicatorField;
        
        private string benefitEntryDateField;
        
        private string benefitQuoteDateField;
        
        private string benefitWaitingPeriodCodeField;
        
        private string investmentFundIndicatorField;
        
        private string levelOfLifeCoverCodeField;
        
        private string policyNumberLdgField;
        
        private decimal aimCoverIncreasePercentageField;
        
        private decimal allocationAmountField;
        
        private decimal benefitOfficePremiumAmountField;
        
        private decimal benefitSumInsuredAmountField;
        
        private string benefitTakenOnCodeField;
        
        private int benefitTakenOnSequenceNumberField;
        
        private int benefitTermInMonthsField;
        
        private decimal costOfCoverAmountField;
        
        private string coverOptionTypeCodeField;
        
        private decimal expensePremiumAmountField;
        
        private decimal guaranteedDeathCoverAmountField;
        
        private decimal interestRatePercentageField;
        
        private decimal joinLifePayableOnFirstDeathPercentageField;
        
        private string livesCoveredOptionCodeField;
        
        private decimal medicalBenefitIncreaseOptionAmountField;
        
        private int medicalBenefitIncreaseSkippedNumberField;
        
        private decimal noClaimPercentageField;
        
        private int premiumBasisVersionNumberField;
        
        private int premiumTermInMonthsField;
        
        private decimal sumInsuredAtRiskAmountField;
        
        private decimal valuationPremiumAmountField;
        
        private decimal valuationSumInsuredAmountField;
        
        private string benefitStructureCodeField;
        
        private int benefitDiscountedCommissionTermMonthField;
        
        private int originalTermMonthField;
        
        private string imsBenefitPremiumCodeField;
        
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
        
        public int benefitSequenceNumber {
            get {
                return this.benefitSequenceNumberField;
            }
            set {
                this.benefitSequenceNumberField = value;
            }
        }
        
        public string benefitCode {
            get {
                return this.benefitCodeField;
            }
            set {
                this.benefitCodeField = value;
            }
        }
        
        public string afterClaimAimOptionIndicator {
            get {
                return this.afterClaimAimOptionIndicatorField;
            }
            set {
                this.afterClaimAimOptionIndicatorField = value;
            }
        }
        
        public string aidsCoverOnBenefitIndicator {
            get {
                return this.aidsCoverOnBenefitIndicatorField;
            }
            set {
                this.aidsCoverOnBenefitIndicatorField = value;
            }
        }
        
        public string aimIndicator {
            get {
                return this.aimIndicatorField;
            }
            set {
                this.aimIndicatorField = value;
            }
        }
        
        public string basicBenefitIndicator {
            get {
                return this.basicBenefitIndicatorField;
            }
            set {
                this.basicBenefitIndicatorField = value;
            }
        }
        
        public string benefitEntryDate {
            get {
                return this.benefitEntryDateField;
            }
            set {
                this.benefitEntryDateField = value;
            }
        }
        
        public string benefitQuoteDate {
            get {
                return this.benefitQuoteDateField;
            }
            set {
                this.benefitQuoteDateField = value;
            }
        }
        
        public string benefitWaitingPeriodCode {
            get {
                return this.benefitWaitingPeriodCodeField;
            }
            set {
                this.benefitWaitingPeriodCodeField = value;
            }
        }
        
        public string investmentFundIndicator {
            get {
                return this.investmentFundIndicatorField;
            }
            set {
                this.investmentFundIndicatorField = value;
            }
        }
        
        public string levelOfLifeCoverCode {
            get {
                return this.levelOfLifeCoverCodeField;
            }
            set {
                this.levelOfLifeCoverCodeField = value;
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
        
        public decimal aimCoverIncreasePercentage {
            get {
                return this.aimCoverIncreasePercentageField;
            }
            set {
                this.aimCoverIncreasePercentageField = value;
            }
        }
        
        public decimal allocationAmount {
            get {
                return this.allocationAmountField;
            }
            set {
                this.allocationAmountField = value;
            }
        }
        
        public decimal benefitOfficePremiumAmount {
            get {
                return this.benefitOfficePremiumAmountField;
            }
            set {
                this.benefitOfficePremiumAmountField = value;
            }
        }
        
        public decimal benefitSumInsuredAmount {
            get {
                return this.benefitSumInsuredAmountField;
            }
            set {
                this.benefitSumInsuredAmountField = value;
            }
        }
        
        public string benefitTakenOnCode {
            get {
                return this.benefitTakenOnCodeField;
            }
            set {
                this.benefitTakenOnCodeField = value;
            }
        }
        
        public int benefitTakenOnSequenceNumber {
            get {
                return this.benefitTakenOnSequenceNumberField;
            }
            set {
                this.benefitTakenOnSequenceNumberField = value;
            }
        }
        
        public int benefitTermInMonths {
            get {
                return this.benefitTermInMonthsField;
            }
            set {
                this.benefitTermInMonthsField = value;
            }
        }
        
        public decimal costOfCoverAmount {
            get {
                return this.costOfCoverAmountField;
            }
            set {
                this.costOfCoverAmountField = value;
            }
        }
        
        public string coverOptionTypeCode {
            get {
                return this.coverOptionTypeCodeField;
            }
            set {
                this.coverOptionTypeCodeField = value;
            }
        }
        
        public decimal expensePremiumAmount {
            get {
                return this.expensePremiumAmountField;
            }
            set {
                this.expensePremiumAmountField = value;
            }
        }
        
        public decimal guaranteedDeathCoverAmount {
            get {
                return this.guaranteedDeathCoverAmountField;
            }
            set {
                this.guaranteedDeathCoverAmountField = value;
            }
        }
        
        public decimal interestRatePercentage {
            get {
                return this.interestRatePercentageField;
            }
            set {
                this.interestRatePercentageField = value;
            }
        }
        
        public decimal joinLifePayableOnFirstDeathPercentage {
            get {
                return this.joinLifePayableOnFirstDeathPercentageField;
            }
            set {
                this.joinLifePayableOnFirstDeathPercentageField = value;
            }
        }
        
        public string livesCoveredOptionCode {
            get {
                return this.livesCoveredOptionCodeField;
            }
            set {
                this.livesCoveredOptionCodeField = value;
            }
        }
        
        public decimal medicalBenefitIncreaseOptionAmount {
            get {
                return this.medicalBenefitIncreaseOptionAmountField;
            }
            set {
                this.medicalBenefitIncreaseOptionAmountField = value;
            }
        }
        
        public int medicalBenefitIncreaseSkippedNumber {
            get {
                return this.medicalBenefitIncreaseSkippedNumberField;
            }
            set {
                this.medicalBenefitIncreaseSkippedNumberField = value;
            }
        }
        
        public decimal noClaimPercentage {
            get {
                return this.noClaimPercentageField;
            }
            set {
                this.noClaimPercentageField = value;
            }
        }
        
        public int premiumBasisVersionNumber {
            get {
                return this.premiumBasisVersionNumberField;
            }
            set {
                this.premiumBasisVersionNumberField = value;
            }
        }
        
        public int premiumTermInMonths {
            get {
                return this.premiumTermInMonthsField;
            }
            set {
                this.premiumTermInMonthsField = value;
            }
        }
        
        public decimal sumInsuredAtRiskAmount {
            get {
                return this.sumInsuredAtRiskAmountField;
            }
            set {
                this.sumInsuredAtRiskAmountField = value;
            }
        }
        
        public decimal valuationPremiumAmount {
            get {
                return this.valuationPremiumAmountField;
            }
            set {
                this.valuationPremiumAmountField = value;
            }
        }
        
        public decimal valuationSumInsuredAmount {
            get {
                return this.valuationSumInsuredAmountField;
            }
            set {
                this.valuationSumInsuredAmountField = value;
            }
        }
        
        public string benefitStructureCode {
            get {
                return this.benefitStructureCodeField;
            }
            set {
                this.benefitStructureCodeField = value;
            }
        }
        
        public int benefitDiscountedCommissionTermMonth {
            get {
                return this.benefitDiscountedCommissionTermMonthField;
            }
            set {
                this.benefitDiscountedCommissionTermMonthField = value;
            }
        }
        
        public int originalTermMonth {
            get {
                return this.originalTermMonthField;
            }
            set {
                this.originalTermMonthField = value;
            }
        }
        
        public string imsBenefitPremiumCode {
            get {
                return this.imsBenefitPremiumCodeField;
            }
            set {
                this.imsBenefitPremiumCodeField = value;
            }
        }
    }
}
