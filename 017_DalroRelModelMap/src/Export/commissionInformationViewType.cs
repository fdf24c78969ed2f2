using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class commissionInformationViewType
    {

        private string benefitCodeField;

        private int benefitSequenceNumberField;

        private bool benefitSequenceNumberFieldSpecified;

        private decimal commissionAmountField;

        private bool commissionAmountFieldSpecified;

        private decimal commissionReinvestmentPercentageField;

        private bool commissionReinvestmentPercentageFieldSpecified;

        private int maxixmumCommissionTermMonthsField;

        private bool maxixmumCommissionTermMonthsFieldSpecified;

        private string commissionPaymentBasisCodeField;

        private decimal upfrontCommissionPercentageField;

        private bool upfrontCommissionPercentageFieldSpecified;

        private string commissionCreditCodeField;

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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool benefitSequenceNumberSpecified
        {
            get
            {
                return this.benefitSequenceNumberFieldSpecified;
            }
            set
            {
                this.benefitSequenceNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal commissionAmount
        {
            get
            {
                return this.commissionAmountField;
            }
            set
            {
                this.commissionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionAmountSpecified
        {
            get
            {
                return this.commissionAmountFieldSpecified;
            }
            set
            {
                this.commissionAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal commissionReinvestmentPercentage
        {
            get
            {
                return this.commissionReinvestmentPercentageField;
            }
            set
            {
                this.commissionReinvestmentPercentageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionReinvestmentPercentageSpecified
        {
            get
            {
                return this.commissionReinvestmentPercentageFieldSpecified;
            }
            set
            {
                this.commissionReinvestmentPercentageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int maxixmumCommissionTermMonths
        {
            get
            {
                return this.maxixmumCommissionTermMonthsField;
            }
            set
            {
                this.maxixmumCommissionTermMonthsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxixmumCommissionTermMonthsSpecified
        {
            get
            {
                return this.maxixmumCommissionTermMonthsFieldSpecified;
            }
            set
            {
                this.maxixmumCommissionTermMonthsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commissionPaymentBasisCode
        {
            get
            {
                return this.commissionPaymentBasisCodeField;
            }
            set
            {
                this.commissionPaymentBasisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal upfrontCommissionPercentage
        {
            get
            {
                return this.upfrontCommissionPercentageField;
            }
            set
            {
                this.upfrontCommissionPercentageField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upfrontCommissionPercentageSpecified
        {
            get
            {
                return this.upfrontCommissionPercentageFieldSpecified;
            }
            set
            {
                this.upfrontCommissionPercentageFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commissionCreditCode
        {
            get
            {
                return this.commissionCreditCodeField;
            }
            set
            {
                this.commissionCreditCodeField = value;
            }
        }
    }
}
