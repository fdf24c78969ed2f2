namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class recurringClaimViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string annunityIncomeLevelCodeField;
        
        private decimal annuityProceedsTaxablePercentageField;
        
        private decimal annuityPurchasePriceAmountField;
        
        private decimal annunityReductionPercentageField;
        
        private string annunityReductionTypeCodeField;
        
        private string claimCommencementDateField;
        
        private string claimTypeCodeField;
        
        private string encryptedImpairmentValueField;
        
        private string claimFrequenceCodeField;
        
        private int guaranteedAnnuityPeriodInMonthField;
        
        private decimal incomeTaxPercentageField;
        
        private string increaseFrequencyCodeField;
        
        private decimal increaseInPaymentPercentageField;
        
        private decimal benefitInstalmentAmountField;
        
        private string lastUpdateDateField;
        
        private int livesForAnnunityNumberField;
        
        private string paymentTimingCodeField;
        
        private string proofOfExistenceFrequenceCodeField;
        
        private decimal reinsuranceInstalmentAmountField;
        
        private decimal taxDeductionAmountField;
        
        private int termMonthField;
        
        private string incomeBoostCodeField;
        
        private int initialPreservationReducedPeriodInMonthField;
        
        private int subsequentPreservationReducedPeriodInMonthField;
        
        private decimal preservationReducedPercentageField;
        
        private decimal lifeCoverPremiumReducingAmountField;
        
        private bool annuityProceedsTaxablePercentageSpecifiedField;
        
        private bool annuityPurchasePriceAmountSpecifiedField;
        
        private bool annunityReductionPercentageSpecifiedField;
        
        private bool benefitInstalmentAmountSpecifiedField;
        
        private bool guaranteedAnnuityPeriodInMonthSpecifiedField;
        
        private bool incomeTaxPercentageSpecifiedField;
        
        private bool increaseInPaymentPercentageSpecifiedField;
        
        private string lastPaymentDateField;
        
        private bool livesForAnnunityNumberSpecifiedField;
        
        private string policyNumberLdgField;
        
        private bool reinsuranceInstalmentAmountSpecifiedField;
        
        private bool taxDeductionAmountSpecifiedField;
        
        private string taxDeductionTaxTableIndicatorField;
        
        private bool termMonthSpecifiedField;
        
        private bool initialPreservationReducedPeriodInMonthSpecifiedField;
        
        private bool subsequentPreservationReducedPeriodInMonthSpecifiedField;
        
        private bool preservationReducedPercentageSpecifiedField;
        
        private bool lifeCoverPremiumReducingAmountSpecifiedField;
        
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
        
        public string annunityIncomeLevelCode {
            get {
                return this.annunityIncomeLevelCodeField;
            }
            set {
                this.annunityIncomeLevelCodeField = value;
            }
        }
        
        public decimal annuityProceedsTaxablePercentage {
            get {
                return this.annuityProceedsTaxablePercentageField;
            }
            set {
                this.annuityProceedsTaxablePercentageField = value;
            }
        }
        
        public decimal annuityPurchasePriceAmount {
            get {
                return this.annuityPurchasePriceAmountField;
            }
            set {
                this.annuityPurchasePriceAmountField = value;
            }
        }
        
        public decimal annunityReductionPercentage {
            get {
                return this.annunityReductionPercentageField;
            }
            set {
                this.annunityReductionPercentageField = value;
            }
        }
        
        public string annunityReductionTypeCode {
            get {
                return this.annunityReductionTypeCodeField;
            }
            set {
                this.annunityReductionTypeCodeField = value;
            }
        }
        
        public string claimCommencementDate {
            get {
                return this.claimCommencementDateField;
            }
            set {
                this.claimCommencementDateField = value;
            }
        }
        
        public string claimTypeCode {
            get {
                return this.claimTypeCodeField;
            }
            set {
                this.claimTypeCodeField = value;
            }
        }
        
        public string encryptedImpairmentValue {
            get {
                return this.encryptedImpairmentValueField;
            }
            set {
                this.encryptedImpairmentValueField = value;
            }
        }
        
        public string claimFrequenceCode {
            get {
                return this.claimFrequenceCodeField;
            }
            set {
                this.claimFrequenceCodeField = value;
            }
        }
        
        public int guaranteedAnnuityPeriodInMonth {
            get {
                return this.guaranteedAnnuityPeriodInMonthField;
            }
            set {
                this.guaranteedAnnuityPeriodInMonthField = value;
            }
        }
        
        public decimal incomeTaxPercentage {
            get {
                return this.incomeTaxPercentageField;
            }
            set {
                this.incomeTaxPercentageField = value;
            }
        }
        
        public string increaseFrequencyCode {
            get {
                return this.increaseFrequencyCodeField;
            }
            set {
                this.increaseFrequencyCodeField = value;
            }
        }
        
        public decimal increaseInPaymentPercentage {
            get {
                return this.increaseInPaymentPercentageField;
            }
            set {
                this.increaseInPaymentPercentageField = value;
            }
        }
        
        public decimal benefitInstalmentAmount {
            get {
                return this.benefitInstalmentAmountField;
            }
            set {
                this.benefitInstalmentAmountField = value;
            }
        }
        
        public string lastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        public int livesForAnnunityNumber {
            get {
                return this.livesForAnnunityNumberField;
            }
            set {
                this.livesForAnnunityNumberField = value;
            }
        }
        
        public string paymentTimingCode {
            get {
                return this.paymentTimingCodeField;
            }
            set {
                this.paymentTimingCodeField = value;
            }
        }
        
        public string proofOfExistenceFrequenceCode {
            get {
                return this.proofOfExistenceFrequenceCodeField;
            }
            set {
                this.proofOfExistenceFrequenceCodeField = value;
            }
        }
        
        public decimal reinsuranceInstalmentAmount {
            get {
                return this.reinsuranceInstalmentAmountField;
            }
            set {
                this.reinsuranceInstalmentAmountField = value;
            }
        }
        
        public decimal taxDeductionAmount {
            get {
                return this.taxDeductionAmountField;
            }
            set {
                this.taxDeductionAmountField = value;
            }
        }
        
        public int termMonth {
            get {
                return this.termMonthField;
            }
            set {
                this.termMonthField = value;
            }
        }
        
        public string incomeBoostCode {
            get {
                return this.incomeBoostCodeField;
            }
            set {
                this.incomeBoostCodeField = value;
            }
        }
        
        public int initialPreservationReducedPeriodInMonth {
            get {
                return this.initialPreservationReducedPeriodInMonthField;
            }
            set {
                this.initialPreservationReducedPeriodInMonthField = value;
            }
        }
        
        public int subsequentPreservationReducedPeriodInMonth {
            get {
                return this.subsequentPreservationReducedPeriodInMonthField;
            }
            set {
                this.subsequentPreservationReducedPeriodInMonthField = value;
            }
        }
        
        public decimal preservationReducedPercentage {
            get {
                return this.preservationReducedPercentageField;
            }
            set {
                this.preservationReducedPercentageField = value;
            }
        }
        
        public decimal lifeCoverPremiumReducingAmount {
            get {
                return this.lifeCoverPremiumReducingAmountField;
            }
            set {
                this.lifeCoverPremiumReducingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annuityProceedsTaxablePercentageSpecified {
            get {
                return this.annuityProceedsTaxablePercentageSpecifiedField;
            }
            set {
                this.annuityProceedsTaxablePercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annuityPurchasePriceAmountSpecified {
            get {
                return this.annuityPurchasePriceAmountSpecifiedField;
            }
            set {
                this.annuityPurchasePriceAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annunityReductionPercentageSpecified {
            get {
                return this.annunityReductionPercentageSpecifiedField;
            }
            set {
                this.annunityReductionPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitInstalmentAmountSpecified {
            get {
                return this.benefitInstalmentAmountSpecifiedField;
            }
            set {
                this.benefitInstalmentAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guaranteedAnnuityPeriodInMonthSpecified {
            get {
                return this.guaranteedAnnuityPeriodInMonthSpecifiedField;
            }
            set {
                this.guaranteedAnnuityPeriodInMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incomeTaxPercentageSpecified {
            get {
                return this.incomeTaxPercentageSpecifiedField;
            }
            set {
                this.incomeTaxPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool increaseInPaymentPercentageSpecified {
            get {
                return this.increaseInPaymentPercentageSpecifiedField;
            }
            set {
                this.increaseInPaymentPercentageSpecifiedField = value;
            }
        }
        
        public string lastPaymentDate {
            get {
                return this.lastPaymentDateField;
            }
            set {
                this.lastPaymentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool livesForAnnunityNumberSpecified {
            get {
                return this.livesForAnnunityNumberSpecifiedField;
            }
            set {
                this.livesForAnnunityNumberSpecifiedField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reinsuranceInstalmentAmountSpecified {
            get {
                return this.reinsuranceInstalmentAmountSpecifiedField;
            }
            set {
                this.reinsuranceInstalmentAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxDeductionAmountSpecified {
            get {
                return this.taxDeductionAmountSpecifiedField;
            }
            set {
                this.taxDeductionAmountSpecifiedField = value;
            }
        }
        
        public string taxDeductionTaxTableIndicator {
            get {
                return this.taxDeductionTaxTableIndicatorField;
            }
            set {
                this.taxDeductionTaxTableIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termMonthSpecified {
            get {
                return this.termMonthSpecifiedField;
            }
            set {
                this.termMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initialPreservationReducedPeriodInMonthSpecified {
            get {
                return this.initialPreservationReducedPeriodInMonthSpecifiedField;
            }
            set {
                this.initialPreservationReducedPeriodInMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subsequentPreservationReducedPeriodInMonthSpecified {
            get {
                return this.subsequentPreservationReducedPeriodInMonthSpecifiedField;
            }
            set {
                this.subsequentPreservationReducedPeriodInMonthSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preservationReducedPercentageSpecified {
            get {
                return this.preservationReducedPercentageSpecifiedField;
            }
            set {
                this.preservationReducedPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lifeCoverPremiumReducingAmountSpecified {
            get {
                return this.lifeCoverPremiumReducingAmountSpecifiedField;
            }
            set {
                this.lifeCoverPremiumReducingAmountSpecifiedField = value;
            }
        }
    }
}
