using System.Xml.Serialization;

namespace DalroRel.Model.Map.Export
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wFamilySizeViewType
    {

        private int childNumberField;

        private bool childNumberFieldSpecified;

        private int parentNumberField;

        private bool parentNumberFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int childNumber
        {
            get
            {
                return this.childNumberField;
            }
            set
            {
                this.childNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool childNumberSpecified
        {
            get
            {
                return this.childNumberFieldSpecified;
            }
            set
            {
                this.childNumberFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int parentNumber
        {
            get
            {
                return this.parentNumberField;
            }
            set
            {
                this.parentNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool parentNumberSpecified
        {
            get
            {
                return this.parentNumberFieldSpecified;
            }
            set
            {
                this.parentNumberFieldSpecified = value;
            }
        }
    }
}
