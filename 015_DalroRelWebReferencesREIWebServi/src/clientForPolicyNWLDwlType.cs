namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.clientForPolicyNWLDownload.retail.metropolitan.co.za")]
    public partial class clientForPolicyNWLDwlType {
        
        private serviceSignatureType serviceSignatureField;
        
        private clientForPolicyDownloadType clientForPolicyDownloadField;
        
        public serviceSignatureType serviceSignature {
            get {
                return this.serviceSignatureField;
            }
            set {
                this.serviceSignatureField = value;
            }
        }
        
        public clientForPolicyDownloadType clientForPolicyDownload {
            get {
                return this.clientForPolicyDownloadField;
            }
            set {
                this.clientForPolicyDownloadField = value;
            }
        }
    }
}
