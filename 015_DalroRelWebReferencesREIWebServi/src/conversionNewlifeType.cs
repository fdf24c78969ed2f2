namespace DalroRel.WebReferences.REIWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.conversionNewlife.retail.insurer.example")]
    public class conversionNewlifeType {
        
        private serviceSignatureType serviceSignatureField;
        
        private conversionViewType conversionViewField;
        
        public serviceSignatureType serviceSignature {
            get {
                return this.serviceSignatureField;
            }
            set {
                this.serviceSignatureField = value;
            }
        }
        
        public conversionViewType conversionView {
            get {
                return this.conversionViewField;
            }
            set {
                this.conversionViewField = value;
            }
        }
    }
}
