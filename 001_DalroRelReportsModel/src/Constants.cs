/*
 * Holds the fixed codes, display texts, limits and format patterns that the report model compares
 * against or prints, grouped by region into lookups such as package, benefit, frequency, annuity
 * and marketing codes. Most codes are short strings, but some are chars or ints, so a comparison
 * has to use the same type as the field it is checked against. Many groups reuse the same values,
 * for example "P", "1" and "?", so a code only has meaning inside its own group. The const members
 * are compiled into every caller, while the static readonly decimals are read at run time, so
 * changing a const means rebuilding the callers as well.
 */
using System;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// Every member is const or static, so nothing here holds per-instance state and members are
    /// read through the type name.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// A single space, the same character that separates the digit groups inside
        /// DISPLAY_DECIMAL_FORMAT.
        /// </summary>
        public const string THOUSAND_SEPARATOR = " ";
        public const string DECIMAL_SEPARATOR = ".";
        /// <summary>
        /// A single hyphen used as the text for an empty value, separate from
        /// DEFAULT_DECIMAL_VALUE, which is a numeric zero.
        /// </summary>
        public const string DEFAULT_EMPTY_VALUE = "-";
        /// <summary>
        /// In a .NET custom numeric format the spaces are literal characters and the dot stands for
        /// the current culture's decimal separator, so a point only appears where the culture uses
        /// one. The "00" after it always writes two decimals, rounding as needed, and the "0"
        /// before it keeps a leading zero, so 0.5 ends in "0.50".
        /// </summary>
        public const string DISPLAY_DECIMAL_FORMAT = "# ### ##0.00";

        public static readonly decimal DEFAULT_DECIMAL_VALUE = 0;

        /// <summary>
        /// One twelfth held as a decimal with 28 places, so multiplying by it is close to, but not
        /// exactly, a division by twelve: 1200 times this factor comes out just under 100 in the
        /// last place, and formatting with two decimals rounds it back to 100.00.
        /// </summary>
        public static readonly decimal MONTH_YEAR_FACTOR = 1M/12M;

        /// <summary>
        /// Percent scale: a rate of 15 divided by this gives the fraction 0.15, and that fraction
        /// multiplied by this gives 15 back.
        /// </summary>
        public static readonly decimal HUNDRED_PERCENT = 100;
        /// <summary>
        /// A fixed day count, not a calendar year. Adding it to a date lands one day short of the
        /// same date a year later when the span has no 29 February, and two days short when it
        /// does.
        /// </summary>
        public const int DAYS_364 = 364;

        /// <summary>
        /// The full word, unlike LEVEL_OF_LIFE_COVER_PURE, which is the single letter "P"; the two
        /// never compare equal.
        /// </summary>
        public const string PURE = "PURE";

        //Premium basis
        public const string QUOTE_TYPE_WHOLE_LIFE = "W";
        /// <summary>
        /// These single-letter quote types overlap other groups, for example "E" is also
        /// LANGUAGE_ENGLISH, so a letter only means a quote type when it is read from the quote
        /// type field.
        /// </summary>
        public const string QUOTE_TYPE_ENDOWMENT = "E";
        public const string QUOTE_TYPE_RETIREMENT_ANNUITY = "R";

        // Policy
        public const int WHOLE_LIFE_TERM = 1199;
        public const int WHOLE_LIFE_YEARS = 90;        // Using 90 as per rates tables.
        public const int INCLUSIVE_LIFE_TERM = 10;     // Inclusive Life.

        // Policy Benefit Index Values
        public const int RC_BENEFIT_INDEX = 4;
        /// <summary>
        /// BASIC_BENEFIT_INDEX 0 is the first element of a zero-based collection and
        /// RC_BENEFIT_INDEX 4 is the fifth, so both depend on a fixed benefit order; inserting a
        /// benefit ahead of them shifts what they point at.
        /// </summary>
        public const int BASIC_BENEFIT_INDEX = 0;

        public const string STATUS_QUOTE_SAVED = "QF";

        public const int URO_MAX_VALUE = 101;
        public const string WHOLE_LIFE_DESCRIPTION = "Whole life";
        /// <summary>
        /// A display string kept apart from the numeric WHOLE_LIFE_TERM and WHOLE_LIFE_YEARS, so
        /// changing any one of the three leaves the other two unchanged.
        /// </summary>
        public const string WHOLE_LIFE_TERM_DISPLAY = "99";

        // Languages
        public const string LANGUAGE_ENGLISH = "E";
        /// <summary>
        /// "E" and "A" match the _E and _A suffixes on the description constants below, which come
        /// in one pair per language.
        /// </summary>
        public const string LANGUAGE_AFRIKAANS = "A";

        // Proposal
        public const string PROPOSAL_FLIP = "F";
        /// <summary>
        /// The same letter as PROPOSAL_FLIP but typed as char, so it can be compared with a char
        /// value or used as a char case label without conversion; a char and a one-letter string
        /// are never equal under object.Equals.
        /// </summary>
        public const char PROPOSAL_FLIP_CHAR = 'F';

        #region Address Descriptions
        public const string ADDRESS_HOME_DESC_E = "Home Address";
        public const string ADDRESS_POSTAL_DESC_E = "Postal Address";

        /// <summary>
        /// The Afrikaans address texts differ from the English ones, so each language pair has to
        /// be edited separately.
        /// </summary>
        public const string ADDRESS_HOME_DESC_A = "Huis Adress";
        public const string ADDRESS_POSTAL_DESC_A = "Pos adress";
        #endregion

        #region Contact Info
        public const string CONTACTINFO_CELLPHONE_DESC_E = "Cell Phone";
        public const string CONTACTINFO_EMAIL_DESC_E = "EMail";
        public const string CONTACTINFO_WORKPHONE_DESC_E = "Work phone";
        public const string CONTACTINFO_HOMEPHONE_DESC_E = "Home phone";
        public const string CONTACTINFO_WORKFAX_DESC_E = "Work fax";
        public const string CONTACTINFO_HOMEFAX_DESC_E = "Home fax";

        /// <summary>
        /// The _A contact texts hold exactly the same strings as the _E set, so both language codes
        /// produce identical contact labels.
        /// </summary>
        public const string CONTACTINFO_CELLPHONE_DESC_A = "Cell Phone";
        public const string CONTACTINFO_EMAIL_DESC_A = "EMail";
        public const string CONTACTINFO_WORKPHONE_DESC_A = "Work phone";
        public const string CONTACTINFO_HOMEPHONE_DESC_A = "Home phone";
        public const string CONTACTINFO_WORKFAX_DESC_A = "Work fax";
        public const string CONTACTINFO_HOMEFAX_DESC_A = "Home fax";
        #endregion
        #region InsuredLife

        /// <summary>
        /// A single-letter marker, separate from the three-character life codes that follow.
        /// </summary>
        public const string INSUREDLIFE_ISTHISCLIENT = "Z";

        /// <summary>
        /// Life codes are a role letter followed by a two-digit number, such as V01 and V02; the
        /// owner, payer, child and parent codes follow the same pattern with "01".
        /// </summary>
        public const string INSUREDLIFE_LIFE1 = "V01";
        public const string INSUREDLIFE_LIFE2 = "V02";

        public const string INSUREDLIFE_OWNER = "O01";
        public const string INSUREDLIFE_PAYER = "P01";
        public const string INSUREDLIFE_UNKNOWN = "?";
        /// <summary>
        /// INSURED_LIFE_SUBSTRING is the first character of INSUREDLIFE_LIFE1 and
        /// INSUREDLIFE_LIFE2, so a prefix test with it matches both lives;
        /// INSUREDLIFE_PARENT_SUBSTRING matches INSUREDLIFE_PARENT in the same way. Any other code
        /// that starts with the same letter would match too.
        /// </summary>
        public const string INSURED_LIFE_SUBSTRING = "V";
        public const string INSUREDLIFE_PARENT_SUBSTRING = "I";

        public const string INSUREDLIFE_CHILD = "M01";
        public const string INSUREDLIFE_PARENT = "I01";
        #endregion

        #region Level of Life Cover from policy package
        /// <summary>
        /// The level letters are compared as strings, and "S", "M", "H" and "C" also occur in other
        /// groups, such as insurability, currency, income boost and package classes, so a letter
        /// has to come from the level field to mean a level.
        /// </summary>
        public const string LEVEL_OF_LIFE_COVER_PURE = "P";
        public const string LEVEL_OF_LIFE_COVER_STANDARD = "S";
        public const string LEVEL_OF_LIFE_COVER_MAXIMUM = "M";
        public const string LEVEL_OF_LIFE_COVER_HIGH = "H";
        public const string LEVEL_OF_LIFE_COVER_SELECTED = "C";
        #endregion

        #region Company Constants
        /// <summary>
        /// Company codes are one-digit strings. The country and currency constants further down are
        /// separate values with no link to them in this class, so any mapping between the three has
        /// to be kept in step by hand.
        /// </summary>
        public const string COMPANY_CODE_METROPOLITAN_LIFE_LTD = "0";
        public const string COMPANY_CODE_NAMIBIA = "1";
        public const string COMPANY_CODE_BOTSWANA = "2";
        public const string COMPANY_CODE_LESOTHO = "4";

        /// <summary>
        /// The country values match ISO 3166-1 alpha-3 codes, while COUNTRY_UNKNOWN uses "?"
        /// instead of a code.
        /// </summary>
        public const string COUNTRY_SOUTHAFRICA = "ZAF";
        public const string COUNTRY_NAMIBIA = "NAM";
        public const string COUNTRY_BOTSWANA = "BWA";
        public const string COUNTRY_LESOTHO = "LSO";
        public const string COUNTRY_UNKNOWN = "?";

        #endregion

        #region PackageCodes
        /// <summary>
        /// Package codes range from two to four characters, and some start with a digit ("7H",
        /// "1U"), so a fixed-width or letters-only check would reject valid codes.
        /// </summary>
        public const string PACKAGE_ULTIMATE_RETIREMENT_ANNUITY = "URA";
        public const string PACKAGE_EDUCATION_MULTIPLE_WITHDRAWEL = "EPB";
        public const string PACKAGE_MYFUTURE_PROVIDER_FOR_STANDARD_CHARTER = "EPS";

        public const string PACKAGE_GUARANTEED_CAPITAL_GENERATOR = "FGD";
        public const string PACKAGE_GUARANTEED_ENDOWMENT = "FGE";
        public const string PACKAGE_HEALTH_WHOLE_LIFE_ENDOWMENT = "7H";
        public const string PACKAGE_CAPITAL_PLAN = "IPC";
        public const string PACKAGE_INCOME_PLAN = "IPI";
        public const string PACKAGE_WEALTH_MAXIMISER_WMM = "WMM";
        public const string PACKAGE_WEALTH_MAXIMISER_WMS = "WMS";

        public const string PACKAGE_CAPITAL_PRESERVATION_PLAN = "CPP";
        public const string PACKAGE_CPC = "CPC";
        public const string PACKAGE_CPV = "CPV";
        public const string PACKAGE_LIFE_ANNUITY_PLUS = "ILA";
        public const string PACKAGE_ULTIMATE_RETIREMENT_OPTION = "URO";
        public const string PACKAGE_MULTI_CASH_PLAN = "MWP";
        public const string PACKAGE_DREAMBUILDER_CASH_PLAN = "DCP";
        public const string PACKAGE_TSAMAYA_SAVINGS_PLAN = "SWC";
        public const string PACKAGE_DREAMBUILDER_EDUPLUS_PLAN = "ECP";
        public const string PACKAGE_MYFUTURE_PROVIDER = "EPA";
        public const string PACKAGE_COVER_PROVIDER = "TAP";
        public const string PACKAGE_FUTUREBUILDER_CASHBACK_HOSPITAL_PLAN = "FHP";
        public const string PACKAGE_STANDARD_CHARTER_CASHBACK_HOSPITAL_PLAN = "SHP";
        public const string PACKAGE_PREMIER_COVER = "PC";
        public const string PACKAGE_GUARANTEED_INDEX_PLAN = "SE";
        public const string PACKAGE_KGWELE_BONANZA_INVESTMENT_PLAN = "SWB";
        public const string PACKAGE_FUTUREBUILDER_CASH_PLAN = "FCP";
        public const string PACKAGE_FUTUREBUILDER_EDUCATION_PLAN = "FEP";

        public const string PACKAGE_LIFE_ANNUITY = "L1";
        public const string PACKAGE_ANNUITY_CERTAIN = "J1";

        public const string PACKAGE_QIRAD = "QR";

        public const string PACKAGE_REVOLVE_RLC = "RLC";
        public const string PACKAGE_REVOLVE_RHC = "RHC";
        public const string PACKAGE_REVOLVE_PLC = "PLC";
        public const string PACKAGE_REVOLVE_PHC = "PHC";

        public const string PACKAGE_BLC = "BLC";
        public const string PACKAGE_LLC = "LLC";
        public const string PACKAGE_BHC = "BHC";
        public const string PACKAGE_LHC = "LHC";
        public const string PACKAGE_FBL = "FBL";
        public const string PACKAGE_MLC = "MLC";
        public const string PACKAGE_BLU = "BLU";
        public const string PACKAGE_EFC = "EFC";
        public const string PACKAGE_RAF = "RAF";

        public const string PACKAGE_TERM_ASSURANCE_EHP = "EHP";
        public const string PACKAGE_TERM_ASSURANCE_NHP = "NHP";

        public const string PACKAGE_LTB = "LTB";
        public const string PACKAGE_DTB = "DTB";
        public const string PACKAGE_LTN = "LTN";
        public const string PACKAGE_DTN = "DTN";
        public const string PACKAGE_BLT = "BLT";
        public const string PACKAGE_BDT = "BDT";
        public const string PACKAGE_BBB = "BBB";
        public const string PACKAGE_BBC = "BBC";
        public const string PACKAGE_NLT = "NLT";
        public const string PACKAGE_NDT = "NDT";
        public const string PACKAGE_LLU = "LLU";

        public const string PACKAGE_PGE = "PGE";
        public const string PACKAGE_PPE = "PPE";
        public const string PACKAGE_PPR = "PPR";

        public const string PACKAGE_INCLUSIVE_LIFE = "1U";

        public const string PACKAGE_DFC = "DFC";
        /// <summary>
        /// The family care codes mix "F1"-style codes with "TA" to "TC" and "FC". "FC" is also the
        /// start of the FCIO codes FCE, FCR and FCS, so a prefix test on "FC" picks those up as
        /// well.
        /// </summary>
        public const string PACKAGE_FAMILY_CARE_F1 = "F1";
        public const string PACKAGE_FAMILY_CARE_F2 = "F2";
        public const string PACKAGE_FAMILY_CARE_TA = "TA";
        public const string PACKAGE_FAMILY_CARE_TB = "TB";
        public const string PACKAGE_FAMILY_CARE_TC = "TC";
        public const string PACKAGE_FAMILY_CARE_FC = "FC";
        public const string PACKAGE_FAMILY_CARE_F3 = "F3";

        public const string PACKAGE_FCIO_FCE = "FCE";
        public const string PACKAGE_FCIO_FCR = "FCR";
        public const string PACKAGE_FCIO_FCS = "FCS";

        // Group package codes
        public const string PACKAGE_GROUP_PENSION_PROVIDER = "G7R";
        public const string PACKAGE_GROUP_DYNAMIC_LIFE = "G7E";
        public const string PACKAGE_GROUP_HEALTH_WHOLE_LIFE_ENDOWMENT = "G7H";
        public const string PACKAGE_GROUP_CAPITAL_GENERATOR = "G7D";
        public const string PACKAGE_GROUP_HOSPITAL_CARE_PROVIDER = "GH1";
        public const string PACKAGE_GROUP_ULTIMATE_RETIREMENT_ANNUITY = "GURA";
        public const string PACKAGE_GROUP_ULTIMATE_RETIREMENT_OPTION = "GURO";
        public const string PACKAGE_GROUP_ANNUITY_CERTAIN = "GJ1";
        public const string PACKAGE_GROUP_LIFE_ANNUITY = "GL1";
        public const string PACKAGE_GROUP_DEP = "DEP";
        public const string PACKAGE_GROUP_G4E = "G4E";
        public const string PACKAGE_GROUP_G4F = "G4F";
        public const string PACKAGE_GROUP_G4H = "G4H";
        /// <summary>
        /// The GRIP codes run from GR1 to GR8, and PACKAGE_GROUP_CODE_GR1 further down holds the
        /// same "GR1" as PACKAGE_GROUP_GRIP_GR1.
        /// </summary>
        public const string PACKAGE_GROUP_GRIP_GR1 = "GR1";
        public const string PACKAGE_GROUP_GRIP_GR2 = "GR2";
        public const string PACKAGE_GROUP_GRIP_GR3 = "GR3";
        public const string PACKAGE_GROUP_GRIP_GR4 = "GR4";
        public const string PACKAGE_GROUP_GRIP_GR5 = "GR5";
        public const string PACKAGE_GROUP_GRIP_GR6 = "GR6";
        public const string PACKAGE_GROUP_GRIP_GR7 = "GR7";
        public const string PACKAGE_GROUP_GRIP_GR8 = "GR8";

        /// <summary>
        /// Package classes are single letters. "P" and "C" are also level-of-life-cover letters,
        /// and "A" is also LANGUAGE_AFRIKAANS, so a class letter only means a class when it is
        /// taken from the class field.
        /// </summary>
        public const string PACKAGE_CLASS_CONVENTIONAL_ANNUITY = "A";
        public const string PACKAGE_CLASS_DYNAMIC_LIFE = "C";
        public const string PACKAGE_CLASS_D = "D";
        public const string PACKAGE_CLASS_VARIABLE_ANNUITY = "F";
        public const string PACKAGE_CLASS_TERM_ASSURANCE = "K";
        public const string PACKAGE_CLASS_FUTURE_CHOICE = "L";
        public const string PACKAGE_CLASS_FCIP = "N";
        public const string PACKAGE_CLASS_CPO = "O";
        public const string PACKAGE_CLASS_PRESERVATION_PLAN = "P";
                #endregion

        #region PremiumFrequency
        /// <summary>
        /// Frequency codes are one-character strings, except FREQUENCY_MONTHLY, which is a char;
        /// FREQUENCY_MONTHLY_STRING holds the same "1" for string comparisons. The same "1" is also
        /// PAYMENT_CASH and AIM_TYPE_NOAIM in other groups.
        /// </summary>
        public const string FREQ_ANNUAL_PREMIUM = "0";
        public const char FREQUENCY_MONTHLY = '1';
       
        public const string FREQ_SINGLE = "9";
        public const string FREQUENCY_MONTHLY_STRING = "1";
        public const string FREQ_QUARTERLY = "3";
        public const string FREQ_HALFYEARLY = "6";
        #endregion

        #region PremiumCollectionType
        /// <summary>
        /// Collection types are the strings "1" to "4", so comparing them with an int field needs a
        /// conversion first.
        /// </summary>
        public const string PAYMENT_CASH = "1";
        public const string PAYMENT_STOP_ORDER = "2";
        public const string PAYMENT_DEBIT_ORDER = "3";
        public const string PAYMENT_ANNUITY = "4";
        #endregion

        #region PremiumIncreaseType
        /// <summary>
        /// The increase types use "0" to "2", while the premium increase types below use "1" to
        /// "7". The two sets share "1" and "2" under different names, so a code has to be matched
        /// against the right set.
        /// </summary>
        public const string AIM_INCREASE_TYPE_NONE = "0";
        public const string AIM_INCREASE_TYPE_INCREASE_IN_PREMIUM_ONLY = "1";
        public const string AIM_INCREASE_TYPE_INCREASE_IN_PREM_AND_COVER = "2";
        #endregion

        #region Premium Increase types
        public const string AIM_TYPE_NOAIM = "1";
        public const string AIM_TYPE_SALARY_INCREASE = "2";
        public const string AIM_TYPE_CONSUMER_PRICE_INDEX = "3";
        public const string AIM_TYPE_PREMUIM_INCREASE_BASED_ON_PERCENTAGE = "4";
        public const string AIM_TYPE_CPI_6 = "6";
        public const string AIM_TYPE_COVER_INCREASE_BASED_ON_PERCENTAGE = "7";
        #endregion

        #region Not in restricted period constants
        public const string NOT_IN_RESTRICTED_PERIOD = "N";
        public const string RESTRICTED_PERIOD_FROM_AIM_DATE = "P";
        public const string RESTRICTED_PERIOD_ACTIVE = "Y";
        #endregion

        #region Benefit Types
        /// <summary>
        /// These are chars: 'O' is the letter, not zero, and 'I' is also the value of
        /// INVESTMENT_POLICY.
        /// </summary>
        public const Char INVESTMENT_BENEFIT = 'I';
        public const Char RISK_BENEFIT = 'O';
        #endregion

        #region Benefit Types Descriptions and Codes
        /// <summary>
        /// BENEFIT_CODE_RC_TEXT, BENEFIT_CODE_RC and BENEFIT_TYPE_RC_BENEFIT all hold "RC", so all
        /// three compare equal.
        /// </summary>
        public const string BENEFIT_CODE_RC_TEXT = "RC";
        public const string BENEFIT_CODE_UNKNOWN = "?";
        public const string BENEFIT_CODE_KV = "KV";
        public const string BENEFIT_CODE_FP = "FP";
        public const string BENEFIT_CODE_DT = "DT";
        public const string BENEFIT_CODE_4R = "4R";
        public const string BENEFIT_CODE_4T = "4T";
        public const string BENEFIT_CODE_4Q = "4Q";
        public const string BENEFIT_CODE_OA = "OA";
        public const string BENEFIT_CODE_CB = "CB";
        public const string BENEFIT_CODE_OL = "OL";
        public const string BENEFIT_CODE_DO = "DO";
        public const string BENEFIT_CODE_FB = "FB";
        public const string BENEFIT_CODE_DD = "DD";
        /// <summary>
        /// "DDE" and "GVE" begin with "DD" and "GV", so a StartsWith test on the shorter code also
        /// matches the longer one; only exact equality keeps them apart.
        /// </summary>
        public const string BENEFIT_CODE_DDE = "DDE";
        public const string BENEFIT_CODE_GV = "GV";
        public const string BENEFIT_CODE_GVE = "GVE";
        public const string BENEFIT_CODE_MM = "MM";
        public const string BENEFIT_CODE_HC = "HC";
        public const string BENEFIT_CODE_H1 = "H1";
        public const string BENEFIT_CODE_ET = "ET";
        public const string BENEFIT_CODE_LP = "LP";
        public const string BENEFIT_CODE_ST = "ST";
        public const string BENEFIT_CODE_PV = "PV";
        public const string BENEFIT_CODE_RC = "RC";
        public const string BENEFIT_CODE_OB = "OB";
        public const string BENEFIT_CODE_A1 = "A1";
        public const string BENEFIT_CODE_K1 = "K1";
        public const string BENEFIT_CODE_C1 = "C1";
        public const string BENEFIT_CODE_N1 = "N1";
        public const string BENEFIT_CODE_D1 = "D1";
        public const string BENEFIT_CODE_Q1 = "Q1";
        /// <summary>
        /// These two codes are made of digits but are still strings, so comparing them with an int
        /// 51 or 61 never matches.
        /// </summary>
        public const string BENEFIT_CODE_51 = "51";
        public const string BENEFIT_CODE_61 = "61";
        public const string BENEFIT_CODE_DC = "DC";
        public const string BENEFIT_CODE_PD = "PD";
        public const string BENEFIT_CODE_FD = "FD";
        public const string BENEFIT_CODE_FN = "FN";
        public const string BENEFIT_CODE_RB = "RB";
        public const string BENEFIT_CODE_AC = "AC";
        public const string BENEFIT_CODE_RW = "RW";
        public const string BENEFIT_CODE_FA = "FA";
        public const string BENEFIT_CODE_EF = "EF";
        public const string BENEFIT_CODE_HP = "HP";
        public const string BENEFIT_CODE_HD = "HD";
        #endregion

        #region Date based constants
        /// <summary>
        /// The dates are stored as text in a two-digit day and month pattern, so their meaning
        /// depends on the format or culture used to parse them; parsing with an explicit format
        /// keeps day and month from being swapped.
        /// </summary>
        public const string SOI_EFFECTIVE_DATE = "01/01/2018";
        public const string RESTRICTION_PERIOD_DATE = "01/01/2001";
        public const string PREMIUM_ENTRY_DATE = "01/02/2003";
        /// <summary>
        /// A .NET custom date format: the day without a leading zero, the full month name in the
        /// current culture's language and a four-digit year, separated by spaces.
        /// </summary>
        public const string DATE_FORMAT = "d MMMM yyyy";
        #endregion

        #region Premium term constants
        public const int PREMIUM_TERM_2 = 2;
        #endregion

        #region Quote version
        /// <summary>
        /// Zero-padded three-character text, so an int version of 1 only compares equal after
        /// formatting it with "D3".
        /// </summary>
        public const string DEFAULT_QUOTE_VERSION = "001";
        #endregion


        #region Commission Types

        /// <summary>
        /// Commission codes are two-digit strings with a leading zero and are not listed in numeric
        /// order; neither "3" nor the int 3 equals COMM_UPFRONT_BASED_ON_TERM.
        /// </summary>
        public const string COMM_UPFRONT_BASED_ON_TERM = "03";
        public const string COMM_UPFRONT_BASED_ON_PREMIUM = "05";
        public const string COMM_IN_ADVANCE = "01";
        public const string COMM_SET_FEE = "04";
        public const string COMM_AS_AND_WHEN = "02";
        #endregion
        #region IncomeBoost

        /// <summary>
        /// The same digit as DISCOUNT_ADDTOINVESTMENTFUND_CODE, but this one is a string and that
        /// one is a char.
        /// </summary>
        public const string ADD_TO_INVESTMENT_FUND = "2";
        #endregion

        #region Annuity Types

        public const string ANNUITY_SINGLE_LIFE_LIFE_CODE = "1";
        /// <summary>
        /// The English annuity descriptions use an en dash, not a hyphen, between their two parts,
        /// so text typed with a plain hyphen will not compare equal, and the file has to be saved
        /// in an encoding that keeps the dash.
        /// </summary>
        public const string ANNUITY_SINGLE_LIFE_LIFE_DESC_E = "SINGLE LIFE – FOR LIFE";

        public const string ANNUITY_SINGLE_LIFE_TERM_CODE = "2";
        public const string ANNUITY_SINGLE_LIFE_TERM_DESC_E = "SINGLE LIFE – LIMITED TERM";

        public const string ANNUITY_JOINT_REDUCE_FIRST_CODE = "3";
        public const string ANNUITY_JOINT_REDUCE_FIRST_DESC_E = "JOINT LIFE – REDUCING ON FIRST DEATH";

        public const string ANNUITY_SINGLE_REDUCE_SPECIFIC_CODE = "4";
        public const string ANNUITY_SINGLE_REDUCE_SPECIFIC_DESC_E = "JOINT LIFE – REDUCING ON SPECIFIED LIFE";

        public const string ANNUITY_CERTAIN_CODE = "5";
        public const string ANNUITY_CERTAIN_DESC_E = "ANNUITY CERTAIN";

        /// <summary>
        /// The impairment levels are upper-case words, so an ordinal comparison with "High" fails
        /// unless the casing matches or the comparison ignores case.
        /// </summary>
        public const string ANNUITY_IMPAREMENT_HIGH = "HIGH";
        public const string ANNUITY_IMPAREMENT_MED = "MED";
        public const string ANNUITY_IMPAREMENT_LOW = "LOW";

        /// <summary>
        /// The ANNUITY_TYPE values hold the same five digit strings as the annuity *_CODE constants
        /// above, in a different order, so changing one set without the other makes them disagree.
        /// </summary>
        public const string ANNUITY_TYPE_CERTAIN = "5";
        public const string ANNUITY_TYPE_TEMPORARY = "2";
        public const string ANNUITY_TYPE_JOINT_FIRST_DEATH = "3";
        public const string ANNUITY_TYPE_JOINT_SELECTED_LIFE = "4";
        public const string ANNUITY_TYPE_LIFE = "1";
        #endregion

        #region Method of Marketing

        /// <summary>
        /// Marketing codes are ints from 1 to 12, plus 98 for unknown and 99 for not applicable,
        /// and each is followed by its upper-case English description.
        /// </summary>
        public const int MOM_DIRECT_WRITERS_CODE = 1;
        public const string MOM_DIRECT_WRITERS_DESC_E = "DIRECT WRITERS";
        public const int MOM_BROKERS_CODE = 2;
        public const string MOM_BROKERS_DESC_E = "BROKERS";
        public const int MOM_EMPLOYEE_BENEFITS_CODE = 3;
        public const string MOM_EMPLOYEE_BENEFITS_DESC_E = "EMPLOYEE BENEFITS";
        public const int MOM_ESOURCE_MARKETING_CODE = 4;
        public const string MOM_ESOURCE_MARKETING_DESC_E = "SOURCE MARKETING";
        public const int MOM_CREDIT_LIFE_CODE = 5;
        public const string MOM_CREDIT_LIFE_DESC_E = "CREDIT LIFE";
        public const int MOM_GROUP_SCHEMES_CODE = 6;
        public const string MOM_GROUP_SCHEMES_DESC_E = "GROUP SCHEMES";
        public const int MOM_SAFFAS_CODE = 7;
        public const string MOM_SAFFAS_DESC_E = "SAFFAS";
        public const int MOM_DIRECT_MAIL_CODE = 8;
        public const string MOM_DIRECT_MAIL_DESC_E = "DIRECT MAIL";
        public const int MOM_INVESTMENT_MARKETING_CODE = 9;
        public const string MOM_INVESTMENT_MARKETING_DESC_E = "INVESTMENT MARKETING";
        public const int MOM_EBUSINESS_CODE = 10;
        public const string MOM_EBUSINESS_DESC_E = "E-BUSINESS";
        public const int MOM_OUTSOURCED_DISTRIB_CODE = 11;
        public const string MOM_OUTSOURCED_DISTRIB_DESC_E = "OUTSOURCED DISTRIB";
        public const int MOM_THIRD_PARTY_BUSINESS_CODE = 12;
        public const string MOM_THIRD_PARTY_BUSINESS_DESC_E = "THIRD PARTY BUSINESS";

        public const int MOM_UNKNOWN_CODE = 98;
        public const string MOM_UNKNOWN_DESC_E = "UNKNOWN";

        public const int MOM_NOT_APPLICABLE_CODE = 99;
        public const string MOM_NOT_APPLICABLE_DESC_E = "NOT APPLICABLE";

        #endregion

        #region Discount Code
        /// <summary>
        /// Discount codes are chars with string descriptions: 'Z' marks not applicable and '?'
        /// marks unknown.
        /// </summary>
        public const Char DISCOUNT_UNKNOWN_CODE = '?';
        public const string DISCOUNT_UNKNOWN_DESC_E = "UNKNOWN";
        public const Char DISCOUNT_REDUCEPREMIUM_CODE = '1';
        public const string DISCOUNT_REDUCEPREMIUM_DESC_E = "REDUCEPREMIUM";
        public const Char DISCOUNT_ADDTOINVESTMENTFUND_CODE = '2';
        public const string DISCOUNT_ADDTOINVESTMENTFUND_DESC_E = "ADDTOINVESTMENTFUND";
        public const Char DISCOUNT_NOTAPPLICABLE_CODE = 'Z';
        public const string DISCOUNT_NOTAPPLICABLE_DESC_E = "NOTAPPLICABLE";
        #endregion

        #region KV Benefit Cover As Description

        /// <summary>
        /// Read as whole numbers, these band labels run 0–6, 7–14, 15–21 and 22–26 with no gaps or
        /// overlaps; they are only text labels.
        /// </summary>
        public const string KVBENEFITCOVER_15TO21_AMOUNT = "15TO21";
        public const string KVBENEFITCOVER_22TO26_AMOUNT = "22TO26";
        public const string KVBENEFITCOVER_7TO14_AMOUNT = "7TO14";
        public const string KVBENEFITCOVER_TO6_AMOUNT = "0TO6";
        #endregion

        #region Tax descriptions

        public const string TAX_TAXABLE_INSTITUTION = "Taxable institution";
        public const string TAX_TAXABLE_INDIVIDUAL = "Taxable individual";
        public const string TAX_NON_TAXABLE_INSTITUTION = "Non-taxable institution";
        public const string TAX_NON_TAXABLE_INDIVIDUAL = "Non-taxable individual";


        public const string TAX_RA_TAXABLE = "Retirement Fund Tax";
        /// <summary>
        /// The tax flags are the strings "Y" and "N", kept apart from the descriptive tax texts
        /// above.
        /// </summary>
        public const string TAX_NON_TAX_PAYING = "N";
        public const string TAX_PAYING = "Y";

        #endregion

        #region Risk Cover Amounts

        public const string RISKAIDSCOVERAMOUNTLIFE1 = "AidsLife1";
        public const string RISKAIDSCOVERAMOUNTLIFE2 = "AidsLife2";
        public const string RISKMEDICALAMOUNTLIFE1 = "MedicalLife1";
        public const string RISKMEDICALAMOUNTLIFE2 = "MedicalLife2";
        public const string NON_INSURABLE_OPTION_HIV_POSITIVE = "A";
        public const string NON_INSURABLE_OPTION_OTHER_UNINSURABLE_ILLNESSES = "B";
        #endregion
        #region Client Types

        public const string CLIENTTYPE_INSTITUTION = "I";
        public const string CLIENTTYPE_PERSON = "P";

        #endregion

        #region Texts
        /// <summary>
        /// The English and Afrikaans forms of the same label, matching the E and A language codes.
        /// </summary>
        public const string TEXT_COMPULSORY = "Compulsory";
        public const string TEXT_VERPLIGTE = "Verpligte";
        #endregion

        #region Loading Codes
        // Loading codes
        public const string LOADING_UNKNOWN = "?";

        /// <summary>
        /// The digit zero as text, distinct from DEFAULT_DECIMAL_VALUE, which is a numeric zero,
        /// and from the hyphen in DEFAULT_EMPTY_VALUE.
        /// </summary>
        public const string ZERO_STRING = "0";
        #endregion
        /// <summary>
        /// Each lower/upper pair differs only in letter case and keeps the same spaces and comma.
        /// The leading space is part of each value, so a search with it only finds the word after a
        /// space, never at the very start of a text. Pairs with no trailing space, such as the
        /// international ones, also match the start of a longer word, while " sap " and " saps "
        /// need a space on both sides.
        /// </summary>
        public const string Convert_lower_oaob = " oa,ob";
        public const string Convert_upper_OAOB = " OA,OB";

        public const string Convert_lower_sap = " sap ";
        public const string Convert_upper_SAP = " SAP ";

        public const string Convert_lower_saps = " saps ";
        public const string Convert_upper_SAPS = " SAPS ";

        public const string Convert_lower_internasionaal = " internasionaal";
        public const string Convert_upper_Internasionaal = " Internasionaal";

        public const string Convert_lower_international = " international";
        public const string Convert_upper_International = " International";

        public const string Convert_lower_aids = " aids ";
        public const string Convert_upper_AIDS = " AIDS ";
        #region Life Heading ID
        /// <summary>
        /// Header ids are ints starting at 1, unlike the zero-based benefit indexes above.
        /// </summary>
        public const int LIFE_1_HEADER_ID = 1;
        public const int LIFE_2_HEADER_ID = 2;
        public const int PARENTS_HEADER_ID = 3;
        public const int KIDS_HEADER_ID = 4;
        #endregion
        #region Reduction code Constants
        /// <summary>
        /// Reduction codes are the digit strings "0" to "3"; the annuity type codes use digit
        /// strings too but form a separate set.
        /// </summary>
        public const string REDUCTION_DEATH_OF_SECOND_LIFE = "3";
        public const string REDUCTION_DEATH_OF_FIRST_LIFE = "2";
        public const string REDUCTION_FIRST_DEATH = "1";
        public const string REDUCTION_NONE = "0";
        #endregion

        #region Benefit Type Constants
        /// <summary>
        /// "DT" and "RC" here equal BENEFIT_CODE_DT and BENEFIT_CODE_RC, while "BB", "FBL1" and
        /// "FBL2" occur only here.
        /// </summary>
        public const string BENEFIT_TYPE_BASIC_BENEFIT = "BB";
        public const string BENEFIT_TYPE_FUNERAL_BENEFIT_L1 = "FBL1";
        public const string BENEFIT_TYPE_FUNERAL_BENEFIT_L2 = "FBL2";
        public const string BENEFIT_TYPE_DT_BENEFIT = "DT";
        public const string BENEFIT_TYPE_RC_BENEFIT = "RC";
        #endregion
        #region Insurability Constants
        /// <summary>
        /// Insurability forms are chars, so they compare with char fields, not with the string
        /// letters used elsewhere.
        /// </summary>
        public const char INSURABILITY_LONG_FORM = 'L';
        public const char INSURABILITY_SHORT_FORM = 'S';
        public const char INSURABILITY_COMPLETE_FORM = 'C';
        public const int MAX_NUMBER_OF_ANNEXURES = 18;
        #endregion

        #region Life Cover Value Display Constants
        public const int MAX_NUMBER_OF_LIFE_COVER_DISPLAY = 30;
        #endregion


        #region Currency Constants
        /// <summary>
        /// Currency symbols are one or two characters, and "P" and "M" are also codes in other
        /// groups, so a symbol on its own is not a usable lookup key.
        /// </summary>
        public const string SOUTH_AFRICAN_RAND = "R";
        public const string NAMIBIAN_DOLLAR = "N$";
        public const string BOTSWANA_PULA = "P";
        public const string LESOTHO_MALOTI = "M";
        #endregion

        #region Application Constants
        /// <summary>
        /// Zero is also the default value of an int, so an int field that was never set compares
        /// equal to APP_EXPIRED.
        /// </summary>
        public const int APP_EXPIRED = 0;
        #endregion


        #region QUOTE.CAPITALSOURCECODE Constants
        /// <summary>
        /// Capital source codes are chars, three digits and the letters A to G; '1' here is a char,
        /// not the string "1" used by the frequency and payment codes.
        /// </summary>
        public const char QUOTE_CAPITALSOURCECODE_1 = '1';
        public const char QUOTE_CAPITALSOURCECODE_2 = '2';
        public const char QUOTE_CAPITALSOURCECODE_3 = '3';
        public const char QUOTE_CAPITALSOURCECODE_A = 'A';
        public const char QUOTE_CAPITALSOURCECODE_B = 'B';
        public const char QUOTE_CAPITALSOURCECODE_C = 'C';
        public const char QUOTE_CAPITALSOURCECODE_D = 'D';
        public const char QUOTE_CAPITALSOURCECODE_E = 'E';
        public const char QUOTE_CAPITALSOURCECODE_F = 'F';
        public const char QUOTE_CAPITALSOURCECODE_G = 'G';
        #endregion

        #region Stop Order Agency For Rate Determination
        /// <summary>
        /// Agency numbers are held as ints, so a string agency number has to be parsed before it
        /// can be compared, and any leading zeros it has would be lost.
        /// </summary>
        public const int STOP_ORDER_AGENCY_SOLBEREN_SAVINGS_FUND = 9756200;
        public const int STOP_ORDER_AGENCY_MOMENTUM_INDOOR_STAFF = 9104153;
        #endregion

        #region Dates
        /// <summary>
        /// Day 1 is valid in every month, so it can build a date for any month without a range
        /// check.
        /// </summary>
        public const int FIRST_DAY_OF_MONTH = 1;
        public const int NO_OF_MONTHS_1 = 1;
        public const int NO_OF_MONTHS_2 = 2;
        public const int NO_OF_MONTHS_3 = 3;
        public const int RESTRICTION_PERIOD_YEARS = 5;
        public const int DECISION_DAY_CASH = 15;
        public const int DECISION_DAY_NOT_CASH = 14;
        #endregion Dates

        #region Support Payout Pattern Constants

        public const string PATTERN_MONTHLY_SUPPORT_PAYOUT = "INC";
        public const string ACCIDENT_DISABILITY_CODE_U = "U";
        #endregion

        #region Document Type Constants

        public const string DOCUMENT_TYPE_CONTININE_HIV_TEST = "COTHIV";
        public const string DOCUMENT_TYPE_AIDS_TEST = "H1EL";
        public const string DOCUMENT_TYPE_CONTININE_TEST = "COTS";
        #endregion Document Type Constants

        #region LongTerm Constants

        public const string PACKAGE_GROUP_CODE_GR1 = "GR1";
        #endregion LongTerm Constants

        #region Channel constants
        /// <summary>
        /// Each channel name pairs with a two-letter suffix, "Win" with "SC" and "Web" with "WC";
        /// that pairing exists only in the names here.
        /// </summary>
        public const string SMART_CLIENT = "Win";
        public const string WEB_CLIENT = "Web";

        public const string SMART_CLIENT_SUFFIX = "SC";
        public const string WEB_CLIENT_SUFFIX = "WC";
        #endregion

        #region Policy Types
        public const char INVESTMENT_POLICY = 'I';
        /// <summary>
        /// Seven zero characters, kept as text so the leading zeros survive where an int would drop
        /// them.
        /// </summary>
        public const string ENROLED_POLICY_STARTING_NUMBERS = "0000000";
        #endregion

        #region Income Boost Options

        public const string INCOME_BOOST_NO_INCOME_BOOST = "N";
        public const string INCOME_BOOST_PHASED_INCOME_BOOST = "L";
        public const string INCOME_BOOST_IMMEDIATE_INCOME_BOOST = "H";        
        #endregion
    }
}
