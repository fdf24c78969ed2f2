namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.searchClientNWLDownload.retail.insurer.example")]
    public partial class searchClientDownloadType {
        
        private string dateOfBirthField;
        
        private string idNumberField;
        
        private string surnameField;
        
        private clientPersonViewType[] clientPersonViewField;
        
        private clientInstitutionViewType[] clientInstitutionViewField;
        
        public string dateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        public string idNumber {
            get {
                return this.idNumberField;
            }
            set {
                this.idNumberField = value;
            }
        }
        
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPersonView")]
        public clientPersonViewType[] clientPersonView {
            get {
                return this.clientPersonViewField;
            }
            set {
                this.clientPersonViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientInstitutionView")]
        public clientInstitutionViewType[] clientInstitutionView {
            get {
                return this.clientInstitutionViewField;
            }
            set {
                this.clientInstitutionViewField = value;
            }
        }
    }
}
