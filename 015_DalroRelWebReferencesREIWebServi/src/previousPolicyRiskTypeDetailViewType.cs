namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class previousPolicyRiskTypeDetailViewType {
        
        private int clientAbsoluteKeyField;
        
        private string clientProductRelationCodeField;
        
        private string policySequenceNumberField;
        
        private string riskTypeCodeField;
        
        private bool riskAmountSpecifiedField;
        
        private decimal riskAmountField;
        
        private string previousPolicyExtractDateField;
        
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
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool riskAmountSpecified {
            get {
                return this.riskAmountSpecifiedField;
            }
            set {
                this.riskAmountSpecifiedField = value;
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
        
        public string previousPolicyExtractDate {
            get {
                return this.previousPolicyExtractDateField;
            }
            set {
                this.previousPolicyExtractDateField = value;
            }
        }
    }
}
