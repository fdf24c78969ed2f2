namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.newlifeDownload.retail.insurer.example")]
    public partial class clientOccuranceDataType {
        
        private int clientAbsoluteKeyOutField;
        
        private string corporateClientChangeClientIndicatorField;
        
        private int table036CounterField;
        
        private int table048CounterField;
        
        private int table059CounterField;
        
        private int table075CounterField;
        
        private int table090CounterField;
        
        private int table369CounterField;
        
        public int clientAbsoluteKeyOut {
            get {
                return this.clientAbsoluteKeyOutField;
            }
            set {
                this.clientAbsoluteKeyOutField = value;
            }
        }
        
        public string corporateClientChangeClientIndicator {
            get {
                return this.corporateClientChangeClientIndicatorField;
            }
            set {
                this.corporateClientChangeClientIndicatorField = value;
            }
        }
        
        public int table036Counter {
            get {
                return this.table036CounterField;
            }
            set {
                this.table036CounterField = value;
            }
        }
        
        public int table048Counter {
            get {
                return this.table048CounterField;
            }
            set {
                this.table048CounterField = value;
            }
        }
        
        public int table059Counter {
            get {
                return this.table059CounterField;
            }
            set {
                this.table059CounterField = value;
            }
        }
        
        public int table075Counter {
            get {
                return this.table075CounterField;
            }
            set {
                this.table075CounterField = value;
            }
        }
        
        public int table090Counter {
            get {
                return this.table090CounterField;
            }
            set {
                this.table090CounterField = value;
            }
        }
        
        public int table369Counter {
            get {
                return this.table369CounterField;
            }
            set {
                this.table369CounterField = value;
            }
        }
    }
}
