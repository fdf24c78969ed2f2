using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class clientPolicyLinkViewType
    {

        private string clientProductRelationCodeField;

        private int clientAbsoluteKeyField;

        private bool clientAbsoluteKeyFieldSpecified;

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
        public int clientAbsoluteKey
        {
            get
            {
                return this.clientAbsoluteKeyField;
            }
            set
            {
                this.clientAbsoluteKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientAbsoluteKeySpecified
        {
            get
            {
                return this.clientAbsoluteKeyFieldSpecified;
            }
            set
            {
                this.clientAbsoluteKeyFieldSpecified = value;
            }
        }
    }
}
