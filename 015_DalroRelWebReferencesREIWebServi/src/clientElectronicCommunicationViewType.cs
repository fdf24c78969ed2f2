namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientElectronicCommunicationViewType {
        
        private int clientAbsoluteKeyField;
        
        private string electronicCommunicationCodeField;
        
        private string electronicCommunicationValueField;
        
        private string clientAbsoluteLdgField;
        
        private string internationalDiallingCodeField;
        
        private string lastChangeDateField;
        
        private string nationalDiallingCodeField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string electronicCommunicationCode {
            get {
                return this.electronicCommunicationCodeField;
            }
            set {
                this.electronicCommunicationCodeField = value;
            }
        }
        
        public string electronicCommunicationValue {
            get {
                return this.electronicCommunicationValueField;
            }
            set {
                this.electronicCommunicationValueField = value;
            }
        }
        
        public string clientAbsoluteLdg {
            get {
                return this.clientAbsoluteLdgField;
            }
            set {
                this.clientAbsoluteLdgField = value;
            }
        }
        
        public string internationalDiallingCode {
            get {
                return this.internationalDiallingCodeField;
            }
            set {
                this.internationalDiallingCodeField = value;
            }
        }
        
        public string lastChangeDate {
            get {
                return this.lastChangeDateField;
            }
            set {
                this.lastChangeDateField = value;
            }
        }
        
        public string nationalDiallingCode {
            get {
                return this.nationalDiallingCodeField;
            }
            set {
                this.nationalDiallingCodeField = value;
            }
        }
    }
}
