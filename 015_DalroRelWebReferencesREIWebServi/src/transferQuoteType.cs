namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.newbus.transferQuote")]
    public partial class transferQuoteType {
        
        private string quotePortfolioReferenceNumberField;

        private string policyReferenceNumberField;

        private string quotePolicyReferenceNumberField;

        private string proposalPortfolioReferenceNumberField;

        private string proposalPolicyReferenceNumberField;

        private string lockInformationReferenceNumberField;

        private string electronicPolicyAllocatedField;

        private string quoteNumberField;

        private string operationalRegionCodeField;

        private string clientAbsoluteKeyField;

        private string servicingIntermediaryNumberField;

        private string intermediaryContactNumberField;

        private string typeOfQuoteCodeField;

        private string metCapVersionNumberField;

        private string dalroRelVersionNumberField;
        
        private policyContractType policyContractField;
        
        private clientType[] clientField;
        
        private clientToClientRelationshipViewType[] clientToClientRelationshipViewField;
        
        private clientPortfolioViewType[] clientPortfolioViewField;
        
        private clientBenefitLinkType[] clientBenefitLinkField;
        
        private scriptingViewType[] policyScriptingField;
        
        private voiceLogViewType[] policyVoiceLogField;
        
        public transferQuoteType() {
            this.metCapVersionNumberField = " ";
            this.dalroRelVersionNumberField = " ";
        }
        
        public string quotePortfolioReferenceNumber {
            get {
                return this.quotePortfolioReferenceNumberField;
            }
            set {
                this.quotePortfolioReferenceNumberField = value;
            }
        }
        
        public string policyReferenceNumber {
            get {
                return this.policyReferenceNumberField;
            }
            set {
                this.policyReferenceNumberField = value;
            }
        }
        
        public string quotePolicyReferenceNumber {
            get {
                return this.quotePolicyReferenceNumberField;
            }
            set {
                this.quotePolicyReferenceNumberField = value;
            }
        }
        
        public string proposalPortfolioReferenceNumber {
            get {
                return this.proposalPortfolioReferenceNumberField;
            }
            set {
                this.proposalPortfolioReferenceNumberField = value;
            }
        }
        
        public string proposalPolicyReferenceNumber {
            get {
                return this.proposalPolicyReferenceNumberField;
            }
            set {
                this.proposalPolicyReferenceNumberField = value;
            }
        }
        
        public string lockInformationReferenceNumber {
            get {
                return this.lockInformationReferenceNumberField;
            }
            set {
                this.lockInformationReferenceNumberField = value;
            }
        }
        
        public string electronicPolicyAllocated {
            get {
                return this.electronicPolicyAllocatedField;
            }
            set {
                this.electronicPolicyAllocatedField = value;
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
        
        public string operationalRegionCode {
            get {
                return this.operationalRegionCodeField;
            }
            set {
                this.operationalRegionCodeField = value;
            }
        }
        
        public string clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string servicingIntermediaryNumber {
            get {
                return this.servicingIntermediaryNumberField;
            }
            set {
                this.servicingIntermediaryNumberField = value;
            }
        }
        
        public string intermediaryContactNumber {
            get {
                return this.intermediaryContactNumberField;
            }
            set {
                this.intermediaryContactNumberField = value;
            }
        }
        
        public string typeOfQuoteCode {
            get {
                return this.typeOfQuoteCodeField;
            }
            set {
                this.typeOfQuoteCodeField = value;
            }
        }
        
        public string metCapVersionNumber {
            get {
                return this.metCapVersionNumberField;
            }
            set {
                this.metCapVersionNumberField = value;
            }
        }
        
        public string dalroRelVersionNumber {
            get {
                return this.dalroRelVersionNumberField;
            }
            set {
                this.dalroRelVersionNumberField = value;
            }
        }
        
        public policyContractType policyContract {
            get {
                return this.policyContractField;
            }
            set {
                this.policyContractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("client")]
        public clientType[] client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientToClientRelationshipView")]
        public clientToClientRelationshipViewType[] clientToClientRelationshipView {
            get {
                return this.clientToClientRelationshipViewField;
            }
            set {
                this.clientToClientRelationshipViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPortfolioView")]
        public clientPortfolioViewType[] clientPortfolioView {
            get {
                return this.clientPortfolioViewField;
            }
            set {
                this.clientPortfolioViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientBenefitLink")]
        public clientBenefitLinkType[] clientBenefitLink {
            get {
                return this.clientBenefitLinkField;
            }
            set {
                this.clientBenefitLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("scriptingView", IsNullable=false)]
        public scriptingViewType[] policyScripting {
            get {
                return this.policyScriptingField;
            }
            set {
                this.policyScriptingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("voiceLogView", IsNullable=false)]
        public voiceLogViewType[] policyVoiceLog {
            get {
                return this.policyVoiceLogField;
            }
            set {
                this.policyVoiceLogField = value;
            }
        }
    }
}
