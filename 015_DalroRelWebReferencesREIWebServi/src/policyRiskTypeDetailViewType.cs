namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.sharedservices.newbus")]
    public partial class policyRiskTypeDetailViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string clientProductRelationCodeField;
        
        private string riskTypeCodeField;
        
        private decimal riskAmountField;
        
        private bool riskAmountFieldSpecified;
        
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
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string riskTypeCode {
            get {
                return this.riskTypeCodeField;
            }
            set {
                this.riskTypeCodeField = value;
            }
        }
        
        public decimal riskAmount {
            get {
                return this.riskAmountField;
            }
            set {
                this.riskAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool riskAmountSpecified {
            get {
                return this.riskAmountFieldSpecified;
            }
            set {
                this.riskAmountFieldSpecified = value;
            }
        }
    }
}
