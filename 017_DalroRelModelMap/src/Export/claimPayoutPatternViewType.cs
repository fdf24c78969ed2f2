using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class claimPayoutPatternViewType
    {

        private string benefitCodeField;

        private int benefitSequenceNumberField;

        private string payoutPatternTypeCodeField;

        private decimal payoutPatternSplitPercentageField;

        private bool payoutPatternSplitPercentageFieldSpecified;

        private string payoutPatternFrequencyCodeField;

        private int payoutPatternTermInMonthsField;

        private bool payoutPatternTermInMonthsFieldSpecified;

        private string payoutPaymentTimingCodeField;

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
        public string payoutPatternTypeCode
        {
            get
            {
                return this.payoutPatternTypeCodeField;
            }
            set
            {
                this.payoutPatternTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal payoutPatternSplitPercentage
        {
            get
            {
                return this.payoutPatternSplitPercentageField;
            }
            set
            {
                this.payoutPatternSplitPercentageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool payoutPatternSplitPercentageSpecified
        {
            get
            {
                return this.payoutPatternSplitPercentageFieldSpecified;
            }
            set
            {
                this.payoutPatternSplitPercentageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string payoutPatternFrequencyCode
        {
            get
            {
                return this.payoutPatternFrequencyCodeField;
            }
            set
            {
                this.payoutPatternFrequencyCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int payoutPatternTermInMonths
        {
            get
            {
                return this.payoutPatternTermInMonthsField;
            }
            set
            {
                this.payoutPatternTermInMonthsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool payoutPatternTermInMonthsSpecified
        {
            get
            {
                return this.payoutPatternTermInMonthsFieldSpecified;
            }
            set
            {
                this.payoutPatternTermInMonthsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string payoutPaymentTimingCode
        {
            get
            {
                return this.payoutPaymentTimingCodeField;
            }
            set
            {
                this.payoutPaymentTimingCodeField = value;
            }
        }
    }
}
