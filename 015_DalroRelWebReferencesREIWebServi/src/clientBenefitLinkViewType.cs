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
    public class clientBenefitLinkViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string benefitCodeField;
        
        private int benefitSequenceNumberField;
        
        private string clientProductRelationCodeField;
        
        private string aidsCoverClaimIndicatorField;
        
        private decimal benefitPremiumAmountField;
        
        private bool benefitPremiumAmountFieldSpecified;
        
        private string benefitEntryDateField;
        
        private int ageNextBirthdayField;
        
        private bool ageNextBirthdayFieldSpecified;
        
        private string policyNumberLdgField;
        
        private int clientAbsoluteKeyField;
        
        private bool clientAbsoluteKeyFieldSpecified;
        
        private decimal sumAssuredField;
        
        private bool sumAssuredFieldSpecified;
        
        private decimal premiumField;
        
        private bool premiumFieldSpecified;
        
        private string incomeProtectionIndicatorField;
        
        private string categoryCodeField;
        
        private string groupCoverPlanCodeField;
        
        private string categoryOverrideIndicatorField;
        
        private int retirementAgeField;
        
        private bool retirementAgeFieldSpecified;
        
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
        
        public string aidsCoverClaimIndicator {
            get {
                return this.aidsCoverClaimIndicatorField;
            }
            set {
                this.aidsCoverClaimIndicatorField = value;
            }
        }
        
        public decimal benefitPremiumAmount {
            get {
                return this.benefitPremiumAmountField;
            }
            set {
                this.benefitPremiumAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitPremiumAmountSpecified {
            get {
                return this.benefitPremiumAmountFieldSpecified;
            }
            set {
                this.benefitPremiumAmountFieldSpecified = value;
            }
        }
        
        public string benefitEntryDate {
            get {
                return this.benefitEntryDateField;
            }
            set {
                this.benefitEntryDateField = value;
            }
        }
        
        public int ageNextBirthday {
            get {
                return this.ageNextBirthdayField;
            }
            set {
                this.ageNextBirthdayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageNextBirthdaySpecified {
            get {
                return this.ageNextBirthdayFieldSpecified;
            }
            set {
                this.ageNextBirthdayFieldSpecified = value;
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
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAbsoluteKeySpecified {
            get {
                return this.clientAbsoluteKeyFieldSpecified;
            }
            set {
                this.clientAbsoluteKeyFieldSpecified = value;
            }
        }
        
        public decimal sumAssured {
            get {
                return this.sumAssuredField;
            }
            set {
                this.sumAssuredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumAssuredSpecified {
            get {
                return this.sumAssuredFieldSpecified;
            }
            set {
                this.sumAssuredFieldSpecified = value;
            }
        }
        
        public decimal premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumSpecified {
            get {
                return this.premiumFieldSpecified;
            }
            set {
                this.premiumFieldSpecified = value;
            }
        }
        
        public string incomeProtectionIndicator {
            get {
                return this.incomeProtectionIndicatorField;
            }
            set {
                this.incomeProtectionIndicatorField = value;
            }
        }
        
        public string categoryCode {
            get {
                return this.categoryCodeField;
            }
            set {
                this.categoryCodeField = value;
            }
        }
        
        public string groupCoverPlanCode {
            get {
                return this.groupCoverPlanCodeField;
            }
            set {
                this.groupCoverPlanCodeField = value;
            }
        }
        
        public string categoryOverrideIndicator {
            get {
                return this.categoryOverrideIndicatorField;
            }
            set {
                this.categoryOverrideIndicatorField = value;
            }
        }
        
        public int retirementAge {
            get {
                return this.retirementAgeField;
            }
            set {
                this.retirementAgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retirementAgeSpecified {
            get {
                return this.retirementAgeFieldSpecified;
            }
            set {
                this.retirementAgeFieldSpecified = value;
            }
        }
    }
}
