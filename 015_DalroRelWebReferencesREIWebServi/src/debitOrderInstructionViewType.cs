namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class debitOrderInstructionViewType {
        
        private string policySequenceNumberField;
        
        private string quoteNumberField;
        
        private string firstDeductionDateField;
        
        private string accountHolderNameField;
        
        private string bankAccountNumberField;
        
        private string bankAccountCodeField;
        
        private string bankBranchCodeField;
        
        private string bankBranchNameField;
        
        private string bankCityNameField;
        
        private string bdoEmployerCodeField;
        
        private bool bdoEmployerDeductionDayNumberSpecifiedField;
        
        private int bdoEmployerDeductionDayNumberField;
        
        private string creditCardExpiryDateField;
        
        private bool creditCardVerificationNumberSpecifiedField;
        
        private int creditCardVerificationNumberField;
        
        private string policyNumberLdgField;
        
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
        
        public string firstDeductionDate {
            get {
                return this.firstDeductionDateField;
            }
            set {
                this.firstDeductionDateField = value;
            }
        }
        
        public string accountHolderName {
            get {
                return this.accountHolderNameField;
            }
            set {
                this.accountHolderNameField = value;
            }
        }
        
        public string bankAccountNumber {
            get {
                return this.bankAccountNumberField;
            }
            set {
                this.bankAccountNumberField = value;
            }
        }
        
        public string bankAccountCode {
            get {
                return this.bankAccountCodeField;
            }
            set {
                this.bankAccountCodeField = value;
            }
        }
        
        public string bankBranchCode {
            get {
                return this.bankBranchCodeField;
            }
            set {
                this.bankBranchCodeField = value;
            }
        }
        
        public string bankBranchName {
            get {
                return this.bankBranchNameField;
            }
            set {
                this.bankBranchNameField = value;
            }
        }
        
        public string bankCityName {
            get {
                return this.bankCityNameField;
            }
            set {
                this.bankCityNameField = value;
            }
        }
        
        public string bdoEmployerCode {
            get {
                return this.bdoEmployerCodeField;
            }
            set {
                this.bdoEmployerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bdoEmployerDeductionDayNumberSpecified {
            get {
                return this.bdoEmployerDeductionDayNumberSpecifiedField;
            }
            set {
                this.bdoEmployerDeductionDayNumberSpecifiedField = value;
            }
        }
        
        public int bdoEmployerDeductionDayNumber {
            get {
                return this.bdoEmployerDeductionDayNumberField;
            }
            set {
                this.bdoEmployerDeductionDayNumberField = value;
            }
        }
        
        public string creditCardExpiryDate {
            get {
                return this.creditCardExpiryDateField;
            }
            set {
                this.creditCardExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditCardVerificationNumberSpecified {
            get {
                return this.creditCardVerificationNumberSpecifiedField;
            }
            set {
                this.creditCardVerificationNumberSpecifiedField = value;
            }
        }
        
        public int creditCardVerificationNumber {
            get {
                return this.creditCardVerificationNumberField;
            }
            set {
                this.creditCardVerificationNumberField = value;
            }
        }
        
        public string policyNumberLdg {
            get {
                return this.policyNumberLdgField;
            }
            set {
                this.policyNumberLdgField = value;
            }
        }
    }
}
