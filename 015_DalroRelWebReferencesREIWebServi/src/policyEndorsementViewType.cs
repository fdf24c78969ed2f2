namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class policyEndorsementViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string riskTypeCodeField;
        
        private string endorsementCodeField;
        
        private string clientProductRelationCodeField;
        
        private string policyNumberLdgField;
        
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
        
        public string riskTypeCode {
            get {
                return this.riskTypeCodeField;
            }
            set {
                this.riskTypeCodeField = value;
            }
        }
        
        public string endorsementCode {
            get {
                return this.endorsementCodeField;
            }
            set {
                this.endorsementCodeField = value;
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
        
        public string policyNumberLdg {
            get {
                return this.policyNumberLdgField;
            }
            set {
                this.policyNumberLdgField = value;
            }
        }
    }
}
