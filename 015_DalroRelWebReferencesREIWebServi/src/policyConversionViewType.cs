namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class policyConversionViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string conversionPolicySequenceNumberField;
        
        private string commissionPaymentBasisCodeField;
        
        private string companyCodeField;
        
        private string conversionCreditAmountCalculationDateField;
        
        private string frequencyCodeField;
        
        private bool fundCodeSpecifiedField;
        
        private int fundCodeField;
        
        private string reinsuranceIndicatorField;
        
        private bool loanDebtAmountSpecifiedField;
        
        private decimal loanDebtAmountField;
        
        private string nextStoporderDeductionDateField;
        
        private bool nonVestingConversionCreditAmountSpecifiedField;
        
        private decimal nonVestingConversionCreditAmountField;
        
        private string transferAmountManualOverrideIndicatorField;
        
        private bool premiumAmountSpecifiedField;
        
        private decimal premiumAmountField;
        
        private bool premiumDebtAmountSpecifiedField;
        
        private decimal premiumDebtAmountField;
        
        private string premiumEntryDateField;
        
        private string processDateField;
        
        private bool productLineCodeSpecifiedField;
        
        private int productLineCodeField;
        
        private bool stopOrderAgencyCodeSpecifiedField;
        
        private int stopOrderAgencyCodeField;
        
        private bool transferAmountSpecifiedField;
        
        private decimal transferAmountField;
        
        private bool vestingConversionCreditAmountSpecifiedField;
        
        private decimal vestingConversionCreditAmountField;
        
        private string investmentPolicyIndicatorField;
        
        private string investmentPercentageExcededIndicatorField;
        
        private bool loyaltyBonusFundAmountSpecifiedField;
        
        private decimal loyaltyBonusFundAmountField;
        
        private string conversionAlterationIndicatorField;
        
        private string dlPolIndicatorField;
        
        private string packageCodeField;
        
        private string tabelKodeField;
        
        private string tabelTipeField;
        
        private string policyNumberLdgField;
        
        private string conversionValueCalculatedIndicatorField;
        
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
        
        public string conversionPolicySequenceNumber {
            get {
                return this.conversionPolicySequenceNumberField;
            }
            set {
                this.conversionPolicySequenceNumberField = value;
            }
        }
        
        public string commissionPaymentBasisCode {
            get {
                return this.commissionPaymentBasisCodeField;
            }
            set {
                this.commissionPaymentBasisCodeField = value;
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
        
        public string conversionCreditAmountCalculationDate {
            get {
                return this.conversionCreditAmountCalculationDateField;
            }
            set {
                this.conversionCreditAmountCalculationDateField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fundCodeSpecified {
            get {
                return this.fundCodeSpecifiedField;
            }
            set {
                this.fundCodeSpecifiedField = value;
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
        
        public string reinsuranceIndicator {
            get {
                return this.reinsuranceIndicatorField;
            }
            set {
                this.reinsuranceIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loanDebtAmountSpecified {
            get {
                return this.loanDebtAmountSpecifiedField;
            }
            set {
                this.loanDebtAmountSpecifiedField = value;
            }
        }
        
        public decimal loanDebtAmount {
            get {
                return this.loanDebtAmountField;
            }
            set {
                this.loanDebtAmountField = value;
            }
        }
        
        public string nextStoporderDeductionDate {
            get {
                return this.nextStoporderDeductionDateField;
            }
            set {
                this.nextStoporderDeductionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nonVestingConversionCreditAmountSpecified {
            get {
                return this.nonVestingConversionCreditAmountSpecifiedField;
            }
            set {
                this.nonVestingConversionCreditAmountSpecifiedField = value;
            }
        }
        
        public decimal nonVestingConversionCreditAmount {
            get {
                return this.nonVestingConversionCreditAmountField;
            }
            set {
                this.nonVestingConversionCreditAmountField = value;
            }
        }
        
        public string transferAmountManualOverrideIndicator {
            get {
                return this.transferAmountManualOverrideIndicatorField;
            }
            set {
                this.transferAmountManualOverrideIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumAmountSpecified {
            get {
                return this.premiumAmountSpecifiedField;
            }
            set {
                this.premiumAmountSpecifiedField = value;
            }
        }
        
        public decimal premiumAmount {
            get {
                return this.premiumAmountField;
            }
            set {
                this.premiumAmountField = value;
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
        
        public decimal premiumDebtAmount {
            get {
                return this.premiumDebtAmountField;
            }
            set {
                this.premiumDebtAmountField = value;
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
        
        public string processDate {
            get {
                return this.processDateField;
            }
            set {
                this.processDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productLineCodeSpecified {
            get {
                return this.productLineCodeSpecifiedField;
            }
            set {
                this.productLineCodeSpecifiedField = value;
            }
        }
        
        public int productLineCode {
            get {
                return this.productLineCodeField;
            }
            set {
                this.productLineCodeField = value;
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
        
        public int stopOrderAgencyCode {
            get {
                return this.stopOrderAgencyCodeField;
            }
            set {
                this.stopOrderAgencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transferAmountSpecified {
            get {
                return this.transferAmountSpecifiedField;
            }
            set {
                this.transferAmountSpecifiedField = value;
            }
        }
        
        public decimal transferAmount {
            get {
                return this.transferAmountField;
            }
            set {
                this.transferAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vestingConversionCreditAmountSpecified {
            get {
                return this.vestingConversionCreditAmountSpecifiedField;
            }
            set {
                this.vestingConversionCreditAmountSpecifiedField = value;
            }
        }
        
        public decimal vestingConversionCreditAmount {
            get {
                return this.vestingConversionCreditAmountField;
            }
            set {
                this.vestingConversionCreditAmountField = value;
            }
        }
        
        public string investmentPolicyIndicator {
            get {
                return this.investmentPolicyIndicatorField;
            }
            set {
                this.investmentPolicyIndicatorField = value;
            }
        }
        
        public string investmentPercentageExcededIndicator {
            get {
                return this.investmentPercentageExcededIndicatorField;
            }
            set {
                this.investmentPercentageExcededIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loyaltyBonusFundAmountSpecified {
            get {
                return this.loyaltyBonusFundAmountSpecifiedField;
            }
            set {
                this.loyaltyBonusFundAmountSpecifiedField = value;
            }
        }
        
        public decimal loyaltyBonusFundAmount {
            get {
                return this.loyaltyBonusFundAmountField;
            }
            set {
                this.loyaltyBonusFundAmountField = value;
            }
        }
        
        public string conversionAlterationIndicator {
            get {
                return this.conversionAlterationIndicatorField;
            }
            set {
                this.conversionAlterationIndicatorField = value;
            }
        }
        
        public string dlPolIndicator {
            get {
                return this.dlPolIndicatorField;
            }
            set {
                this.dlPolIndicatorField = value;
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
        
        public string tabelKode {
            get {
                return this.tabelKodeField;
            }
            set {
                this.tabelKodeField = value;
            }
        }
        
        public string tabelTipe {
            get {
                return this.tabelTipeField;
            }
            set {
                this.tabelTipeField = value;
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
        
        public string conversionValueCalculatedIndicator {
            get {
                return this.conversionValueCalculatedIndicatorField;
            }
            set {
                this.conversionValueCalculatedIndicatorField = value;
            }
        }
    }
}
