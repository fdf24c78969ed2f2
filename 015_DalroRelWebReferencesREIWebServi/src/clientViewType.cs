namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientViewType {
        
        private string clientTypeCodeField;
        
        private int clientAbsoluteKeyField;
        
        private string correspondenceLanguageCodeField;
        
        private string taxOfficeNameField;
        
        private string taxReferenceNumberField;
        
        private string taxStatusCodeField;
        
        private string clientAbsoluteLdgField;
        
        private string clientInitialsField;
        
        private int clientSequenceNumberField;
        
        private bool clientSequenceNumberSpecifiedField;
        
        private string clientShortNameField;
        
        private string clientDirectMailIndicatorField;
        
        private string clientReserveIndicatorField;
        
        private string clientStatusCodeField;
        
        private string marketingClientIndicatorField;
        
        private string proofOfNameCodeField;
        
        private string taxYearEndFrequencyCodeField;
        
        public string clientTypeCode {
            get {
                return this.clientTypeCodeField;
            }
            set {
                this.clientTypeCodeField = value;
            }
        }
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string correspondenceLanguageCode {
            get {
                return this.correspondenceLanguageCodeField;
            }
            set {
                this.correspondenceLanguageCodeField = value;
            }
        }
        
        public string taxOfficeName {
            get {
                return this.taxOfficeNameField;
            }
            set {
                this.taxOfficeNameField = value;
            }
        }
        
        public string taxReferenceNumber {
            get {
                return this.taxReferenceNumberField;
            }
            set {
                this.taxReferenceNumberField = value;
            }
        }
        
        public string taxStatusCode {
            get {
                return this.taxStatusCodeField;
            }
            set {
                this.taxStatusCodeField = value;
            }
        }
        
        public string clientAbsoluteLdg {
            get {
                return this.clientAbsoluteLdgField;
            }
            set {
                this.clientAbsoluteLdgField = value;
            }
        }
        
        public string clientInitials {
            get {
                return this.clientInitialsField;
            }
            set {
                this.clientInitialsField = value;
            }
        }
        
        public int clientSequenceNumber {
            get {
                return this.clientSequenceNumberField;
            }
            set {
                this.clientSequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSequenceNumberSpecified {
            get {
                return this.clientSequenceNumberSpecifiedField;
            }
            set {
                this.clientSequenceNumberSpecifiedField = value;
            }
        }
        
        public string clientShortName {
            get {
                return this.clientShortNameField;
            }
            set {
                this.clientShortNameField = value;
            }
        }
        
        public string clientDirectMailIndicator {
            get {
                return this.clientDirectMailIndicatorField;
            }
            set {
                this.clientDirectMailIndicatorField = value;
            }
        }
        
        public string clientReserveIndicator {
            get {
                return this.clientReserveIndicatorField;
            }
            set {
                this.clientReserveIndicatorField = value;
            }
        }
        
        public string clientStatusCode {
            get {
                return this.clientStatusCodeField;
            }
            set {
                this.clientStatusCodeField = value;
            }
        }
        
        public string marketingClientIndicator {
            get {
                return this.marketingClientIndicatorField;
            }
            set {
                this.marketingClientIndicatorField = value;
            }
        }
        
        public string proofOfNameCode {
            get {
                return this.proofOfNameCodeField;
            }
            set {
                this.proofOfNameCodeField = value;
            }
        }
        
        public string taxYearEndFrequencyCode {
            get {
                return this.taxYearEndFrequencyCodeField;
            }
            set {
                this.taxYearEndFrequencyCodeField = value;
            }
        }
    }
}
