namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class portfolioPolicyLinkType {
        
        private string portfolioReferenceNumberField;
        
        public string portfolioReferenceNumber {
            get {
                return this.portfolioReferenceNumberField;
            }
            set {
                this.portfolioReferenceNumberField = value;
            }
        }
    }
}
