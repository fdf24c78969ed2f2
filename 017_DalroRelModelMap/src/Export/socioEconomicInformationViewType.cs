using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class socioEconomicInformationViewType
    {

        private string clientProductRelationCodeField;

        private string smokerIndicatorField;

        private int monthlyIncomeAmountField;

        private bool monthlyIncomeAmountFieldSpecified;

        private string occupationTypeCodeField;

        private string voluntaryAIDSTestIndicatorField;

        private string educationLevelCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string clientProductRelationCode
        {
            get
            {
                return this.clientProductRelationCodeField;
            }
            set
            {
                this.clientProductRelationCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string smokerIndicator
        {
            get
            {
                return this.smokerIndicatorField;
            }
            set
            {
                this.smokerIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int monthlyIncomeAmount
        {
            get
            {
                return this.monthlyIncomeAmountField;
            }
            set
            {
                this.monthlyIncomeAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthlyIncomeAmountSpecified
        {
            get
            {
                return this.monthlyIncomeAmountFieldSpecified;
            }
            set
            {
                this.monthlyIncomeAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string occupationTypeCode
        {
            get
            {
                return this.occupationTypeCodeField;
            }
            set
            {
                this.occupationTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string voluntaryAIDSTestIndicator
        {
            get
            {
                return this.voluntaryAIDSTestIndicatorField;
            }
            set
            {
                this.voluntaryAIDSTestIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string educationLevelCode
        {
            get
            {
                return this.educationLevelCodeField;
            }
            set
            {
                this.educationLevelCodeField = value;
            }
        }
    }
}
