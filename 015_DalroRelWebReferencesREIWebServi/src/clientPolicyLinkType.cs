namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class clientPolicyLinkType {
        
        private clientPolicyLinkViewType[] clientPolicyLinkViewField;
        
        private socioEconomicInformationViewType[] socioEconomicInformationViewField;
        
        [System.Xml.Serialization.XmlElementAttribute("clientPolicyLinkView")]
        public clientPolicyLinkViewType[] clientPolicyLinkView {
            get {
                return this.clientPolicyLinkViewField;
            }
            set {
                this.clientPolicyLinkViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("socioEconomicInformationView")]
        public socioEconomicInformationViewType[] socioEconomicInformationView {
            get {
                return this.socioEconomicInformationViewField;
            }
            set {
                this.socioEconomicInformationViewField = value;
            }
        }
    }
}
