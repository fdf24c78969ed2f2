namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class recurringClaimPaymentViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string payingPolicySequenceNumberField;
        
        private decimal annuityAmountSplitPercentageField;
        
        private decimal annuityInstallmentAmountField;
        
        private string lastUpdateDateField;
        
        private string claimPaymentTypeCodeField;
        
        private string clientProductRelationCodeField;
        
        private bool annuityAmountSplitPercentageSpecifiedField;
        
        private bool annuityInstallmentAmountSpecifiedField;
        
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
        
        public string payingPolicySequenceNumber {
            get {
                return this.payingPolicySequenceNumberField;
            }
            set {
                this.payingPolicySequenceNumberField = value;
            }
        }
        
        public decimal annuityAmountSplitPercentage {
            get {
                return this.annuityAmountSplitPercentageField;
            }
            set {
                this.annuityAmountSplitPercentageField = value;
            }
        }
        
        public decimal annuityInstallmentAmount {
            get {
                return this.annuityInstallmentAmountField;
            }
            set {
                this.annuityInstallmentAmountField = value;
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
        
        public string claimPaymentTypeCode {
            get {
                return this.claimPaymentTypeCodeField;
            }
            set {
                this.claimPaymentTypeCodeField = value;
            }
        }
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annuityAmountSplitPercentageSpecified {
            get {
                return this.annuityAmountSplitPercentageSpecifiedField;
            }
            set {
                this.annuityAmountSplitPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool annuityInstallmentAmountSpecified {
            get {
                return this.annuityInstallmentAmountSpecifiedField;
            }
            set {
                this.annuityInstallmentAmountSpecifiedField = value;
            }
        }
    }
}
