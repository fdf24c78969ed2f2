namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class documentRequirementViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string clientProductRelationCodeField;
        
        private string documentTypeCodeField;
        
        private string sourceOfRequestCodeField;
        
        private string documentRequestedDateField;
        
        private string documentReceivedAtHOIndicatorField;
        
        private string documentReceivedDateField;
        
        private string documentReRequestedDateField;
        
        private int reRequestNumberField;
        
        private string documentRequiredTextField;
        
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
        
        public string documentTypeCode {
            get {
                return this.documentTypeCodeField;
            }
            set {
                this.documentTypeCodeField = value;
            }
        }
        
        public string sourceOfRequestCode {
            get {
                return this.sourceOfRequestCodeField;
            }
            set {
                this.sourceOfRequestCodeField = value;
            }
        }
        
        public string documentRequestedDate {
            get {
                return this.documentRequestedDateField;
            }
            set {
                this.documentRequestedDateField = value;
            }
        }
        
        public string documentReceivedAtHOIndicator {
            get {
                return this.documentReceivedAtHOIndicatorField;
            }
            set {
                this.documentReceivedAtHOIndicatorField = value;
            }
        }
        
        public string documentReceivedDate {
            get {
                return this.documentReceivedDateField;
            }
            set {
                this.documentReceivedDateField = value;
            }
        }
        
        public string documentReRequestedDate {
            get {
                return this.documentReRequestedDateField;
            }
            set {
                this.documentReRequestedDateField = value;
            }
        }
        
        public int reRequestNumber {
            get {
                return this.reRequestNumberField;
            }
            set {
                this.reRequestNumberField = value;
            }
        }
        
        public string documentRequiredText {
            get {
                return this.documentRequiredTextField;
            }
            set {
                this.documentRequiredTextField = value;
            }
        }
    }
}
