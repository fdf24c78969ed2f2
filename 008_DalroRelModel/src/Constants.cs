using System;
using System.Xml.Serialization;

namespace DalroRel.Model
{
    public class Constants
    {
        #region Codes

        // Defaults 
        public const int DEFAULT_INT = 0;
        public const decimal DEFAULT_DECIMAL = 0;
        public const decimal DEFAULT_FACTOR = 1;
        /// <summary>
        /// One twelfth as a decimal, used to turn months into years; 6 months times this factor
        /// gives about 0.5. It is rounded, so 12 times the factor is just under 1, not exactly 1.
        /// </summary>
        public const decimal MONTH_YEAR_FACTOR = 0.0833333333333333333333333333m;
        public const char DEFAULT_CHAR = '\0';                            
        public const string DEFAULT_STRING = "";

        /// <summary>
        /// Used as a date-of-birth factor for institution clients; keep the value unchanged, since
        /// stored or compared values may depend on it.
        /// </summary>
        public const int INSTITUTION_DOB_FACTOR = 200000;

        // Date Stings
        /// <summary>
        /// Standard DateTime string usage.
        /// </summary>
        public const string DATETIME_STRING_FORMAT = "yyyyMMdd";
        /// <summary>
        /// UI DateTime string usage.
        /// </summary>
        public const string DISPLAY_DATETIME_STRING_FORMAT = "dd/MM/yyyy";

        /// <summary>
        /// Used to uniquely identify portfolio line.
        /// </summary>
        public const string PORTFOLIO_NB_DATETIME_STRING_FORMAT = "yyMMddHHmmss";

        /// <summary>
        /// Constant denoting an empty transfer date.
        /// </summary>
        public const string EMPTY_TRANSFER_DATE_STRING = "01010001"; //ddMMyyyy

        /// <summary>
        /// Text form of DateTime.MinValue in the display format dd/MM/yyyy, matching
        /// DISPLAY_DATETIME_STRING_FORMAT.
        /// </summary>
        public const string EMPTY_DATE = "01/01/0001";
        /// <summary>
        /// Lower bound for accepted dates; DateTime.MinValue and other dates before it fall outside
        /// the range.
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(1800, 1, 1);
        /// <summary>
        /// Upper bound for accepted dates; being static readonly rather than const, it is read at
        /// run time and not copied into calling assemblies.
        /// </summary>
        public static readonly DateTime MAX_DATE = new DateTime(3000, 1, 1);

        public const decimal PERCENTAGE_FULL = 100;

        /// <summary>
        /// The default formatting for currency strings.
        /// </summary>
        public const string DISPLAY_CURRENCY_FORMAT = "###,###,###,##0.00";
        /// <summary>
        /// The default string formatting for decimal strings.
        /// </summary>
        public const string DISPLAY_DECIMAL_FORMAT = "### ### ### ##0.00";

        /// <summary>
        /// Const for the Absolute Key for the company's own client on AS400.
        /// </summary>
        public const int METROPOLITAN_CLIENT_ABSOLUTE_KEY = 1611028;

        /// <summary>
        /// Shares the value 'P' with DOCUMENT_PRODUCT_RULE_SOURCE, so changing one does not keep
        /// the two in step.
        /// </summary>
        public const char SOURCE_OF_REQUEST_PRODUCT_RULES = 'P';

        /// <summary>
        /// Code for DALROREL Platform.
        /// </summary>
        public const string DALROREL_PLATFORM_CODE = "MTQ";

        // Product Rule Standard Text
        public const string PRODUCTRULES_DESCRIPTION
            = "Description: ";
        public const string PRODUCTRULES_DETAIL
            = "Detail: ";
        /// <summary>
        /// The double underscore is part of the identifier, so callers must spell it that way.
        /// </summary>
        public const string PRODUCTRULES__FIELD
            = "Field: ";
        public const string PRODUCTRULES_SQLCODE
            = "SQLCode: ";
        public const char PRODUCTRULES_COMPULSORY
            = 'C';
        public const char PRODUCTRULES_NOTCOMPULSORY
            = 'N';

        /// <summary>
        /// AGE_LAST_BIRTHDAY_CALC
        /// </summary>
        public const int AGE_LAST_BIRTHDAY_CALC = 2;

        /// <summary>
        /// Capital source codes stored as single characters; '1' is the yes value and '2' marks a
        /// compulsory capital source.
        /// </summary>
        public const char QUOTE_CAPITALSOURCECODE = '1'; // Boolean y
        public const char QUOTE_CAPITALSOURCECODE_COMPULSORY = '2';

        public const char NOT_APPLICABLE = 'Z';
        public const char NULL_CHARACTER = '\0';

        public const string LANGUAGE_ENGLISH = "E";
        public const string LANGUAGE_AFRIKAANS = "A";

        public const char SOURCE_FUNDS_INVOLUNTARY = '1';   // Income
        public const char SOURCE_FUNDS_VOLUNTARY = '3';     // Lump Sum

        #region Internal Application Constants

        /// <summary>
        /// Term limits in whole years and in total months; 99 years and 11 months gives 99 * 12 +
        /// 11 = 1199 months.
        /// </summary>
        public const int MAX_TERM_YEAR = 99;
        public const int MAX_TERM_MONTH = 1199; // 99years, 11months
        /// <summary>
        /// Stands in for an empty last policy year with a value small enough to fit the field
        /// width.
        /// </summary>
        public const int LAST_POLICY_YEAR = 90; // per product specs = empty. 90 decided upon as it is withing var lengths

        #endregion

        #region OB Constants

        /// <summary>
        /// Intermediary default service Broker type.
        /// </summary>
        public const string INTERMEDIARY_DEFAULT_BROKERTYPE = "FGA";
        /// <summary>
        /// Intermediary broker types for which an employment date is mandatory.
        /// </summary>
        public const string INTERMEDIARY_MANDATORY_EMP_DTE_FOR_FCA = "FCA";
        public const string INTERMEDIARY_MANDATORY_EMP_DTE_FOR_FNA = "FNA";

        /// <summary>
        /// Has the same value as REGION_CODE_HEAD_OFFICE_RSA; the two must stay equal for the
        /// default to mean head office.
        /// </summary>
        public const int DEFAULT_REGION_CODE = 10; // head office rsa

        /// <summary>
        /// Region on RSA Head Office.
        /// </summary>
        public const int REGION_CODE_HEAD_OFFICE_RSA = 10;

        /// <summary>
        /// Region on Namibia Central.
        /// </summary>
        public const int REGION_CODE_NAMIBIA_CENTRAL_REGION = 45;

        /// <summary>
        /// Region in Gaborone.
        /// </summary>
        public const int REGION_CODE_GABORONE = 126;

        /// <summary>
        /// Region Mafeteng.
        /// </summary>
        public const int REGION_CODE_MAFETENG = 47;

        /// <summary>
        /// Same as COMPANY_CODE_METROPOLITAN_LIFE_LTD, so the default company is the main life
        /// company.
        /// </summary>
        public const char DEFAULT_COMPANY_CODE = '0';

        /// <summary>
        /// 0 Main life company
        /// </summary>
        public const char COMPANY_CODE_METROPOLITAN_LIFE_LTD = '0';
        /// <summary>
        /// 1 Namibia
        /// </summary>
        public const char COMPANY_CODE_NAMIBIA = '1';

        /// <summary>
        /// 2 Botswana
        /// </summary>
        public const char COMPANY_CODE_BOTSWANA = '2';

        /// <summary>
        /// 4 Lesotho - Verified.
        /// </summary>
        public const char COMPANY_CODE_LESOTHO = '4'; 


        /// <summary>
        /// Contact type codes kept in ContactInfo.Code; phone and fax codes are two characters,
        /// while cellphone and email are one.
        /// </summary>
        public const string CONTACTINFO_CELLPHONE = "C";
        public const string CONTACTINFO_EMAIL = "E";
        public const string CONTACTINFO_WORKPHONE = "WT";
        public const string CONTACTINFO_HOMEPHONE = "HT";
        public const string CONTACTINFO_WORKFAX = "WF";
        public const string CONTACTINFO_HOMEFAX = "HF";

        public const char ADDRESS_HOME = 'H';
        public const char ADDRESS_POSTAL = 'P';

        #endregion

        /// <summary>
        /// Property names of a pair type, usable for data binding or reflection; they must match
        /// the member names exactly.
        /// </summary>
        public const string DATAPAIR_ITEM2 = "Item2";
        public const string DATAPAIR_ITEM1 = "Item1";

        /// <summary>
        /// Member names of KeyValuePair, so a list of pairs can be bound by Key and Value.
        /// </summary>
        public const string KEYVALUEPAIR_FIELD_ID = "Key";
        public const string KEYVALUEPAIR_FIELD_DESC = "Value";

        /// <summary>
        /// '?' marks an unknown lookup value here and in several other codes below.
        /// </summary>
        public const char LOOKUP_UNKNOWN_ID = '?';

        /// <summary>
        /// The title default 'M' matches TITLECODE_MR and the sex default matches SEXCODE_MALE.
        /// </summary>
        public const char LOOKUP_DEFAULT_TITLECODE = 'M';
        public const char LOOKUP_DEFAULT_SEXCODE = 'M';
        public const char LOOKUP_DEFAULT_MARITALCODE = 'M';
        public const string LOOKUP_DEFAULT_LANGUAGECODE = "E"; 
        public const string LOOKUP_DEFAULT_LANGUAGECODE_HOME = "E";
        public const char LOOKUP_DEFAULT_TAX_STATUS = 'Y';
        /// <summary>
        /// '4' stands for a degree or professional qualification.
        /// </summary>
        public const char LOOKUP_DEFAULT_EDUCATION_LEVEL = '4'; //4 degree/professional qualification
        public const string LOOKUP_DEFAULT_OCCUPATION_TYPE = "?";
        public const string LOOKUP_DEFAULT_INCOME_GROUP_CODE = "?";
        /// <summary>
        /// The identifier is spelled LOOUP; references must use that spelling. '?' is used when the
        /// value is unknown or null.
        /// </summary>
        public const char LOOUP_EXCLUDE_DISABILITYACCIDENT_UNKNOWN = '?'; //if not known  if null
        public const char LOOUP_EXCLUDE_DISABILITYACCIDENT_UNDERWRITERS = 'U';
        public const char LOOUP_EXCLUDE_DISABILITYACCIDENT_NA = 'Z';



        #region GENERIC repetive Codes

        /// <summary>
        /// Single-character codes shared by client records across quoting.
        /// </summary>
        public const char SEXCODE_MALE = 'M';
        public const char SEXCODE_FEMALE = 'F';

        public const char MARITALSTATUSCODE_DIVORCED = 'D';
        public const char MARITALSTATUSCODE_MARRIED = 'M';
        public const char MARITALSTATUSCODE_SINGLE = 'S';
        public const char MARITALSTATUSCODE_WIDOWED = 'W';

        // Title Codes
        public const char TITLECODE_ADV = 'A';
        /// <summary>
        /// Title codes are not the first letter of the title, for example Miss is 'J' and Mrs is
        /// 'V', so always map through these constants.
        /// </summary>
        public const char TITLECODE_ESTATELATE = 'B';
        public const char TITLECODE_COMPANYSECRETARY = 'C';
        public const char TITLECODE_MANAGINGDIRECTOR = 'D';
        public const char TITLECODE_THEHON = 'E';
        public const char TITLECODE_INSTITUTION = 'I';
        public const char TITLECODE_MISS = 'J';
        public const char TITLECODE_MS = 'L';
        public const char TITLECODE_MR = 'M';
        public const char TITLECODE_PROF = 'P';
        public const char TITLECODE_DR = 'R';
        public const char TITLECODE_REV = 'S';
        public const char TITLECODE_MRS = 'V';

        /// <summary>
        /// Tax status flags; LOOKUP_DEFAULT_TAX_STATUS is 'Y', so a client is taxpaying by default.
        /// </summary>
        public const char TAXSTATUS_PAYING = 'Y';
        public const char TAXSTATUS_NONPAYING = 'N';

        // ClientType
        public const char CLIENTTYPE_INSTITUTION = 'I';
        /// <summary>
        /// Institution clients share 'I' with TITLECODE_INSTITUTION.
        /// </summary>
        public const char CLIENTTYPE_PERSON = 'P';
        #endregion

        #region Country Codes

        /// <summary>
        /// Three-letter country codes, the same format ClientTaxIdentification.CountryCode can
        /// carry.
        /// </summary>
        public const string COUNTRY_SOUTHAFRICA = "ZAF";
        public const string COUNTRY_NAMIBIA = "NAM";
        public const string COUNTRY_BOTSWANA = "BWA";
        public const string COUNTRY_LESOTHO = "LSO";

        #endregion

        #region Generic Indicators

        // Insured Life Relation to the Owner.
        public const string INSUREDLIFE_ISTHISCLIENT = "Z";

        // Insured Life Relation to the 1st Life.
        public const string OWNER_ISTHISCLIENT = "Z";

        #endregion

        #region RelationTypes
        /// <summary>
        /// First life code.
        /// </summary>
        public const string INSUREDLIFE_LIFE1 = "V01";

        /// <summary>
        /// Second life code.
        /// </summary>
        public const string INSUREDLIFE_LIFE2 = "V02";

        /// <summary>
        /// OWNER life code.
        /// </summary>
        public const string INSUREDLIFE_OWNER = "O01";

        /// <summary>
        /// PAYER life code.
        /// </summary>
        public const string INSUREDLIFE_PAYER = "P01";

        /// <summary>
        /// CHILD life code.
        /// </summary>
        public const string INSUREDLIFE_CHILD = "M01";

        /// <summary>
        /// PARENT life code.
        /// </summary>
        public const string INSUREDLIFE_PARENT = "I01";

        /// <summary>
        /// PRODUCT RULE CHILD CODE
        /// </summary>
        public const string PRODUCT_RULE_CHILD = "M00";

        /// <summary>
        /// PRODUCT RULE PARENT CODE
        /// </summary>
        public const string PRODUCT_RULE_PARENT = "I00";



        /// <summary>
        /// Insured Life Code on AS400 for this client on a 1st life 
        /// relation.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_LIFE1 = 1;

        /// <summary>
        /// Insured Life Code on AS400 for this client on 2nd life 
        /// relation.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_LIFE2 = 2;

        /// <summary>
        /// Legacy insured-life codes are not in sequence: parent is 3 and child is 9.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_PARENT = 3;
        public const int INSUREDLIFE_LEGACYCODE_CHILD = 9;

        /// <summary>
        /// Insured Life Code on AS400 for this client if client 
        /// is an owner.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_OWNER = 99;

        /// <summary>
        /// Insured Life Code on AS400 for this client if client 
        /// is a payer.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_PAYER = 99;

        /// <summary>
        /// Insured life code not set.
        /// </summary>
        public const int INSUREDLIFE_LEGACYCODE_NOTSET = 98;

        /// <summary>
        /// Error message id.
        /// </summary>
        public const string INSUREDLIFE_ERRORMSG_FIRST = "First";

        /// <summary>
        /// Error message id.
        /// </summary>
        public const string INSUREDLIFE_ERRORMSG_SECOND = "Second";

        /// <summary>
        /// Error message id.
        /// </summary>
        public const string INSUREDLIFE_ERRORMSG_PAYER = "Payer";

        // Person Codes for 1st Life Relation

        // 001 Spouse
        public const string INSUREDLIFE_REL_TO_FIRST_SPOUSE = "001";
        // 002 Mother

        public const string INSUREDLIFE_REL_TO_FIRST_MOTHER = "002";                    
        // 004 Father

        public const string INSUREDLIFE_REL_TO_FIRST_FATHER = "004";
        // 007 Grandmother

        public const string INSUREDLIFE_REL_TO_FIRST_GRANDMOTHER = "007";
        // 008 Grandfather

        public const string INSUREDLIFE_REL_TO_FIRST_GRANDFATHER = "008";
        // 025 Legal Guardian

        public const string INSUREDLIFE_REL_TO_FIRST_LEGAL_GUARDIAN = "025";


        // Things that go with "001" - Spouse

        // Z N/A other than a spouse to the first life.
        public const string INSUREDLIFE_REL_TO_FIRST_NA = "Z";

        // Z N/A is the second life to the payer.
        public const string INSUREDLIFE_REL_TO_OWNER_NA = "Z";

        /// <summary>
        /// Insured Life Substring.
        /// </summary>
        public const string INSURED_LIFE_SUBSTRING = "V";
        /// <summary>
        /// First letter of a relation code that marks its role; for example INSUREDLIFE_LIFE1 "V01"
        /// begins with INSURED_LIFE_SUBSTRING "V".
        /// </summary>
        public const string INSURED_PARENT_SUBSTRING = "I";
        public const string INSURED_CHILD_SUBSTRING = "M";

        public const string INSURED_EXSTENDED_LIFE_SUBSTRING = "W";
        public const string INSURED_BENEFICIARY_SUBSTRING = "B";
        public const string INSURED_CESSIONARY_SUBSTRING = "C";
        public const string INSURED_ANNUITANT_SUBSTRING = "A";
        public const string INSURED_PAYER_SUBSTRING = "P";
        public const string INSURED_OWNER_SUBSTRING = "O";

        /// <summary>
        /// Insured Life Displayable Substring.
        /// </summary>
        public const string INSURED_LIFE_DISPLAYSTRING = "L";
        /// <summary>
        /// Display labels for the parent and child roles, while life roles use the short "L".
        /// </summary>
        public const string INSURED_PARENT_DISPLAYSTRING = "Parent";
        public const string INSURED_CHILD_DISPLAYSTRING = "Children";

        /// <summary>
        /// NB (For Proposals) - indicates that it's not applicable.
        /// </summary>
        public const string INSURED_LIFE_AIDS_TEST_OVERRIDE = "Z";

        #endregion


        /// <summary>
        /// Each child status is paired with a relation code; the two values differ and must not be
        /// swapped.
        /// </summary>
        public const string CHILD_STATUS_OWN                        = "01";
        public const string CHILD_RELATION_OWN                      = "006";                  

        public const string CHILD_STATUS_LEGALY_ADOPTED             = "02";
        public const string CHILD_RELATION_LEGALY_ADOPTED           = "040";

        public const string CHILD_STATUS_OTHER_FINANCIAL_DEPENDANT  = "03";
        public const string CHILD_RELATION_OTHER_FINANCIAL_DEPENDANT= "041";

        public const string CHILD_STATUS_OFD_TEXT                   = "Other Financially Dependant";

        /// <summary>
        /// Parent status values share their format with relation type codes, so "I01" equals
        /// INSUREDLIFE_PARENT.
        /// </summary>
        public const string PARENT_STATUS_FATHER                    = "I01";
        /// <summary>
        /// These relation codes match INSUREDLIFE_REL_TO_FIRST_FATHER and
        /// INSUREDLIFE_REL_TO_FIRST_MOTHER.
        /// </summary>
        public const string PARENT_RELATION_FATHER                  = "004";

        public const string PARENT_STATUS_MOTHER                    = "I02";
        public const string PARENT_RELATION_MOTHER                  = "002";
             
        public const string PARENT_STATUS_FATHER_IN_LAW             = "I03";
        public const string PARENT_RELATION_FATHER_IN_LAW           = "005";

        public const string PARENT_STATUS_MOTHER_IN_LAW             = "I04";
        public const string PARENT_RELATION_MOTHER_IN_LAW           = "003";

        /// <summary>
        /// Y/N single-character flags; TRUE_STRING and FALSE_STRING are lowercase text forms of the
        /// same values.
        /// </summary>
        public const char TRUE_IND = 'Y';
        public const char FALSE_IND = 'N';

        public const string TRUE_STRING = "true";
        public const string FALSE_STRING = "false";

        /// <summary>
        /// Same value as STATUS_NEW_QUOTE.
        /// </summary>
        public const string DEFAULT_SYSTEM_CODE = "QX";

        /// <summary>
        /// N/A | HIV Positive | HIV Positive and reinsured
        /// Find these policies in table "POLICYOPTION"
        /// </summary>
        public const char POLICY_OPTION_NA                  = '?';
        /// <summary>
        /// Policy option codes; '?' means not applicable.
        /// </summary>
        public const char POLICY_OPTION_HIV_POSITIVE        = 'A';
        
        public const string POLICY_STATUS_IN_FORCE          = "I";

        public const string SYSTEM_TYPE_CODE_QUOTE          = "Q";

        #region Packages

        /// <summary>
        /// Package codes are two or three characters long, so code must not assume a fixed length.
        /// </summary>
        public const string PACKAGE_INCOME_PLAN                 = "IPI";
        public const string PACKAGE_CAPITAL_PRESERVATION_PLAN   = "CPP";
        public const string PACKAGE_CPC                         = "CPC";
        public const string PACKAGE_CPV                         = "CPV";
        public const string PACKAGE_LIFE_ANNUITY_PLUS           = "ILA";

        public const string PACKAGE_DREAMBUILDER_SAVINGS_PLAN   = "D3";
        public const string PACKAGE_DREAMBUILDER_CASH_PLAN      = "DCP";
        public const string PACKAGE_DREAMBUILDER_EDUPLUS_PLAN   = "ECP";
        public const string PACKAGE_DREAMBUILDER_EDUCATION_PLAN = "EDP";

        public const string PACKAGE_GUARANTEED_ENDOWMENT                = "FGE"; //IN SOURCE URO
        public const string PACKAGE_GUARANTEED_CAPITAL_GENERATOR        = "FGD";
        public const string PACKAGE_GUARANTEED_CAPITAL_RETIREMENT       = "FGR";

        public const string PACKAGE_FINANCIAL_PROVIDER                  = "7E"; //IN SOURCE URO
        public const string PACKAGE_HEALTH_WHOLE_LIFE                   = "7H";
        
        public const string PACKAGE_URO                                 = "URO";
        public const string PACKAGE_ISA                                 = "ISA";

        public const string PACKAGE_ANNUITY_CERTAIN                     = "J1";
        public const string PACKAGE_ANNUITY_LIFE                        = "L1";
        public const string PACKAGE_INCLUSIVE_LIFE                       = "1U";

        public const string PACKAGE_TERM_ASSURANCE_EHP   = "EHP";
        public const string PACKAGE_TERM_ASSURANCE_NHP   = "NHP";
        public const string PACKAGE_TERM_ASSURANCE_FHP   = "FHP";
        public const string PACKAGE_FBL                 = "FBL";
        public const string PACKAGE_FCIO_FCE                 = "FCE";
        public const string PACKAGE_FCIO_FCR                 = "FCR";
        public const string PACKAGE_FCIO_FCS                 = "FCS";


        #endregion

        #region Package Classes
        // Package Class
        // Same value as the first character in the code for a split table.
        public const string PACKAGE_CLASS_CONVENTIONAL_ANNUITY = "A";
        /// <summary>
        /// The letter matches the first character of the split table code; PACKAGE_CLASS_DEFAULT
        /// shares "C" with dynamic life.
        /// </summary>
        public const string PACKAGE_CLASS_TERM_ASSURANCE = "K";
        public const string PACKAGE_CLASS_VARIABLE_ANNUITY = "F";
        public const string PACKAGE_CLASS_DYNAMIC_LIFE = "C";
        public const string PACKAGE_CLASS_FUTURE_CHOICE = "L";
        public const string PACKAGE_CLASS_OSIS = "M";
        public const string PACKAGE_CLASS_FCIP = "N";
        public const string PACKAGE_CLASS_CPO = "O";
        public const string PACKAGE_CLASS_PRESERVATION_PLAN = "P";
        public const string PACKAGE_CLASS_DEFAULT = "C";

        #endregion

        #region Package Group
                
        /// <summary>
        /// Package group codes are separate from the package codes above.
        /// </summary>
        public const string PACKAGE_GROUP_GR2 = "GR2";
        public const string PACKAGE_GROUP_CAPITAL_GENERATOR = "G7D";
        public const string PACKAGE_GROUP_DYNAMIC_LIFE = "G7E";
        public const string PACKAGE_GROUP_HEALTH_WHOLE_LIFE_ENDOWMENT = "G7H";
        public const string PACKAGE_GROUP_PENSION_PROVIDER = "G7R";
        #endregion

        #region Benefit Types

        // Benefit Time Indicator
        public const string BenefitTermInd              = "T";
        /// <summary>
        /// Term indicators: benefit term is "T" and premium term is "PT".
        /// </summary>
        public const string PremiumTermInd              = "PT";

        // The column size in the .......MASTER DBT benefit tables for benefit type.
        public const string FP_BENEFIT                  = "FP";
        /// <summary>
        /// Two-character benefit type codes matching the benefit table column width.
        /// </summary>
        public const string KV_BENEFIT                  = "KV";
        public const string PV_BENEFIT                  = "PV";
        public const string HC_BENEFIT                  = "HC";
        public const string MM_BENEFIT                  = "MM";
        public const string LV_BENEFIT                  = "LV";
        public const string L1_BENEFIT                  = "L1";

        public const string DT_BENEFIT                  = "DT";
        public const string RC_BENEFIT                  = "RC";
        public const string FB_BENEFIT                  = "FB";
        public const string H1_BENEFIT                  = "H1";
        public const string OA_BENEFIT                  = "OA";
        public const string EF_BENEFIT                  = "EF";
        public const string HP_BENEFIT                  = "HP";        


        /// <summary>
        /// Single-character benefit option codes.
        /// </summary>
        public const char BENEFIT_LEVEL_OF_LIFE_COVER_PURE = 'P';
        public const char BENEFIT_LEVEL_OF_LIFE_COVER_STANDARD = 'S';
        public const char BENEFIT_AIDS_COVER = 'A';
        public const char BENEFIT_WAITING_PERDIOD = 'B';
        public const char BENEFIT_AFTER_CLAIM_AIM = 'E';

        /// <summary>
        /// Allowed counts of dependants on a benefit; KV needs at least one child while other
        /// benefits allow none.
        /// </summary>
        public const int BENEFIT_MIN_CHILDREN_KV            = 1;
        public const int BENEFIT_MIN_CHILDREN               = 0;
        public const int BENEFIT_MAX_CHLIDREN               = 10;

        public const int BENEFIT_MIN_OTHERS                 = 0;
        public const int BENEFIT_MAX_OTHERS                 = 9;

        public const int BENEFIT_MIN_PARENTS                = 1;
        public const int BENEFIT_MAX_PARENTS                = 4;

        /// <summary>
        /// Group relation codes that share their values with PRODUCT_RULE_CHILD and
        /// PRODUCT_RULE_PARENT.
        /// </summary>
        public const string BENEFIT_RELATION_CODE_CHILDREN  = "M00";
        public const string BENEFIT_RELATION_CODE_PARENTS   = "I00";
        public const string BENEFIT_RELATION_CODE_XTENDED_FAM   = "W00";

        public const string BENEFIT_RELATION_DESCRIPTION_CHILDREN = "CHILDREN";
        public const string BENEFIT_RELATION_DESCRIPTION_PARENTS = "PARENTS";
        public const string BENEFIT_RELATION_DESCRIPTION_XTENDED_FAM = "EXTENDED FAMILY";


        public const string UPF_BENEFIT_COMMISSION          = "UPF";

        public const string AWD_BENEFIT_COMMISSION          = "AWD";

        public const string AWU_BENEFIT_COMMISSION          = "AWU";

        public const string AWC_BENEFIT_COMMISSION          = "AWC";

        // Riders
        public const string AIDS_COVER                      = "01";
        /// <summary>
        /// Two-digit zero-padded rider codes; compare them as strings, not numbers.
        /// </summary>
        public const string LUMP_SUM_DISABILITY_COVER       = "02";
        public const string DISABILITY_COVER                = "03";
        public const string DREAD_DISEASE_COVER             = "04";
        public const string MAJOR_MEDICAL_COVER             = "05";
        public const string HOSPITAL_CASH                   = "06";
        public const string MEDICAL_COVER                   = "07";
        public const string FUNCTIONAL_IMPAIRMENT           = "08";
        public const string PHYSICAL_IMPAIRMENT             = "09";
        public const string COMPREHENSIVE_DISABILITY        = "10";

        #endregion

        #region Commision Types
        /// <summary>
        /// Commission Within Premium Paying Term
        /// </summary>
        public const string COMM_PAY_INADVANCE = "01";

        /// <summary>
        /// Commission (as when over) Term 
        /// </summary>
        public const string COMM_PAY_ASWHEN_OVER_TERM = "02";

        /// <summary>
        /// Premium Paying Time
        /// </summary>
        public const string COMM_PREMIUM_PAYING_TERM = "03";

        /// <summary>
        /// Services Fee		(SET COMM_CALC_OPT_CDE_B) = £
        /// </summary>
        public const string COMM_SET_FEE = "04";

        /// <summary>
        /// Services Fee  (SET COMM_CALC_OPT_CDE_B) =%
        /// </summary>
        public const string COMM_PERC_PREMIUM = "05";

        /// <summary>
        /// Services Fee Set fee.
        /// </summary>
        public const char COMM_CALC_OPT_CDE_B = 'B';

        #endregion

        #region Policy Statuses

        /// <summary>
        /// Quote and policy status codes, two characters each.
        /// </summary>
        public const string STATUS_NEW_QUOTE            = "QX";
        public const string STATUS_QUOTE_SAVED          = "QF";
        public const string STATUS_NFA                  = "I1";
        public const string STATUS_PAID_UP_I3           = "I3";
        public const string STATUS_PAID_UP_I4           = "I4";

        // Head Office

        public const string HEAD_OFFICE_POLICY_STATUS_FIRST_CHAR = "P";
        /// <summary>
        /// Head office statuses are identified by their first character.
        /// </summary>
        public const string HEAD_OFFICE_OFFER_STATUS    = "O";

        #endregion

        /// <summary>
        /// "000" marks the original quote and "001" the default quote number.
        /// </summary>
        public const string QUOTE_NB_ORIGINAL   = "000";

        public const string QUOTE_NB_DEFAULT    = "001";

        /// <summary>
        /// Proposal kinds; DEFAULT_FLIP_CONVERSION_CODE chooses conversion.
        /// </summary>
        public const char PROPOSAL_NEW_BUSINESS = 'N';
        public const char PROPOSAL_FLIP         = 'F';
        public const char PROPOSAL_CONVERSION   = 'C';

        public const char DOCUMENT_PRODUCT_RULE_SOURCE = 'P';

        /// <summary>
        /// Payment type codes, numbered in the reverse order of their listing.
        /// </summary>
        public const char PAYMENT_ANNUITY = '4';
        public const char PAYMENT_DEBIT_ORDER = '3';
        public const char PAYMENT_STOP_ORDER = '2';
        public const char PAYMENT_CASH  = '1';

        public const string URO_REVIEW_TEXT = "URO";
        public const string INCREASE_INVESTMENT_LIMITS_TEXT = "IIL";

        /// <summary>
        /// Default Fund Code for the FundCode Screen.
        /// //BEHOLD THE LAGACY DEFAULT DONE IN GENFUNDP/FUNDP
        /// </summary>
        public const int DEFAULT_FUND_CODE = 0;
        
        #region Stop Order Agencies

        // All New and Amended AIMs.
        public const int STOP_ORDER_AGENCY_NEW_AIM_APPROVED_AGENCY = 9444444;
        // All New and Amended AIMs.
        public const int STOP_ORDER_AGENCY_NEW_AIM_NON_APPROVED_AGENCY = 9111111;
        /// <summary>
        /// Stop order agency numbers; government is 999 and non-government is 0.
        /// </summary>
        public const int STOP_ORDER_AGENCY_DRATATIA_OUTDOOR_STAFF = 9288400;
        public const int STOP_ORDER_AGENCY_DRATATIA_INDOOR_STAFF = 9287600;
        public const int STOP_ORDER_AGENCY_TEBA_SAVINGS_FUND = 9756200;
        public const int STOP_ORDER_AGENCY_GOVERNMENT = 999;
        public const int STOP_ORDER_AGENCY_NON_GOVERNMENT = 0;
        public const int STOP_ORDER_AGENCY_MOMENTUM_INDOOR_STAFF = 9104153;

        #endregion

        /// <summary>
        /// If the bank account is non-existant it will be null.
        /// </summary>
        public const string BANK_ACCOUNT_NON_EXISTANT = null;

        /// <summary>
        /// Bank account type codes; the credit card code is "10", out of sequence with the others.
        /// </summary>
        public const string BANK_ACCOUNT_NOT_APPLICABLE = "Z";

        public const string BANK_ACCOUNT_CURRENT_OR_CHEQUE = "01";

        public const string BANK_ACCOUNT_SAVINGS = "02";

        public const string BANK_ACCOUNT_CREDIT_CARD = "10";

        public const string BANK_ACCOUNT_MORTGAGEBOND = "04";

        public const string BANK_ACCOUNT_UNKNOWN = "?";

        public const string CORPORATE_PENSION_PROVIDER = "CR";


        /// <summary>
        /// The Anomolous Name for the Namibia Country.
        /// </summary>
        public const string MOLIKONG = "MKG";

        /// <summary>
        /// The increase type codes are not in order: premium only is '1' and premium with cover is
        /// '2'.
        /// </summary>
        public const char AIM_INCREASE_TYPE_NONE                                = '0';
        public const char AIM_INCREASE_TYPE_INCREASE_IN_PREM_AND_COVER          = '2';
        public const char AIM_INCREASE_TYPE_INCREASE_IN_PREM_ONLY               = '1';

        public const char AIM_TYPE_NOAIM                                        = '1';
        public const char AIM_TYPE_PREMUIM_INCREASE_BASED_ON_PERCENTAGE         = '4';

        /// <summary>
        /// January is 0, so months are counted from zero.
        /// </summary>
        public const int AIM_INCREASE_MONTH_JANUARY                             = 0;
        public const decimal AIM_INCREASE_PERCENTAGE_DEFAULT                    = 0;

        public const decimal DREAMBUILDER_COMMISSION_SPLIT_PERCENTAGE           = 10;

        public const char DEATHCOVER_TYPE_1                                     = '1';

        /// <summary>
        /// Policy termt type. For Future Choice (IPI).
        /// </summary>
        public const char POLICY_TYPE_ENDOWMENT = 'E';

        /// <summary>
        /// Policy termt type. For Future Choice (IPI).
        /// </summary>
        public const char POLICY_TYPE_WHOLELIFE = 'W';

        /// <summary>
        /// Policy termt type. For Future Choice (IPI).
        /// </summary>
        public const char POLICY_TYPE_RETIREMENT_ANNUITY = 'R';

        /// <summary>
        /// Policy termt type. For Future Choice (IPI). 
        /// Term (Years), Term (Months)	 0, 0
        /// </summary>
        public const string POLICY_TYPE_WHOLELIFE_DESC = "Whole Life";

        /// <summary>
        /// Policy termt type. For Future Choice (IPI).
        /// </summary>
        public const int POLICY_TYPE_WHOLELIFE_VALUE = 1199; // 99 years 11 months

        /// <summary>
        /// Policy term types, single characters.
        /// </summary>
        public const char POLICY_TYPE_TERM_INSURANCE = 'T';

        public const char POLICY_TYPE_PRESERVATION_PLAN = 'P';

        /// <summary>
        /// Payment Frequencies.
        /// </summary>
        public const char FREQUENCY_YEARLY = '0';
        /// <summary>
        /// The frequency code equals the months between payments, except yearly, which is '0', and
        /// single premium, which is '9'.
        /// </summary>
        public const char FREQUENCY_MONTHLY = '1';
        public const char FREQUENCY_QUARTERLY = '3';
        public const char FREQUENCY_HALF_YEARLY = '6';
        public const char FREQUENCY_SINGLEPREMIUM = '9';

        /// <summary>
        /// The FIRST DAY OF A MONTH.
        /// </summary>
        public const int FIRST_DAY_OF_MONTH = 1;
        /// <summary>
        /// Month counts that match the monthly, quarterly and half-yearly frequencies.
        /// </summary>
        public const int NO_OF_MONTHS_1 = 1;
        public const int NO_OF_MONTHS_2 = 2;
        public const int NO_OF_MONTHS_3 = 3;
        public const int NO_OF_MONTHS_6 = 6;
        /// <summary>
        /// The decision day depends on whether payment is cash (15) or not (14).
        /// </summary>
        public const int DECISION_DAY_CASH = 15;
        public const int DECISION_DAY_NOT_CASH = 14;

        /// <summary>
        /// Policy Weight for the Policy Numnber calculation.
        /// </summary>
        public const string POLICY_WEIGHT_STRING = "0432765432765432";

        /// <summary>
        /// Product line codes.
        /// </summary>
        public const int PRODUCT_LINE_CODE_OB = 1;
        public const int PRODUCT_LINE_CODE_HOME_SERVICE = 2;

        public const char DEFAULT_FLIP_CONVERSION_CODE = 'C';

        /// <summary>
        /// SQL error number for a violation of a primary key constraint.
        /// </summary>
        public const int PRIMARY_KEY_VIOLATION = 2627;
        #region DOCUMENTGENERATION CONSTANTS

        /// <summary>
        /// Letter types allowed at N.B
        /// </summary>
        public const int LETTER_THANK_YOU_FOR_THE_QUOTATION_CODE = 1;
        /// <summary>
        /// Letter codes, each paired with the description below it.
        /// </summary>
        public const int LETTER_APPOINTMENT_CODE = 2;
        public const int LETTER_PROVISIONAL_ACCEPTANCE_CODE = 3;
        public const int LETTER_THANK_YOU_FOR_THE_APPLICATION_CODE = 4;
        public const int LETTER_MEDICAL_APPOINTMENT_CODE = 5;
        public const string LETTER_THANK_YOU_FOR_THE_QUOTATION_DESC = "Thank You For The Quotation";
        public const string LETTER_APPOINTMENT_DESC = "Appointment";
        public const string LETTER_PROVISIONAL_ACCEPTANCE_DESC = "Provisional Acceptance";
        public const string LETTER_THANK_YOU_FOR_THE_APPLICATION_DESC = "Thank You For The Application";
        public const string LETTER_MEDICAL_APPOINTMENT_DESC = "Medical Appointment";
        #endregion

        /// <summary>
        /// Unknown and not-applicable markers in char and string forms; keep each pair in sync.
        /// </summary>
        public const char CHAR_UNKOWN_IND = '?';
        public const char CHAR_NA_IND = 'Z';

        public const string STR_UNKOWN_IND = "?";
        public const string STR_NA_IND = "Z";

        /// <summary>
        /// Relation codes for other and for self.
        /// </summary>
        public const string RELATION_OTHER_IND = "024";
        public const string RELATION_SELF = "044";

        public const string NA_MSG = "N/A";

        public const string FLIP_TEXT = "FLIP";
        public const string NEW_BUSINESS_TEXT = "NB";


        public const string PRODUCT_RELATIONSHIP_CODE_NA = "Z";

        /// <summary>
        /// Annuity option products like Going for Gold
        /// </summary>
        public const char ANNUITY_OPTION_SINGLE_LIFE = 'S';
        /// <summary>
        /// Annuity options.
        /// </summary>
        public const char ANNUITY_OPTION_JOINT_LIFE = 'J';
        public const char ANNUITY_OPTION_CERTAIN = 'C';
        public const char ANNUITY_OPTION_VARIABLE = 'V';
        
        /// <summary>
        /// Benefit type codes; risk and investment are single characters.
        /// </summary>
        public const int BENEFIT_TYPE_MAX = 5;
        public const string BENEFIT_TYPE_BASIC_BENEFIT = "BB";
        public const string BENEFIT_TYPE_FUNERAL_BENEFIT_L1 = "FBL1";
        public const string BENEFIT_TYPE_FUNERAL_BENEFIT_L2 = "FBL2";
        public const string BENEFIT_TYPE_DT_BENEFIT = "DT";
        public const string BENEFIT_TYPE_RC_BENEFIT = "RC";
        public const char BENEFIT_TYPE_RISK = 'O';
        public const char BENEFIT_TYPE_INVESTMENT = 'I';

        /// <summary>
        /// The default annuity type equals ANNUITY_TYPE_LIFE.
        /// </summary>
        public const char ANNUITY_TYPE_DEFAULT = '1';
        public const char ANNUITY_TYPE_LIFE = '1';
        public const char ANNUITY_TYPE_TEMPORARY = '2';

        /// <summary>
        /// Payout pattern and timing defaults.
        /// </summary>
        public const string CLAIM_PAYOUT_PATTERN_UPFRONT            = "LSM";
        public const char DEFAULT_PATTERN_TIMING_CODE               = '0';

        public const char ANNUITY_INCOME_LEVEL_CODE_SELECTED_PERCENTAGE = '6';

        /// <summary>
        /// Claim payment method codes.
        /// </summary>
        public const char CLAIM_PAIMENT_CREDIT_ACC                  = 'B';
        public const char DEFAULT_CLAIM_PAIMENT                     = 'O';

        /// <summary>
        /// Child count that marks children as present for term assurance.
        /// </summary>
        public const int TERM_ASSURANCE_KIDS_PRESENT_COUNT          = 1;

        /// <summary>
        /// Process Code 01 = New Proposal
        /// </summary>
        public const string MOVEMENT_01 = "01";
        /// <summary>
        /// Movement process codes.
        /// </summary>
        public const string MOVEMENT_11 = "11";
        public const string MOVEMENT_31 = "31";

        /// <summary>
        /// SCREEN STATUS ID Used for the new user browser message.
        /// </summary>
        public const string SCREEN_USER_MESSAGE = "UserMessage";

        /// <summary>
        /// Hard coded quote type code for Portfolio management 'M'.
        /// Referred to as "A type of quotation".
        /// Quote Type Code 	QT	M 	Alpha - used to idenitfy the type of quotation
        /// </summary>
        public const string TYPE_OF_QUOTE_CODE = "M";

        /// <summary>
        /// Not Applicable Text
        /// </summary>
        public const string NOT_APPLICABLE_TEXT = "Not Applicable";

        /// <summary>
        /// Unknown Text
        /// </summary>
        public const string UNKNOWN_TEXT = "Unknown";

        /// <summary>
        /// Used when see of zero is passed when updating a quote status to enrolled.
        /// </summary>
        public const string ENROLED_POLICY_STARTING_NUMBERS = "0000000";


        #region MetCap

        /// <summary>
        /// Section names used to choose which parts of a quote a web service handles.
        /// </summary>
        public const string WS_SECTION_ALL = "All";
        public const string WS_SECTION_LIVES = "Lives";
        public const string WS_SECTION_QUOTEDETAILS = "QuoteDetails";
        public const string WS_SECTION_PAYMENTDETAILS = "PaymentDetails";
        public const string WS_SECTION_POLICYDETAILS = "PolicyDetails";
        public const string WS_SECTION_BENEFITS = "Benefits";
        public const string WS_SECTION_COMMISSION = "Commission";
        public const string WS_SECTION_CONVERSIONS = "Conversions";

        /// <summary>
        /// The doubled backslashes leave two backslash characters in the string at run time, unlike
        /// METCAP_APP_REG_PATH, which has single ones.
        /// </summary>
        public const string APP_REG_PATH = "SOFTWARE\\\\Microsoft\\\\Windows\\\\CurrentVersion\\\\Uninstall\\\\Metropolitan Quotations";
        public const string APP_REG_DISPLAY_NAME = "DisplayName";
        /// <summary>
        /// Registry value names read under APP_REG_PATH, and the argument passed to the
        /// uninstaller.
        /// </summary>
        public const string REG_KEYVALUE = "UninstallString";
        public const string APP_UNINSTALL_PARAM = "/update";
        
        /// <summary>
        /// Single backslashes in the registry path, which is the normal form.
        /// </summary>
        public const string METCAP_APP_REG_PATH = "SOFTWARE\\Metropolitan IT Services\\MetCap";
        public const string METCAP_REG_KEYVALUE = "InstallDir";
        /// <summary>
        /// Escaped as doubled backslashes in the same way as APP_REG_PATH.
        /// </summary>
        public const string DALROREL_REG_PATH = "SOFTWARE\\\\Metropolitan IT Services\\\\DrataTiaQuotes\\\\DalroRel";
        /// <summary>
        /// Registry value names under DALROREL_REG_PATH.
        /// </summary>
        public const string DALROREL_VERSION_KEYVALUE = "Version";
        public const string DALROREL_PATCH_GUID = "LastUpdateGUID";
        public const string DALROREL_DATA_SYNC_GUID = "LastDataSyncGUID";
        public const string DALROREL_RELEASE_DATE = "ReleaseDate";
        #endregion

        /// <summary>
        /// Cover options shown in the comments; V01 is life 1, V02 is life 2 and M00 is children.
        /// </summary>
        public const char COVEROPTION_V01 = '5'; //Single Life 1_RECEIVES_BENEFIT
        public const char COVEROPTION_V01_V02 = '6'; //Both Lives on First Proposer _RECEIVES_BENEFIT
        public const char COVEROPTION_V01_M00 = '7'; //Single Life 1 & Dependant Children _RECEIVES_BENEFIT
        public const char COVEROPTION_V01_V02_M00 = '8'; //Both Lives on First Proposer & Dependant Children _RECEIVES_BENEFIT
        /// <summary>
        /// Shares 'P' with POLICY_TYPE_PRESERVATION_PLAN.
        /// </summary>
        public const char PRESERVATION_FUND_INDICATOR = 'P';
        #endregion
    }
}
