using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class clientPolicyLinkType
    {

        private clientPolicyLinkViewType[] clientPolicyLinkViewField;

        private socioEconomicInformationViewType[] socioEconomicInformationViewField;

        [System.Xml.Serialization.XmlElementAttribute("clientPolicyLinkView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public clientPolicyLinkViewType[] clientPolicyLinkView
        {
            get
            {
                return this.clientPolicyLinkViewField;
            }
            set
            {
                this.clientPolicyLinkViewField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("socioEconomicInformationView", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public socioEconomicInformationViewType[] socioEconomicInformationView
        {
            get
            {
                return this.socioEconomicInformationViewField;
            }
            set
            {
                this.socioEconomicInformationViewField = value;
            }
        }
    }
}
