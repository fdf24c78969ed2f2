namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.clientForPolicyNWLDownload.retail.metropolitan.co.za")]
    public partial class clientForPolicyDownloadType {
        
        private string policySequenceNumberField;
        
        private int clientPersonNumberField;
        
        private int clientInstitutionNumberField;
        
        private int clientNumberField;
        
        private clientResultOccuranceDataType[] clientResultOccuranceDataField;
        
        private clientPersonViewType[] clientPersonViewField;

        private clientInstitutionViewType[] clientInstitutionViewField;

        public clientForPolicyDownloadType() {
            this.policySequenceNumberField = " ";
        }
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        public int clientPersonNumber {
            get {
                return this.clientPersonNumberField;
            }
            set {
                this.clientPersonNumberField = value;
            }
        }
        
        public int clientInstitutionNumber {
            get {
                return this.clientInstitutionNumberField;
            }
            set {
                this.clientInstitutionNumberField = value;
            }
        }
        
        public int clientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientResultOccuranceData")]
        public clientResultOccuranceDataType[] clientResultOccuranceData {
            get {
                return this.clientResultOccuranceDataField;
            }
            set {
                this.clientResultOccuranceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPersonView")]
        public clientPersonViewType[] clientPersonView {
            get {
                return this.clientPersonViewField;
            }
            set {
                this.clientPersonViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientInstitutionView")]
        public clientInstitutionViewType[] clientInstitutionView {
            get {
                return this.clientInstitutionViewField;
            }
            set {
                this.clientInstitutionViewField = value;
            }
        }
    }
}
