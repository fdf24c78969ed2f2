namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientPolicyLinkViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int clientAbsoluteKeyField;
        
        private string clientProductRelationCodeField;
        
        private string childStatusCodeField;
        
        private int insuredLifeLegacyCodeField;
        
        private bool clientAbsoluteKeySpecifiedField;
        
        private bool insuredLifeLegacyCodeSpecifiedField;
        
        private string underwriterAuthorisationIndicatorField;
        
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
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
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
        
        public string childStatusCode {
            get {
                return this.childStatusCodeField;
            }
            set {
                this.childStatusCodeField = value;
            }
        }
        
        public int insuredLifeLegacyCode {
            get {
                return this.insuredLifeLegacyCodeField;
            }
            set {
                this.insuredLifeLegacyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAbsoluteKeySpecified {
            get {
                return this.clientAbsoluteKeySpecifiedField;
            }
            set {
                this.clientAbsoluteKeySpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insuredLifeLegacyCodeSpecified {
            get {
                return this.insuredLifeLegacyCodeSpecifiedField;
            }
            set {
                this.insuredLifeLegacyCodeSpecifiedField = value;
            }
        }
        
        public string underwriterAuthorisationIndicator {
            get {
                return this.underwriterAuthorisationIndicatorField;
            }
            set {
                this.underwriterAuthorisationIndicatorField = value;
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
