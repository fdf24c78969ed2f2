namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.sharedservices.newbus")]
    public partial class clientToClientRelationshipViewType {
        
        private int clientAbsoluteKeyField;
        
        private bool clientAbsoluteKeyFieldSpecified;
        
        private int secondaryClientAbsoluteKeyField;
        
        private bool secondaryClientAbsoluteKeyFieldSpecified;
        
        private string clientRelationshipTypeCodeField;
        
        private string secondaryClientRelationshipTypeCodeField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAbsoluteKeySpecified {
            get {
                return this.clientAbsoluteKeyFieldSpecified;
            }
            set {
                this.clientAbsoluteKeyFieldSpecified = value;
            }
        }
        
        public int secondaryClientAbsoluteKey {
            get {
                return this.secondaryClientAbsoluteKeyField;
            }
            set {
                this.secondaryClientAbsoluteKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool secondaryClientAbsoluteKeySpecified {
            get {
                return this.secondaryClientAbsoluteKeyFieldSpecified;
            }
            set {
                this.secondaryClientAbsoluteKeyFieldSpecified = value;
            }
        }
        
        public string clientRelationshipTypeCode {
            get {
                return this.clientRelationshipTypeCodeField;
            }
            set {
                this.clientRelationshipTypeCodeField = value;
            }
        }
        
        public string secondaryClientRelationshipTypeCode {
            get {
                return this.secondaryClientRelationshipTypeCodeField;
            }
            set {
                this.secondaryClientRelationshipTypeCodeField = value;
            }
        }
    }
}
