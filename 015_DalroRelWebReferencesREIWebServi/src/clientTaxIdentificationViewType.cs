namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientTaxIdentificationViewType {
        
        private int clientAbsoluteKeyField;
        
        private string countryCodeField;
        
        private string taxIdentificationNumberField;
        
        private string taxResidenceCertifiedIndicatorField;
        
        private bool clientAbsoluteKeySpecifiedField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string taxIdentificationNumber {
            get {
                return this.taxIdentificationNumberField;
            }
            set {
                this.taxIdentificationNumberField = value;
            }
        }
        
        public string taxResidenceCertifiedIndicator {
            get {
                return this.taxResidenceCertifiedIndicatorField;
            }
            set {
                this.taxResidenceCertifiedIndicatorField = value;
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
    }
}
