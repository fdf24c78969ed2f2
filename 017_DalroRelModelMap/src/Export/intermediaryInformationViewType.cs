using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class intermediaryInformationViewType
    {

        private int intermediaryNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intermediaryNumber
        {
            get
            {
                return this.intermediaryNumberField;
            }
            set
            {
                this.intermediaryNumberField = value;
            }
        }
    }
}
