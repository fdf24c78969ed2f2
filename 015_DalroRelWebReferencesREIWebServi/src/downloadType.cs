namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.newlifeDownload.retail.insurer.example")]
    public partial class downloadType {
        
        private policyContractViewType[] policyContractViewField;
        
        private string flipEffectiveDateField;
        
        private policyConversionViewType[] policyConversionViewField;
        
        private policyRiskTypeDetailViewType[] policyRiskTypeDetailViewField;
        
        private benefitMovementHistoryViewType[] benefitMovementHistoryViewField;
        
        private benefitOccurrenceViewType[] benefitOccurrenceViewField;
        
        private commissionBenefitInformationViewType[] commissionBenefitInformationViewField;
        
        private benefitOccurrenceExtensionViewType[] benefitOccurrenceExtensionViewField;
        
        private benefitQuoteValueViewType[] benefitQuoteValueViewField;
        
        private recurringClaimViewType[] recurringClaimViewField;
        
        private recurringClaimPaymentViewType[] recurringClaimPaymentViewField;
        
        private investmentFundViewType[] investmentFundViewField;
        
        private fundSelectedViewType[] fundSelectedViewField;
        
        private claimPayoutPatternViewType[] claimPayoutPatternViewField;
        
        private commissionPolicyInformationViewType[] commissionPolicyInformationViewField;
        
        private flexiPremiumViewType[] flexiPremiumViewField;
        
        private flexiPremiumLoadingInformationViewType[] flexiPremiumLoadingInformationViewField;
        
        private clientPolicyLinkViewType[] clientPolicyLinkViewField;
        
        private socioEconomicInformationViewType[] socioEconomicInformationViewField;
        
        private otherInsuranceViewType[] otherInsuranceViewField;
        
        private documentRequirementViewType[] documentRequirementViewField;
        
        private clientBenefitLinkViewType[] clientBenefitLinkViewField;
        
        private loadingViewType[] loadingViewField;
        
        private commissionLoadingInformationViewType[] commissionLoadingInformationViewField;
        
        private string operationalRegionCodeField;
        
        private int intermediaryNumberField;
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private int clientAbsoluteKeyField;
        
        private string clientProductRelationCodeField;
        
        private string functionCodeField;
        
        private string tableNumberField;
        
        private int clientNumberField;
        
        private clientOccuranceDataType[] clientOccuranceDataField;
        
        private int clientUpdatesNumberField;
        
        private clientUpdatesDataType[] clientUpdatesDataField;
        
        private string stopOrderOverrideCommonIndicatorField;
        
        private string packageCodeField;
        
        private string nextFlipEffectiveDateField;
        
        private clientViewType[] clientViewField;
        
        private clientPersonViewType[] clientPersonViewField;
        
        private clientInstitutionViewType[] clientInstitutionViewField;
        
        private clientAddressViewType[] clientAddressViewField;
        
        private clientElectronicCommunicationViewType[] clientElectronicCommunicationViewField;
        
        private clientToClientRelationshipViewType[] clientToClientRelationshipViewField;
        
        private wPreviousPolicyViewType[] wPreviousPolicyViewField;
        
        private previousPolicyLoadingViewType[] previousPolicyLoadingViewField;
        
        private previousPolicyRiskTypeDetailViewType[] previousPolicyRiskTypeDetailViewField;
        
        private clientTaxIdentificationViewType[] clientTaxIdentificationViewField;
        
        private policyEndorsementViewType[] policyEndorsementViewField;
        
        private policyMovementViewType[] policyMovementViewField;
        
        private policyDemarcationViewType[] policyDemarcationViewField;
        
        private demarcationRestrictionPeriodViewType[] demarcationRestrictionPeriodViewField;
        
        private stopOrderInstructionViewType[] stopOrderInstructionViewField;
        
        private debitOrderInstructionViewType[] debitOrderInstructionViewField;
        
        private additionalSignatureInformationViewType[] additionalSignatureInformationViewField;
        
        private costRecoveryViewType[] costRecoveryViewField;
        
        [System.Xml.Serialization.XmlElementAttribute("policyContractView")]
        public policyContractViewType[] policyContractView {
            get {
                return this.policyContractViewField;
            }
            set {
                this.policyContractViewField = value;
            }
        }
        
        public string flipEffectiveDate {
            get {
                return this.flipEffectiveDateField;
            }
            set {
                this.flipEffectiveDateField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("policyRiskTypeDetailView")]
        public policyRiskTypeDetailViewType[] policyRiskTypeDetailView {
            get {
                return this.policyRiskTypeDetailViewField;
            }
            set {
                this.policyRiskTypeDetailViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("benefitOccurrenceView")]
        public benefitOccurrenceViewType[] benefitOccurrenceView {
            get {
                return this.benefitOccurrenceViewField;
            }
            set {
                this.benefitOccurrenceViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("commissionBenefitInformationView")]
        public commissionBenefitInformationViewType[] commissionBenefitInformationView {
            get {
                return this.commissionBenefitInformationViewField;
            }
            set {
                this.commissionBenefitInformationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("benefitOccurrenceExtensionView")]
        public benefitOccurrenceExtensionViewType[] benefitOccurrenceExtensionView {
            get {
                return this.benefitOccurrenceExtensionViewField;
            }
            set {
                this.benefitOccurrenceExtensionViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("benefitQuoteValueView")]
        public benefitQuoteValueViewType[] benefitQuoteValueView {
            get {
                return this.benefitQuoteValueViewField;
            }
            set {
                this.benefitQuoteValueViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recurringClaimView")]
        public recurringClaimViewType[] recurringClaimView {
            get {
                return this.recurringClaimViewField;
            }
            set {
                this.recurringClaimViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recurringClaimPaymentView")]
        public recurringClaimPaymentViewType[] recurringClaimPaymentView {
            get {
                return this.recurringClaimPaymentViewField;
            }
            set {
                this.recurringClaimPaymentViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("claimPayoutPatternView")]
        public claimPayoutPatternViewType[] claimPayoutPatternView {
            get {
                return this.claimPayoutPatternViewField;
            }
            set {
                this.claimPayoutPatternViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("flexiPremiumView")]
        public flexiPremiumViewType[] flexiPremiumView {
            get {
                return this.flexiPremiumViewField;
            }
            set {
                this.flexiPremiumViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("flexiPremiumLoadingInformationView")]
        public flexiPremiumLoadingInformationViewType[] flexiPremiumLoadingInformationView {
            get {
                return this.flexiPremiumLoadingInformationViewField;
            }
            set {
                this.flexiPremiumLoadingInformationViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPolicyLinkView")]
        public clientPolicyLinkViewType[] clientPolicyLinkView {
            get {
                return this.clientPolicyLinkViewField;
            }
            set {
                this.clientPolicyLinkViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("socioEconomicInformationView")]
        public socioEconomicInformationViewType[] socioEconomicInformationView {
            get {
                return this.socioEconomicInformationViewField;
            }
            set {
                this.socioEconomicInformationViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("documentRequirementView")]
        public documentRequirementViewType[] documentRequirementView {
            get {
                return this.documentRequirementViewField;
            }
            set {
                this.documentRequirementViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientBenefitLinkView")]
        public clientBenefitLinkViewType[] clientBenefitLinkView {
            get {
                return this.clientBenefitLinkViewField;
            }
            set {
                this.clientBenefitLinkViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("loadingView")]
        public loadingViewType[] loadingView {
            get {
                return this.loadingViewField;
            }
            set {
                this.loadingViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("commissionLoadingInformationView")]
        public commissionLoadingInformationViewType[] commissionLoadingInformationView {
            get {
                return this.commissionLoadingInformationViewField;
            }
            set {
                this.commissionLoadingInformationViewField = value;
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
        
        public int intermediaryNumber {
            get {
                return this.intermediaryNumberField;
            }
            set {
                this.intermediaryNumberField = value;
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
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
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
        
        public string functionCode {
            get {
                return this.functionCodeField;
            }
            set {
                this.functionCodeField = value;
            }
        }
        
        public string tableNumber {
            get {
                return this.tableNumberField;
            }
            set {
                this.tableNumberField = value;
            }
        }
        
        public int clientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientOccuranceData")]
        public clientOccuranceDataType[] clientOccuranceData {
            get {
                return this.clientOccuranceDataField;
            }
            set {
                this.clientOccuranceDataField = value;
            }
        }
        
        public int clientUpdatesNumber {
            get {
                return this.clientUpdatesNumberField;
            }
            set {
                this.clientUpdatesNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientUpdatesData")]
        public clientUpdatesDataType[] clientUpdatesData {
            get {
                return this.clientUpdatesDataField;
            }
            set {
                this.clientUpdatesDataField = value;
            }
        }
        
        public string stopOrderOverrideCommonIndicator {
            get {
                return this.stopOrderOverrideCommonIndicatorField;
            }
            set {
                this.stopOrderOverrideCommonIndicatorField = value;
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
        
        public string nextFlipEffectiveDate {
            get {
                return this.nextFlipEffectiveDateField;
            }
            set {
                this.nextFlipEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientView")]
        public clientViewType[] clientView {
            get {
                return this.clientViewField;
            }
            set {
                this.clientViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientPersonView")]
        public clientPersonViewType[] clientPersonView {
            get {
                return this.clientPersonViewField;
            }
            set {
                this.clientPersonViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientInstitutionView")]
        public clientInstitutionViewType[] clientInstitutionView {
            get {
                return this.clientInstitutionViewField;
            }
            set {
                this.clientInstitutionViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientAddressView")]
        public clientAddressViewType[] clientAddressView {
            get {
                return this.clientAddressViewField;
            }
            set {
                this.clientAddressViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientElectronicCommunicationView")]
        public clientElectronicCommunicationViewType[] clientElectronicCommunicationView {
            get {
                return this.clientElectronicCommunicationViewField;
            }
            set {
                this.clientElectronicCommunicationViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("wPreviousPolicyView")]
        public wPreviousPolicyViewType[] wPreviousPolicyView {
            get {
                return this.wPreviousPolicyViewField;
            }
            set {
                this.wPreviousPolicyViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("clientTaxIdentificationView")]
        public clientTaxIdentificationViewType[] clientTaxIdentificationView {
            get {
                return this.clientTaxIdentificationViewField;
            }
            set {
                this.clientTaxIdentificationViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("policyMovementView")]
        public policyMovementViewType[] policyMovementView {
            get {
                return this.policyMovementViewField;
            }
            set {
                this.policyMovementViewField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("stopOrderInstructionView")]
        public stopOrderInstructionViewType[] stopOrderInstructionView {
            get {
                return this.stopOrderInstructionViewField;
            }
            set {
                this.stopOrderInstructionViewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("debitOrderInstructionView")]
        public debitOrderInstructionViewType[] debitOrderInstructionView {
            get {
                return this.debitOrderInstructionViewField;
            }
            set {
                this.debitOrderInstructionViewField = value;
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
