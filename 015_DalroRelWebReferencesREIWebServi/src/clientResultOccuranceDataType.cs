namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.clientForPolicyNWLDownload.retail.metropolitan.co.za")]
    public partial class clientResultOccuranceDataType {
        
        private long clientAbsoluteKeyOutField;
        
        private string clientProductRelationshipCodeField;
        
        public clientResultOccuranceDataType() {
            this.clientProductRelationshipCodeField = " ";
        }
        
        public long clientAbsoluteKeyOut {
            get {
                return this.clientAbsoluteKeyOutField;
            }
            set {
                this.clientAbsoluteKeyOutField = value;
            }
        }
        
        public string clientProductRelationshipCode {
            get {
                return this.clientProductRelationshipCodeField;
            }
            set {
                this.clientProductRelationshipCodeField = value;
            }
        }
    }
}
