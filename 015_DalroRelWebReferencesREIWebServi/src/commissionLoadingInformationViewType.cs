namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class commissionLoadingInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string benefitCodeField;
        
        private int benefitSequenceNumberField;
        
        private string clientProductRelationCodeField;
        
        private string loadingTypeCodeField;
        
        private decimal commissionAmountField;
        
        private string commissionTypeCodeField;
        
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
        
        public string benefitCode {
            get {
                return this.benefitCodeField;
            }
            set {
                this.benefitCodeField = value;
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
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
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
        
        public decimal commissionAmount {
            get {
                return this.commissionAmountField;
            }
            set {
                this.commissionAmountField = value;
            }
        }
        
        public string commissionTypeCode {
            get {
                return this.commissionTypeCodeField;
            }
            set {
                this.commissionTypeCodeField = value;
            }
        }
    }
}
