namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.sharedservices.newbus")]
    public partial class benefitMovementHistoryViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string benefitCodeField;
        
        private int benefitSequenceNumberField;
        
        private bool benefitSequenceNumberFieldSpecified;
        
        private string movementTypeCodeField;
        
        private int movementSequenceNumberField;
        
        private bool movementSequenceNumberFieldSpecified;
        
        private string movementEffectiveDateField;
        
        private decimal changePremiumAmountField;
        
        private bool changePremiumAmountFieldSpecified;
        
        private int benefitDiscountedCommissionTermMonthField;
        
        private bool benefitDiscountedCommissionTermMonthFieldSpecified;
        
        private decimal chargeUpfrontCommissionTypePercentageField;
        
        private bool chargeUpfrontCommissionTypePercentageFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitSequenceNumberSpecified {
            get {
                return this.benefitSequenceNumberFieldSpecified;
            }
            set {
                this.benefitSequenceNumberFieldSpecified = value;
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
        
        public int movementSequenceNumber {
            get {
                return this.movementSequenceNumberField;
            }
            set {
                this.movementSequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool movementSequenceNumberSpecified {
            get {
                return this.movementSequenceNumberFieldSpecified;
            }
            set {
                this.movementSequenceNumberFieldSpecified = value;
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
        
        public decimal changePremiumAmount {
            get {
                return this.changePremiumAmountField;
            }
            set {
                this.changePremiumAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changePremiumAmountSpecified {
            get {
                return this.changePremiumAmountFieldSpecified;
            }
            set {
                this.changePremiumAmountFieldSpecified = value;
            }
        }
        
        public int benefitDiscountedCommissionTermMonth {
            get {
                return this.benefitDiscountedCommissionTermMonthField;
            }
            set {
                this.benefitDiscountedCommissionTermMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitDiscountedCommissionTermMonthSpecified {
            get {
                return this.benefitDiscountedCommissionTermMonthFieldSpecified;
            }
            set {
                this.benefitDiscountedCommissionTermMonthFieldSpecified = value;
            }
        }
        
        public decimal chargeUpfrontCommissionTypePercentage {
            get {
                return this.chargeUpfrontCommissionTypePercentageField;
            }
            set {
                this.chargeUpfrontCommissionTypePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chargeUpfrontCommissionTypePercentageSpecified {
            get {
                return this.chargeUpfrontCommissionTypePercentageFieldSpecified;
            }
            set {
                this.chargeUpfrontCommissionTypePercentageFieldSpecified = value;
            }
        }
    }
}
