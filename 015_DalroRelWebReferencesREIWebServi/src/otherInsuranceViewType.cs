namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class otherInsuranceViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string clientProductRelationCodeField;
        
        private string otherInsuranceCoverTypeCodeField;
        
        private bool benefitCoverAmountSpecifiedField;
        
        private decimal benefitCoverAmountField;
        
        private string insuranceCompanyCodeField;
        
        private string policyIssueIndicatorField;
        
        private string replacementIndicatorField;
        
        private string policyEntryDateField;
        
        private string otherInsuranceReferenceNumberField;
        
        private string otherInsuranceTimeStampField;
        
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
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string otherInsuranceCoverTypeCode {
            get {
                return this.otherInsuranceCoverTypeCodeField;
            }
            set {
                this.otherInsuranceCoverTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitCoverAmountSpecified {
            get {
                return this.benefitCoverAmountSpecifiedField;
            }
            set {
                this.benefitCoverAmountSpecifiedField = value;
            }
        }
        
        public decimal benefitCoverAmount {
            get {
                return this.benefitCoverAmountField;
            }
            set {
                this.benefitCoverAmountField = value;
            }
        }
        
        public string insuranceCompanyCode {
            get {
                return this.insuranceCompanyCodeField;
            }
            set {
                this.insuranceCompanyCodeField = value;
            }
        }
        
        public string policyIssueIndicator {
            get {
                return this.policyIssueIndicatorField;
            }
            set {
                this.policyIssueIndicatorField = value;
            }
        }
        
        public string replacementIndicator {
            get {
                return this.replacementIndicatorField;
            }
            set {
                this.replacementIndicatorField = value;
            }
        }
        
        public string policyEntryDate {
            get {
                return this.policyEntryDateField;
            }
            set {
                this.policyEntryDateField = value;
            }
        }
        
        public string otherInsuranceReferenceNumber {
            get {
                return this.otherInsuranceReferenceNumberField;
            }
            set {
                this.otherInsuranceReferenceNumberField = value;
            }
        }
        
        public string otherInsuranceTimeStamp {
            get {
                return this.otherInsuranceTimeStampField;
            }
            set {
                this.otherInsuranceTimeStampField = value;
            }
        }
    }
}
