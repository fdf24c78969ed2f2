namespace DalroRel.WebReferences.REIWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public class voiceLogViewType {
        
        private string signatureMediaTypeIndicatorField;
        
        private string clientProductRelationCodeField;
        
        private string voiceLogTimestampField;
        
        private int voiceLogIdentificationNumberField;
        
        private bool voiceLogIdentificationNumberFieldSpecified;
        
        public string signatureMediaTypeIndicator {
            get {
                return this.signatureMediaTypeIndicatorField;
            }
            set {
                this.signatureMediaTypeIndicatorField = value;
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
        
        public string voiceLogTimestamp {
            get {
                return this.voiceLogTimestampField;
            }
            set {
                this.voiceLogTimestampField = value;
            }
        }
        
        public int voiceLogIdentificationNumber {
            get {
                return this.voiceLogIdentificationNumberField;
            }
            set {
                this.voiceLogIdentificationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool voiceLogIdentificationNumberSpecified {
            get {
                return this.voiceLogIdentificationNumberFieldSpecified;
            }
            set {
                this.voiceLogIdentificationNumberFieldSpecified = value;
            }
        }
    }
}
