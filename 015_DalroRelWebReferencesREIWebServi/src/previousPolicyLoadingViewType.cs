namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class previousPolicyLoadingViewType {
        
        private int clientAbsoluteKeyField;
        
        private string clientProductRelationCodeField;
        
        private string policySequenceNumberField;
        
        private string benefitCodeField;
        
        private string loadingTypeCodeField;
        
        private bool extraMortalityPremiumPercentageSpecifiedField;
        
        private decimal extraMortalityPremiumPercentageField;
        
        private bool extraLoadPerThousandRateAmountSpecifiedField;
        
        private decimal extraLoadPerThousandRateAmountField;
        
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
        
        public string benefitCode {
            get {
                return this.benefitCodeField;
            }
            set {
                this.benefitCodeField = value;
            }
        }
        
        public string loadingTypeCode {
            get {
                return this.loadingTypeCodeField;
            }
            set {
                this.loadingTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extraMortalityPremiumPercentageSpecified {
            get {
                return this.extraMortalityPremiumPercentageSpecifiedField;
            }
            set {
                this.extraMortalityPremiumPercentageSpecifiedField = value;
            }
        }
        
        public decimal extraMortalityPremiumPercentage {
            get {
                return this.extraMortalityPremiumPercentageField;
            }
            set {
                this.extraMortalityPremiumPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extraLoadPerThousandRateAmountSpecified {
            get {
                return this.extraLoadPerThousandRateAmountSpecifiedField;
            }
            set {
                this.extraLoadPerThousandRateAmountSpecifiedField = value;
            }
        }
        
        public decimal extraLoadPerThousandRateAmount {
            get {
                return this.extraLoadPerThousandRateAmountField;
            }
            set {
                this.extraLoadPerThousandRateAmountField = value;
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
