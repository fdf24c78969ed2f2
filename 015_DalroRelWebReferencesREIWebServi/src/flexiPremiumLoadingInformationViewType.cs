namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class flexiPremiumLoadingInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string loadingTypeCodeField;
        
        private bool loadingOfficePremiumAmountSpecifiedField;
        
        private decimal loadingOfficePremiumAmountField;
        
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
        
        public string loadingTypeCode {
            get {
                return this.loadingTypeCodeField;
            }
            set {
                this.loadingTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadingOfficePremiumAmountSpecified {
            get {
                return this.loadingOfficePremiumAmountSpecifiedField;
            }
            set {
                this.loadingOfficePremiumAmountSpecifiedField = value;
            }
        }
        
        public decimal loadingOfficePremiumAmount {
            get {
                return this.loadingOfficePremiumAmountField;
            }
            set {
                this.loadingOfficePremiumAmountField = value;
            }
        }
    }
}
