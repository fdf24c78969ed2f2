namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.newbus.transferQuote")]
    public partial class policyContractType {
        
        private policyContractViewType policyContractViewField;
        
        private intermediaryInformationViewType[] intermediaryInformationViewField;
        
        private portfolioPolicyLinkType[] portfolioPolicyLinkField;
        
        private clientPolicyLinkType[] clientPolicyLinkField;
        
        private benefitType[] benefitField;
        
        private recurringClaimType[] recurringClaimField;
        
        private previousPolicyLoadingViewType[] previousPolicyLoadingViewField;
        
        private previousPolicyRiskTypeDetailViewType[] previousPolicyRiskTypeDetailViewField;
        
        private policyConversionViewType[] policyConversionViewField;
        
        private documentRequirementViewType[] documentRequirementViewField;
        
        private policyEndorsementViewType[] policyEndorsementViewField;
        
        private policyDemarcationViewType[] policyDemarcationViewField;
        
        private demarcationRestrictionPeriodViewType[] demarcationRestrictionPeriodViewField;
        
        private policyMovementViewType[] policyMovementViewField;
        
        private otherInsuranceViewType[] otherInsuranceViewField;
        
        private policyRiskTypeDetailViewType[] policyRiskTypeDetailViewField;
        
        private commissionPolicyInformationViewType[] commissionPolicyInformationViewField;
        
        private additionalSignatureInformationViewType[] additionalSignatureInformationViewField;
        
        private benefitMovementHistoryViewType[] benefitMovementHistoryViewField;
        
        private object itemField;
        
        public policyContractViewType policyContractView {
            get {
                return this.policyContractViewField;
            }
            set {
                this.policyContractViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("intermediaryInformationView")]
        public intermediaryInformationViewType[] intermediaryInformationView {
            get {
                return this.intermediaryInformationViewField;
            }
            set {
                this.intermediaryInformationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("portfolioPolicyLink")]
        public portfolioPolicyLinkType[] portfolioPolicyLink {
            get {
                return this.portfolioPolicyLinkField;
            }
            set {
                this.portfolioPolicyLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPolicyLink")]
        public clientPolicyLinkType[] clientPolicyLink {
            get {
                return this.clientPolicyLinkField;
            }
            set {
                this.clientPolicyLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("benefit")]
        public benefitType[] benefit {
            get {
                return this.benefitField;
            }
            set {
                this.benefitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recurringClaim")]
        public recurringClaimType[] recurringClaim {
            get {
                return this.recurringClaimField;
            }
            set {
                this.recurringClaimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("previousPolicyLoadingView")]
        public previousPolicyLoadingViewType[] previousPolicyLoadingView {
            get {
                return this.previousPolicyLoadingViewField;
            }
            set {
                this.previousPolicyLoadingViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("previousPolicyRiskTypeDetailView")]
        public previousPolicyRiskTypeDetailViewType[] previousPolicyRiskTypeDetailView {
            get {
                return this.previousPolicyRiskTypeDetailViewField;
            }
            set {
                this.previousPolicyRiskTypeDetailViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("policyConversionView")]
        public policyConversionViewType[] policyConversionView {
            get {
                return this.policyConversionViewField;
            }
            set {
                this.policyConversionViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("documentRequirementView")]
        public documentRequirementViewType[] documentRequirementView {
            get {
                return this.documentRequirementViewField;
            }
            set {
                this.documentRequirementViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("policyEndorsementView")]
        public policyEndorsementViewType[] policyEndorsementView {
            get {
                return this.policyEndorsementViewField;
            }
            set {
                this.policyEndorsementViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("policyDemarcationView")]
        public policyDemarcationViewType[] policyDemarcationView {
            get {
                return this.policyDemarcationViewField;
            }
            set {
                this.policyDemarcationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("demarcationRestrictionPeriodView")]
        public demarcationRestrictionPeriodViewType[] demarcationRestrictionPeriodView {
            get {
                return this.demarcationRestrictionPeriodViewField;
            }
            set {
                this.demarcationRestrictionPeriodViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("policyMovementView")]
        public policyMovementViewType[] policyMovementView {
            get {
                return this.policyMovementViewField;
            }
            set {
                this.policyMovementViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("otherInsuranceView")]
        public otherInsuranceViewType[] otherInsuranceView {
            get {
                return this.otherInsuranceViewField;
            }
            set {
                this.otherInsuranceViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("policyRiskTypeDetailView")]
        public policyRiskTypeDetailViewType[] policyRiskTypeDetailView {
            get {
                return this.policyRiskTypeDetailViewField;
            }
            set {
                this.policyRiskTypeDetailViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("commissionPolicyInformationView")]
        public commissionPolicyInformationViewType[] commissionPolicyInformationView {
            get {
                return this.commissionPolicyInformationViewField;
            }
            set {
                this.commissionPolicyInformationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalSignatureInformationView")]
        public additionalSignatureInformationViewType[] additionalSignatureInformationView {
            get {
                return this.additionalSignatureInformationViewField;
            }
            set {
                this.additionalSignatureInformationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("benefitMovementHistoryView")]
        public benefitMovementHistoryViewType[] benefitMovementHistoryView {
            get {
                return this.benefitMovementHistoryViewField;
            }
            set {
                this.benefitMovementHistoryViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("debitOrderInstructionView", typeof(debitOrderInstructionViewType))]
        [System.Xml.Serialization.XmlElementAttribute("stopOrderInstructionView", typeof(stopOrderInstructionViewType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
