namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class clientType {
        
        private clientViewType clientViewField;
        
        private clientAddressViewType[] clientAddressViewField;
        
        private clientElectronicCommunicationViewType[] clientElectronicCommunicationViewField;
        
        private intermediaryClientLinkType[] intermediaryClientLinkField;
        
        private object itemField;
        
        private wPreviousPolicyViewType[] wPreviousPolicyViewField;
        
        private clientTaxIdentificationViewType[] clientTaxIdentificationViewField;
        
        public clientViewType clientView {
            get {
                return this.clientViewField;
            }
            set {
                this.clientViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientAddressView")]
        public clientAddressViewType[] clientAddressView {
            get {
                return this.clientAddressViewField;
            }
            set {
                this.clientAddressViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientElectronicCommunicationView")]
        public clientElectronicCommunicationViewType[] clientElectronicCommunicationView {
            get {
                return this.clientElectronicCommunicationViewField;
            }
            set {
                this.clientElectronicCommunicationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("intermediaryClientLink")]
        public intermediaryClientLinkType[] intermediaryClientLink {
            get {
                return this.intermediaryClientLinkField;
            }
            set {
                this.intermediaryClientLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientInstitutionView", typeof(clientInstitutionViewType))]
        [System.Xml.Serialization.XmlElementAttribute("clientPersonView", typeof(clientPersonViewType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wPreviousPolicyView")]
        public wPreviousPolicyViewType[] wPreviousPolicyView {
            get {
                return this.wPreviousPolicyViewField;
            }
            set {
                this.wPreviousPolicyViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientTaxIdentificationView")]
        public clientTaxIdentificationViewType[] clientTaxIdentificationView {
            get {
                return this.clientTaxIdentificationViewField;
            }
            set {
                this.clientTaxIdentificationViewField = value;
            }
        }
    }
}
