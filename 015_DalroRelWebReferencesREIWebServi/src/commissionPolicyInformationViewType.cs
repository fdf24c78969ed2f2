namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.sharedservices.newbus")]
    public partial class commissionPolicyInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private decimal lumpsumCommissionAmountField;
        
        private bool lumpsumCommissionAmountFieldSpecified;
        
        private string lumpsumCommissionBasisCodeField;
        
        private string commissionCalculationTermCodeField;
        
        private int maximumCommissionTermMonthField;
        
        private bool maximumCommissionTermMonthFieldSpecified;
        
        private string commissionCreditCodeField;
        
        private decimal upfrontCommissionDiscountedRatePercentageField;
        
        private bool upfrontCommissionDiscountedRatePercentageFieldSpecified;
        
        private decimal commissionFactorField;
        
        private bool commissionFactorFieldSpecified;
        
        private decimal upfrontCommissionFactorField;
        
        private bool upfrontCommissionFactorFieldSpecified;
        
        private decimal commissionReinvestmentPercentageField;
        
        private bool commissionReinvestmentPercentageFieldSpecified;
        
        private string commissionPaymentBasisCodeField;
        
        private decimal upfrontCommissionPercentageField;
        
        private bool upfrontCommissionPercentageFieldSpecified;
        
        private decimal totalUpfrontCommissionAmountField;
        
        private bool totalUpfrontCommissionAmountFieldSpecified;
        
        private decimal totalAwcAmountOneField;
        
        private bool totalAwcAmountOneFieldSpecified;
        
        private decimal totalAwcAmountTwoField;
        
        private bool totalAwcAmountTwoFieldSpecified;
        
        private decimal totalAwcAmountField;
        
        private bool totalAwcAmountFieldSpecified;
        
        private decimal oldCommissionAmountField;
        
        private bool oldCommissionAmountFieldSpecified;
        
        private string policyNumberLdgField;
        
        private decimal chargeUpfrontCommissionTypePercentageField;
        
        private bool chargeUpfrontCommissionTypePercentageFieldSpecified;
        
        private decimal asAndWhenCommissionFactorField;
        
        private bool asAndWhenCommissionFactorFieldSpecified;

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
        
        public decimal lumpsumCommissionAmount {
            get {
                return this.lumpsumCommissionAmountField;
            }
            set {
                this.lumpsumCommissionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lumpsumCommissionAmountSpecified {
            get {
                return this.lumpsumCommissionAmountFieldSpecified;
            }
            set {
                this.lumpsumCommissionAmountFieldSpecified = value;
            }
        }
        
        public string lumpsumCommissionBasisCode {
            get {
                return this.lumpsumCommissionBasisCodeField;
            }
            set {
                this.lumpsumCommissionBasisCodeField = value;
            }
        }
        
        public string commissionCalculationTermCode {
            get {
                return this.commissionCalculationTermCodeField;
            }
            set {
                this.commissionCalculationTermCodeField = value;
            }
        }
        
        public int maximumCommissionTermMonth {
            get {
                return this.maximumCommissionTermMonthField;
            }
            set {
                this.maximumCommissionTermMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumCommissionTermMonthSpecified {
            get {
                return this.maximumCommissionTermMonthFieldSpecified;
            }
            set {
                this.maximumCommissionTermMonthFieldSpecified = value;
            }
        }
        
        public string commissionCreditCode {
            get {
                return this.commissionCreditCodeField;
            }
            set {
                this.commissionCreditCodeField = value;
            }
        }
        
        public decimal upfrontCommissionDiscountedRatePercentage {
            get {
                return this.upfrontCommissionDiscountedRatePercentageField;
            }
            set {
                this.upfrontCommissionDiscountedRatePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upfrontCommissionDiscountedRatePercentageSpecified {
            get {
                return this.upfrontCommissionDiscountedRatePercentageFieldSpecified;
            }
            set {
                this.upfrontCommissionDiscountedRatePercentageFieldSpecified = value;
            }
        }
        
        public decimal commissionFactor {
            get {
                return this.commissionFactorField;
            }
            set {
                this.commissionFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionFactorSpecified {
            get {
                return this.commissionFactorFieldSpecified;
            }
            set {
                this.commissionFactorFieldSpecified = value;
            }
        }
        
        public decimal upfrontCommissionFactor {
            get {
                return this.upfrontCommissionFactorField;
            }
            set {
                this.upfrontCommissionFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upfrontCommissionFactorSpecified {
            get {
                return this.upfrontCommissionFactorFieldSpecified;
            }
            set {
                this.upfrontCommissionFactorFieldSpecified = value;
            }
        }
        
        public decimal commissionReinvestmentPercentage {
            get {
                return this.commissionReinvestmentPercentageField;
            }
            set {
                this.commissionReinvestmentPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionReinvestmentPercentageSpecified {
            get {
                return this.commissionReinvestmentPercentageFieldSpecified;
            }
            set {
                this.commissionReinvestmentPercentageFieldSpecified = value;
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
        
        public decimal upfrontCommissionPercentage {
            get {
                return this.upfrontCommissionPercentageField;
            }
            set {
                this.upfrontCommissionPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upfrontCommissionPercentageSpecified {
            get {
                return this.upfrontCommissionPercentageFieldSpecified;
            }
            set {
                this.upfrontCommissionPercentageFieldSpecified = value;
            }
        }
        
        public decimal totalUpfrontCommissionAmount {
            get {
                return this.totalUpfrontCommissionAmountField;
            }
            set {
                this.totalUpfrontCommissionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalUpfrontCommissionAmountSpecified {
            get {
                return this.totalUpfrontCommissionAmountFieldSpecified;
            }
            set {
                this.totalUpfrontCommissionAmountFieldSpecified = value;
            }
        }
        
        public decimal totalAwcAmountOne {
            get {
                return this.totalAwcAmountOneField;
            }
            set {
                this.totalAwcAmountOneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAwcAmountOneSpecified {
            get {
                return this.totalAwcAmountOneFieldSpecified;
            }
            set {
                this.totalAwcAmountOneFieldSpecified = value;
            }
        }
        
        public decimal totalAwcAmountTwo {
            get {
                return this.totalAwcAmountTwoField;
            }
            set {
                this.totalAwcAmountTwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAwcAmountTwoSpecified {
            get {
                return this.totalAwcAmountTwoFieldSpecified;
            }
            set {
                this.totalAwcAmountTwoFieldSpecified = value;
            }
        }
        
        public decimal totalAwcAmount {
            get {
                return this.totalAwcAmountField;
            }
            set {
                this.totalAwcAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalAwcAmountSpecified {
            get {
                return this.totalAwcAmountFieldSpecified;
            }
            set {
                this.totalAwcAmountFieldSpecified = value;
            }
        }
        
        public decimal oldCommissionAmount {
            get {
                return this.oldCommissionAmountField;
            }
            set {
                this.oldCommissionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oldCommissionAmountSpecified {
            get {
                return this.oldCommissionAmountFieldSpecified;
            }
            set {
                this.oldCommissionAmountFieldSpecified = value;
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
        
        public decimal chargeUpfrontCommissionTypePercentage {
            get {
                return this.chargeUpfrontCommissionTypePercentageField;
            }
            set {
                this.chargeUpfrontCommissionTypePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chargeUpfrontCommissionTypePercentageSpecified {
            get {
                return this.chargeUpfrontCommissionTypePercentageFieldSpecified;
            }
            set {
                this.chargeUpfrontCommissionTypePercentageFieldSpecified = value;
            }
        }
        
        public decimal asAndWhenCommissionFactor {
            get {
                return this.asAndWhenCommissionFactorField;
            }
            set {
                this.asAndWhenCommissionFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asAndWhenCommissionFactorSpecified {
            get {
                return this.asAndWhenCommissionFactorFieldSpecified;
            }
            set {
                this.asAndWhenCommissionFactorFieldSpecified = value;
            }
        }
    }
}
