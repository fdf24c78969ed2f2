using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class benefitOccurrenceViewType
    {

        private string benefitCodeField;

        private int benefitSequenceNumberField;

        private string benefitEntryDateField;

        private string benefitQuoteDateField;

        private int benefitTermInMonthsField;

        private bool benefitTermInMonthsFieldSpecified;

        private decimal benefitSumInsuredAmountField;

        private bool benefitSumInsuredAmountFieldSpecified;

        private string benefitTakenOnCodeField;

        private int benefitTakenOnSequenceNumberField;

        private bool benefitTakenOnSequenceNumberFieldSpecified;

        private string afterClaimAimOptionIndicatorField;

        private decimal interestRatePercentageField;

        private bool interestRatePercentageFieldSpecified;

        private string aidsCoverOnBenefitIndicatorField;

        private string levelOfLifeCoverCodeField;

        private string benefitWaitingPeriodCodeField;

        private string basicBenefitIndicatorField;

        private string livesCoveredOptionCodeField;

        private string coverOptionTypeCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string benefitCode
        {
            get
            {
                return this.benefitCodeField;
            }
            set
            {
                this.benefitCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int benefitSequenceNumber
        {
            get
            {
                return this.benefitSequenceNumberField;
            }
            set
            {
                this.benefitSequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string benefitEntryDate
        {
            get
            {
                return this.benefitEntryDateField;
            }
            set
            {
                this.benefitEntryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string benefitQuoteDate
        {
            get
            {
                return this.benefitQuoteDateField;
            }
            set
            {
                this.benefitQuoteDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int benefitTermInMonths
        {
            get
            {
                return this.benefitTermInMonthsField;
            }
            set
            {
                this.benefitTermInMonthsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitTermInMonthsSpecified
        {
            get
            {
                return this.benefitTermInMonthsFieldSpecified;
            }
            set
            {
                this.benefitTermInMonthsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal benefitSumInsuredAmount
        {
            get
            {
                return this.benefitSumInsuredAmountField;
            }
            set
            {
                this.benefitSumInsuredAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitSumInsuredAmountSpecified
        {
            get
            {
                return this.benefitSumInsuredAmountFieldSpecified;
            }
            set
            {
                this.benefitSumInsuredAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string benefitTakenOnCode
        {
            get
            {
                return this.benefitTakenOnCodeField;
            }
            set
            {
                this.benefitTakenOnCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int benefitTakenOnSequenceNumber
        {
            get
            {
                return this.benefitTakenOnSequenceNumberField;
            }
            set
            {
                this.benefitTakenOnSequenceNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitTakenOnSequenceNumberSpecified
        {
            get
            {
                return this.benefitTakenOnSequenceNumberFieldSpecified;
            }
            set
            {
                this.benefitTakenOnSequenceNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string afterClaimAimOptionIndicator
        {
            get
            {
                return this.afterClaimAimOptionIndicatorField;
            }
            set
            {
                this.afterClaimAimOptionIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal interestRatePercentage
        {
            get
            {
                return this.interestRatePercentageField;
            }
            set
            {
                this.interestRatePercentageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interestRatePercentageSpecified
        {
            get
            {
                return this.interestRatePercentageFieldSpecified;
            }
            set
            {
                this.interestRatePercentageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aidsCoverOnBenefitIndicator
        {
            get
            {
                return this.aidsCoverOnBenefitIndicatorField;
            }
            set
            {
                this.aidsCoverOnBenefitIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string levelOfLifeCoverCode
        {
            get
            {
                return this.levelOfLifeCoverCodeField;
            }
            set
            {
                this.levelOfLifeCoverCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string benefitWaitingPeriodCode
        {
            get
            {
                return this.benefitWaitingPeriodCodeField;
            }
            set
            {
                this.benefitWaitingPeriodCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string basicBenefitIndicator
        {
            get
            {
                return this.basicBenefitIndicatorField;
            }
            set
            {
                this.basicBenefitIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string livesCoveredOptionCode
        {
            get
            {
                return this.livesCoveredOptionCodeField;
            }
            set
            {
                this.livesCoveredOptionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string coverOptionTypeCode
        {
            get
            {
                return this.coverOptionTypeCodeField;
            }
            set
            {
                this.coverOptionTypeCodeField = value;
            }
        }
    }
}
