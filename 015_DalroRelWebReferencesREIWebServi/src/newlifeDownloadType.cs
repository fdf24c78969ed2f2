namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.newlifeDownload.retail.insurer.example")]
    public partial class newlifeDownloadType {
        
        private serviceSignatureType serviceSignatureField;
        
        private downloadType downloadField;
        
        public serviceSignatureType serviceSignature {
            get {
                return this.serviceSignatureField;
            }
            set {
                this.serviceSignatureField = value;
            }
        }
        
        public downloadType download {
            get {
                return this.downloadField;
            }
            set {
                this.downloadField = value;
            }
        }
    }
}
