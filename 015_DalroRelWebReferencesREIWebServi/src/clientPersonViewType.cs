namespace DalroRel.WebReferences.REIWebService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="example.insurer.retail.web.sharedservices.newbus")]
    public partial class clientPersonViewType {
        
        private int clientAbsoluteKeyField;
        
        private string surnameField;
        
        private string firstNameField;
        
        private string idNumberField;
        
        private string foreignIDNumberField;
        
        private string dateOfBirthField;
        
        private string educationLevelCodeField;
        
        private string fullInitialsField;
        
        private string incomeGroupingCodeField;
        
        private string dratatiaStaffIndicatorField;
        
        private string studentIndicatorField;
        
        private string maidenNameField;
        
        private string maritalStatusCodeField;
        
        private int monthlyIncomeAmountField;
        
        private string occupationTypeCodeField;
        
        private string secondNameField;
        
        private string sexTypeCodeField;
        
        private string titleCodeField;
        
        private string clientAbsoluteLdgField;
        
        private string dateOfDeathField;
        
        private string dateOfDivorceField;
        
        private string homeLanguageCodeField;
        
        private bool monthlyIncomeAmountSpecifiedField;
        
        private string nationalityCodeField;
        
        private string payPointDepartmentNumberField;
        
        private string pensionNumberField;
        
        private string proofOfAgeTypeField;
        
        private string proofOfDisabilityDateField;
        
        private string proofOfExistenceDateField;
        
        private string salaryReferenceNumberField;
        
        private string salesReferenceNumberField;
        
        private string spouseDateOfBirthField;
        
        private string spouseFirstNameField;
        
        private string spouseIdNumberField;
        
        public int clientAbsoluteKey {
            get {
                return this.clientAbsoluteKeyField;
            }
            set {
                this.clientAbsoluteKeyField = value;
            }
        }
        
        public string surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string idNumber {
            get {
                return this.idNumberField;
            }
            set {
                this.idNumberField = value;
            }
        }
        
        public string foreignIDNumber {
            get {
                return this.foreignIDNumberField;
            }
            set {
                this.foreignIDNumberField = value;
            }
        }
        
        public string dateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        public string educationLevelCode {
            get {
                return this.educationLevelCodeField;
            }
            set {
                this.educationLevelCodeField = value;
            }
        }
        
        public string fullInitials {
            get {
                return this.fullInitialsField;
            }
            set {
                this.fullInitialsField = value;
            }
        }
        
        public string incomeGroupingCode {
            get {
                return this.incomeGroupingCodeField;
            }
            set {
                this.incomeGroupingCodeField = value;
            }
        }
        
        public string dratatiaStaffIndicator {
            get {
                return this.dratatiaStaffIndicatorField;
            }
            set {
                this.dratatiaStaffIndicatorField = value;
            }
        }
        
        public string studentIndicator {
            get {
                return this.studentIndicatorField;
            }
            set {
                this.studentIndicatorField = value;
            }
        }
        
        public string maidenName {
            get {
                return this.maidenNameField;
            }
            set {
                this.maidenNameField = value;
            }
        }
        
        public string maritalStatusCode {
            get {
                return this.maritalStatusCodeField;
            }
            set {
                this.maritalStatusCodeField = value;
            }
        }
        
        public int monthlyIncomeAmount {
            get {
                return this.monthlyIncomeAmountField;
            }
            set {
                this.monthlyIncomeAmountField = value;
            }
        }
        
        public string occupationTypeCode {
            get {
                return this.occupationTypeCodeField;
            }
            set {
                this.occupationTypeCodeField = value;
            }
        }
        
        public string secondName {
            get {
                return this.secondNameField;
            }
            set {
                this.secondNameField = value;
            }
        }
        
        public string sexTypeCode {
            get {
                return this.sexTypeCodeField;
            }
            set {
                this.sexTypeCodeField = value;
            }
        }
        
        public string titleCode {
            get {
                return this.titleCodeField;
            }
            set {
                this.titleCodeField = value;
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
        
        public string dateOfDeath {
            get {
                return this.dateOfDeathField;
            }
            set {
                this.dateOfDeathField = value;
            }
        }
        
        public string dateOfDivorce {
            get {
                return this.dateOfDivorceField;
            }
            set {
                this.dateOfDivorceField = value;
            }
        }
        
        public string homeLanguageCode {
            get {
                return this.homeLanguageCodeField;
            }
            set {
                this.homeLanguageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthlyIncomeAmountSpecified {
            get {
                return this.monthlyIncomeAmountSpecifiedField;
            }
            set {
                this.monthlyIncomeAmountSpecifiedField = value;
            }
        }
        
        public string nationalityCode {
            get {
                return this.nationalityCodeField;
            }
            set {
                this.nationalityCodeField = value;
            }
        }
        
        public string payPointDepartmentNumber {
            get {
                return this.payPointDepartmentNumberField;
            }
            set {
                this.payPointDepartmentNumberField = value;
            }
        }
        
        public string pensionNumber {
            get {
                return this.pensionNumberField;
            }
            set {
                this.pensionNumberField = value;
            }
        }
        
        public string proofOfAgeType {
            get {
                return this.proofOfAgeTypeField;
            }
            set {
                this.proofOfAgeTypeField = value;
            }
        }
        
        public string proofOfDisabilityDate {
            get {
                return this.proofOfDisabilityDateField;
            }
            set {
                this.proofOfDisabilityDateField = value;
            }
        }
        
        public string proofOfExistenceDate {
            get {
                return this.proofOfExistenceDateField;
            }
            set {
                this.proofOfExistenceDateField = value;
            }
        }
        
        public string salaryReferenceNumber {
            get {
                return this.salaryReferenceNumberField;
            }
            set {
                this.salaryReferenceNumberField = value;
            }
        }
        
        public string salesReferenceNumber {
            get {
                return this.salesReferenceNumberField;
            }
            set {
                this.salesReferenceNumberField = value;
            }
        }
        
        public string spouseDateOfBirth {
            get {
                return this.spouseDateOfBirthField;
            }
            set {
                this.spouseDateOfBirthField = value;
            }
        }
        
        public string spouseFirstName {
            get {
                return this.spouseFirstNameField;
            }
            set {
                this.spouseFirstNameField = value;
            }
        }
        
        public string spouseIdNumber {
            get {
                return this.spouseIdNumberField;
            }
            set {
                this.spouseIdNumberField = value;
            }
        }
    }
}
