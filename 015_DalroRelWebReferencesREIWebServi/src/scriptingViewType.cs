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
    public class scriptingViewType {
        
        private string clientProductRelationCodeField;
        
        private string policyDeclarationQuestionIndicatorField;
        
        private string replacementPolicyQuestionIndicatorField;
        
        private string adjustPolicyDetailQuestionIndicatorField;
        
        private string marketingLegislationQuestionIndicatorField;
        
        private string memberBookletQuestionIndicatorField;
        
        private string spouseConcentBeneficiaryQuestionIndicatorField;
        
        private string spouseConcentCessionQuestionIndicatorField;
        
        private string marriedAccruelQuestionIndicatorField;
        
        private string cessionConcentQuestionIndicatorField;
        
        private string hivDeclarationIndicatorField;
        
        private string hivConcentIndicatorField;
        
        private string life1OnBehalfOfLife2IndicatorField;
        
        private string bankAuthorisationIndicatorField;
        
        public string clientProductRelationCode {
            get {
                return this.clientProductRelationCodeField;
            }
            set {
                this.clientProductRelationCodeField = value;
            }
        }
        
        public string policyDeclarationQuestionIndicator {
            get {
                return this.policyDeclarationQuestionIndicatorField;
            }
            set {
                this.policyDeclarationQuestionIndicatorField = value;
            }
        }
        
        public string replacementPolicyQuestionIndicator {
            get {
                return this.replacementPolicyQuestionIndicatorField;
            }
            set {
                this.replacementPolicyQuestionIndicatorField = value;
            }
        }
        
        public string adjustPolicyDetailQuestionIndicator {
            get {
                return this.adjustPolicyDetailQuestionIndicatorField;
            }
            set {
                this.adjustPolicyDetailQuestionIndicatorField = value;
            }
        }
        
        public string marketingLegislationQuestionIndicator {
            get {
                return this.marketingLegislationQuestionIndicatorField;
            }
            set {
                this.marketingLegislationQuestionIndicatorField = value;
            }
        }
        
        public string memberBookletQuestionIndicator {
            get {
                return this.memberBookletQuestionIndicatorField;
            }
            set {
                this.memberBookletQuestionIndicatorField = value;
            }
        }
        
        public string spouseConcentBeneficiaryQuestionIndicator {
            get {
                return this.spouseConcentBeneficiaryQuestionIndicatorField;
            }
            set {
                this.spouseConcentBeneficiaryQuestionIndicatorField = value;
            }
        }
        
        public string spouseConcentCessionQuestionIndicator {
            get {
                return this.spouseConcentCessionQuestionIndicatorField;
            }
            set {
                this.spouseConcentCessionQuestionIndicatorField = value;
            }
        }
        
        public string marriedAccruelQuestionIndicator {
            get {
                return this.marriedAccruelQuestionIndicatorField;
            }
            set {
                this.marriedAccruelQuestionIndicatorField = value;
            }
        }
        
        public string cessionConcentQuestionIndicator {
            get {
                return this.cessionConcentQuestionIndicatorField;
            }
            set {
                this.cessionConcentQuestionIndicatorField = value;
            }
        }
        
        public string hivDeclarationIndicator {
            get {
                return this.hivDeclarationIndicatorField;
            }
            set {
                this.hivDeclarationIndicatorField = value;
            }
        }
        
        public string hivConcentIndicator {
            get {
                return this.hivConcentIndicatorField;
            }
            set {
                this.hivConcentIndicatorField = value;
            }
        }
        
        public string life1OnBehalfOfLife2Indicator {
            get {
                return this.life1OnBehalfOfLife2IndicatorField;
            }
            set {
                this.life1OnBehalfOfLife2IndicatorField = value;
            }
        }
        
        public string bankAuthorisationIndicator {
            get {
                return this.bankAuthorisationIndicatorField;
            }
            set {
                this.bankAuthorisationIndicatorField = value;
            }
        }
    }
}
