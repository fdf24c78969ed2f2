namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class benefitOccurrenceExtensionViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private bool lumpsumSumInsuredAmountSpecifiedField;
        
        private decimal lumpsumSumInsuredAmountField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lumpsumSumInsuredAmountSpecified {
            get {
                return this.lumpsumSumInsuredAmountSpecifiedField;
            }
            set {
                this.lumpsumSumInsuredAmountSpecifiedField = value;
            }
        }
        
        public decimal lumpsumSumInsuredAmount {
            get {
                return this.lumpsumSumInsuredAmountField;
            }
            set {
                this.lumpsumSumInsuredAmountField = value;
            }
        }
    }
}
