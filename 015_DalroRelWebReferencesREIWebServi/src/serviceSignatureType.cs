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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public class serviceSignatureType {
        
        private serviceHeaderType serviceHeaderField;
        
        private serviceContextType serviceContextField;
        
        private serviceResponseType serviceResponseField;

        public serviceHeaderType serviceHeader {
            get {
                return this.serviceHeaderField;
            }
            set {
                this.serviceHeaderField = value;
            }
        }
        
        public serviceContextType serviceContext {
            get {
                return this.serviceContextField;
            }
            set {
                this.serviceContextField = value;
            }
        }
        
        public serviceResponseType serviceResponse {
            get {
                return this.serviceResponseField;
            }
            set {
                this.serviceResponseField = value;
            }
        }
    }
}
