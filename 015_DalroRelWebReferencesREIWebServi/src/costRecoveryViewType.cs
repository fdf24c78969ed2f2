namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class costRecoveryViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private int investmentFundCodeField;
        
        private int costRecoveryCodeField;
        
        private bool costRecoveryAmountSpecifiedField;
        
        private decimal costRecoveryAmountField;
        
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
        
        public int investmentFundCode {
            get {
                return this.investmentFundCodeField;
            }
            set {
                this.investmentFundCodeField = value;
            }
        }
        
        public int costRecoveryCode {
            get {
                return this.costRecoveryCodeField;
            }
            set {
                this.costRecoveryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costRecoveryAmountSpecified {
            get {
                return this.costRecoveryAmountSpecifiedField;
            }
            set {
                this.costRecoveryAmountSpecifiedField = value;
            }
        }
        
        public decimal costRecoveryAmount {
            get {
                return this.costRecoveryAmountField;
            }
            set {
                this.costRecoveryAmountField = value;
            }
        }
    }
}
