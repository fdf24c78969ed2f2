namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class demarcationRestrictionPeriodViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string loanDateField;
        
        private string endDateField;
        
        private string startDateField;
        
        private bool actualSurrenderValueAmountSpecifiedField;
        
        private decimal actualSurrenderValueAmountField;
        
        private bool contractSurrenderValueAmountSpecifiedField;
        
        private decimal contractSurrenderValueAmountField;
        
        private bool loanAmountSpecifiedField;
        
        private decimal loanAmountField;
        
        private bool startDateSurrenderValueAmountSpecifiedField;
        
        private decimal startDateSurrenderValueAmountField;
        
        private bool surrenderAmountSpecifiedField;
        
        private decimal surrenderAmountField;
        
        private string surrenderDateField;
        
        private string conversionPolicySequenceNumberField;
        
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
        
        public string loanDate {
            get {
                return this.loanDateField;
            }
            set {
                this.loanDateField = value;
            }
        }
        
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualSurrenderValueAmountSpecified {
            get {
                return this.actualSurrenderValueAmountSpecifiedField;
            }
            set {
                this.actualSurrenderValueAmountSpecifiedField = value;
            }
        }
        
        public decimal actualSurrenderValueAmount {
            get {
                return this.actualSurrenderValueAmountField;
            }
            set {
                this.actualSurrenderValueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contractSurrenderValueAmountSpecified {
            get {
                return this.contractSurrenderValueAmountSpecifiedField;
            }
            set {
                this.contractSurrenderValueAmountSpecifiedField = value;
            }
        }
        
        public decimal contractSurrenderValueAmount {
            get {
                return this.contractSurrenderValueAmountField;
            }
            set {
                this.contractSurrenderValueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loanAmountSpecified {
            get {
                return this.loanAmountSpecifiedField;
            }
            set {
                this.loanAmountSpecifiedField = value;
            }
        }
        
        public decimal loanAmount {
            get {
                return this.loanAmountField;
            }
            set {
                this.loanAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startDateSurrenderValueAmountSpecified {
            get {
                return this.startDateSurrenderValueAmountSpecifiedField;
            }
            set {
                this.startDateSurrenderValueAmountSpecifiedField = value;
            }
        }
        
        public decimal startDateSurrenderValueAmount {
            get {
                return this.startDateSurrenderValueAmountField;
            }
            set {
                this.startDateSurrenderValueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surrenderAmountSpecified {
            get {
                return this.surrenderAmountSpecifiedField;
            }
            set {
                this.surrenderAmountSpecifiedField = value;
            }
        }
        
        public decimal surrenderAmount {
            get {
                return this.surrenderAmountField;
            }
            set {
                this.surrenderAmountField = value;
            }
        }
        
        public string surrenderDate {
            get {
                return this.surrenderDateField;
            }
            set {
                this.surrenderDateField = value;
            }
        }
        
        public string conversionPolicySequenceNumber {
            get {
                return this.conversionPolicySequenceNumberField;
            }
            set {
                this.conversionPolicySequenceNumberField = value;
            }
        }
    }
}
