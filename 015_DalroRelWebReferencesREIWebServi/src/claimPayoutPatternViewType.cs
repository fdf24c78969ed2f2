namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class claimPayoutPatternViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int benefitSequenceNumberField;
        
        private string benefitCodeField;
        
        private string payoutPatternTypeCodeField;
        
        private string payoutPatternFrequencyCodeField;
        
        private decimal payoutPatternSplitPercentageField;
        
        private int payoutPatternTermInMonthsField;
        
        private string payoutPaymentTimingCodeField;
        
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
        
        public string payoutPatternTypeCode {
            get {
                return this.payoutPatternTypeCodeField;
            }
            set {
                this.payoutPatternTypeCodeField = value;
            }
        }
        
        public string payoutPatternFrequencyCode {
            get {
                return this.payoutPatternFrequencyCodeField;
            }
            set {
                this.payoutPatternFrequencyCodeField = value;
            }
        }
        
        public decimal payoutPatternSplitPercentage {
            get {
                return this.payoutPatternSplitPercentageField;
            }
            set {
                this.payoutPatternSplitPercentageField = value;
            }
        }
        
        public int payoutPatternTermInMonths {
            get {
                return this.payoutPatternTermInMonthsField;
            }
            set {
                this.payoutPatternTermInMonthsField = value;
            }
        }
        
        public string payoutPaymentTimingCode {
            get {
                return this.payoutPaymentTimingCodeField;
            }
            set {
                this.payoutPaymentTimingCodeField = value;
            }
        }
    }
}
