using System;
using System.Xml.Serialization;
using System.ComponentModel;

#pragma warning disable 1591

namespace DalroRel.Model.Map.Export
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class policyContractViewType
    {

        private string packageQuoteDateField;

        private string premiumEntryDateField;

        private string nextIncreaseOptionDateField;

        private decimal totalPremiumAmountField;

        private bool totalPremiumAmountFieldSpecified;

        private decimal aimIncreasePercentageField;

        private bool aimIncreasePercentageFieldSpecified;

        private decimal basicCoverReducePercentageField;

        private bool basicCoverReducePercentageFieldSpecified;

        private string policyTypeCodeField;

        private string packageCodeField;

        private string aimTypeCodeField;

        private string aimIncreaseTypeCodeField;

        private string modeOfPaymentCodeField;

        private string frequencyCodeField;

        private int stopOrderAgencyCodeField;

        private bool stopOrderAgencyCodeFieldSpecified;

        private string bankAccountTypeCodeField;

        private decimal investmentAmountField;

        private bool investmentAmountFieldSpecified;

        private string capitalSourceCodeField;

        private string packageGroupCodeField;

        private string packageClassCodeField;

        private int guarenteedTermPeriodInMonthField;

        private bool guarenteedTermPeriodInMonthFieldSpecified;

        private string proposalQuoteDateField;

        private string childrenBenefitNumberOfChildrenIndicatorField;

        private string proposalTypeCodeField;

        private string captureSignonUserIdentifierField;

        private string actualQuoteDateField;

        private string personalBrandNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageQuoteDate
        {
            get
            {
                return this.packageQuoteDateField;
            }
            set
            {
                this.packageQuoteDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string premiumEntryDate
        {
            get
            {
                return this.premiumEntryDateField;
            }
            set
            {
                this.premiumEntryDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nextIncreaseOptionDate
        {
            get
            {
                return this.nextIncreaseOptionDateField;
            }
            set
            {
                this.nextIncreaseOptionDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal totalPremiumAmount
        {
            get
            {
                return this.totalPremiumAmountField;
            }
            set
            {
                this.totalPremiumAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPremiumAmountSpecified
        {
            get
            {
                return this.totalPremiumAmountFieldSpecified;
            }
            set
            {
                this.totalPremiumAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal aimIncreasePercentage
        {
            get
            {
                return this.aimIncreasePercentageField;
            }
            set
            {
                this.aimIncreasePercentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aimIncreasePercentageSpecified
        {
            get
            {
                return this.aimIncreasePercentageFieldSpecified;
            }
            set
            {
                this.aimIncreasePercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal basicCoverReducePercentage
        {
            get
            {
                return this.basicCoverReducePercentageField;
            }
            set
            {
                this.basicCoverReducePercentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool basicCoverReducePercentageSpecified
        {
            get
            {
                return this.basicCoverReducePercentageFieldSpecified;
            }
            set
            {
                this.basicCoverReducePercentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string policyTypeCode
        {
            get
            {
                return this.policyTypeCodeField;
            }
            set
            {
                this.policyTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageCode
        {
            get
            {
                return this.packageCodeField;
            }
            set
            {
                this.packageCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aimTypeCode
        {
            get
            {
                return this.aimTypeCodeField;
            }
            set
            {
                this.aimTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aimIncreaseTypeCode
        {
            get
            {
                return this.aimIncreaseTypeCodeField;
            }
            set
            {
                this.aimIncreaseTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modeOfPaymentCode
        {
            get
            {
                return this.modeOfPaymentCodeField;
            }
            set
            {
                this.modeOfPaymentCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frequencyCode
        {
            get
            {
                return this.frequencyCodeField;
            }
            set
            {
                this.frequencyCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int stopOrderAgencyCode
        {
            get
            {
                return this.stopOrderAgencyCodeField;
            }
            set
            {
                this.stopOrderAgencyCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOrderAgencyCodeSpecified
        {
            get
            {
                return this.stopOrderAgencyCodeFieldSpecified;
            }
            set
            {
                this.stopOrderAgencyCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bankAccountTypeCode
        {
            get
            {
                return this.bankAccountTypeCodeField;
            }
            set
            {
                this.bankAccountTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal investmentAmount
        {
            get
            {
                return this.investmentAmountField;
            }
            set
            {
                this.investmentAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool investmentAmountSpecified
        {
            get
            {
                return this.investmentAmountFieldSpecified;
            }
            set
            {
                this.investmentAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string capitalSourceCode
        {
            get
            {
                return this.capitalSourceCodeField;
            }
            set
            {
                this.capitalSourceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageGroupCode
        {
            get
            {
                return this.packageGroupCodeField;
            }
            set
            {
                this.packageGroupCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packageClassCode
        {
            get
            {
                return this.packageClassCodeField;
            }
            set
            {
                this.packageClassCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int guarenteedTermPeriodInMonth
        {
            get
            {
                return this.guarenteedTermPeriodInMonthField;
            }
            set
            {
                this.guarenteedTermPeriodInMonthField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool guarenteedTermPeriodInMonthSpecified
        {
            get
            {
                return this.guarenteedTermPeriodInMonthFieldSpecified;
            }
            set
            {
                this.guarenteedTermPeriodInMonthFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proposalQuoteDate
        {
            get
            {
                return this.proposalQuoteDateField;
            }
            set
            {
                this.proposalQuoteDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string childrenBenefitNumberOfChildrenIndicator
        {
            get
            {
                return this.childrenBenefitNumberOfChildrenIndicatorField;
            }
            set
            {
                this.childrenBenefitNumberOfChildrenIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string proposalTypeCode
        {
            get
            {
                return this.proposalTypeCodeField;
            }
            set
            {
                this.proposalTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string captureSignonUserIdentifier
        {
            get
            {
                return this.captureSignonUserIdentifierField;
            }
            set
            {
                this.captureSignonUserIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string actualQuoteDate
        {
            get
            {
                return this.actualQuoteDateField;
            }
            set
            {
                this.actualQuoteDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string personalBrandName
        {
            get
            {
                return this.personalBrandNameField;
            }
            set
            {
                this.personalBrandNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class policyContractType
    {

        private policyContractViewType policyContractViewField;

        private intermediaryInformationViewType[] intermediaryInformationViewField;

        private clientPolicyLinkType[] clientPolicyLinkField;

        private benefitType[] benefitField;

        private otherInsuranceViewType[] otherInsuranceViewField;

        private policyConversionViewType[] policyConversionViewField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public policyContractViewType policyContractView
        {
            get
            {
                return this.policyContractViewField;
            }
            set
            {
                this.policyContractViewField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("intermediaryInformationView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public intermediaryInformationViewType[] intermediaryInformationView
        {
            get
            {
                return this.intermediaryInformationViewField;
            }
            set
            {
                this.intermediaryInformationViewField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clientPolicyLink", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public clientPolicyLinkType[] clientPolicyLink
        {
            get
            {
                return this.clientPolicyLinkField;
            }
            set
            {
                this.clientPolicyLinkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("benefit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public benefitType[] benefit
        {
            get
            {
                return this.benefitField;
            }
            set
            {
                this.benefitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherInsuranceView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public otherInsuranceViewType[] otherInsuranceView
        {
            get
            {
                return this.otherInsuranceViewField;
            }
            set
            {
                this.otherInsuranceViewField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("policyConversionView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public policyConversionViewType[] policyConversionView
        {
            get
            {
                return this.policyConversionViewField;
            }
            set
            {
                this.policyConversionViewField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class transferQuoteType
    {

        private string servicingIntermediaryNumberField;

        private string typeOfQuoteCodeField;

        private policyContractType policyContractField;

        private clientType[] clientField;

        private clientBenefitLinkType[] clientBenefitLinkField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string servicingIntermediaryNumber
        {
            get
            {
                return this.servicingIntermediaryNumberField;
            }
            set
            {
                this.servicingIntermediaryNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string typeOfQuoteCode
        {
            get
            {
                return this.typeOfQuoteCodeField;
            }
            set
            {
                this.typeOfQuoteCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public policyContractType policyContract
        {
            get
            {
                return this.policyContractField;
            }
            set
            {
                this.policyContractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("client", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public clientType[] client
        {
            get
            {
                return this.clientField;
            }
            set
            {
                this.clientField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clientBenefitLink", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public clientBenefitLinkType[] clientBenefitLink
        {
            get
            {
                return this.clientBenefitLinkField;
            }
            set
            {
                this.clientBenefitLinkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class serviceContextType
    {

        private string productLineField;

        private string quotePortfolioReferenceNumberField;

        private string policyReferenceNumberField;

        private string operationalRegionCodeField;

        public serviceContextType()
        {
            productLineField = " ";
            quotePortfolioReferenceNumberField = " ";
            policyReferenceNumberField = " ";
            operationalRegionCodeField = " ";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productLine
        {
            get
            {
                return this.productLineField;
            }
            set
            {
                this.productLineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValue(" ")]
        public string quotePortfolioReferenceNumber
        {
            get
            {
                return this.quotePortfolioReferenceNumberField;
            }
            set
            {
                this.quotePortfolioReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValue(" ")]
        public string policyReferenceNumber
        {
            get
            {
                return this.policyReferenceNumberField;
            }
            set
            {
                this.policyReferenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValue(" ")]
        public string operationalRegionCode
        {
            get
            {
                return this.operationalRegionCodeField;
            }
            set
            {
                this.operationalRegionCodeField = value;
            }
        }
    }

}

#pragma warning restore 1591
