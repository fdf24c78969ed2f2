namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class loadingViewType {
        
        private int benefitSequenceNumberField;
        
        private string policySequenceNumberField;
        
        private string benefitCodeField;
        
        private string clientProductRelationCodeField;
        
        private string quoteNumberField;
        
        private string loadingTypeCodeField;
        
        private decimal costOfLoadingCoverAmountField;
        
        private decimal extraLoadPerThousandRateAmountField;
        
        private decimal extraMortalityPremiumPercentageField;
        
        private decimal loadingOfficePremiumAmountField;
        
        private int loadingTermInMonthField;
        
        private int loadingDiscountedCommissionTermMonthField;
        
        private bool costOfLoadingCoverAmountSpecifiedField;
        
        private bool loadingDiscountedCommissionTermMonthSpecifiedField;
        
        private bool extraLoadPerThousandRateAmountSpecifiedField;
        
        private bool extraMortalityPremiumPercentageSpecifiedField;
        
        private bool loadingOfficePremiumAmountSpecifiedField;
        
        private bool loadingTermInMonthSpecifiedField;
        
        private string policyNumberLdgField;
        
        public int benefitSequenceNumber {
            get {
                return this.benefitSequenceNumberField;
            }
            set {
                this.benefitSequenceNumberField = value;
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
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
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
        
        public string loadingTypeCode {
            get {
                return this.loadingTypeCodeField;
            }
            set {
                this.loadingTypeCodeField = value;
            }
        }
        
        public decimal costOfLoadingCoverAmount {
            get {
                return this.costOfLoadingCoverAmountField;
            }
            set {
                this.costOfLoadingCoverAmountField = value;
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
        
        public decimal extraMortalityPremiumPercentage {
            get {
                return this.extraMortalityPremiumPercentageField;
            }
            set {
                this.extraMortalityPremiumPercentageField = value;
            }
        }
        
        public decimal loadingOfficePremiumAmount {
            get {
                return this.loadingOfficePremiumAmountField;
            }
            set {
                this.loadingOfficePremiumAmountField = value;
            }
        }
        
        public int loadingTermInMonth {
            get {
                return this.loadingTermInMonthField;
            }
            set {
                this.loadingTermInMonthField = value;
            }
        }
        
        public int loadingDiscountedCommissionTermMonth {
            get {
                return this.loadingDiscountedCommissionTermMonthField;
            }
            set {
                this.loadingDiscountedCommissionTermMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costOfLoadingCoverAmountSpecified {
            get {
                return this.costOfLoadingCoverAmountSpecifiedField;
            }
            set {
                this.costOfLoadingCoverAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadingDiscountedCommissionTermMonthSpecified {
            get {
                return this.loadingDiscountedCommissionTermMonthSpecifiedField;
            }
            set {
                this.loadingDiscountedCommissionTermMonthSpecifiedField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extraMortalityPremiumPercentageSpecified {
            get {
                return this.extraMortalityPremiumPercentageSpecifiedField;
            }
            set {
                this.extraMortalityPremiumPercentageSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadingOfficePremiumAmountSpecified {
            get {
                return this.loadingOfficePremiumAmountSpecifiedField;
            }
            set {
                this.loadingOfficePremiumAmountSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadingTermInMonthSpecified {
            get {
                return this.loadingTermInMonthSpecifiedField;
            }
            set {
                this.loadingTermInMonthSpecifiedField = value;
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
