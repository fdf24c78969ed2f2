namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class benefitType {
        
        private benefitOccurrenceViewType benefitOccurrenceViewField;
        
        private claimPayoutPatternViewType[] claimPayoutPatternViewField;
        
        private investmentFundViewType[] investmentFundViewField;
        
        private fundSelectedViewType[] fundSelectedViewField;
        
        private costRecoveryViewType[] costRecoveryViewField;
        
        public benefitOccurrenceViewType benefitOccurrenceView {
            get {
                return this.benefitOccurrenceViewField;
            }
            set {
                this.benefitOccurrenceViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("claimPayoutPatternView")]
        public claimPayoutPatternViewType[] claimPayoutPatternView {
            get {
                return this.claimPayoutPatternViewField;
            }
            set {
                this.claimPayoutPatternViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("investmentFundView")]
        public investmentFundViewType[] investmentFundView {
            get {
                return this.investmentFundViewField;
            }
            set {
                this.investmentFundViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fundSelectedView")]
        public fundSelectedViewType[] fundSelectedView {
            get {
                return this.fundSelectedViewField;
            }
            set {
                this.fundSelectedViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("costRecoveryView")]
        public costRecoveryViewType[] costRecoveryView {
            get {
                return this.costRecoveryViewField;
            }
            set {
                this.costRecoveryViewField = value;
            }
        }
    }
}
