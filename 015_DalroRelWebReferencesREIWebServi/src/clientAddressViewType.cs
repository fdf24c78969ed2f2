namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientAddressViewType {
        
        private int clientAbsoluteKeyField;
        
        private string addressTypeCodeField;
        
        private string countryCodeField;
        
        private string addressLine001TextField;
        
        private string addressLine002TextField;
        
        private string postalCodeField;
        
        private string suburbNameField;
        
        private string townNameField;
        
        private string careofNameField;
        
        private string unitNumberField;
        
        private string buildingNameField;
        
        private string streetNumberField;
        
        private string streetNameField;
        
        private string areainsuburbNameField;
        
        private string newsuburbNameField;
        
        private string newtownNameField;
        
        private string boxNumberField;
        
        private string clientAbsoluteLdgField;
        
        private string addressValidityIndicatorField;
        
        private string lastChangeDateField;
        
        private string magisteralDistrictNameField;
        
        private string suburbPostalCodeField;
        
        private string provinceNameField;
        
        private string rsaProvinceCodeField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string addressTypeCode {
            get {
                return this.addressTypeCodeField;
            }
            set {
                this.addressTypeCodeField = value;
            }
        }
        
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string addressLine001Text {
            get {
                return this.addressLine001TextField;
            }
            set {
                this.addressLine001TextField = value;
            }
        }
        
        public string addressLine002Text {
            get {
                return this.addressLine002TextField;
            }
            set {
                this.addressLine002TextField = value;
            }
        }
        
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string suburbName {
            get {
                return this.suburbNameField;
            }
            set {
                this.suburbNameField = value;
            }
        }
        
        public string townName {
            get {
                return this.townNameField;
            }
            set {
                this.townNameField = value;
            }
        }
        
        public string careofName {
            get {
                return this.careofNameField;
            }
            set {
                this.careofNameField = value;
            }
        }
        
        public string unitNumber {
            get {
                return this.unitNumberField;
            }
            set {
                this.unitNumberField = value;
            }
        }
        
        public string buildingName {
            get {
                return this.buildingNameField;
            }
            set {
                this.buildingNameField = value;
            }
        }
        
        public string streetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
            }
        }
        
        public string streetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
            }
        }
        
        public string areainsuburbName {
            get {
                return this.areainsuburbNameField;
            }
            set {
                this.areainsuburbNameField = value;
            }
        }
        
        public string newsuburbName {
            get {
                return this.newsuburbNameField;
            }
            set {
                this.newsuburbNameField = value;
            }
        }
        
        public string newtownName {
            get {
                return this.newtownNameField;
            }
            set {
                this.newtownNameField = value;
            }
        }
        
        public string boxNumber {
            get {
                return this.boxNumberField;
            }
            set {
                this.boxNumberField = value;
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
        
        public string addressValidityIndicator {
            get {
                return this.addressValidityIndicatorField;
            }
            set {
                this.addressValidityIndicatorField = value;
            }
        }
        
        public string lastChangeDate {
            get {
                return this.lastChangeDateField;
            }
            set {
                this.lastChangeDateField = value;
            }
        }
        
        public string magisteralDistrictName {
            get {
                return this.magisteralDistrictNameField;
            }
            set {
                this.magisteralDistrictNameField = value;
            }
        }
        
        public string suburbPostalCode {
            get {
                return this.suburbPostalCodeField;
            }
            set {
                this.suburbPostalCodeField = value;
            }
        }
        
        public string provinceName {
            get {
                return this.provinceNameField;
            }
            set {
                this.provinceNameField = value;
            }
        }
        
        public string rsaProvinceCode {
            get {
                return this.rsaProvinceCodeField;
            }
            set {
                this.rsaProvinceCodeField = value;
            }
        }
    }
}
