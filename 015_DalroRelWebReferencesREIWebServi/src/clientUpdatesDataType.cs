namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.newlifeDownload.retail.metropolitan.co.za")]
    public partial class clientUpdatesDataType {
        
        private int clientSubscriptField;
        
        private string changeFieldNameField;
        
        public int clientSubscript {
            get {
                return this.clientSubscriptField;
            }
            set {
                this.clientSubscriptField = value;
            }
        }
        
        public string changeFieldName {
            get {
                return this.changeFieldNameField;
            }
            set {
                this.changeFieldNameField = value;
            }
        }
    }
}
