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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public class clientBenefitExtendLinkViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string benefitCodeField;
        
        private int benefitSequenceNumberField;
        
        private string clientProductRelationCodeField;
        
        private string exceptionReasonField;
        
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
        
        public string benefitCode {
            get {
                return this.benefitCodeField;
            }
            set {
                this.benefitCodeField = value;
            }
        }
        
        public int benefitSequenceNumber {
            get {
                return this.benefitSequenceNumberField;
            }
            set {
                this.benefitSequenceNumberField = value;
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
        
        public string exceptionReason {
            get {
                return this.exceptionReasonField;
            }
            set {
                this.exceptionReasonField = value;
            }
        }
    }
}
