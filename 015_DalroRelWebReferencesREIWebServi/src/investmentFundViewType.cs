namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class investmentFundViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string investmentBonusCodeField;
        
        private string guaranteeTypeCodeField;
        
        private decimal guaranteedMaturityValueAmountField;
        
        private decimal investmentFractionField;
        
        private decimal latestQuotedEstimatedMaturityValueAmountField;
        
        private string latestQuotedEstimatedMaturityValueDateField;
        
        private decimal nonVestingInterestTotalToDateAmountField;
        
        private decimal policyExpensesTotalToDateAmountField;
        
        private decimal policyExpensesYearToDateAmountField;
        
        private decimal totalCreditAmountField;
        
        private decimal totalPremiumInvestedAmountField;
        
        private decimal totalVestedInterestAmountField;
        
        private decimal vestingInterestYearToDateAmountField;
        
        private bool loyaltyAllocationAmountSpecifiedField;
        
        private decimal loyaltyAllocationAmountField;
        
        private bool loyaltyBonusFundAmountSpecifiedField;
        
        private decimal loyaltyBonusFundAmountField;
        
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
        
        public string investmentBonusCode {
            get {
                return this.investmentBonusCodeField;
            }
            set {
                this.investmentBonusCodeField = value;
            }
        }
        
        public string guaranteeTypeCode {
            get {
                return this.guaranteeTypeCodeField;
            }
            set {
                this.guaranteeTypeCodeField = value;
            }
        }
        
        public decimal guaranteedMaturityValueAmount {
            get {
                return this.guaranteedMaturityValueAmountField;
            }
            set {
                this.guaranteedMaturityValueAmountField = value;
            }
        }
        
        public decimal investmentFraction {
            get {
                return this.investmentFractionField;
            }
            set {
                this.investmentFractionField = value;
            }
        }
        
        public decimal latestQuotedEstimatedMaturityValueAmount {
            get {
                return this.latestQuotedEstimatedMaturityValueAmountField;
            }
            set {
                this.latestQuotedEstimatedMaturityValueAmountField = value;
            }
        }
        
        public string latestQuotedEstimatedMaturityValueDate {
            get {
                return this.latestQuotedEstimatedMaturityValueDateField;
            }
            set {
                this.latestQuotedEstimatedMaturityValueDateField = value;
            }
        }
        
        public decimal nonVestingInterestTotalToDateAmount {
            get {
                return this.nonVestingInterestTotalToDateAmountField;
            }
            set {
                this.nonVestingInterestTotalToDateAmountField = value;
            }
        }
        
        public decimal policyExpensesTotalToDateAmount {
            get {
                return this.policyExpensesTotalToDateAmountField;
            }
            set {
                this.policyExpensesTotalToDateAmountField = value;
            }
        }
        
        public decimal policyExpensesYearToDateAmount {
            get {
                return this.policyExpensesYearToDateAmountField;
            }
            set {
                this.policyExpensesYearToDateAmountField = value;
            }
        }
        
        public decimal totalCreditAmount {
            get {
                return this.totalCreditAmountField;
            }
            set {
                this.totalCreditAmountField = value;
            }
        }
        
        public decimal totalPremiumInvestedAmount {
            get {
                return this.totalPremiumInvestedAmountField;
            }
            set {
                this.totalPremiumInvestedAmountField = value;
            }
        }
        
        public decimal totalVestedInterestAmount {
            get {
                return this.totalVestedInterestAmountField;
            }
            set {
                this.totalVestedInterestAmountField = value;
            }
        }
        
        public decimal vestingInterestYearToDateAmount {
            get {
                return this.vestingInterestYearToDateAmountField;
            }
            set {
                this.vestingInterestYearToDateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loyaltyAllocationAmountSpecified {
            get {
                return this.loyaltyAllocationAmountSpecifiedField;
            }
            set {
                this.loyaltyAllocationAmountSpecifiedField = value;
            }
        }
        
        public decimal loyaltyAllocationAmount {
            get {
                return this.loyaltyAllocationAmountField;
            }
            set {
                this.loyaltyAllocationAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loyaltyBonusFundAmountSpecified {
            get {
                return this.loyaltyBonusFundAmountSpecifiedField;
            }
            set {
                this.loyaltyBonusFundAmountSpecifiedField = value;
            }
        }
        
        public decimal loyaltyBonusFundAmount {
            get {
                return this.loyaltyBonusFundAmountField;
            }
            set {
                this.loyaltyBonusFundAmountField = value;
            }
        }
    }
}
