namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class wPreviousPolicyViewType {
        
        private int clientAbsoluteKeyField;
        
        private decimal aidsRiskAmountField;
        
        private decimal disabilityCoverAmountField;
        
        private string endowmentCodeField;
        
        private string finalActivityDateField;
        
        private string frequencyCodeField;
        
        private string authorityRequiredIndicatorField;
        
        private string dynamicLifePolicyIndicatorField;
        
        private string flipIndicatorField;
        
        private string medicalCaseIndicatorField;
        
        private string medicalLoadingIndicatorField;
        
        private string orderedPolicyIndicatorField;
        
        private string policyConversionIndicatorField;
        
        private string possibleConversionIndicatorField;
        
        private string lastActivityDateField;
        
        private string loaCodeField;
        
        private decimal medicalRiskAmountField;
        
        private string occupationAccidentClassCodeField;
        
        private string occupationDisabilityClassCodeField;
        
        private string packageClassCodeField;
        
        private string packageCodeField;
        
        private string policyEntryDateField;
        
        private string previousPolicyExtractDateField;
        
        private string policySequenceNumberField;
        
        private string policyTypeCodeField;
        
        private string clientProductRelationCodeField;
        
        private string policyStatusCodeField;
        
        private string tableCodeField;
        
        private string tableTypeField;
        
        private decimal totalPremiumAmountField;
        
        private string conversionSameNumberIndicatorField;
        
        private string documentImagedIndicatorField;
        
        private string newSystemCapturedIndicatorField;
        
        private bool aidsRiskAmountSpecifiedField;
        
        private bool disabilityCoverAmountSpecifiedField;
        
        private bool medicalRiskAmountSpecifiedField;
        
        private bool totalPremiumAmountSpecifiedField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public decimal aidsRiskAmount {
            get {
                return this.aidsRiskAmountField;
            }
            set {
                this.aidsRiskAmountField = value;
            }
        }
        
        public decimal disabilityCoverAmount {
            get {
                return this.disabilityCoverAmountField;
            }
            set {
                this.disabilityCoverAmountField = value;
            }
        }
        
        public string endowmentCode {
            get {
                return this.endowmentCodeField;
            }
            set {
                this.endowmentCodeField = value;
            }
        }
        
        public string finalActivityDate {
            get {
                return this.finalActivityDateField;
            }
            set {
                this.finalActivityDateField = value;
            }
        }
        
        public string frequencyCode {
            get {
                return this.frequencyCodeField;
            }
            set {
                this.frequencyCodeField = value;
            }
        }
        
        public string authorityRequiredIndicator {
            get {
                return this.authorityRequiredIndicatorField;
            }
            set {
                this.authorityRequiredIndicatorField = value;
            }
        }
        
        public string dynamicLifePolicyIndicator {
            get {
                return this.dynamicLifePolicyIndicatorField;
            }
            set {
                this.dynamicLifePolicyIndicatorField = value;
            }
        }
        
        public string flipIndicator {
            get {
                return this.flipIndicatorField;
            }
            set {
                this.flipIndicatorField = value;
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
        
        public string medicalLoadingIndicator {
            get {
                return this.medicalLoadingIndicatorField;
            }
            set {
                this.medicalLoadingIndicatorField = value;
            }
        }
        
        public string orderedPolicyIndicator {
            get {
                return this.orderedPolicyIndicatorField;
            }
            set {
                this.orderedPolicyIndicatorField = value;
            }
        }
        
        public string policyConversionIndicator {
            get {
                return this.policyConversionIndicatorField;
            }
            set {
                this.policyConversionIndicatorField = value;
            }
        }
        
        public string possibleConversionIndicator {
            get {
                return this.possibleConversionIndicatorField;
            }
            set {
                this.possibleConversionIndicatorField = value;
            }
        }
        
        public string lastActivityDate {
            get {
                return this.lastActivityDateField;
            }
            set {
                this.lastActivityDateField = value;
            }
        }
        
        public string loaCode {
            get {
                return this.loaCodeField;
            }
            set {
                this.loaCodeField = value;
            }
        }
        
        public decimal medicalRiskAmount {
            get {
                return this.medicalRiskAmountField;
            }
            set {
                this.medicalRiskAmountField = value;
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
        
        public string packageClassCode {
            get {
                return this.packageClassCodeField;
            }
            set {
                this.packageClassCodeField = value;
            }
        }
        
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
        
        public string policyEntryDate {
            get {
                return this.policyEntryDateField;
            }
            set {
                this.policyEntryDateField = value;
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
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        public string policyTypeCode {
            get {
                return this.policyTypeCodeField;
            }
            set {
                this.policyTypeCodeField = value;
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
        
        public string policyStatusCode {
            get {
                return this.policyStatusCodeField;
            }
            set {
                this.policyStatusCodeField = value;
            }
        }
        
        public string tableCode {
            get {
                return this.tableCodeField;
            }
            set {
                this.tableCodeField = value;
            }
        }
        
        public string tableType {
            get {
                return this.tableTypeField;
            }
            set {
                this.tableTypeField = value;
            }
        }
        
        public decimal totalPremiumAmount {
            get {
                return this.totalPremiumAmountField;
            }
            set {
                this.totalPremiumAmountField = value;
            }
        }
        
        public string conversionSameNumberIndicator {
            get {
                return this.conversionSameNumberIndicatorField;
            }
            set {
                this.conversionSameNumberIndicatorField = value;
            }
        }
        
        public string documentImagedIndicator {
            get {
                return this.documentImagedIndicatorField;
            }
            set {
                this.documentImagedIndicatorField = value;
            }
        }
        
        public string newSystemCapturedIndicator {
            get {
                return this.newSystemCapturedIndicatorField;
            }
            set {
                this.newSystemCapturedIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aidsRiskAmountSpecified {
            get {
                return this.aidsRiskAmountSpecifiedField;
            }
            set {
                this.aidsRiskAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disabilityCoverAmountSpecified {
            get {
                return this.disabilityCoverAmountSpecifiedField;
            }
            set {
                this.disabilityCoverAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool medicalRiskAmountSpecified {
            get {
                return this.medicalRiskAmountSpecifiedField;
            }
            set {
                this.medicalRiskAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPremiumAmountSpecified {
            get {
                return this.totalPremiumAmountSpecifiedField;
            }
            set {
                this.totalPremiumAmountSpecifiedField = value;
            }
        }
    }
}
