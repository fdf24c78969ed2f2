namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class recurringClaimType {
        
        private recurringClaimViewType reocurringClaimViewField;
        
        private recurringClaimPaymentViewType[] recurringClaimPaymentViewField;
        
        public recurringClaimViewType reocurringClaimView {
            get {
                return this.reocurringClaimViewField;
            }
            set {
                this.reocurringClaimViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recurringClaimPaymentView")]
        public recurringClaimPaymentViewType[] recurringClaimPaymentView {
            get {
                return this.recurringClaimPaymentViewField;
            }
            set {
                this.recurringClaimPaymentViewField = value;
            }
        }
    }
}
