-- Tables of the DalroRel database (SQLite). Columns are named after the properties of the
-- parameter and result classes the sqlmaps (006_DalroRelIO/Config/*.xml) map. Declared types
-- follow Mono.Data.Sqlite's reading of them: INT gives Int32, CHAR/VARCHAR strings, DATETIME
-- dates, DECIMAL decimals, BLOB byte arrays. Codes of one character are CHAR(1); flags are Y/N.

-- Main database: clients, intermediaries, quotes, settings

CREATE TABLE ClientKey (KeyId INTEGER PRIMARY KEY AUTOINCREMENT, CreateDate DATETIME);

CREATE TABLE Client (
    AbsoluteKey INT PRIMARY KEY, TypeCode CHAR(1), LanguageCode VARCHAR(2), TaxOfficeName VARCHAR(50),
    TaxRefNb VARCHAR(20), TaxStatusCode CHAR(1), LastChangedDate DATETIME);

CREATE TABLE Person (
    AbsoluteKey INT PRIMARY KEY, VoluntaryAIDSTest CHAR(1), DOB DATETIME, EducationLevelCode CHAR(1),
    FirstName VARCHAR(50), ForeignIdNb VARCHAR(20), FullInitials VARCHAR(10), HomeLanguageCode VARCHAR(2),
    IdNumber VARCHAR(20), IncomeGroupingCode VARCHAR(5), IsDratatiaStaff CHAR(1), IsSmoker CHAR(1),
    IsStudent CHAR(1), MaidenName VARCHAR(50), MaritalStatusCode CHAR(1), MonthlyIncome INT,
    OccupationAccidentClassCode CHAR(1), OccupationDisabilityClassCode CHAR(1), OccupationTypeCode VARCHAR(10),
    SecondName VARCHAR(50), SexTypeCode CHAR(1), Surname VARCHAR(50), TitleCode CHAR(1),
    OccupationalLoadingTypeCode CHAR(1), ChildRelation CHAR(1), ParentRelation VARCHAR(5));

CREATE TABLE Institution (
    AbsoluteKey INT PRIMARY KEY, BranchName VARCHAR(50), ContactPerson VARCHAR(50), Name VARCHAR(100),
    RegistrationNb VARCHAR(30), VATNb VARCHAR(30));

CREATE TABLE Address (
    AbsoluteKey INT, AddressType CHAR(1), AddressTypeCode CHAR(1), CountryCode VARCHAR(3), Line1 VARCHAR(50),
    Line2 VARCHAR(50), PostalCode VARCHAR(10), Suburb VARCHAR(50), Town VARCHAR(50), CareOfName VARCHAR(50),
    UnitNumber VARCHAR(10), SuburbArea VARCHAR(50), NewSuburb VARCHAR(50), BuildingName VARCHAR(50),
    StreetNumber VARCHAR(10), StreetName VARCHAR(50), BoxNumber VARCHAR(10), NewTown VARCHAR(50),
    PRIMARY KEY (AbsoluteKey, AddressType));

CREATE TABLE ContactInfo (AbsoluteKey INT, IntermediaryNb INT, Code VARCHAR(5), Val VARCHAR(100));

CREATE TABLE ClientTaxIdentification (
    AbsoluteKey INT, CountryCode VARCHAR(3), TaxIdentificationNbr VARCHAR(30), TaxResidenceCertified VARCHAR(1));

CREATE TABLE ExistingInsurance (AbsoluteKey INT, CoverType VARCHAR(5), CoverAmount DECIMAL, PRIMARY KEY (AbsoluteKey, CoverType));

CREATE TABLE PortfolioPolicy (
    AbsoluteKey INT, PolicyNb VARCHAR(20), ProductRelationCode VARCHAR(5), AIDSRiskAmount DECIMAL,
    DisabilityCoverAmount DECIMAL, EndowmentCode CHAR(1), FinalActivityDate DATETIME, FrequencyCode CHAR(1),
    IsAuthorityRequired CHAR(1), IsDynamicLifePolicy CHAR(1), IsFlip CHAR(1), IsMedicalCase CHAR(1),
    IsMedicalLoaded CHAR(1), IsOrderedPolicy CHAR(1), IsPolicyConversion CHAR(1), IsPossibleConvertable CHAR(1),
    LastActivityDate DATETIME, LOACode CHAR(1), MedicalRiskAmount DECIMAL, OccupationAccidentCode CHAR(1),
    OccupationalDissibilityClassCode CHAR(1), PackageClassCode VARCHAR(5), PackageCode VARCHAR(5),
    PolicyEntryDate DATETIME, PolicyExtractDate DATETIME, PolicyTypeCode CHAR(1), StatusCode VARCHAR(5),
    TableCode VARCHAR(5), TableType VARCHAR(5), TotalPremium DECIMAL, UseConversionSameNb CHAR(1),
    IsDocumentImaged CHAR(1), IsNewSystemCaptured CHAR(1), FlipConversionCode CHAR(1));

CREATE TABLE PolicyLoading (
    AbsoluteKey INT, PolicyNb VARCHAR(20), ProductRelCode VARCHAR(5), BenefitCode VARCHAR(5),
    ExtraAmount DECIMAL, ExtractDate DATETIME, ExtraPercentage DECIMAL, TypeCode CHAR(1));

CREATE TABLE PortfolioRisk (
    AbsoluteKey INT, PolicyNb VARCHAR(20), ProductRelCode VARCHAR(5), TypeCode VARCHAR(5), Amount DECIMAL,
    ExtractDate DATETIME);

CREATE TABLE Intermediary (
    IntermediaryNb INT PRIMARY KEY, CompanyCode CHAR(1), ControllingIntermediaryNb INT, FirstName VARCHAR(50),
    RegionCode INT, Surname VARCHAR(50), Status VARCHAR(5), EmploymentDate DATETIME, DebitIntermediaryNb INT,
    DebitSectionNb INT, URO CHAR(1), IncreaseInvestLimits CHAR(1));

-- a portfolio groups the quotes of one owner; its number is the portfolio or first policy number
CREATE TABLE ProductPortfolio (
    PortfolioRefNo VARCHAR(20) PRIMARY KEY, ClientAbsKey INT, IntermediaryNb INT, TransferToAce CHAR(1),
    CreateDate DATETIME);

CREATE TABLE Quote (
    PortfolioRefNo VARCHAR(20), PolicySeqNo VARCHAR(20), QuoteNo VARCHAR(20), SpecialQuote CHAR(1),
    PackageQuoteDate DATETIME, PolicyStatusCode VARCHAR(5), PackageClassCode VARCHAR(5), PackageCode VARCHAR(5),
    TotalPremium DECIMAL, Description VARCHAR(100), ProposalTypeCode CHAR(1), IntermediaryNb INT,
    ClientAbsKey INT, PolicyTerm VARCHAR(5), DalroRelVersionNo VARCHAR(20), LastUsedDate DATETIME,
    PRIMARY KEY (PortfolioRefNo, PolicySeqNo, QuoteNo));

-- the quote itself, serialized as QuoteDAO writes it
CREATE TABLE QuoteData (
    PortfolioRefNo VARCHAR(20), PolicySeqNo VARCHAR(20), QuoteNo VARCHAR(20), Data BLOB,
    PRIMARY KEY (PortfolioRefNo, PolicySeqNo, QuoteNo));

CREATE TABLE ClientPortfolioLink (ClientAbsKey INT, PortfolioNb VARCHAR(20), PRIMARY KEY (ClientAbsKey, PortfolioNb));

CREATE TABLE PortfolioWorkspace (IntermediaryNb INT, PortfolioNb VARCHAR(20), PRIMARY KEY (IntermediaryNb, PortfolioNb));

CREATE TABLE IntermediaryCommission (
    PolicySeqNo VARCHAR(20), QuoteNo VARCHAR(20), CommissionPercentage DECIMAL, CommissionSplitPercentage DECIMAL,
    IssuingOperationalRegion INT, IssuingSectionNb INT, ManagerCommissionPercentage DECIMAL, ManagerNb INT);

-- temporary quotes, serialized as SerialisedQuoteDAO writes them
CREATE TABLE SerialisedQuote (
    PolSeqNb VARCHAR(20), QuoteNb VARCHAR(20), VersionNb INT, CreateDate DATETIME, Data BLOB,
    PRIMARY KEY (PolSeqNb, QuoteNb, VersionNb));

CREATE TABLE ClientRelationship (
    AbsoluteKey INT, SecondaryAbsoluteKey INT, TypeCode VARCHAR(5), SecondaryRelationTypeCode VARCHAR(5));

CREATE TABLE UserDetail (
    UserId VARCHAR(20) PRIMARY KEY, Password VARCHAR(50), BackDateAllowed CHAR(1), IntermediaryNb INT);

-- settings by the keys of ConfigConst (and the data-patch and link keys)
CREATE TABLE Config (ConfigKey VARCHAR(50) PRIMARY KEY, ConfigValue VARCHAR(255));

-- Lookup database

-- code lists: ListName names the list, Code is the code, CompanyCode where a list differs by company
CREATE TABLE LookupCode (
    ListName VARCHAR(30), Code VARCHAR(10), LanguageCode VARCHAR(2), Description VARCHAR(100),
    CompanyCode CHAR(1), SortOrder INT);

CREATE TABLE Region (
    Code INT, MOMCode INT, CompanyCode CHAR(1), LanguageCode VARCHAR(2), Description VARCHAR(50),
    ControlRegion INT, CountryCode VARCHAR(3), IsClosed CHAR(1));

CREATE TABLE PackageClass (
    Code VARCHAR(5), LanguageCode VARCHAR(2), Description VARCHAR(50), IsDefault CHAR(1), FindExisting CHAR(1),
    StartDate DATETIME, EndDate DATETIME);

CREATE TABLE Package (
    PackageCode VARCHAR(5), PackageClassCode VARCHAR(5), ProposalTypeCode VARCHAR(2), LanguageCode VARCHAR(2),
    Description VARCHAR(100), StartDate DATETIME, EndDate DATETIME);

CREATE TABLE Occupation (
    OccupationCode VARCHAR(10), LanguageCode VARCHAR(2), Description VARCHAR(100), LoadingTypeCode CHAR(1),
    DisabilityClassCode CHAR(1), AccidentClassCode CHAR(1));

-- the disability (D) and accident (A) classes open to an occupation
CREATE TABLE OccupationClass (
    OccupationCode VARCHAR(10), ClassType CHAR(1), ClassCode CHAR(1), LanguageCode VARCHAR(2), Description VARCHAR(50));

CREATE TABLE EducationLevel (
    CompanyCode CHAR(1), EducationLevelCode CHAR(1), LanguageCode VARCHAR(2), Description VARCHAR(50), NQFCode VARCHAR(5));

-- the tool-tip texts (HelpInfo), under the name the lookup-data sync (016 DataSync) refreshes
CREATE TABLE TOOLTIP_SQL (Number INT, Description VARCHAR(255));

-- the program versions in force (AppVersion), under the name the lookup-data sync refreshes
CREATE TABLE QUOTE_APPLICATN_VERSN_SQL (VersionNb VARCHAR(20), StartDate DATETIME, EndDate DATETIME, GracePeriod INT);

-- the product (rates) version in force on a quote date
CREATE TABLE ProductVersion (VersionNb VARCHAR(20), StartDate DATETIME, EndDate DATETIME);

CREATE TABLE IncomeGrouping (IncomeGroupingCode VARCHAR(5), FromAmount DECIMAL, ToAmount DECIMAL);

CREATE TABLE StopOrderAgency (
    CompanyCode CHAR(1), StopOrderAgencyCode INT, StopOrderAgencyDescription VARCHAR(100),
    AgencyCTRADJALW_IND CHAR(1), GovernmentInstitutionInd CHAR(1), Approved CHAR(1), DrataTia CHAR(1));

CREATE TABLE InvestmentFund (
    InvestmentFundCode INT, InvestmentFundDescription VARCHAR(100), RiskProfileCode VARCHAR(5), NewBusinessInd VARCHAR(1));

CREATE TABLE IntermediaryBranch (
    OperationalRegion INT, ManagerName VARCHAR(50), ManagerSurname VARCHAR(50), ManagerInitials VARCHAR(10),
    BranchPhoneNb VARCHAR(20));

-- document types: Category groups them (a documents code, OTHER, ...)
CREATE TABLE DocumentType (
    Category VARCHAR(10), Code VARCHAR(10), LanguageCode VARCHAR(2), Description VARCHAR(100),
    StartDate DATETIME, EndDate DATETIME);
