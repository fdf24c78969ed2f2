namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class commissionBenefitInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string commissionTypeCodeField;
        
        private decimal commissionAmountField;
        
        private decimal commissionTypePercentageField;
        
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
        
        public string commissionTypeCode {
            get {
                return this.commissionTypeCodeField;
            }
            set {
                this.commissionTypeCodeField = value;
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
        
        public decimal commissionTypePercentage {
            get {
                return this.commissionTypePercentageField;
            }
            set {
                this.commissionTypePercentageField = value;
            }
        }
    }
}
