/*
 * Defines a flat catalogue of public string constants, each holding a path-shaped key of the form
 * "/Section/Key", where the first segment names a section and the second names an entry within it.
 * The values carry no behaviour. Other code refers to them as MsgConstants.NAME, so each key is
 * spelled out in one place. The banner comments group the constants by area, but a key's section
 * comes only from its own first segment, and several constants sit under a banner whose name
 * differs from that segment. Because every member is const, the compiler copies the literal into
 * each place that uses it, including other assemblies, so a changed value only reaches callers
 * that are rebuilt.
 */
using System;
using System.Collections.Generic;

using DalroRel.Util;

namespace DalroRel.Model.Errors
{
    /// <summary>
    /// Holds only const string fields, which are implicitly static, so no instance is ever needed
    /// to read them. Being compile-time constants, they can also serve as switch case labels and
    /// attribute arguments, which static readonly fields cannot. Adding a constant is safe for
    /// existing callers. Renaming one breaks every reference at compile time. Editing a value
    /// silently changes the key that every rebuilt caller uses.
    /// </summary>
    public class MsgConstants
    {
        // ***** GENERAL *****

        // *** Exception Handler ***
        public const string IOEXCEPTION = "/General/IOException";
        /// <summary>
        /// Has its own key beside the plain IOEXCEPTION key above; nothing in this class ties the
        /// two together, so the caller alone chooses which form applies.
        /// </summary>
        public const string IOEXCEPTION_WITH_MESSAGE = "/General/IOExceptionWithMessage";
        /// <summary>
        /// NULL_OBJ and the _WITH_MESSAGE variant on the next line follow the same two-key
        /// arrangement as the IOException pair.
        /// </summary>
        public const string NULL_OBJ = "/General/NullObj";
        public const string NULL_OBJ_WITH_MESSAGE = "/General/NullObjWithMessage";
        /// <summary>
        /// TO_BE_DEFINED and TO_BE_IMPLEMENTED are separate keys in the same "General" section;
        /// they differ only in their second segment.
        /// </summary>
        public const string TO_BE_DEFINED = "/General/ToBeDefined";
        public const string TO_BE_IMPLEMENTED = "/General/ToBeImplemented";
        public const string DBEXCEPTION = "/General/DBException";
        /// <summary>
        /// Still in the "General" section despite the package wording; the section is taken from
        /// the string, not from the subject of the name.
        /// </summary>
        public const string NO_PACKAGES_AVAILABLE = "/General/NoPackagesAvailable";

        // *** Message Handler ***
        public const string MESSAGE_CANCEL_PROCESS = "/General/MessageCancelProcess";
        /// <summary>
        /// The "Message Handler" sub-banner does not change the section: these keys use "/General/"
        /// exactly like the exception-handler group above, so the split exists only in the source
        /// layout.
        /// </summary>
        public const string MESSAGE_DATA_WILL_BE_LOST = "/General/MessageDataWillBeLost";
        public const string MESSAGE_CONTINUE_CANCEL = "/General/MessageContinueCancel";


        // ***** SEARCH RESULTS *****
        public const string SEARCH_NO_MATCHING = "/Search/SearchNoMatching";
        /// <summary>
        /// Search keys form their own "Search" section. The key segment is the constant name with
        /// underscores dropped and each word capitalised, e.g. SEARCH_RETURN_COUNT gives
        /// "SearchReturnCount".
        /// </summary>
        public const string SEARCH_RETURN_COUNT = "/Search/SearchReturnCount";
        public const string SEARCH_FIELD_MANDATORY = "/Search/SearchFieldMandatory";

        // ***** CODES *****

        // *** Code List View ***
        public const string CODE_NA = "/Title/CodeNA";
        /// <summary>
        /// Listed under the CODES banner, yet this key and CODE_NA use the "Title" section. The
        /// client-side TITLE_CODE_NA further down is a different key, "/Client/TitleCodeNA", so the
        /// two must not be swapped.
        /// </summary>
        public const string CODE_LIST_EMPTY = "/Title/CodeListEmpty";

        // *** Capture Process ***
        public const string PACKAGE_CLASS_PROCESS_NOT_DEFINED = "/CaptureProcess/PackageClassProcessNotDefined";


        // ***** INSURED LIFE *****
        public const string LIFE_INSURED_ROLE_COMPULSORY = "/InsuredLife/LifeInsuredRoleCompulsory";
        /// <summary>
        /// Keeps the name's run of letters in the key: LIFE_XCOMPULSORY gives "LifeXCompulsory",
        /// the same way LIFE_INSURED_ROLE_COMPULSORY gives "LifeInsuredRoleCompulsory".
        /// </summary>
        public const string LIFE_XCOMPULSORY = "/InsuredLife/LifeXCompulsory";
        /// <summary>
        /// FIRST_LIFE_MANDATORY and FIRST_LIFE_RELATION_MANDATORY are distinct keys. A check on the
        /// life itself and a check on its relation each need their own constant.
        /// </summary>
        public const string FIRST_LIFE_MANDATORY = "/InsuredLife/FirstLifeMandatory";
        public const string FIRST_LIFE_RELATION_MANDATORY = "/InsuredLife/FirstLifeRelationMandatory";
        public const string OWNER_MUST_BE_X = "/InsuredLife/OwnerMustBeX";
        /// <summary>
        /// OWNER_MUST_BE_PAYER and MET_MUST_BE_PAYER share a shape but are separate entries in the
        /// "InsuredLife" section.
        /// </summary>
        public const string OWNER_MUST_BE_PAYER = "/InsuredLife/OwnerMustBePayer";
        public const string MET_MUST_BE_PAYER = "/InsuredLife/MetMustBePayer";
        public const string LIFE_XCANNOT_BE_PAYER = "/InsuredLife/LifeXCannotBePayer";
        public const string LIFE_XMUST_BE_PAYER = "/InsuredLife/LifeXMustBePayer";
        public const string OWNER_CANNOT_BE_LIFE = "/InsuredLife/OwnerCannotBeLife";
        public const string INSTITUTION_CANNOT_BE_LIFE = "/InsuredLife/InstitutionCannotBeLife";
        /// <summary>
        /// The key's casing cannot be recovered from the name alone: HCONLY_FOR_LIFE2 becomes
        /// "HCOnlyForLife2", and the trailing digit is kept as part of the key.
        /// </summary>
        public const string HCONLY_FOR_LIFE2 = "/InsuredLife/HCOnlyForLife2";
        public const string MMONLY_FOR_LIFE2 = "/InsuredLife/MMOnlyForLife2";
        /// <summary>
        /// OWNER_RELATION_TO_OWNER and FIRST_LIFE_RELATION_TO_FIRST_LIFE name a relation back to
        /// the same role. RELATION_TO_OWNER_INVALID and RELATION_TO_FIRST_INVALID below are
        /// different keys.
        /// </summary>
        public const string OWNER_RELATION_TO_OWNER = "/InsuredLife/OwnerRelationToOwner";
        public const string FIRST_LIFE_RELATION_TO_FIRST_LIFE = "/InsuredLife/FirstLifeRelationToFirstLife";
        public const string OWNER_RELATION_COMPULSORY = "/InsuredLife/OwnerRelationCompulsory";
        public const string ROLE_XNOT_AVAILABLE_FOR_PACKAGE = "/InsuredLife/RoleXNotAvailableForPackage";
        /// <summary>
        /// Carries both letters of the name into the key as "ClientYRoleXChanged"; the key is used
        /// exactly as written.
        /// </summary>
        public const string CLIENT_YROLE_XCHANGED = "/InsuredLife/ClientYRoleXChanged";
        public const string RELATION_TO_OWNER_INVALID = "/InsuredLife/RelationToOwnerInvalid";
        public const string RELATION_TO_FIRST_INVALID = "/InsuredLife/RelationToFirstInvalid";
        /// <summary>
        /// PAYER_STATUS_REMOVED and LIFE_ROLE_RESET describe a change already made rather than a
        /// rejected input, yet they share the "InsuredLife" section with the validation keys.
        /// </summary>
        public const string PAYER_STATUS_REMOVED = "/InsuredLife/PayerStatusRemoved";
        public const string LIFE_ROLE_RESET = "/InsuredLife/LifeRoleReset";
        public const string INSURED_LIFE_DETAILS_NOT_CAPTURED = "/InsuredLife/InsuredLifeDetailsNotCaptured";
        public const string INSURED_LIFE_INVALID_PREMIUM_RATING = "/InsuredLife/InsuredLifeInvalidPremiumRating";
        public const string FUTURE_BUILDER_RELATION_INCORRECT = "/InsuredLife/FutureBuilderRelationIncorrect";
        /// <summary>
        /// MAX_LIVES_ADDED stays in "InsuredLife". The similarly worded
        /// TOO_MANY_LIVES_LINKED_TO_BASIC_BENEFIT lives in "QuoteDetail", so the two are not
        /// interchangeable.
        /// </summary>
        public const string MAX_LIVES_ADDED = "/InsuredLife/MaxLivesAdded";
        public const string INSURED_LIFE_AGE_INVALID = "/InsuredLife/InsuredLifeAgeInvalid";

        // ***** CLIENT ****
        public const string TITLE_CODE_NA = "/Client/TitleCodeNA";
        /// <summary>
        /// Most client code fields repeat a three-key pattern of _NA, _LIST_EMPTY and _MANDATORY.
        /// This holds for sex, marital status, language, tax status, education level, occupation
        /// type, occupational disability and occupational accident. The pattern is kept only by
        /// hand, so a new field needs all three added.
        /// </summary>
        public const string SEX_CODE_NA = "/Client/SexCodeNA";
        public const string SEX_CODE_LIST_EMPTY = "/Client/SexCodeListEmpty";
        public const string SEX_CODE_MANDATORY = "/Client/SexCodeMandatory";
        /// <summary>
        /// SEX_CODE_TITLE_CODE_CORRESPOND is a cross-field key. It names two fields at once and
        /// sits in the same "Client" section as the single-field keys.
        /// </summary>
        public const string SEX_CODE_TITLE_CODE_CORRESPOND = "/Client/SexCodeTitleCodeCorrespond";
        public const string MARITAL_STATUS_CODE_NA = "/Client/MaritalStatusCodeNA";
        public const string MARITAL_STATUS_CODE_LIST_EMPTY = "/Client/MaritalStatusCodeListEmpty";
        public const string MARITAL_STATUS_CODE_MANDATORY = "/Client/MaritalStatusCodeMandatory";
        public const string LANGUAGE_CODE_NA = "/Client/LanguageCodeNA";
        public const string LANGUAGE_CODE_LIST_EMPTY = "/Client/LanguageCodeListEmpty";
        public const string LANGUAGE_CODE_MANDATORY = "/Client/LanguageCodeMandatory";
        /// <summary>
        /// Beyond the usual three, the language field has an intermediary-specific key here, and
        /// the home-language pair below has only the _NA and _LIST_EMPTY forms.
        /// </summary>
        public const string LANGUAGE_CODE_NOT_INTERMEDIARY_VALID = "/Client/LanguageCodeNotIntermediaryValid";
        public const string LANGUAGE_CODE_HOME_NA = "/Client/LanguageCodeHomeNA";
        public const string LANGUAGE_CODE_HOME_LIST_EMPTY = "/Client/LanguageCodeHomeListEmpty";
        public const string TAX_STATUS_NA = "/Client/TaxStatusNA";
        public const string TAX_STATUS_LIST_EMPTY = "/Client/TaxStatusListEmpty";
        public const string TAX_STATUS_MANDATORY = "/Client/TaxStatusMandatory";
        /// <summary>
        /// TAX_STATUS_MUST_TAXABLE and TAX_STATUS_CHANGED_TO_TAXABLE are separate keys. One names
        /// the required value and the other names a change to it.
        /// </summary>
        public const string TAX_STATUS_MUST_TAXABLE = "/Client/TaxStatusMustTaxable";
        public const string TAX_STATUS_CHANGED_TO_TAXABLE = "/Client/TaxStatusChangedToTaxable";
        public const string EDUCATION_LEVEL_NA = "/Client/EducationLevelNA";
        public const string EDUCATION_LEVEL_LIST_EMPTY = "/Client/EducationLevelListEmpty";
        public const string EDUCATION_LEVEL_MANDATORY = "/Client/EducationLevelMandatory";
        public const string OCCUPATION_TYPE_NA = "/Client/OccupationTypeNA";
        public const string OCCUPATION_TYPE_LIST_EMPTY = "/Client/OccupationTypeListEmpty";
        public const string OCCUPATION_TYPE_MANDATORY = "/Client/OccupationTypeMandatory";
        public const string OCCUPATIONAL_DISABILITY_NA = "/Client/OccupationalDisabilityNA";
        public const string OCCUPATIONAL_DISABILITY_LIST_EMPTY = "/Client/OccupationalDisabilityListEmpty";
        public const string OCCUPATIONAL_DISABILITY_MANDATORY = "/Client/OccupationalDisabilityMandatory";
        public const string OCCUPATIONAL_ACCIDENT_NA = "/Client/OccupationalAccidentNA";
        public const string OCCUPATIONAL_ACCIDENT_LIST_EMPTY = "/Client/OccupationalAccidentListEmpty";
        public const string OCCUPATIONAL_ACCIDENT_MANDATORY = "/Client/OccupationalAccidentMandatory";
        public const string PERSON_SURNAME_MANDATORY = "/Client/PersonSurnameMandatory";
        public const string PERSON_FIRSTNAME_MANDATORY = "/Client/PersonFirstnameMandatory";
        public const string PERSON_MAIDEN_NAME_MANDATORY = "/Client/PersonMaidenNameMandatory";
        public const string PERSON_TITLE_INVALID = "/Client/PersonTitleInvalid";
        /// <summary>
        /// The name joins letters where the key separates words: PERSON_DOBINVALID gives
        /// "PersonDOBInvalid" and PERSON_DOBIDNO_CORRESPOND gives "PersonDOBIDNoCorrespond". Match
        /// keys against the string, not a reconstruction from the name.
        /// </summary>
        public const string PERSON_IDNO_INVALID = "/Client/PersonIDNoInvalid";
        public const string PERSON_DOBINVALID = "/Client/PersonDOBInvalid";
        public const string PERSON_DOBMANDATORY = "/Client/PersonDOBMandatory";
        public const string PERSON_DOBIDNO_INVALID = "/Client/PersonDOBIDNoInvalid";
        public const string PERSON_DOBIDNO_CORRESPOND = "/Client/PersonDOBIDNoCorrespond";
        /// <summary>
        /// The address keys cover country, postal code, suburb and the box-or-street choice.
        /// ADDRESS_BOX_BLANK_MANDATORY and ADDRESS_BUILDING_STREET_BLANK_MANDATORY are two further
        /// distinct keys.
        /// </summary>
        public const string ADDRESS_COUNTRY_MANDATORY = "/Client/AddressCountryMandatory";
        public const string ADDRESS_POSTAL_CODE_MANDATORY = "/Client/AddressPostalCodeMandatory";
        public const string ADDRESS_NEWSUBURB_MANDATORY = "/Client/AddressNewSuburbMandatory";
        public const string ADDRESS_BOX_OR_STREET_MANDATORY = "/Client/AddressBoxOrStreetMandatory";
        public const string ADDRESS_BOX_BLANK_MANDATORY = "/Client/AddressBoxBlankMandatory";
        public const string ADDRESS_BUILDING_STREET_BLANK_MANDATORY = "/Client/AddressBuildingStreetBlankMandatory";
        public const string CONTACT_INFO_PHONE_MANDATORY = "/Client/ContactInfoPhoneMandatory";
        public const string INSTITUTION_NAME_MANDATORY = "/Client/InstitutionNameMandatory";
        public const string OWNER_MANDATORY = "/Client/OwnerMandatory";
        public const string SEARCH_ENTRIES_INVALID = "/Client/SearchEntriesInvalid";
        /// <summary>
        /// CLIENT_TYPE_CODE_UNKNOWN ends the "Client" group. The later SMOKER_INDICATOR_MANDATORY
        /// also uses "/Client/" though it is declared far below.
        /// </summary>
        public const string CLIENT_TYPE_CODE_UNKNOWN = "/Client/ClientTypeCodeUnknown";


        // ***** INTERMEDIARY ****
        public const string INTERMEDIARY_NUMBER_MANDATORY = "/Intermediary/IntermediaryNumberMandatory";
        /// <summary>
        /// INTERMEDIARY_NUMBER_MANDATORY, _INVALID and INTERMEDIARY_ALREADY_EXISTS are three
        /// separate "Intermediary" keys.
        /// </summary>
        public const string INTERMEDIARY_NUMBER_INVALID = "/Intermediary/IntermediaryNumberInvalid";
        public const string INTERMEDIARY_ALREADY_EXISTS = "/Intermediary/IntermediaryAlreadyExists";
        public const string COMPANY_INVALID = "/Intermediary/CompanyInvalid";
        public const string BROKERTYPE_INVALID = "/Intermediary/BrokerTypeInvalid";
        public const string COMPANY_NA = "/Intermediary/CompanyNA";
        /// <summary>
        /// The three COUNTRY_MUST_ keys differ only in the three-letter suffix, which is copied
        /// into the key unchanged, e.g. "CountryMustNAM".
        /// </summary>
        public const string COUNTRY_MUST_NAM = "/Intermediary/CountryMustNAM";
        public const string COUNTRY_MUST_BWA = "/Intermediary/CountryMustBWA";
        public const string COUNTRY_MUST_LSO = "/Intermediary/CountryMustLSO";
        /// <summary>
        /// REGION_INVALID, REGION_NA and REGION_NOT_IN_DB are three separate region keys, each with
        /// its own string.
        /// </summary>
        public const string REGION_INVALID = "/Intermediary/RegionInvalid";
        public const string REGION_NA = "/Intermediary/RegionNA";
        public const string REGION_NOT_IN_DB = "/Intermediary/RegionNotInDB";
        /// <summary>
        /// Here the key is not derived from the name. INTERMEDIARY_INVALID_FUTURE_EMP_DTE holds
        /// "/Intermediary/FutureEmploymentDate", and the next constant holds
        /// "MandatoryEmploymentDate", so searching by the name's words will not find the key.
        /// </summary>
        public const string INTERMEDIARY_INVALID_FUTURE_EMP_DTE = "/Intermediary/FutureEmploymentDate";
        public const string INTERMEDIARY_EMP_DTE_MANDATORY = "/Intermediary/MandatoryEmploymentDate";


        // ***** POLICY DETAIL *****
        public const string INVALID_POLICY_DETAIL_OPTION = "/PolicyDetail/InvalidPolicyDetailOption";
        public const string INVALID_COVER_OPTION_RANGE = "/PolicyDetail/InvalidCoverOptionRange";
        public const string INVALID_COVER_OPTION = "/PolicyDetail/InvalidCoverOption";
        /// <summary>
        /// NOT_APPLICABLE_ prefixed keys sit beside INVALID_ ones for the same item, such as the
        /// cover reduction rate here and the quote premium below.
        /// </summary>
        public const string NOT_APPLICABLE_COVER_REDUCTION_RATE = "/PolicyDetail/NotApplicableCoverReductionRate";
        public const string INVALID_COVER_REDUCTION_RATE = "/PolicyDetail/InvalidCoverReductionRate";
        public const string INVALID_COVER_REDUCTION_RATE_RANGE = "/PolicyDetail/InvalidCoverReductionRateRange";
        public const string INVALID_BENEFIT_TERM = "/PolicyDetail/InvalidBenefitTerm";
        public const string INVALID_BENEFIT_PREMIUM_TERM = "/PolicyDetail/InvalidBenefitPremiumTerm";
        public const string INVALID_BENEFIT_SUM_INSURED_VALUES = "/PolicyDetail/InvalidBenefitSumInsuredValues";
        public const string INVALID_BENEFIT_SUM_INSURED_RANGE = "/PolicyDetail/InvalidBenefitSumInsuredRange";
        public const string INVALID_GUARANTEED_COVER = "/PolicyDetail/InvalidGuaranteedCover";
        public const string INVALID_FUND_BOOSTER_AMOUNT = "/PolicyDetail/InvalidFundBoosterAmount";
        public const string INVALID_QUOTE_PREMIUM = "/PolicyDetail/InvalidQuotePremium";
        /// <summary>
        /// INVALID_QUOTE_PREMIUM_CHANGE and INVALID_BENEFIT_INSTALLMENT_CHANGE below are distinct
        /// from their base keys, differing only by the "Change" suffix.
        /// </summary>
        public const string INVALID_QUOTE_PREMIUM_CHANGE = "/PolicyDetail/InvalidQuotePremiumChange";
        public const string INVALID_INVESTMENT_AMOUNT = "/PolicyDetail/InvalidInvestmentAmount";
        public const string INVALID_PACKAGE_UNITS = "/PolicyDetail/InvalidPackageUnits";
        public const string INVALID_REDUCTION_PERCENTAGE = "/PolicyDetail/InvalidReductionPercentage";
        public const string INVALID_PREMIUM_AMOUNT = "/PolicyDetail/InvalidPremiumAmount";
        public const string INVALID_PREMIUM_INCREASE_AMOUNT = "/PolicyDetail/InvalidPremiumIncreaseAmount";
        public const string NOT_APPLICABLE_QUOTE_PREMIUM = "/PolicyDetail/NotApplicableQuotePremium";
        public const string INVALID_OPTION_CODE = "/PolicyDetail/InvalidOptionCode";
        /// <summary>
        /// INVALID_BENEFIT_INSTALLMENT is spelled with a double l and sits in "PolicyDetail".
        /// BENEFIT_INSTALMENT_INVALID under PAYMENT DETAIL uses a single l and "PaymentDetail", so
        /// they are two unrelated keys.
        /// </summary>
        public const string INVALID_BENEFIT_INSTALLMENT = "/PolicyDetail/InvalidBenefitInstallment";
        public const string INVALID_BENEFIT_INSTALLMENT_CHANGE = "/PolicyDetail/InvalidBenefitInstallmentChange";
        public const string INVALID_GUARANTEED_TERM = "/PolicyDetail/InvalidGuaranteedTerm";


        // ***** PAYMENT DETAIL *****
        public const string INVALID_AIMINCREASE_TYPE = "/PaymentDetail/InvalidAIMIncreaseType";
        public const string INVALID_AIMINCREASE_MONTH = "/PaymentDetail/InvalidAIMIncreaseMonth";
        public const string INVALID_SKIP_PAYMENT_OPTION = "/PaymentDetail/InvalidSkipPaymentOption";
        public const string INVALID_AIMINCREASE_PERCENTAGE_INPUT = "/PaymentDetail/InvalidAIMIncreasePercentageInput";
        public const string INVALID_AIMINCREASE_PERCENTAGE = "/PaymentDetail/InvalidAIMIncreasePercentage";
        /// <summary>
        /// INVALID_INCREASE_MONTH and INVALID_AIMINCREASE_MONTH above are different keys in the
        /// same section.
        /// </summary>
        public const string INVALID_INCREASE_MONTH = "/PaymentDetail/InvalidIncreaseMonth";
        public const string INVALID_AIMTYPE_CODE = "/PaymentDetail/InvalidAIMTypeCode";
        public const string INVALID_LEVEL_OF_LIFE_COVER = "/PaymentDetail/InvalidLevelOfLifeCover";
        /// <summary>
        /// The stop-order agency has three keys: invalid, not applicable, and compulsory.
        /// EMPLOYER_CODE_IS_COMPULSORY sits between them as a separate entry.
        /// </summary>
        public const string INVALID_STOP_ORDER_AGENCY = "/PaymentDetail/InvalidStopOrderAgency";
        public const string NOT_APPLICABLE_STOP_ORDER_AGENCY = "/PaymentDetail/NotApplicableStopOrderAgency";
        public const string EMPLOYER_CODE_IS_COMPULSORY = "/PaymentDetail/EmployerCodeIsCompulsory";
        public const string STOP_ORDER_AGENCY_IS_COMPULSORY = "/PaymentDetail/StopOrderAgencyIsCompulsory";
        /// <summary>
        /// The bank account type has four keys here: not applicable, must be mortgage bond,
        /// invalid, and compulsory.
        /// </summary>
        public const string NOT_APPLICABLE_BANK_ACCOUNT_TYPE = "/PaymentDetail/NotApplicableBankAccountType";
        public const string BANK_ACCOUNT_TYPE_MUST_BE_MORTGAGE_BOND = "/PaymentDetail/BankAccountTypeMustBeMortgageBond";
        public const string INVALID_BANK_ACCOUNT_TYPE = "/PaymentDetail/InvalidBankAccountType";
        public const string INVALID_FIRST_DEATH_PERCENTAGE = "/PaymentDetail/InvalidFirstDeathPercentage";
        public const string COMPULSORY_BANK_ACCOUNT_TYPE = "/PaymentDetail/CompulsoryBankAccountType";
        public const string INVALID_MODE_OF_PAYMENT = "/PaymentDetail/InvalidModeOfPayment";
        public const string INVALID_POLICY_TYPE = "/PaymentDetail/InvalidPolicyType";
        public const string INVALID_FREQUENCY_CODE = "/PaymentDetail/InvalidFrequencyCode";
        public const string INVALID_TIMING_CODE = "/PaymentDetail/InvalidTimingCode";
        public const string FREQUENCY_CODE_NOT_AVAILABLE = "/PaymentDetail/FrequencyCodeNotAvailable";
        public const string PAYMENT_TIMING_CODE_NOT_AVAILABLE = "/PaymentDetail/PaymentTimingCodeNotAvailable";
        public const string INVALID_PREMIUM_ENTRY_DATE = "/PaymentDetail/InvalidPremiumEntryDate";
        public const string NOT_VALID_PREMIUM_ENTRY_DATE = "/PaymentDetail/NotValidPremiumEntryDate";
        /// <summary>
        /// The four _NOT_AVAILABLE_ANYMORE keys mirror earlier INVALID_ keys for the same items but
        /// are separate strings, so raising one never matches the other.
        /// </summary>
        public const string AIM_INCREASE_TYPE_NOT_AVAILABLE_ANYMORE = "/PaymentDetail/AimIncreaseTypeNotAvailableAnymore";
        public const string AIM_INCREASE_PERCENTAGE_NOT_AVAILABLE_ANYMORE = "/PaymentDetail/AimIncreasePercentageNotAvailableAnymore";
        public const string AIM_TYPE_NOT_AVAILABLE_ANYMORE = "/PaymentDetail/AimTypeNotAvailableAnymore";
        public const string BENEFIT_LEVEL_OF_LIFE_NOT_AVAILABLE_ANYMORE = "/PaymentDetail/BenefitLevelOfLifeNotAvailableAnymore";
        public const string PERMISSION_FOR_PAYMENTS_VIA_MORTGAGE = "/PaymentDetail/PermissionForPaymentsViaMortgage";
        public const string MODE_OF_PAYMENT_NOT_AVAILABLE = "/PaymentDetail/ModeOfPaymentNotAvailable";
        /// <summary>
        /// The percentage keys for capital preservation, increase payment and income tax each have
        /// their own entry. The annuity income tax key in "QuoteBenefit" is yet another string.
        /// </summary>
        public const string INVALID_CAPITAL_PRESERVATION_PERCENTAGE = "/PaymentDetail/InvalidCapitalPreservationPercentage";
        public const string INVALID_INCREASE_PAYMENT_PERCENTAGE = "/PaymentDetail/InvalidIncreasePaymentPercentage";
        public const string INVALID_INCOME_TAX_PERCENTAGE = "/PaymentDetail/InvalidIncomeTaxPercentage";
        public const string INVALID_ENHANCEMENT_STATUS_CODE = "/PaymentDetail/InvalidEnhancementStatusCode";
        public const string BENEFIT_INSTALMENT_INVALID = "/PaymentDetail/BenefitInstalmentInvalid";
        public const string INVALID_STARTING_FUND_AMOUNT = "/PaymentDetail/InvalidStartingFundAmount";
        public const string INVALID_PURCHASE_SUM_AMOUNT = "/PaymentDetail/InvalidPurchaseSumAmount";
        

        // ***** COMMISSION *****
        public const string COMMISSION_INVALID_PAYMENT_BASIS_CODE = "/Commission/CommissionInvalidPaymentBasisCode";
        public const string COMMISSION_INVALID_COMMISSION_TERM = "/Commission/CommissionInvalidCommissionTerm";
        public const string COMMISSION_INVALID_REINVESTED_PERCENTAGE = "/Commission/CommissionInvalidReinvestedPercentage";
        public const string COMMISSION_INVALID_UPFRONT_COMMISSION = "/Commission/CommissionInvalidUpfrontCommission";
        public const string COMMISSION_INVALID_SET_FEE = "/Commission/CommissionInvalidSetFee";
        public const string COMMISSION_TERM_NOT_VALID_ANYMORE = "/Commission/CommissionTermNotValidAnymore";
        public const string COMMISSION_REINVESTED_PERCENTAGE_NOT_VALID_ANYMORE = "/Commission/CommissionReinvestedPercentageNotValidAnymore";
        public const string COMMISSION_UPFRONT_COMMISSION_NOT_VALID_ANYMORE = "/Commission/CommissionUpfrontCommissionNotValidAnymore";
        public const string COMMISSION_SET_FEE_NOT_VALID_ANYMORE = "/Commission/CommissionSetFeeNotValidAnymore";
        /// <summary>
        /// COMMISSION_CHANGED and COMMISSION_LUMP_SUM_XFER_VALUE_CHANGED report a change rather
        /// than a rejected value. The XFER run is copied into the key as "Xfer".
        /// </summary>
        public const string COMMISSION_CHANGED = "/Commission/CommissionChanged";
        public const string COMMISSION_LUMP_SUM_XFER_VALUE_CHANGED = "/Commission/CommissionLumpSumXferValueChanged";


        // ***** DATA NOT POPULATED *****
        public const string FIRST_LIFE_UNDEFINED = "/DataNotPopulated/FirstLifeUndefined";
        /// <summary>
        /// Only these two keys use the "DataNotPopulated" section.
        /// </summary>
        public const string BASIC_BENEFIT_UNDEFINED = "/DataNotPopulated/BasicBenefitUndefined";


        // ***** QUOTE DETAIL *****
        public const string INVALID_INTERMEDIARY = "/QuoteDetail/InvalidIntermediary";
        /// <summary>
        /// The quote-detail keys check the intermediary, the client, the chosen quote and the
        /// package code. INVALID_CHOSEN_QUOTE_COUNT below is a separate key from
        /// INVALID_CHOSEN_QUOTE.
        /// </summary>
        public const string INVALID_CLIENT = "/QuoteDetail/InvalidClient";
        public const string INVALID_CHOSEN_QUOTE = "/QuoteDetail/InvalidChosenQuote";
        /// <summary>
        /// Four package-code keys are kept apart: compulsory, necessary to continue, invalid, and
        /// not allowed. PACKAGE_CODE_CHANGED_BENEFIT_DELETED adds a fifth.
        /// </summary>
        public const string PACKAGE_CODE_COMPULSORY = "/QuoteDetail/PackageCodeCompulsory";
        public const string PACKAGE_CODE_NECESSARY_TO_CONTINUE = "/QuoteDetail/PackageCodeNecessaryToContinue";
        public const string INVALID_PACKAGE_CODE = "/QuoteDetail/InvalidPackageCode";
        public const string PACKAGE_CODE_NOT_ALLOWED = "/QuoteDetail/PackageCodeNotAllowed";
        public const string INVALID_SOURCE_OF_FUNDS = "/QuoteDetail/InvalidSourceOfFunds";
        public const string PERSONAL_BRAND_NAME_NOT_ALLOWED = "/QuoteDetail/PersonalBrandNameNotAllowed";
        public const string TOO_MANY_LIVES_LINKED_TO_BASIC_BENEFIT = "/QuoteDetail/TooManyLivesLinkedToBasicBenefit";
        public const string UROREVIEW_NOT_ALLOWED = "/QuoteDetail/UROReviewNotAllowed";
        /// <summary>
        /// NO_FIRST_LIFE_PRESENT is a "QuoteDetail" key, distinct from FIRST_LIFE_UNDEFINED in
        /// "DataNotPopulated" and FIRST_LIFE_MANDATORY in "InsuredLife".
        /// </summary>
        public const string NO_FIRST_LIFE_PRESENT = "/QuoteDetail/NoFirstLifePresent";
        public const string INVALID_CHOSEN_QUOTE_COUNT = "/QuoteDetail/InvalidChosenQuoteCount";
        public const string PACKAGE_CODE_CHANGED_BENEFIT_DELETED = "/QuoteDetail/PackageCodeChangedBenefitDeleted";


        // ***** FLIP *****
        public const string INVALID_CHOSEN_POLICY_FOR_FLIP = "/Flip/InvalidChosenPolicyForFlip";
        /// <summary>
        /// In this key the name's IMV becomes "Imv". FLIPNEGATIVE_IMVAMOUNT in "Preview" keeps it
        /// as "IMV", so the two cannot be found by one case-sensitive search.
        /// </summary>
        public const string CANNOT_FLIP_IMV_TOO_LOW = "/Flip/CannotFlipImvTooLow";


        // ***** QUOTE BENEFIT *****
        public const string LIFE_NOT_COVERED = "/QuoteBenefit/LifeNotCovered";
        /// <summary>
        /// BENEFIT_MANDATORY and BENEFIT_REQUIRED are two different strings in the same section.
        /// </summary>
        public const string BENEFIT_MANDATORY = "/QuoteBenefit/BenefitMandatory";
        public const string PAYOUT_PATTERN_DELETE_CONFIRM = "/QuoteBenefit/PayoutPatternDeleteConfirm";
        public const string PAYOUT_PATTERNS_NOT_AVAILABLE = "/QuoteBenefit/PayoutPatternsNotAvailable";
        public const string PAYOUT_PATTERN_ACTION_NOT_ALLOWED = "/QuoteBenefit/PayoutPatternActionNotAllowed";
        public const string BENEFIT_ACTION_NOT_ALLOWED = "/QuoteBenefit/BenefitActionNotAllowed";
        public const string BENEFIT_REQUIRED = "/QuoteBenefit/BenefitRequired";
        public const string BENEFIT_ADD_NOT_ALLOWED = "/QuoteBenefit/BenefitAddNotAllowed";
        /// <summary>
        /// The key reads "BenefitNonAvailble" letter for letter as the name does. Any exact
        /// comparison must use that same spelling.
        /// </summary>
        public const string BENEFIT_NON_AVAILBLE = "/QuoteBenefit/BenefitNonAvailble";
        public const string BENEFIT_INVALID_TAKEN_ON = "/QuoteBenefit/BenefitInvalidTakenOn";
        public const string BENEFIT_INVALID = "/QuoteBenefit/BenefitInvalid";
        public const string BENEFIT_GUARANTEED_PERIOD_INVALID = "/QuoteBenefit/BenefitGuaranteedPeriodInvalid";
        public const string BENEFIT_TERM_INVALID = "/QuoteBenefit/BenefitTermInvalid";
        /// <summary>
        /// Similar-looking sum-insured keys are separate strings. BENEFIT_SUM_INSURED_INVALID gives
        /// "BenefitSumInsuredInvalid", BENEFIT_INVALID_SUM_INSURED gives
        /// "BenefitInvalidSumInsured", and both differ from the _FOR_RANGE and _ERROR keys.
        /// </summary>
        public const string BENEFIT_SUM_INSURED_INVALID = "/QuoteBenefit/BenefitSumInsuredInvalid";
        public const string BENEFIT_SUM_INSURED_INVALID_FOR_RANGE = "/QuoteBenefit/BenefitSumInsuredInvalidForRange";
        /// <summary>
        /// The _CHANGED keys for term and premium term are distinct from the plain
        /// BENEFIT_TERM_INVALID above.
        /// </summary>
        public const string BENEFIT_TERM_INVALID_CHANGED = "/QuoteBenefit/BenefitTermInvalidChanged";
        public const string BENEFIT_PREMIUM_TERM_INVALID_CHANGED = "/QuoteBenefit/BenefitPremiumTermInvalidChanged";
        public const string BENEFIT_TERM_NA = "/QuoteBenefit/BenefitTermNA";
        public const string BENEFIT_DELETE_CONFIRM = "/QuoteBenefit/BenefitDeleteConfirm";
        public const string BENEFIT_WAITING_PERIOD_NOT_AVAILABLE = "/QuoteBenefit/BenefitWaitingPeriodNotAvailable";
        public const string BENEFIT_ANNUITY_REDUCTION_NOT_AVAILABLE = "/QuoteBenefit/BenefitAnnuityReductionNotAvailable";
        public const string BENEFIT_ANNUITY_REDUCTION_INVALID = "/QuoteBenefit/BenefitAnnuityReductionInvalid";
        public const string BENEFIT_INVALID_SUM_INSURED = "/QuoteBenefit/BenefitInvalidSumInsured";
        public const string BENEFIT_INVALID_OFF_PREMIUM = "/QuoteBenefit/BenefitInvalidOffPremium";
        public const string BENEFIT_INVALID_AIDS_COVER = "/QuoteBenefit/BenefitInvalidAidsCover";
        public const string BENEFIT_INVALID_WAITING_PERIOD = "/QuoteBenefit/BenefitInvalidWaitingPeriod";
        public const string BENEFIT_INVALID_AIM_AFTER_CLAIM = "/QuoteBenefit/BenefitInvalidAimAfterClaim";
        public const string BENEFIT_AIM_AFTER_CLAIM_RESET = "/QuoteBenefit/BenefitAimAfterClaimReset";
        /// <summary>
        /// The count keys cover children, others' children, others, children and parents.
        /// BENEFIT_INVALID_NO_OF_CHILDREN_KV is separate from BENEFIT_INVALID_NO_OF_CHILDREN.
        /// </summary>
        public const string BENEFIT_INVALID_NO_OF_CHILDREN_KV = "/QuoteBenefit/BenefitInvalidNoOfChildrenKV";
        public const string BENEFIT_INVALID_NO_OF_OTHERS_CHILDREN = "/QuoteBenefit/BenefitInvalidNoOfOthersChildren";
        public const string BENEFIT_INVALID_NO_OF_OTHERS = "/QuoteBenefit/BenefitInvalidNoOfOthers";
        public const string BENEFIT_INVALID_NO_OF_CHILDREN = "/QuoteBenefit/BenefitInvalidNoOfChildren";
        public const string BENEFIT_INVALID_NO_OF_PARENTS = "/QuoteBenefit/BenefitInvalidNoOfParents";
        public const string BENEFIT_CODE_INVALID = "/QuoteBenefit/BenefitCodeInvalid";
        public const string BENEFIT_PROCESS_ERRORS = "/QuoteBenefit/BenefitProcessErrors";
        public const string BENEFIT_SUM_INSURED_ERROR = "/QuoteBenefit/BenefitSumInsuredError";
        /// <summary>
        /// Four related keys follow, one base key and then one each for Yes, No and Cancel. Each is
        /// its own constant, so a caller handling all outcomes needs all four.
        /// </summary>
        public const string BENEFIT_SUM_INSURED_CONTINUE = "/QuoteBenefit/BenefitSumInsuredContinue";
        public const string BENEFIT_SUM_INSURED_CONTINUE_YES = "/QuoteBenefit/BenefitSumInsuredContinueYes";
        public const string BENEFIT_SUM_INSURED_CONTINUE_NO = "/QuoteBenefit/BenefitSumInsuredContinueNo";
        public const string BENEFIT_SUM_INSURED_CONTINUE_CANCEL = "/QuoteBenefit/BenefitSumInsuredContinueCancel";
        public const string INVALID_BENEFIT_OFFICE_PREMIUM_AMOUNT = "/QuoteBenefit/InvalidBenefitOfficePremiumAmount";
        /// <summary>
        /// BENEFIT_GUARANTEED_TERM_INVALID sits in "QuoteBenefit". INVALID_GUARANTEED_TERM is the
        /// "PolicyDetail" counterpart, and BENEFIT_GUARANTEED_PERIOD_INVALID is a third string.
        /// </summary>
        public const string BENEFIT_GUARANTEED_TERM_INVALID = "/QuoteBenefit/BenefitGuaranteedTermInvalid";
        public const string BENEFIT_ANNUITY_REDUCTION_PERCENTAGE_INVALID = "/QuoteBenefit/BenefitAnnuityReductionPercentageInvalid";
        public const string BENEFIT_ANNUITY_INCOME_LEVEL_CODE_NOT_AVAILABLE = "/QuoteBenefit/BenefitAnnuityIncomeLevelCodeNotAvailable";
        public const string BENEFIT_ANNUITY_INCOME_LEVEL_INVALID = "/QuoteBenefit/BenefitAnnuityIncomeLevelInvalid";
        public const string BENEFIT_ANNUITY_INCOME_TAX_PERCENTAGE_INVALID = "/QuoteBenefit/BenefitAnnuityIncomeTaxPercentageInvalid";
        public const string BENEFIT_DISABILITY_COVER_TYPE_CODE_INVALID = "/QuoteBenefit/BenefitDisabilityCoverTypeCodeInvalid";
        public const string BENEFIT_DISABILITY_COVER_TYPE_CODE_RESET = "/QuoteBenefit/BenefitDisabilityCoverTypeCodeReset";
        /// <summary>
        /// The claim-pattern keys ending in _RESET sit apart from the similarly named keys without
        /// the suffix below. For example, CLAIM_PATTERN_TYPE_INVALID_RESET and
        /// CLAIM_PATTERN_TYPE_INVALID are two keys.
        /// </summary>
        public const string CLAIM_PATTERN_NOT_AVAILABLE_RESET = "/QuoteBenefit/ClaimPatternNotAvailableReset";
        public const string CLAIM_PATTERN_TYPE_INVALID_RESET = "/QuoteBenefit/ClaimPatternTypeInvalidReset";
        public const string CLAIM_PATTERN_TERM_INVALID_RESET = "/QuoteBenefit/ClaimPatternTermInvalidReset";
        public const string CLAIM_PATTERN_SPLIT_PERCENT_INVALID_RESET = "/QuoteBenefit/ClaimPatternSplitPercentInvalidReset";
        /// <summary>
        /// CLAIM_PATTERN_TERM_INVALID_MIN_MAX and CLAIM_PATTERN_TERM_INVALID_RANGE are both term
        /// checks but have distinct keys.
        /// </summary>
        public const string CLAIM_PATTERN_TERM_INVALID_MIN_MAX = "/QuoteBenefit/ClaimPatternTermInvalidMinMax";
        public const string CLAIM_PATTERN_TERM_INVALID_RANGE = "/QuoteBenefit/ClaimPatternTermInvalidRange";
        public const string CLAIM_PATTERN_SPLIT_PERCENT_INVALID = "/QuoteBenefit/ClaimPatternSplitPercentInvalid";
        public const string CLAIM_PATTERN_TYPE_INVALID = "/QuoteBenefit/ClaimPatternTypeInvalid";
        public const string CLAIM_PATTERN_PROCESS_ERRORS = "/QuoteBenefit/ClaimPatternProcessErrors";
        public const string BENEFIT_NOT_VALID_SELECTION = "/QuoteBenefit/BenefitNotValidSelection";
        

        // ***** WEB SERVICES *****
        public const string WSAPP_KEY_SERVER_ERROR = "/WebServices/WSAppKeyServerError";
        /// <summary>
        /// The web-service keys for conversion, download, transfer, client search and policy search
        /// each come as a CALL_ERROR and RESPONSE_INVALID pair. The interest-rates search has only
        /// a RESPONSE_INVALID key.
        /// </summary>
        public const string WSOBJECT_NOT_CREATED = "/WebServices/WSObjectNotCreated";
        public const string WSSERIALIZE_ERROR = "/WebServices/WSSerializeError";
        public const string WSDE_SERIALIZE_ERROR = "/WebServices/WSDeSerializeError";
        public const string WSUNAUTHORIZED_EXCEPTION = "/WebServices/WSUnauthorizedException";
        /// <summary>
        /// The two password keys differ in their last words, PasswordAutoChangePossible and
        /// PasswordManualChangeRequired, and are separate strings.
        /// </summary>
        public const string WSPASSWORD_AUTO_CHANGE_POSSIBLE = "/WebServices/WSPasswordAutoChangePossible";
        public const string WSPASSWORD_MANUAL_CHANGE_REQUIRED = "/WebServices/WSPasswordManualChangeRequired";
        public const string WSCONVERSION_CALL_ERROR = "/WebServices/WSConversionCallError";
        public const string WSCONVERSION_RESPONSE_INVALID = "/WebServices/WSConversionResponseInvalid";
        public const string WSRESPONSE_ERROR = "/WebServices/WSResponseError";
        public const string WSDOWNLOAD_CALL_ERROR = "/WebServices/WSDownloadCallError";
        public const string WSDOWNLOAD_RESPONSE_INVALID = "/WebServices/WSDownloadResponseInvalid";
        public const string WSTRANSFER_CALL_ERROR = "/WebServices/WSTransferCallError";
        public const string WSTRANSFER_RESPONSE_INVALID = "/WebServices/WSTransferResponseInvalid";
        public const string WSSEARCH_CLIENT_CALL_ERROR = "/WebServices/WSSearchClientCallError";
        public const string WSSEARCH_CLIENT_RESPONSE_INVALID = "/WebServices/WSSearchClientResponseInvalid";
        public const string WSSEARCH_POLICY_CALL_ERROR = "/WebServices/WSSearchPolicyCallError";
        public const string WSSEARCH_POLICY_RESPONSE_INVALID = "/WebServices/WSSearchPolicyResponseInvalid";
        public const string WSINTEREST_RATES_SEARCH_RESPONSE_INVALID = "/WebServices/WSInterestRatesSearchResponseInvalid";
        /// <summary>
        /// In WSXMLIOPATH_INVALID the name's letters become "WSXMLIOPathInvalid", with only "Path"
        /// and "Invalid" mixed-case.
        /// </summary>
        public const string WSXMLIOPATH_INVALID = "/WebServices/WSXMLIOPathInvalid";


        // ***** TRANSFER *****
        public const string TRANSFER_SUCCESFUL = "/Transfer/TransferSuccesful";
        /// <summary>
        /// TRANSFER_QUOTE_EXPIRED is a "Transfer" key, separate from QUOTE_EXPIRED in "Preview"
        /// below.
        /// </summary>
        public const string TRANSFER_QUOTE_EXPIRED = "/Transfer/TransferQuoteExpired";
        public const string TRANSFERRED_QUOTE_SUCCESSFUL = "/Transfer/TransferredQuoteSuccessful";


        // ***** DOWNLOAD *****
        public const string DOWNLOAD_SUCCESSFUL = "/Download/DownloadSuccessful";
        /// <summary>
        /// Only DOWNLOAD_SUCCESSFUL and these four use the "Download" section. The
        /// DOWNLOAD_PROCESS_ keys further down live in "Conversion".
        /// </summary>
        public const string INTERMEDIARY_NOT_DOWNLOADED = "/Download/IntermediaryNotDownloaded";
        public const string SERVICING_INTERMEDIARY = "/Download/ServicingIntermediary";
        public const string BROKERS_NOTE = "/Download/BrokersNote";
        public const string DOWNLOAD_INFO_MESSAGE = "/Download/DownloadInfoMessage";


        // ***** DIALUP *****
        public const string DUCANNOT_CONNECT = "/DialUp/DUCannotConnect";


        // ***** CONVERSION *****
        public const string POLICY_NUMBER_INVALID = "/Conversion/PolicyNumberInvalid";
        /// <summary>
        /// The conversion list keys treat removing a policy from the list and removing it from the
        /// database as separate confirmations.
        /// </summary>
        public const string CONVERSION_POLICY_NUMBER_ALREADY_IN_LIST = "/Conversion/ConversionPolicyNumberAlreadyInList";
        public const string CONVERSION_CONFIRM_POLICY_DELETE_FROM_LIST = "/Conversion/ConversionConfirmPolicyDeleteFromList";
        public const string CONVERSION_CONFIRM_POLICY_DELETE_FROM_DB = "/Conversion/ConversionConfirmPolicyDeleteFromDB";
        public const string CONVERSION_TRANSFER_AMOUNT_LESS_THAN_ZERO = "/Conversion/ConversionTransferAmountLessThanZero";
        public const string CONVERSION_POLICIES_MAY_NOT_BE_CONVERTED = "/Conversion/ConversionPoliciesMayNotBeConverted";
        /// <summary>
        /// Though named DOWNLOAD_PROCESS_, these three keys belong to the "Conversion" section, as
        /// their strings show.
        /// </summary>
        public const string DOWNLOAD_PROCESS_ERROR_GET_POLICY_LIST = "/Conversion/DownloadProcessErrorGetPolicyList";
        public const string DOWNLOAD_PROCESS_RECORD_RETURNED = "/Conversion/DownloadProcessRecordReturned";
        public const string DOWNLOAD_PROCESS_POLICY_NOT_ADDED = "/Conversion/DownloadProcessPolicyNotAdded";



        // ***** PREVIEW *****
        public const string QUOTE_EXPIRED = "/Preview/QuoteExpired";
        /// <summary>
        /// These "Preview" keys use sections separate from both the Transfer and Flip groups, even
        /// where the wording overlaps.
        /// </summary>
        public const string QUOTE_OSIS_NO_VIEW = "/Preview/QuoteOsisNoView";
        public const string FLIPNEGATIVE_IMVAMOUNT = "/Preview/FLIPNegativeIMVAmount";


        // ***** USER DATA *****
        public const string USER_ID_NOT_ENTERED = "/UserData/UserIdNotEntered";
        /// <summary>
        /// USER_ID_NOT_ENTERED, INVALID_USER_ID and INVALID_USER_INTERMEDIARY are the only
        /// "UserData" keys.
        /// </summary>
        public const string INVALID_USER_ID = "/UserData/InvalidUserId";
        public const string INVALID_USER_INTERMEDIARY = "/UserData/InvalidUserIntermediary";


        // ***** UI VALIDATION *****
        public const string FIELD_INVALID_DATE_FORMAT = "/UIValidation/FieldInvalidDateFormat";
        /// <summary>
        /// The UI format keys all share the "FieldInvalid...Format" shape, one per input kind:
        /// date, amount, unit, integer, percentage and term.
        /// </summary>
        public const string FIELD_INVALID_AMOUNT_FORMAT = "/UIValidation/FieldInvalidAmountFormat";
        public const string FIELD_INVALID_UNIT_FORMAT = "/UIValidation/FieldInvalidUnitFormat";
        public const string FIELD_INVALID_INTEGER_FORMAT = "/UIValidation/FieldInvalidIntegerFormat";
        public const string FIELD_INVALID_PERCENTAGE_FORMAT = "/UIValidation/FieldInvalidPercentageFormat";
        public const string FIELD_INVALID_TERM_FORMAT = "/UIValidation/FieldInvalidTermFormat";
        /// <summary>
        /// Placed in "UIValidation" even though the other occupation-type keys are in "Client".
        /// OCCUPATION_TYPE_INVALID and OCCUPATION_TYPE_NA therefore differ in section as well as
        /// key.
        /// </summary>
        public const string OCCUPATION_TYPE_INVALID = "/UIValidation/OccupationTypeInvalid";


        // ***** ANNUITIES *****
        public const string ANNUITY_INTEREST_RATE_NOT_VALID = "/Annuity/AnnuityInterestRateNotValid";
        /// <summary>
        /// The section segment is "Annuity", singular, while the banner reads ANNUITIES. Only the
        /// string counts.
        /// </summary>
        public const string ANNUITY_INTEREST_CODE_SAVE_SUCCESS = "/Annuity/AnnuityInterestCodeSaveSuccess";


        // ***** SYSTEM *****
        public const string APPLICATION_EXPIRED = "/System/ApplicationExpired";
        /// <summary>
        /// APPLICATION_EXPIRED and NEW_VERSION_AVAILABLE use "System", and so do the four keys from
        /// APP_IS_UP_TO_DATE onward.
        /// </summary>
        public const string NEW_VERSION_AVAILABLE = "/System/NewVersionAvailable";
        /// <summary>
        /// This key is in the "MelnoFen" section, the only key here to use that section, even
        /// though it is listed under the SYSTEM heading. The section comes from the string, not
        /// from the heading.
        /// </summary>
        public const string CANNOT_IMPORT_FLIP_QUOTE = "/MelnoFen/CannotImportFLIPQuote";
        /// <summary>
        /// Declared under the SYSTEM banner, but these three keys use "/PolicyDetail/" and belong
        /// with the policy-detail keys near the top.
        /// </summary>
        public const string INVALID_INVESTMENT_FUND = "/PolicyDetail/InvalidInvestmentFund";
        public const string INVESTMENT_FUND_IS_COMPULSORY = "/PolicyDetail/InvestmentFundIsCompulsory";
        public const string INVALID_PREMIUM_VALUE = "/PolicyDetail/InvalidPremiumValue";
        /// <summary>
        /// The "System" keys continue here after the policy-detail entries above. The interleaving
        /// in the source does not affect any value.
        /// </summary>
        public const string APP_IS_UP_TO_DATE = "/System/AppIsUpToDate";
        public const string PATCH_DOWNLOAD_IN_PROGRESS = "/System/PatchDownloadInProgress";
        public const string DATABASE_UPDATED = "/System/DatabaseUpdated";
        public const string NO_DATABASE_UPDATES = "/System/NoDatabaseUpdates";

        /// <summary>
        /// From here to the end there is no banner, and each constant names its own section. They
        /// cover PaymentDetail, Client, Commission, InsuredLife, General, Intermediary and Flip.
        /// </summary>
        public const string INVALID_INCOME_BOOST_OPTION = "/PaymentDetail/InvalidIncomeBoostOption";
        public const string SMOKER_INDICATOR_MANDATORY = "/Client/SmokerIndicatorMandatory";
        /// <summary>
        /// The three COMMISSION_..._MANDATORY keys join the "Commission" section declared above,
        /// though listed apart from it.
        /// </summary>
        public const string COMMISSION_SECTION14_MANDATORY = "/Commission/CommissionSection14Mandatory";
        public const string COMMISSION_RETIREMENT_BENEFIT_MANDATORY = "/Commission/CommissionRetirementBenefitMandatory";
        public const string COMMISSION_PRESERVATION_FUND_MANDATORY = "/Commission/CommissionPreservationFundMandatory";
        /// <summary>
        /// PAYER_MUST_BE_INSTITUTE uses "InsuredLife". INSTITUTION_CANNOT_BE_LIFE in the same
        /// section spells the word differently, so the two keys share no common stem.
        /// </summary>
        public const string PAYER_MUST_BE_INSTITUTE = "/InsuredLife/PayerMustBeInstitute";
        /// <summary>
        /// Uses the "General" section, alongside the exception and message-handler keys at the top.
        /// </summary>
        public const string CANNOT_EDIT_PREVIOUS_DALROREL_VERSION = "/General/CannotEditPreviousDalroRelVersion";
        public const string DEBIT_NUMBER_INVALID = "/Intermediary/DebitNumberInvalid";
        /// <summary>
        /// ONLY_LUMPSUM_ALLOWED joins the "Flip" section with INVALID_CHOSEN_POLICY_FOR_FLIP and
        /// CANNOT_FLIP_IMV_TOO_LOW. The key reads "OnlyLumpsumAllowed" with a lower-case s.
        /// </summary>
        public const string ONLY_LUMPSUM_ALLOWED = "/Flip/OnlyLumpsumAllowed";
    }
}
