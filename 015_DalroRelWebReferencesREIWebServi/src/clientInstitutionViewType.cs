namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientInstitutionViewType {
        
        private int clientAbsoluteKeyField;
        
        private string contactPersonNameField;
        
        private string institutionNameField;
        
        private string institutionBranchNameField;
        
        private string institutionVATNumberField;
        
        private string institutionRegistrationNumberField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string contactPersonName {
            get {
                return this.contactPersonNameField;
            }
            set {
                this.contactPersonNameField = value;
            }
        }
        
        public string institutionName {
            get {
                return this.institutionNameField;
            }
            set {
                this.institutionNameField = value;
            }
        }
        
        public string institutionBranchName {
            get {
                return this.institutionBranchNameField;
            }
            set {
                this.institutionBranchNameField = value;
            }
        }
        
        public string institutionVATNumber {
            get {
                return this.institutionVATNumberField;
            }
            set {
                this.institutionVATNumberField = value;
            }
        }
        
        public string institutionRegistrationNumber {
            get {
                return this.institutionRegistrationNumberField;
            }
            set {
                this.institutionRegistrationNumberField = value;
            }
        }
    }
}
