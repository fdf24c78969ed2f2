namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class flexiPremiumViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string coverReductionDateField;
        
        private string belowMinimumPremiumCoverIndicatorField;
        
        private bool newBenefitOfficePremiumAmountSpecifiedField;
        
        private decimal newBenefitOfficePremiumAmountField;
        
        private bool newBenefitSumInsuredAmountSpecifiedField;
        
        private decimal newBenefitSumInsuredAmountField;
        
        private bool originalBenefitOfficePremiumAmountSpecifiedField;
        
        private decimal originalBenefitOfficePremiumAmountField;
        
        private bool originalBenefitSumInsuredAmountSpecifiedField;
        
        private decimal originalBenefitSumInsuredAmountField;
        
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
        
        public int benefitSequenceNumber {
            get {
                return this.benefitSequenceNumberField;
            }
            set {
                this.benefitSequenceNumberField = value;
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
        
        public string coverReductionDate {
            get {
                return this.coverReductionDateField;
            }
            set {
                this.coverReductionDateField = value;
            }
        }
        
        public string belowMinimumPremiumCoverIndicator {
            get {
                return this.belowMinimumPremiumCoverIndicatorField;
            }
            set {
                this.belowMinimumPremiumCoverIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newBenefitOfficePremiumAmountSpecified {
            get {
                return this.newBenefitOfficePremiumAmountSpecifiedField;
            }
            set {
                this.newBenefitOfficePremiumAmountSpecifiedField = value;
            }
        }
        
        public decimal newBenefitOfficePremiumAmount {
            get {
                return this.newBenefitOfficePremiumAmountField;
            }
            set {
                this.newBenefitOfficePremiumAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newBenefitSumInsuredAmountSpecified {
            get {
                return this.newBenefitSumInsuredAmountSpecifiedField;
            }
            set {
                this.newBenefitSumInsuredAmountSpecifiedField = value;
            }
        }
        
        public decimal newBenefitSumInsuredAmount {
            get {
                return this.newBenefitSumInsuredAmountField;
            }
            set {
                this.newBenefitSumInsuredAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originalBenefitOfficePremiumAmountSpecified {
            get {
                return this.originalBenefitOfficePremiumAmountSpecifiedField;
            }
            set {
                this.originalBenefitOfficePremiumAmountSpecifiedField = value;
            }
        }
        
        public decimal originalBenefitOfficePremiumAmount {
            get {
                return this.originalBenefitOfficePremiumAmountField;
            }
            set {
                this.originalBenefitOfficePremiumAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originalBenefitSumInsuredAmountSpecified {
            get {
                return this.originalBenefitSumInsuredAmountSpecifiedField;
            }
            set {
                this.originalBenefitSumInsuredAmountSpecifiedField = value;
            }
        }
        
        public decimal originalBenefitSumInsuredAmount {
            get {
                return this.originalBenefitSumInsuredAmountField;
            }
            set {
                this.originalBenefitSumInsuredAmountField = value;
            }
        }
    }
}
