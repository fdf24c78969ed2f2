namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class additionalSignatureInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string cessionaryTypeCodeField;
        
        private int clientAbsoluteKeyField;
        
        private string clientProductRelationCodeField;
        
        private string clientTypeCodeField;
        
        private string dateOfBirthField;
        
        private string electronicCommunicationCellValueField;
        
        private string electronicCommunicationHomeValueField;
        
        private string electronicCommunicationWorkValueField;
        
        private string firstNameField;
        
        private string idNumberField;
        
        private string institutionNameField;
        
        private string surnameField;
        
        private string titleCodeField;
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        public string quoteNumber {
            get {
                return this.quoteNumberField;
            }
            set {
                this.quoteNumberField = value;
            }
        }
        
        public string cessionaryTypeCode {
            get {
                return this.cessionaryTypeCodeField;
            }
            set {
                this.cessionaryTypeCodeField = value;
            }
        }
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string clientTypeCode {
            get {
                return this.clientTypeCodeField;
            }
            set {
                this.clientTypeCodeField = value;
            }
        }
        
        public string dateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        public string electronicCommunicationCellValue {
            get {
                return this.electronicCommunicationCellValueField;
            }
            set {
                this.electronicCommunicationCellValueField = value;
            }
        }
        
        public string electronicCommunicationHomeValue {
            get {
                return this.electronicCommunicationHomeValueField;
            }
            set {
                this.electronicCommunicationHomeValueField = value;
            }
        }
        
        public string electronicCommunicationWorkValue {
            get {
                return this.electronicCommunicationWorkValueField;
            }
            set {
                this.electronicCommunicationWorkValueField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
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
        
        public string institutionName {
            get {
                return this.institutionNameField;
            }
            set {
                this.institutionNameField = value;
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
        
        public string titleCode {
            get {
                return this.titleCodeField;
            }
            set {
                this.titleCodeField = value;
            }
        }
    }
}
