using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class benefitType
    {

        private benefitOccurrenceViewType benefitOccurrenceViewField;

        private commissionInformationViewType[] commissionInformationViewField;

        private wFamilySizeViewType[] wFamilySizeViewField;

        private claimPayoutPatternViewType[] claimPayoutPatternViewField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public benefitOccurrenceViewType benefitOccurrenceView
        {
            get
            {
                return this.benefitOccurrenceViewField;
            }
            set
            {
                this.benefitOccurrenceViewField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("commissionInformationView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public commissionInformationViewType[] commissionInformationView
        {
            get
            {
                return this.commissionInformationViewField;
            }
            set
            {
                this.commissionInformationViewField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wFamilySizeView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wFamilySizeViewType[] wFamilySizeView
        {
            get
            {
                return this.wFamilySizeViewField;
            }
            set
            {
                this.wFamilySizeViewField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("claimPayoutPatternView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public claimPayoutPatternViewType[] claimPayoutPatternView
        {
            get
            {
                return this.claimPayoutPatternViewField;
            }
            set
            {
                this.claimPayoutPatternViewField = value;
            }
        }
    }
}
