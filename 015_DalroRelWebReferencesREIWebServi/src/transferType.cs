namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.newbus.transferQuote")]
    public partial class transferType {
        
        private serviceSignatureType serviceSignatureField;
        
        private transferQuoteType transferQuoteField;
        
        public serviceSignatureType serviceSignature {
            get {
                return this.serviceSignatureField;
            }
            set {
                this.serviceSignatureField = value;
            }
        }
        
        public transferQuoteType transferQuote {
            get {
                return this.transferQuoteField;
            }
            set {
                this.transferQuoteField = value;
            }
        }
    }
}
