namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class benefitQuoteValueViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private bool highRequiredInvestmentReturnPercentageSpecifiedField;
        
        private decimal highRequiredInvestmentReturnPercentageField;
        
        private bool lowRequiredInvestmentReturnPercentageSpecifiedField;
        
        private decimal lowRequiredInvestmentReturnPercentageField;
        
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
        public bool highRequiredInvestmentReturnPercentageSpecified {
            get {
                return this.highRequiredInvestmentReturnPercentageSpecifiedField;
            }
            set {
                this.highRequiredInvestmentReturnPercentageSpecifiedField = value;
            }
        }
        
        public decimal highRequiredInvestmentReturnPercentage {
            get {
                return this.highRequiredInvestmentReturnPercentageField;
            }
            set {
                this.highRequiredInvestmentReturnPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowRequiredInvestmentReturnPercentageSpecified {
            get {
                return this.lowRequiredInvestmentReturnPercentageSpecifiedField;
            }
            set {
                this.lowRequiredInvestmentReturnPercentageSpecifiedField = value;
            }
        }
        
        public decimal lowRequiredInvestmentReturnPercentage {
            get {
                return this.lowRequiredInvestmentReturnPercentageField;
            }
            set {
                this.lowRequiredInvestmentReturnPercentageField = value;
            }
        }
    }
}
