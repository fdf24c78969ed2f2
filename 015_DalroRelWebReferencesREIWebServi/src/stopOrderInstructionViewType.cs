namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class stopOrderInstructionViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string stopOrderFirstDeductionDateField;
        
        private string payPointDepartmentNumberField;
        
        private string pensionNumberField;
        
        private string stopOrderAgencyBookNumberField;
        
        private string stopOrderAgencyIndustryNumberField;
        
        private bool stopOrderPremiumAmountSpecifiedField;
        
        private decimal stopOrderPremiumAmountField;
        
        private string policyNumberLdgField;
        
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
        
        public string stopOrderFirstDeductionDate {
            get {
                return this.stopOrderFirstDeductionDateField;
            }
            set {
                this.stopOrderFirstDeductionDateField = value;
            }
        }
        
        public string payPointDepartmentNumber {
            get {
                return this.payPointDepartmentNumberField;
            }
            set {
                this.payPointDepartmentNumberField = value;
            }
        }
        
        public string pensionNumber {
            get {
                return this.pensionNumberField;
            }
            set {
                this.pensionNumberField = value;
            }
        }
        
        public string stopOrderAgencyBookNumber {
            get {
                return this.stopOrderAgencyBookNumberField;
            }
            set {
                this.stopOrderAgencyBookNumberField = value;
            }
        }
        
        public string stopOrderAgencyIndustryNumber {
            get {
                return this.stopOrderAgencyIndustryNumberField;
            }
            set {
                this.stopOrderAgencyIndustryNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOrderPremiumAmountSpecified {
            get {
                return this.stopOrderPremiumAmountSpecifiedField;
            }
            set {
                this.stopOrderPremiumAmountSpecifiedField = value;
            }
        }
        
        public decimal stopOrderPremiumAmount {
            get {
                return this.stopOrderPremiumAmountField;
            }
            set {
                this.stopOrderPremiumAmountField = value;
            }
        }
        
        public string policyNumberLdg {
            get {
                return this.policyNumberLdgField;
            }
            set {
                this.policyNumberLdgField = value;
            }
        }
    }
}
