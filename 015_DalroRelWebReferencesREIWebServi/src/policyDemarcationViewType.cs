namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class policyDemarcationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private bool currentYearPremiumPaidAmountSpecifiedField;
        
        private decimal currentYearPremiumPaidAmountField;
        
        private bool pastYearPremiumPaidAmountSpecifiedField;
        
        private decimal pastYearPremiumPaidAmountField;
        
        private bool previousYearPremiumPaidAmountSpecifiedField;
        
        private decimal previousYearPremiumPaidAmountField;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentYearPremiumPaidAmountSpecified {
            get {
                return this.currentYearPremiumPaidAmountSpecifiedField;
            }
            set {
                this.currentYearPremiumPaidAmountSpecifiedField = value;
            }
        }
        
        public decimal currentYearPremiumPaidAmount {
            get {
                return this.currentYearPremiumPaidAmountField;
            }
            set {
                this.currentYearPremiumPaidAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pastYearPremiumPaidAmountSpecified {
            get {
                return this.pastYearPremiumPaidAmountSpecifiedField;
            }
            set {
                this.pastYearPremiumPaidAmountSpecifiedField = value;
            }
        }
        
        public decimal pastYearPremiumPaidAmount {
            get {
                return this.pastYearPremiumPaidAmountField;
            }
            set {
                this.pastYearPremiumPaidAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool previousYearPremiumPaidAmountSpecified {
            get {
                return this.previousYearPremiumPaidAmountSpecifiedField;
            }
            set {
                this.previousYearPremiumPaidAmountSpecifiedField = value;
            }
        }
        
        public decimal previousYearPremiumPaidAmount {
            get {
                return this.previousYearPremiumPaidAmountField;
            }
            set {
                this.previousYearPremiumPaidAmountField = value;
            }
        }
    }
}
