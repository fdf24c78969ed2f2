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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices")]
    public class serviceHeaderType {
        
        private string serviceRequestRequiredField;
        
        private string userSignonField;
        
        private string roleField;
        
        private string transactionReferenceNumberField;
        
        private serviceHeaderTypeTransactionRequiredIndicator transactionRequiredIndicatorField;
        
        private serviceHeaderTypeCommitTransactionIndicator commitTransactionIndicatorField;
        
        private serviceHeaderTypeCompressRequestIndicator compressRequestIndicatorField;
        
        private serviceHeaderTypeEncryptRequestIndicator encryptRequestIndicatorField;
        
        public serviceHeaderType() {
            this.serviceRequestRequiredField = " ";
            this.userSignonField = " ";
            this.roleField = " ";
            this.transactionReferenceNumberField = " ";
            this.transactionRequiredIndicatorField = serviceHeaderTypeTransactionRequiredIndicator.N;
            this.commitTransactionIndicatorField = serviceHeaderTypeCommitTransactionIndicator.N;
            this.compressRequestIndicatorField = serviceHeaderTypeCompressRequestIndicator.N;
            this.encryptRequestIndicatorField = serviceHeaderTypeEncryptRequestIndicator.N;
        }
        
        public string serviceRequestRequired {
            get {
                return this.serviceRequestRequiredField;
            }
            set {
                this.serviceRequestRequiredField = value;
            }
        }
        
        public string userSignon {
            get {
                return this.userSignonField;
            }
            set {
                this.userSignonField = value;
            }
        }
        
        public string role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        public string transactionReferenceNumber {
            get {
                return this.transactionReferenceNumberField;
            }
            set {
                this.transactionReferenceNumberField = value;
            }
        }
        
        public serviceHeaderTypeTransactionRequiredIndicator transactionRequiredIndicator {
            get {
                return this.transactionRequiredIndicatorField;
            }
            set {
                this.transactionRequiredIndicatorField = value;
            }
        }
        
        public serviceHeaderTypeCommitTransactionIndicator commitTransactionIndicator {
            get {
                return this.commitTransactionIndicatorField;
            }
            set {
                this.commitTransactionIndicatorField = value;
            }
        }
        
        public serviceHeaderTypeCompressRequestIndicator compressRequestIndicator {
            get {
                return this.compressRequestIndicatorField;
            }
            set {
                this.compressRequestIndicatorField = value;
            }
        }
        
        public serviceHeaderTypeEncryptRequestIndicator encryptRequestIndicator {
            get {
                return this.encryptRequestIndicatorField;
            }
            set {
                this.encryptRequestIndicatorField = value;
            }
        }
    }
}
