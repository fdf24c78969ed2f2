namespace DalroRel.WebReferences.REIWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public class clientBenefitLinkType {
        
        private clientBenefitLinkViewType clientBenefitLinkViewField;
        
        private loadingViewType[] loadingViewField;
        
        private clientBenefitExtendLinkViewType[] clientBenefitExtendLinkViewField;
        
        public clientBenefitLinkViewType clientBenefitLinkView {
            get {
                return this.clientBenefitLinkViewField;
            }
            set {
                this.clientBenefitLinkViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("loadingView")]
        public loadingViewType[] loadingView {
            get {
                return this.loadingViewField;
            }
            set {
                this.loadingViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientBenefitExtendLinkView")]
        public clientBenefitExtendLinkViewType[] clientBenefitExtendLinkView {
            get {
                return this.clientBenefitExtendLinkViewField;
            }
            set {
                this.clientBenefitExtendLinkViewField = value;
            }
        }
    }
}
