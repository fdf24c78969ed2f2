namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class socioEconomicInformationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string clientProductRelationCodeField;
        
        private string aidsClassCodeField;
        
        private string dSocioEconomicpointsNumberField;
        
        private string educationLevelCodeField;
        
        private string incomeGroupingCodeField;
        
        private string undergoAIDSTestIndicatorField;
        
        private string smokerIndicatorField;
        
        private int monthlyIncomeAmountField;
        
        private string nonInsurableOptionCodeField;
        
        private string occupationAccidentClassCodeField;
        
        private string occupationDisabilityClassCodeField;
        
        private string occupationTypeCodeField;
        
        private string socioEconomicRaterCodeField;
        
        private string voluntaryAIDSTestIndicatorField;
        
        private string employerSectorCodeField;
        
        private string medicalCaseIndicatorField;
        
        private bool monthlyIncomeAmountSpecifiedField;
        
        private string negativeAidsTestReceivedIndicatorField;
        
        private string previousSmokerIndicatorField;
        
        private string selectorOverrideCodeField;
        
        private string smokerLastYearIndicatorField;
        
        private string socioEconomicInformationTimestampField;
        
        private string specialParticularsCodeField;
        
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
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string aidsClassCode {
            get {
                return this.aidsClassCodeField;
            }
            set {
                this.aidsClassCodeField = value;
            }
        }
        
        public string dSocioEconomicpointsNumber {
            get {
                return this.dSocioEconomicpointsNumberField;
            }
            set {
                this.dSocioEconomicpointsNumberField = value;
            }
        }
        
        public string educationLevelCode {
            get {
                return this.educationLevelCodeField;
            }
            set {
                this.educationLevelCodeField = value;
            }
        }
        
        public string incomeGroupingCode {
            get {
                return this.incomeGroupingCodeField;
            }
            set {
                this.incomeGroupingCodeField = value;
            }
        }
        
        public string undergoAIDSTestIndicator {
            get {
                return this.undergoAIDSTestIndicatorField;
            }
            set {
                this.undergoAIDSTestIndicatorField = value;
            }
        }
        
        public string smokerIndicator {
            get {
                return this.smokerIndicatorField;
            }
            set {
                this.smokerIndicatorField = value;
            }
        }
        
        public int monthlyIncomeAmount {
            get {
                return this.monthlyIncomeAmountField;
            }
            set {
                this.monthlyIncomeAmountField = value;
            }
        }
        
        public string nonInsurableOptionCode {
            get {
                return this.nonInsurableOptionCodeField;
            }
            set {
                this.nonInsurableOptionCodeField = value;
            }
        }
        
        public string occupationAccidentClassCode {
            get {
                return this.occupationAccidentClassCodeField;
            }
            set {
                this.occupationAccidentClassCodeField = value;
            }
        }
        
        public string occupationDisabilityClassCode {
            get {
                return this.occupationDisabilityClassCodeField;
            }
            set {
                this.occupationDisabilityClassCodeField = value;
            }
        }
        
        public string occupationTypeCode {
            get {
                return this.occupationTypeCodeField;
            }
            set {
                this.occupationTypeCodeField = value;
            }
        }
        
        public string socioEconomicRaterCode {
            get {
                return this.socioEconomicRaterCodeField;
            }
            set {
                this.socioEconomicRaterCodeField = value;
            }
        }
        
        public string voluntaryAIDSTestIndicator {
            get {
                return this.voluntaryAIDSTestIndicatorField;
            }
            set {
                this.voluntaryAIDSTestIndicatorField = value;
            }
        }
        
        public string employerSectorCode {
            get {
                return this.employerSectorCodeField;
            }
            set {
                this.employerSectorCodeField = value;
            }
        }
        
        public string medicalCaseIndicator {
            get {
                return this.medicalCaseIndicatorField;
            }
            set {
                this.medicalCaseIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthlyIncomeAmountSpecified {
            get {
                return this.monthlyIncomeAmountSpecifiedField;
            }
            set {
                this.monthlyIncomeAmountSpecifiedField = value;
            }
        }
        
        public string negativeAidsTestReceivedIndicator {
            get {
                return this.negativeAidsTestReceivedIndicatorField;
            }
            set {
                this.negativeAidsTestReceivedIndicatorField = value;
            }
        }
        
        public string previousSmokerIndicator {
            get {
                return this.previousSmokerIndicatorField;
            }
            set {
                this.previousSmokerIndicatorField = value;
            }
        }
        
        public string selectorOverrideCode {
            get {
                return this.selectorOverrideCodeField;
            }
            set {
                this.selectorOverrideCodeField = value;
            }
        }
        
        public string smokerLastYearIndicator {
            get {
                return this.smokerLastYearIndicatorField;
            }
            set {
                this.smokerLastYearIndicatorField = value;
            }
        }
        
        public string socioEconomicInformationTimestamp {
            get {
                return this.socioEconomicInformationTimestampField;
            }
            set {
                this.socioEconomicInformationTimestampField = value;
            }
        }
        
        public string specialParticularsCode {
            get {
                return this.specialParticularsCodeField;
            }
            set {
                this.specialParticularsCodeField = value;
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
