namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class policyMovementViewType {
        
        private decimal movementCommissionAmountField;
        
        private string movementTypeCodeField;
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string policyMovementDateField;
        
        private bool movementCommissionAmountSpecifiedField;
        
        private string commissionBasisCodeField;
        
        private string movementEffectiveDateField;
        
        private string policyMovementHistoryTimestampField;
        
        private string premiumEntryDateField;
        
        private bool totalPremiumAmountSpecifiedField;
        
        private decimal totalPremiumAmountField;
        
        public decimal movementCommissionAmount {
            get {
                return this.movementCommissionAmountField;
            }
            set {
                this.movementCommissionAmountField = value;
            }
        }
        
        public string movementTypeCode {
            get {
                return this.movementTypeCodeField;
            }
            set {
                this.movementTypeCodeField = value;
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
        
        public string quoteNumber {
            get {
                return this.quoteNumberField;
            }
            set {
                this.quoteNumberField = value;
            }
        }
        
        public string policyMovementDate {
            get {
                return this.policyMovementDateField;
            }
            set {
                this.policyMovementDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool movementCommissionAmountSpecified {
            get {
                return this.movementCommissionAmountSpecifiedField;
            }
            set {
                this.movementCommissionAmountSpecifiedField = value;
            }
        }
        
        public string commissionBasisCode {
            get {
                return this.commissionBasisCodeField;
            }
            set {
                this.commissionBasisCodeField = value;
            }
        }
        
        public string movementEffectiveDate {
            get {
                return this.movementEffectiveDateField;
            }
            set {
                this.movementEffectiveDateField = value;
            }
        }
        
        public string policyMovementHistoryTimestamp {
            get {
                return this.policyMovementHistoryTimestampField;
            }
            set {
                this.policyMovementHistoryTimestampField = value;
            }
        }
        
        public string premiumEntryDate {
            get {
                return this.premiumEntryDateField;
            }
            set {
                this.premiumEntryDateField = value;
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
        
        public decimal totalPremiumAmount {
            get {
                return this.totalPremiumAmountField;
            }
            set {
                this.totalPremiumAmountField = value;
            }
        }
    }
}
