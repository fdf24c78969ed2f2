#pragma warning disable 1591

namespace DalroRel.WebReferences.REIWebService
{
    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.searchClientNWLDownload.retail.insurer.example")]
    public class searchClientNWLDwlType {
        
        private serviceSignatureType serviceSignatureField;
        
        private searchClientDownloadType searchClientDownloadField;

        /// <remarks/>
        public serviceSignatureType serviceSignature {
            get {
                return this.serviceSignatureField;
            }
            set {
                this.serviceSignatureField = value;
            }
        }
        
        /// <remarks/>
        public searchClientDownloadType searchClientDownload {
            get {
                return this.searchClientDownloadField;
            }
            set {
                this.searchClientDownloadField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.conversionNewlife.retail.insurer.example")]
    public class demarcationOccurrenceType {
        
        private string startDateField;
        
        private string endDateField;
        
        private double startDateSurrenderValueAmountField;
        
        private double contractSurrenderValueAmountField;
        
        private double actualSurrenderValueAmountField;
        
        private double loanAmountField;
        
        private string loanDateField;
        
        private double surrenderAmountField;
        
        private string surrenderDateField;

        public demarcationOccurrenceType() {
            this.startDateField = " ";
            this.endDateField = " ";
            this.loanDateField = " ";
            this.surrenderDateField = " ";
        }

        /// <remarks/>
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public double startDateSurrenderValueAmount {
            get {
                return this.startDateSurrenderValueAmountField;
            }
            set {
                this.startDateSurrenderValueAmountField = value;
            }
        }
        
        /// <remarks/>
        public double contractSurrenderValueAmount {
            get {
                return this.contractSurrenderValueAmountField;
            }
            set {
                this.contractSurrenderValueAmountField = value;
            }
        }
        
        /// <remarks/>
        public double actualSurrenderValueAmount {
            get {
                return this.actualSurrenderValueAmountField;
            }
            set {
                this.actualSurrenderValueAmountField = value;
            }
        }
        
        /// <remarks/>
        public double loanAmount {
            get {
                return this.loanAmountField;
            }
            set {
                this.loanAmountField = value;
            }
        }
        
        /// <remarks/>
        public string loanDate {
            get {
                return this.loanDateField;
            }
            set {
                this.loanDateField = value;
            }
        }
        
        /// <remarks/>
        public double surrenderAmount {
            get {
                return this.surrenderAmountField;
            }
            set {
                this.surrenderAmountField = value;
            }
        }
        
        /// <remarks/>
        public string surrenderDate {
            get {
                return this.surrenderDateField;
            }
            set {
                this.surrenderDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.conversionNewlife.retail.insurer.example")]
    public class messageOccurrenceType {
        
        private string messageGroupCodeField;
        
        private int messageGroupSequenceNumberField;
        
        private string messageGroupDescriptionField;

        public messageOccurrenceType() {
            this.messageGroupCodeField = " ";
            this.messageGroupDescriptionField = " ";
        }

        /// <remarks/>
        public string messageGroupCode {
            get {
                return this.messageGroupCodeField;
            }
            set {
                this.messageGroupCodeField = value;
            }
        }
        
        /// <remarks/>
        public int messageGroupSequenceNumber {
            get {
                return this.messageGroupSequenceNumberField;
            }
            set {
                this.messageGroupSequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string messageGroupDescription {
            get {
                return this.messageGroupDescriptionField;
            }
            set {
                this.messageGroupDescriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.conversionNewlife.retail.insurer.example")]
    public class cessionaryInfoOccurrenceType {
        
        private string cessionaryTypeCodeField;
        
        private long clientAbsoluteKeyField;
        
        private string clientTypeCodeField;
        
        private string institutionNameField;
        
        private string titleCodeField;
        
        private string firstNameField;
        
        private string clientSurnameField;
        
        private string clientIdNumberField;
        
        private string clientDateOfBirthField;
        
        private string electronicCommunicationHomeValueField;
        
        private string electronicCommunicationWorkValueField;
        
        private string electronicCommunicationCellValueField;

        public cessionaryInfoOccurrenceType() {
            this.cessionaryTypeCodeField = " ";
            this.clientTypeCodeField = " ";
            this.institutionNameField = " ";
            this.titleCodeField = " ";
            this.firstNameField = " ";
            this.clientSurnameField = " ";
            this.clientIdNumberField = " ";
            this.clientDateOfBirthField = " ";
            this.electronicCommunicationHomeValueField = " ";
            this.electronicCommunicationWorkValueField = " ";
            this.electronicCommunicationCellValueField = " ";
        }

        /// <remarks/>
        public string cessionaryTypeCode {
            get {
                return this.cessionaryTypeCodeField;
            }
            set {
                this.cessionaryTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public long clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        /// <remarks/>
        public string clientTypeCode {
            get {
                return this.clientTypeCodeField;
            }
            set {
                this.clientTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string institutionName {
            get {
                return this.institutionNameField;
            }
            set {
                this.institutionNameField = value;
            }
        }
        
        /// <remarks/>
        public string titleCode {
            get {
                return this.titleCodeField;
            }
            set {
                this.titleCodeField = value;
            }
        }
        
        /// <remarks/>
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string clientSurname {
            get {
                return this.clientSurnameField;
            }
            set {
                this.clientSurnameField = value;
            }
        }
        
        /// <remarks/>
        public string clientIdNumber {
            get {
                return this.clientIdNumberField;
            }
            set {
                this.clientIdNumberField = value;
            }
        }
        
        /// <remarks/>
        public string clientDateOfBirth {
            get {
                return this.clientDateOfBirthField;
            }
            set {
                this.clientDateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationHomeValue {
            get {
                return this.electronicCommunicationHomeValueField;
            }
            set {
                this.electronicCommunicationHomeValueField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationWorkValue {
            get {
                return this.electronicCommunicationWorkValueField;
            }
            set {
                this.electronicCommunicationWorkValueField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationCellValue {
            get {
                return this.electronicCommunicationCellValueField;
            }
            set {
                this.electronicCommunicationCellValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.conversionNewlife.retail.insurer.example")]
    public class conversionViewType {
        
        private string quotePortfolioReferenceNumberField;
        
        private string policyReferenceNumberField;
        
        private string quoteNumberField;
        
        private string psbScheduleIndicatorField;
        
        private string oldPolicySequenceNumberField;
        
        private string packageCodeField;
        
        private string policyTypeCodeField;
        
        private string companyCodeField;
        
        private string countryCodeField;
        
        private string policyStatusCodeField;
        
        private int operationRegionCodeField;
        
        private string oldCompanyCodeField;
        
        private string oldPremiumEntryDateField;
        
        private int stopOrderAgencyCodeField;
        
        private double premiumDebtAmountField;
        
        private double loanDebtAmountField;
        
        private double premiumAmountField;
        
        private string frequencyCodeField;
        
        private string reinsuranceIndicatorField;
        
        private double vestingConversionCreditAmountField;
        
        private double nonVestingConversionCreditAmountField;

        private string conversionCreditAmountDateField;
        
        private string nextStopOrderDeductionDateField;
        
        private string commissionPaymentBasisCodeField;
        
        private string newPremiumEntryDateField;
        
        private string processDateField;
        
        private string oldPolicyStatusCodeField;
        
        private string methodOfPaymentCodeField;
        
        private string dateLastPaymentDateField;
        
        private string agencyLastProcessDateField;
        
        private string continueIndicatorField;
        
        private cessionaryInfoOccurrenceType[] cessionaryInfoField;
        
        private messageOccurrenceType[] messageInfoField;
        
        private string assumedPolicyEntryDateField;
        
        private long clientAbsoluteKeyField;
        
        private string clientTypeCodeField;
        
        private string institutionNameField;
        
        private string titleCodeField;
        
        private string firstNameField;
        
        private string clientSurnameField;
        
        private string clientIdNumberField;
        
        private string clientDateOfBirthField;
        
        private string electronicCommunicationHomeValueField;
        
        private string electronicCommunicationWorkValueField;
        
        private string electronicCommunicationCellValueField;
        
        private string investmentPolicyIndicatorField;
        
        private string investmentPercentageExcededIndicatorField;
        
        private string conversionValueCalculatedIndicatorField;
        
        private demarcationOccurrenceType[] demarcationInfoField;

        private double loyaltyBonusFundAmountField;

        private string tabelKodeField;
        
        private string tabelTipeField;
        
        private string oldPcgCodeField;
        
        private string dlPolIndicatorField;
        
        public conversionViewType() {
            this.quotePortfolioReferenceNumberField = " ";
            this.policyReferenceNumberField = " ";
            this.quoteNumberField = " ";
            this.psbScheduleIndicatorField = " ";
            this.oldPolicySequenceNumberField = " ";
            this.packageCodeField = " ";
            this.policyTypeCodeField = " ";
            this.companyCodeField = " ";
            this.countryCodeField = " ";
            this.policyStatusCodeField = " ";
            this.oldCompanyCodeField = " ";
            this.oldPremiumEntryDateField = " ";
            this.frequencyCodeField = " ";
            this.reinsuranceIndicatorField = " ";
            this.conversionCreditAmountDateField = " ";
            this.nextStopOrderDeductionDateField = " ";
            this.commissionPaymentBasisCodeField = " ";
            this.newPremiumEntryDateField = " ";
            this.processDateField = " ";
            this.oldPolicyStatusCodeField = " ";
            this.methodOfPaymentCodeField = " ";
            this.dateLastPaymentDateField = " ";
            this.agencyLastProcessDateField = " ";
            this.continueIndicatorField = " ";
            this.assumedPolicyEntryDateField = " ";
            this.clientTypeCodeField = " ";
            this.institutionNameField = " ";
            this.titleCodeField = " ";
            this.firstNameField = " ";
            this.clientSurnameField = " ";
            this.clientIdNumberField = " ";
            this.clientDateOfBirthField = " ";
            this.electronicCommunicationHomeValueField = " ";
            this.electronicCommunicationWorkValueField = " ";
            this.electronicCommunicationCellValueField = " ";
            this.investmentPolicyIndicatorField = " ";
            this.investmentPercentageExcededIndicatorField = " ";
            this.conversionValueCalculatedIndicatorField = " ";
            this.tabelKodeField = " ";
            this.tabelTipeField = " ";
            this.oldPcgCodeField = " ";
            this.dlPolIndicatorField = " ";
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(" ")]
        public string quotePortfolioReferenceNumber {
            get {
                return this.quotePortfolioReferenceNumberField;
            }
            set {
                this.quotePortfolioReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(" ")]
        public string policyReferenceNumber {
            get {
                return this.policyReferenceNumberField;
            }
            set {
                this.policyReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string quoteNumber {
            get {
                return this.quoteNumberField;
            }
            set {
                this.quoteNumberField = value;
            }
        }
        
        /// <remarks/>
        public string psbScheduleIndicator {
            get {
                return this.psbScheduleIndicatorField;
            }
            set {
                this.psbScheduleIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string oldPolicySequenceNumber {
            get {
                return this.oldPolicySequenceNumberField;
            }
            set {
                this.oldPolicySequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string packageCode {
            get {
                return this.packageCodeField;
            }
            set {
                this.packageCodeField = value;
            }
        }
        
        /// <remarks/>
        public string policyTypeCode {
            get {
                return this.policyTypeCodeField;
            }
            set {
                this.policyTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string companyCode {
            get {
                return this.companyCodeField;
            }
            set {
                this.companyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string policyStatusCode {
            get {
                return this.policyStatusCodeField;
            }
            set {
                this.policyStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        public int operationRegionCode {
            get {
                return this.operationRegionCodeField;
            }
            set {
                this.operationRegionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string oldCompanyCode {
            get {
                return this.oldCompanyCodeField;
            }
            set {
                this.oldCompanyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string oldPremiumEntryDate {
            get {
                return this.oldPremiumEntryDateField;
            }
            set {
                this.oldPremiumEntryDateField = value;
            }
        }
        
        /// <remarks/>
        public int stopOrderAgencyCode {
            get {
                return this.stopOrderAgencyCodeField;
            }
            set {
                this.stopOrderAgencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public double premiumDebtAmount {
            get {
                return this.premiumDebtAmountField;
            }
            set {
                this.premiumDebtAmountField = value;
            }
        }
        
        /// <remarks/>
        public double loanDebtAmount {
            get {
                return this.loanDebtAmountField;
            }
            set {
                this.loanDebtAmountField = value;
            }
        }
        
        /// <remarks/>
        public double premiumAmount {
            get {
                return this.premiumAmountField;
            }
            set {
                this.premiumAmountField = value;
            }
        }
        
        /// <remarks/>
        public string frequencyCode {
            get {
                return this.frequencyCodeField;
            }
            set {
                this.frequencyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string reinsuranceIndicator {
            get {
                return this.reinsuranceIndicatorField;
            }
            set {
                this.reinsuranceIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public double vestingConversionCreditAmount {
            get {
                return this.vestingConversionCreditAmountField;
            }
            set {
                this.vestingConversionCreditAmountField = value;
            }
        }
        
        /// <remarks/>
        public double nonVestingConversionCreditAmount {
            get {
                return this.nonVestingConversionCreditAmountField;
            }
            set {
                this.nonVestingConversionCreditAmountField = value;
            }
        }

        /// <remarks/>
        public string conversionCreditAmountDate {
            get {
                return this.conversionCreditAmountDateField;
            }
            set {
                this.conversionCreditAmountDateField = value;
            }
        }
        
        /// <remarks/>
        public string nextStopOrderDeductionDate {
            get {
                return this.nextStopOrderDeductionDateField;
            }
            set {
                this.nextStopOrderDeductionDateField = value;
            }
        }
        
        /// <remarks/>
        public string commissionPaymentBasisCode {
            get {
                return this.commissionPaymentBasisCodeField;
            }
            set {
                this.commissionPaymentBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        public string newPremiumEntryDate {
            get {
                return this.newPremiumEntryDateField;
            }
            set {
                this.newPremiumEntryDateField = value;
            }
        }
        
        /// <remarks/>
        public string processDate {
            get {
                return this.processDateField;
            }
            set {
                this.processDateField = value;
            }
        }

        /// <remarks/>
        public string oldPolicyStatusCode {
            get {
                return this.oldPolicyStatusCodeField;
            }
            set {
                this.oldPolicyStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string methodOfPaymentCode {
            get {
                return this.methodOfPaymentCodeField;
            }
            set {
                this.methodOfPaymentCodeField = value;
            }
        }
        
        /// <remarks/>
        public string dateLastPaymentDate {
            get {
                return this.dateLastPaymentDateField;
            }
            set {
                this.dateLastPaymentDateField = value;
            }
        }

        /// <remarks/>
        public string agencyLastProcessDate {
            get {
                return this.agencyLastProcessDateField;
            }
            set {
                this.agencyLastProcessDateField = value;
            }
        }

        /// <remarks/>
        public string continueIndicator {
            get {
                return this.continueIndicatorField;
            }
            set {
                this.continueIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cessionaryInfo")]
        public cessionaryInfoOccurrenceType[] cessionaryInfo {
            get {
                return this.cessionaryInfoField;
            }
            set {
                this.cessionaryInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("messageInfo")]
        public messageOccurrenceType[] messageInfo {
            get {
                return this.messageInfoField;
            }
            set {
                this.messageInfoField = value;
            }
        }
        
        /// <remarks/>
        public string assumedPolicyEntryDate {
            get {
                return this.assumedPolicyEntryDateField;
            }
            set {
                this.assumedPolicyEntryDateField = value;
            }
        }
        
        /// <remarks/>
        public long clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        /// <remarks/>
        public string clientTypeCode {
            get {
                return this.clientTypeCodeField;
            }
            set {
                this.clientTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string institutionName {
            get {
                return this.institutionNameField;
            }
            set {
                this.institutionNameField = value;
            }
        }
        
        /// <remarks/>
        public string titleCode {
            get {
                return this.titleCodeField;
            }
            set {
                this.titleCodeField = value;
            }
        }
        
        /// <remarks/>
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string clientSurname {
            get {
                return this.clientSurnameField;
            }
            set {
                this.clientSurnameField = value;
            }
        }
        
        /// <remarks/>
        public string clientIdNumber {
            get {
                return this.clientIdNumberField;
            }
            set {
                this.clientIdNumberField = value;
            }
        }
        
        /// <remarks/>
        public string clientDateOfBirth {
            get {
                return this.clientDateOfBirthField;
            }
            set {
                this.clientDateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationHomeValue {
            get {
                return this.electronicCommunicationHomeValueField;
            }
            set {
                this.electronicCommunicationHomeValueField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationWorkValue {
            get {
                return this.electronicCommunicationWorkValueField;
            }
            set {
                this.electronicCommunicationWorkValueField = value;
            }
        }
        
        /// <remarks/>
        public string electronicCommunicationCellValue {
            get {
                return this.electronicCommunicationCellValueField;
            }
            set {
                this.electronicCommunicationCellValueField = value;
            }
        }
        
        /// <remarks/>
        public string investmentPolicyIndicator {
            get {
                return this.investmentPolicyIndicatorField;
            }
            set {
                this.investmentPolicyIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string investmentPercentageExcededIndicator {
            get {
                return this.investmentPercentageExcededIndicatorField;
            }
            set {
                this.investmentPercentageExcededIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string conversionValueCalculatedIndicator {
            get {
                return this.conversionValueCalculatedIndicatorField;
            }
            set {
                this.conversionValueCalculatedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("demarcationInfo")]
        public demarcationOccurrenceType[] demarcationInfo {
            get {
                return this.demarcationInfoField;
            }
            set {
                this.demarcationInfoField = value;
            }
        }

        /// <remarks/>
        public double loyaltyBonusFundAmount
        {
            get
            {
                return this.loyaltyBonusFundAmountField;
            }
            set
            {
                this.loyaltyBonusFundAmountField = value;
            }
        }

        /// <remarks/>
        public string tabelKode
        {
            get
            {
                return this.tabelKodeField;
            }
            set
            {
                this.tabelKodeField = value;
            }
        }

        /// <remarks/>
        public string tabelTipe
        {
            get
            {
                return this.tabelTipeField;
            }
            set
            {
                this.tabelTipeField = value;
            }
        }

        /// <remarks/>
        public string oldPcgCode
        {
            get
            {
                return this.oldPcgCodeField;
            }
            set
            {
                this.oldPcgCodeField = value;
            }
        }

        /// <remarks/>
        public string dlPolIndicator
        {
            get
            {
                return this.dlPolIndicatorField;
            }
            set
            {
                this.dlPolIndicatorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public class errorMessageType {
        
        private string errorNumberField;
        
        private string errorCodeField;
        
        private string errorSystemDescriptionField;
        
        private string errorUserDescriptionField;
        
        /// <remarks/>
        public string errorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string errorSystemDescription {
            get {
                return this.errorSystemDescriptionField;
            }
            set {
                this.errorSystemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string errorUserDescription {
            get {
                return this.errorUserDescriptionField;
            }
            set {
                this.errorUserDescriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public class serviceResponseType {
        
        private serviceResponseTypeResultCode resultCodeField;
        
        private int errorCountField;
        
        private bool errorCountFieldSpecified;
        
        private errorMessageType[] errorMessageField;
        
        public serviceResponseType() {
            this.resultCodeField = serviceResponseTypeResultCode.OK;
        }
        
        /// <remarks/>
        public serviceResponseTypeResultCode resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        public int errorCount {
            get {
                return this.errorCountField;
            }
            set {
                this.errorCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorCountSpecified {
            get {
                return this.errorCountFieldSpecified;
            }
            set {
                this.errorCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errorMessage")]
        public errorMessageType[] errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public class serviceContextType {
        
        private string productLineField;
        
        private string systemContextField;
        
        private string policySequenceNumberField;
        
        private int clientAbsoluteKeyField;
        
        private bool clientAbsoluteKeyFieldSpecified;
        
        private string contextReferenceNumberField;
        
        private string versionNumberField;
        
        /// <remarks/>
        public string productLine {
            get {
                return this.productLineField;
            }
            set {
                this.productLineField = value;
            }
        }
        
        /// <remarks/>
        public string systemContext {
            get {
                return this.systemContextField;
            }
            set {
                this.systemContextField = value;
            }
        }
        
        /// <remarks/>
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAbsoluteKeySpecified {
            get {
                return this.clientAbsoluteKeyFieldSpecified;
            }
            set {
                this.clientAbsoluteKeyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string contextReferenceNumber {
            get {
                return this.contextReferenceNumberField;
            }
            set {
                this.contextReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string versionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class conversionNewlifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal conversionNewlifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public conversionNewlifeType conversionNewlifeService {
            get {
                this.RaiseExceptionIfNecessary();
                return ((conversionNewlifeType)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal searchClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public searchClientNWLDwlType searchClientNWLDownloadService {
            get {
                this.RaiseExceptionIfNecessary();
                return ((searchClientNWLDwlType)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class newlifeDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal newlifeDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public newlifeDownloadType newlifeDownloadService {
            get {
                this.RaiseExceptionIfNecessary();
                return ((newlifeDownloadType)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class clientForPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal clientForPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public clientForPolicyNWLDwlType clientForPolicyNWLDwlService {
            get {
                this.RaiseExceptionIfNecessary();
                return ((clientForPolicyNWLDwlType)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferQuoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal transferQuoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public transferType transferQuoteService {
            get {
                this.RaiseExceptionIfNecessary();
                return ((transferType)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
