namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="za.co.metropolitan.retail.web.sharedservices.newbus")]
    public partial class marketingSegmentationViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string clientProductRelationCodeField;
        
        private string marketSegmentScoringSourceField;
        
        private string marketSegmentCodeField;
        
        public string policySequenceNumber {
            get {
                return this.policySequenceNumberField;
            }
            set {
                this.policySequenceNumberField = value;
            }
        }
        
        public string quoteNumber {
            get {
                return this.quoteNumberField;
            }
            set {
                this.quoteNumberField = value;
            }
        }
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string marketSegmentScoringSource {
            get {
                return this.marketSegmentScoringSourceField;
            }
            set {
                this.marketSegmentScoringSourceField = value;
            }
        }
        
        public string marketSegmentCode {
            get {
                return this.marketSegmentCodeField;
            }
            set {
                this.marketSegmentCodeField = value;
            }
        }
    }
}
