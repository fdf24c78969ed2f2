/*
 * Defines string names for model fields, grouped by prefixes such as CLIENT_, PERSON_, QUOTE_,
 * ADDRESS_, INTERMEDIARY_, INSTITUTION_, BENEFITCOMMISSION_ and BENEFIT_. Every member is a public
 * const string with no logic. They are read through the type name, and their text is copied into
 * the code that uses them when that code is compiled. Many values repeat across groups, so a value
 * on its own does not show which group it came from.
 */
namespace DalroRel.Model {
    /// <summary>
    /// The class holds only constants, and const members are implicitly static, so an instance adds
    /// nothing. After a value changes, every assembly that uses it must be rebuilt to see the new
    /// text.
    /// </summary>
    public class FieldConstant {
        /// <summary>
        /// Each of these eleven CLIENT_ values has a twin with the same text in PERSON_ and in
        /// INSTITUTION_. For example, CLIENT_TAXREFNB, PERSON_TAXREFNB and INSTITUTION_TAXREFNB all
        /// hold "TaxRefNb".
        /// </summary>
        public const string CLIENT_ABSOLUTEKEY = "AbsoluteKey";
        public const string CLIENT_TYPECODE = "TypeCode";
        public const string CLIENT_LANGUAGECODE = "LanguageCode";
        public const string CLIENT_TAXOFFICENAME = "TaxOfficeName";
        public const string CLIENT_TAXREFNB = "TaxRefNb";
        public const string CLIENT_TAXSTATUSCODE = "TaxStatusCode";
        public const string CLIENT_CLIENTRELATIONSHIP = "ClientRelationship";
        public const string CLIENT_CONTACTINFOLIST = "ContactInfoList";
        public const string CLIENT_HOMEADDRESS = "HomeAddress";
        public const string CLIENT_POSTALADDRESS = "PostalAddress";
        /// <summary>
        /// Every group here has an ISNEW constant, and all of them hold "IsNew", so comparing
        /// against any one of them gives the same result.
        /// </summary>
        public const string CLIENT_ISNEW = "IsNew";

        public const string PERSON_EXISTINGINSURANCE = "ExistingInsurance";
        /// <summary>
        /// Seven PERSON_ values repeat word for word in QUOTESOCIOECONOMICINFO_: VoluntaryAIDSTest,
        /// EducationLevelCode, IncomeGroupingCode, IsSmoker, MonthlyIncome,
        /// OccupationAccidentClassCode and OccupationTypeCode.
        /// </summary>
        public const string PERSON_VOLUNTARYAIDSTEST = "VoluntaryAIDSTest";
        public const string PERSON_DOB = "DOB";
        public const string PERSON_EDUCATIONLEVELCODE = "EducationLevelCode";
        public const string PERSON_FIRSTNAME = "FirstName";
        public const string PERSON_FOREIGNIDNB = "ForeignIdNb";
        public const string PERSON_FULLINITIALS = "FullInitials";
        public const string PERSON_HOMELANGUAGECODE = "HomeLanguageCode";
        public const string PERSON_IDNUMBER = "IdNumber";
        public const string PERSON_INCOMEGROUPINGCODE = "IncomeGroupingCode";
        public const string PERSON_ISDRATATIASTAFF = "IsDratatiaStaff";
        public const string PERSON_ISSMOKER = "IsSmoker";
        public const string PERSON_ISSTUDENT = "IsStudent";
        public const string PERSON_MAIDENNAME = "MaidenName";
        public const string PERSON_MARITALSTATUSCODE = "MaritalStatusCode";
        public const string PERSON_MONTHLYINCOME = "MonthlyIncome";
        public const string PERSON_OCCUPATIONACCIDENTCLASSCODE = "OccupationAccidentClassCode";
        /// <summary>
        /// Unlike the accident-class and occupation-type names, this value does not equal
        /// QUOTESOCIOECONOMICINFO_OCCUPATIONDISABILITYCLASSCODE, so the two are not interchangeable
        /// in string comparisons.
        /// </summary>
        public const string PERSONOccupationDisabilityClassCodeE = "OccupationalDissabilityClassCode";
        public const string PERSON_OCCUPATIONTYPECODE = "OccupationTypeCode";
        public const string PERSON_SECONDNAME = "SecondName";
        public const string PERSON_SEXTYPECODE = "SexTypeCode";
        public const string PERSON_SURNAME = "Surname";
        public const string PERSON_TITLECODE = "TitleCode";
        public const string PERSON_ABSOLUTEKEY = "AbsoluteKey";
        public const string PERSON_TYPECODE = "TypeCode";
        public const string PERSON_LANGUAGECODE = "LanguageCode";
        public const string PERSON_TAXOFFICENAME = "TaxOfficeName";
        public const string PERSON_TAXREFNB = "TaxRefNb";
        public const string PERSON_TAXSTATUSCODE = "TaxStatusCode";
        public const string PERSON_CLIENTRELATIONSHIP = "ClientRelationship";
        public const string PERSON_CONTACTINFOLIST = "ContactInfoList";
        public const string PERSON_HOMEADDRESS = "HomeAddress";
        public const string PERSON_POSTALADDRESS = "PostalAddress";
        public const string PERSON_ISNEW = "IsNew";

        public const string CLAIMPAYMENT_ANNUITYAMOUNTSPLITPERCENTAGE = "AnnuityAmountSplitPercentage";
        public const string CLAIMPAYMENT_INSTALLMENT = "Installment";
        public const string CLAIMPAYMENT_LASTUPDATE = "LastUpdate";
        public const string CLAIMPAYMENT_PAYMENTPOLICYSEQUENCENB = "PaymentPolicySequenceNb";
        public const string CLAIMPAYMENT_PAYMENTTYPECODE = "PaymentTypeCode";
        /// <summary>
        /// Holds the same text as INSUREDLIFE_PRODUCTRELATIONCODE.
        /// </summary>
        public const string CLAIMPAYMENT_PRODUCTRELATIONCODE = "ProductRelationCode";
        public const string CLAIMPAYMENT_ISNEW = "IsNew";

        /// <summary>
        /// QUOTE_ is the largest group, and several of its values are shared. QUOTE_COMPANYCODE,
        /// QUOTE_REGIONCODE and QUOTE_STATUSCODE equal their INTERMEDIARY_ twins. QUOTE_COUNTRYCODE
        /// equals ADDRESS_COUNTRYCODE, QUOTE_QUOTEDATE equals BENEFIT_QUOTEDATE, and QUOTE_TYPECODE
        /// equals the CLIENT_, PERSON_, BENEFITLOADING_ and INSTITUTION_ TYPECODE names.
        /// </summary>
        public const string QUOTE_BENEFITLIST = "BenefitList";
        public const string QUOTE_INSUREDLIVES = "InsuredLives";
        public const string QUOTE_AIMINCREASEMONTH = "AimIncreaseMonth";
        public const string QUOTE_AIMINCREASEPERCENTAGE = "AimIncreasePercentage";
        public const string QUOTE_AIMINCREASETYPECODE = "AimIncreaseTypeCode";
        public const string QUOTE_AIMTYPECODE = "AimTypeCode";
        public const string QUOTE_BANKACCOUNTTYPECODE = "BankAccountTypeCode";
        public const string QUOTE_CAPITALPRESERVATIONPERCENTAGE = "CapitalPreservationPercentage";
        public const string QUOTE_CAPITALSOURCECODE = "CapitalSourceCode";
        public const string QUOTE_CAPTUREDTOTALPREMIUM = "CapturedTotalPremium";
        public const string QUOTE_CAPTUREUSERNAME = "CaptureUserName";
        public const string QUOTE_CASHBONUSOPTIONPERCENTAGE = "CashBonusOptionPercentage";
        public const string QUOTE_COMPANYCODE = "CompanyCode";
        public const string QUOTE_COUNTRYCODE = "CountryCode";
        public const string QUOTE_COVERREDUCEDPERCENTAGE = "CoverReducedPercentage";
        public const string QUOTE_CURRENCYUNITCODE = "CurrencyUnitCode";
        public const string QUOTE_DESCRIPTION = "Description";
        public const string QUOTE_DISCOUNTTYPECODE = "DiscountTypeCode";
        public const string QUOTE_DYNAMICLIFEVERSIONNB = "DynamicLifeVersionNb";
        public const string QUOTE_FLIPEFFECTIVEDATE = "FlipEffectiveDate";
        public const string QUOTE_FREQUENCYCODE = "FrequencyCode";
        public const string QUOTE_FUNDBOOSTERAMOUNT = "FundBoosterAmount";
        public const string QUOTE_FUNDCODE = "FundCode";
        public const string QUOTE_FUTURECOVERCLAIMCODE = "FutureCoverClaimCode";
        public const string QUOTE_GUARANTEEDTERM = "GuaranteedTerm";
        public const string QUOTE_INSURANCETYPECODE = "InsuranceTypeCode";
        public const string QUOTE_INVESTMENTAMOUNT = "InvestmentAmount";
        public const string QUOTE_ISCOVERGUARANTEED = "IsCoverGuaranteed";
        public const string QUOTE_ISKVNOCHILDREN = "IsKvNoChildren";
        public const string QUOTE_ISMEDICCARD = "IsMedicCard";
        public const string QUOTE_ISMINIDYNAMICLIFE = "IsMiniDynamicLife";
        public const string QUOTE_ISDEFERREDAIM = "IsDeferredAim";
        public const string QUOTE_ISUROREVIEW = "IsUroReview";
        public const string QUOTE_ISSTOPORDERBEHINDSCHEDULE = "IsStopOrderBehindSchedule";
        public const string QUOTE_LASTUSEDDATE = "LastUsedDate";
        public const string QUOTE_LOYALTYBONUSCODE = "LoyaltyBonusCode";
        public const string QUOTE_LOYALTYBONUSOPTIONCODE = "LoyaltyBonusOptionCode";
        public const string QUOTE_LOYALTYBONUSPERCENTAGE = "LoyaltyBonusPercentage";
        public const string QUOTE_MATURITYBONUS = "MaturityBonus";
        public const string QUOTE_MAXPREMIUMINCREASEPERCENTAGE = "MaxPremiumIncreasePercentage";
        public const string QUOTE_MODEOFPAYMENTCODE = "ModeOfPaymentCode";
        public const string QUOTE_MORTAGEGUARANTEEPERIOD = "MortalityGuaranteePeriod";
        public const string QUOTE_NEXTINCREASEOPTIONDATE = "NextIncreaseOptionDate";
        public const string QUOTE_OWNER = "Owner";
        public const string QUOTE_PACKAGECLASS = "PackageClass";
        public const string QUOTE_PACKAGECODE = "PackageCode";
        public const string QUOTE_PACKAGEGROUPCODE = "PackageGroupCode";
        public const string QUOTE_PACKAGEUNITS = "PackageUnits";
        public const string QUOTE_PERSONALBRANDNAME = "PersonalBrandName";
        public const string QUOTE_POLICYCHANGEDCODE = "PolicyChangedCode";
        public const string QUOTE_POLICYENTRYDATE = "PolicyEntryDate";
        public const string QUOTE_POLICYNB = "PolicyNb";
        public const string QUOTE_PREMIUM = "Premium";
        public const string QUOTE_PREMIUMDEBT = "PremiumDebt";
        public const string QUOTE_PREMIUMDIFFRECOVERYAMOUNT = "PremiumDiffRecoveryAmount";
        public const string QUOTE_PREMIUMDISCOUNT = "PremiumDiscount";
        public const string QUOTE_PREMIUMDISCOUNTPERCENTAGE = "PremiumDiscountPercentage";
        public const string QUOTE_PREMIUMENTRYDATE = "PremiumEntryDate";
        public const string QUOTE_PREMIUMINTEREST = "PremiumInterest";
        public const string QUOTE_PREMIUMSKIPMONTH = "PremiumSkipMonth";
        public const string QUOTE_PROPOSALQUOTEDATE = "ProposalQuoteDate";
        public const string QUOTE_PROPOSALTYPECODE = "ProposalTypeCode";
        public const string QUOTE_QUOTEDATE = "QuoteDate";
        public const string QUOTE_QUOTEINTERMEDIARY = "QuoteIntermediary";
        public const string QUOTE_QUOTENB = "QuoteNb";
        public const string QUOTE_QUOTEORIGINCODE = "QuoteOriginCode";
        public const string QUOTE_QUOTEORIGINDATE = "QuoteOriginDate";
        public const string QUOTE_REGIONCODE = "RegionCode";
        public const string QUOTE_STAMPDUTY = "StampDuty";
        public const string QUOTE_STATUSCODE = "StatusCode";
        public const string QUOTE_STOPORDERAGENCYCODE = "StopOrderAgencyCode";
        public const string QUOTE_TYPECODE = "TypeCode";
        public const string QUOTE_UROREVIEWAMOUNT = "UroReviewAmount";
        public const string QUOTE_UROREVIEWYEAR = "UroReviewYear";
        public const string QUOTE_USECORRESPONDENCETOCLIENT = "UseCorrespondenceToClient";
        public const string QUOTE_ISNEW = "IsNew";

        /// <summary>
        /// Apart from PORTFOLIO_ISNEW, no PORTFOLIO_ value appears in any other group.
        /// </summary>
        public const string PORTFOLIO_TRANSFERTOACE = "TransferToAce";
        public const string PORTFOLIO_PORTFOLIONB = "PortfolioNb";
        public const string PORTFOLIO_QUOTELIST = "QuoteList";
        public const string PORTFOLIO_ISNEW = "IsNew";

        /// <summary>
        /// Besides the values it shares with PERSON_, this group adds AidsClassCode,
        /// NonInsurableOptionCode, RaterCode and HasUndergoneAidsTest. HasUndergoneAidsTest writes
        /// "Aids" in lower case while VoluntaryAIDSTest uses capitals. Ordinal string equality
        /// treats these as different text.
        /// </summary>
        public const string QUOTESOCIOECONOMICINFO_AIDSCLASSCODE = "AidsClassCode";
        public const string QUOTESOCIOECONOMICINFO_VOLUNTARYAIDSTEST = "VoluntaryAIDSTest";
        public const string QUOTESOCIOECONOMICINFO_EDUCATIONLEVELCODE = "EducationLevelCode";
        public const string QUOTESOCIOECONOMICINFO_INCOMEGROUPINGCODE = "IncomeGroupingCode";
        public const string QUOTESOCIOECONOMICINFO_ISSMOKER = "IsSmoker";
        public const string QUOTESOCIOECONOMICINFO_MONTHLYINCOME = "MonthlyIncome";
        public const string QUOTESOCIOECONOMICINFO_NONINSURABLEOPTIONCODE = "NonInsurableOptionCode";
        public const string QUOTESOCIOECONOMICINFO_OCCUPATIONACCIDENTCLASSCODE = "OccupationAccidentClassCode";
        public const string QUOTESOCIOECONOMICINFO_OCCUPATIONDISABILITYCLASSCODE = "OccupationDisabilityClassCode";
        public const string QUOTESOCIOECONOMICINFO_OCCUPATIONTYPECODE = "OccupationTypeCode";
        public const string QUOTESOCIOECONOMICINFO_RATERCODE = "RaterCode";
        public const string QUOTESOCIOECONOMICINFO_HASUNDERGONEAIDSTEST = "HasUndergoneAidsTest";
        public const string QUOTESOCIOECONOMICINFO_ISNEW = "IsNew";

        /// <summary>
        /// Apart from ISNEW, both names in this group are unique to it.
        /// </summary>
        public const string BENEFITQUOTEVALUE_HIGHRIRPERCENTAGE = "HighRIRPercentage";
        public const string BENEFITQUOTEVALUE_LOWRIRPERCENTAGE = "LowRIRPercentage";
        public const string BENEFITQUOTEVALUE_ISNEW = "IsNew";

        /// <summary>
        /// BENEFITLOADING_TERM equals BENEFIT_TERM, and BENEFITLOADING_TYPECODE equals the other
        /// TypeCode names. These fields therefore cannot be told apart by their string alone.
        /// </summary>
        public const string BENEFITLOADING_COSTOFLOADINGCOVER = "CostOfLoadingCover";
        public const string BENEFITLOADING_EXTRALOADPERTHOUSANDRATEAMOUNT = "ExtraLoadPerThousandRateAmount";
        public const string BENEFITLOADING_EXTRAMORTALITYPREMIUM = "ExtraMortalityPremium";
        public const string BENEFITLOADING_LOADINGOFFICEPREMIUM = "LoadingOfficePremium";
        public const string BENEFITLOADING_TERM = "Term";
        public const string BENEFITLOADING_TYPECODE = "TypeCode";
        public const string BENEFITLOADING_ISNEW = "IsNew";

        /// <summary>
        /// The first eight ADDRESS_ values are single words with no spaces. The names from
        /// ADDRESS_CAREOFNAME to ADDRESS_SUBURBAREA hold phrases with spaces, such as "Care Of
        /// Name" and "PO Box Address". Any comparison must use the exact text, spaces included.
        /// </summary>
        public const string ADDRESS_ADDRESSTYPECODE = "AddressTypeCode";
        public const string ADDRESS_COUNTRYCODE = "CountryCode";
        public const string ADDRESS_LASTCHANGEDATE = "LastChangeDate";
        public const string ADDRESS_LINE1 = "Line1";
        public const string ADDRESS_LINE2 = "Line2";
        public const string ADDRESS_POSTALCODE = "PostalCode";
        public const string ADDRESS_SUBURB = "Suburb";
        public const string ADDRESS_TOWN = "Town";
        public const string ADDRESS_CAREOFNAME = "Care Of Name";
        public const string ADDRESS_UNITNUMBER = "Unit Number";
        public const string ARRESS_BUILDINGNAME = "Building Name";
        public const string ADDRESS_STREETNUMBER = "Street Number";
        public const string ADDRESS_STREETNAME = "Street Name";
        public const string ADDRESS_BOXNUMBER = "PO Box Address";
        public const string ADDRESS_SUBURBAREA = "Area in Suburb";
        /// <summary>
        /// ADDRESS_NEWSUBURB and ADDRESS_NEWTOWN hold exactly the same text as ADDRESS_SUBURB and
        /// ADDRESS_TOWN. For example, ADDRESS_NEWTOWN and ADDRESS_TOWN both compare equal to
        /// "Town", so the NEW names and the plain ones identify the same field.
        /// </summary>
        public const string ADDRESS_NEWSUBURB = "Suburb";
        public const string ADDRESS_NEWTOWN = "Town";
        public const string ADDRESS_ISNEW = "IsNew";

        /// <summary>
        /// INTERMEDIARY_FIRSTNAME and INTERMEDIARY_SURNAME equal PERSON_FIRSTNAME and
        /// PERSON_SURNAME. INTERMEDIARY_CONTACTINFOLIST equals the CLIENT_ one.
        /// INTERMEDIARY_CLIENTLIST is the only constant holding "ClientList".
        /// </summary>
        public const string INTERMEDIARY_COMPANYCODE = "CompanyCode";
        public const string INTERMEDIARY_CONTROLLINGINTERMEDIARYNB = "ControllingIntermediaryNb";
        public const string INTERMEDIARY_FIRSTNAME = "FirstName";
        public const string INTERMEDIARY_INTERMEDIARYNB = "IntermediaryNb";
        public const string INTERMEDIARY_REGIONCODE = "RegionCode";
        public const string INTERMEDIARY_STATUSCODE = "StatusCode";
        public const string INTERMEDIARY_SURNAME = "Surname";
        public const string INTERMEDIARY_MODEOFMARKETINGCODE = "ModeOfMarketingCode";
        public const string INTERMEDIARY_CLIENTLIST = "ClientList";
        public const string INTERMEDIARY_CONTACTINFOLIST = "ContactInfoList";
        public const string INTERMEDIARY_ISNEW = "IsNew";

        public const string EXISTINGINSURANCE_COVERAMOUNT = "CoverAmount";
        /// <summary>
        /// Names the CoverType field, the member ExistingInsuranceList uses as its key. Its value
        /// decides which of that list's properties, "01" to "10", can find the entry.
        /// </summary>
        public const string EXISTINGINSURANCE_COVERTYPE = "CoverType";
        public const string EXISTINGINSURANCE_ISNEW = "IsNew";

        /// <summary>
        /// INSUREDLIFE_PRODUCTRELATIONCODE shares its text with CLAIMPAYMENT_PRODUCTRELATIONCODE.
        /// The other INSUREDLIFE_ values, apart from ISNEW, appear in no other group.
        /// </summary>
        public const string INSUREDLIFE_CLIENT = "Client";
        public const string INSUREDLIFE_SOCIOECONOMICINFO = "SocioEconomicInfo";
        public const string INSUREDLIFE_AGENEXTBIRTHDAY = "AgeNextBirthday";
        public const string INSUREDLIFE_CHILDSTATUSCODE = "ChildStatusCode";
        public const string INSUREDLIFE_INSUREDLIFELEGACYCODE = "InsuredLifeLegacyCode";
        public const string INSUREDLIFE_PRODUCTRELATIONCODE = "ProductRelationCode";
        public const string INSUREDLIFE_RELATIONTOFIRSTLIFE = "RelationToFirstLife";
        public const string INSUREDLIFE_RELATIONTOOWNER = "RelationToOwner";
        public const string INSUREDLIFE_ISPAYER = "IsPayer";
        public const string INSUREDLIFE_ISNEW = "IsNew";

        /// <summary>
        /// The first five INSTITUTION_ names are unique to this group. The rest equal the CLIENT_
        /// values one for one. For example, INSTITUTION_HOMEADDRESS and CLIENT_HOMEADDRESS both
        /// hold "HomeAddress".
        /// </summary>
        public const string INSTITUTION_BRANCHNAME = "BranchName";
        public const string INSTITUTION_CONTACTPERSON = "ContactPerson";
        public const string INSTITUTION_NAME = "Name";
        public const string INSTITUTION_REGISTRATIONNB = "RegistrationNb";
        public const string INSTITUTION_VATNB = "VATNb";
        public const string INSTITUTION_ABSOLUTEKEY = "AbsoluteKey";
        public const string INSTITUTION_TYPECODE = "TypeCode";
        public const string INSTITUTION_LANGUAGECODE = "LanguageCode";
        public const string INSTITUTION_TAXOFFICENAME = "TaxOfficeName";
        public const string INSTITUTION_TAXREFNB = "TaxRefNb";
        public const string INSTITUTION_TAXSTATUSCODE = "TaxStatusCode";
        public const string INSTITUTION_CLIENTRELATIONSHIP = "ClientRelationship";
        public const string INSTITUTION_CONTACTINFOLIST = "ContactInfoList";
        public const string INSTITUTION_HOMEADDRESS = "HomeAddress";
        public const string INSTITUTION_POSTALADDRESS = "PostalAddress";
        public const string INSTITUTION_ISNEW = "IsNew";

        /// <summary>
        /// Apart from IsNew, every BENEFITCOMMISSION_ value is unique to this group. Casing varies
        /// inside it: INTERMEDIARYCFG holds "intermediaryCfg" with a lower-case first letter, and
        /// LUMPSUMINTERMEDIARYCFG holds "LumpSumintermediaryCfg". Case-sensitive comparisons must
        /// match these exactly.
        /// </summary>
        public const string BENEFITCOMMISSION_BASISCODE = "BasisCode";
        public const string BENEFITCOMMISSION_CALCTERNCODE = "CalcTernCode";
        public const string BENEFITCOMMISSION_COMMISSION = "Commission";
        public const string BENEFITCOMMISSION_COMMISSIONFACTOR = "CommissionFactor";
        public const string BENEFITCOMMISSION_COMMISSIONPAYMENTBASISCODE = "CommissionPaymentBasisCode";
        public const string BENEFITCOMMISSION_COMMISSIONREINVESTEDPERCENTAGE = "CommissionReinvestedPercentage";
        public const string BENEFITCOMMISSION_COMPETITIONCOMMISSION = "CompetitionCommission";
        public const string BENEFITCOMMISSION_CREDITCODE = "CreditCode";
        public const string BENEFITCOMMISSION_INTERMEDIARYCFG = "intermediaryCfg";
        public const string BENEFITCOMMISSION_LUMPSUMCOMMISSIONAMOUNT = "LumpSumCommissionAmount";
        public const string BENEFITCOMMISSION_LUMPSUMCOMPETITIONCOMMISSION = "LumpSumCompetitionCommission";
        public const string BENEFITCOMMISSION_LUMPSUMINTERMEDIARYCFG = "LumpSumintermediaryCfg";
        public const string BENEFITCOMMISSION_MAXCOMMISSIONTERM = "MaxCommissionTerm";
        public const string BENEFITCOMMISSION_POLICYNUMBERLDG = "PolicyNumberLDG";
        public const string BENEFITCOMMISSION_UPFRONTCOMMISSIONPERCENTAGE = "UpfrontCommissionPercentage";
        public const string BENEFITCOMMISSION_ISNEW = "IsNew";
        /// <summary>
        /// The contact-info names start here without a blank line. "Code" and "Val" are held by no
        /// other constant, so exact comparison never confuses them with the many longer *Code
        /// values.
        /// </summary>
        public const string CONTACTINFO_CODE = "Code";
        public const string CONTACTINFO_VAL = "Val";
        public const string CONTACTINFO_ISNEW = "IsNew";

        /// <summary>
        /// Apart from IsNew, every CAPTUREDVALUES_ value is unique.
        /// CAPTUREDVALUES_BENEFITSUMINSURED holds "BenefitSumInsured" and BENEFIT_SUMINSURED holds
        /// "SumInsured", so they are separate keys.
        /// </summary>
        public const string CAPTUREDVALUES_BENEFITINSTALLMENT = "BenefitInstallment";
        public const string CAPTUREDVALUES_BENEFITOFCPREMIUM = "BenefitOfcPremium";
        public const string CAPTUREDVALUES_BENEFITSUMINSURED = "BenefitSumInsured";
        public const string CAPTUREDVALUES_INCOMETAXPERCENTAGE = "IncomeTaxPercentage";
        public const string CAPTUREDVALUES_TOTALCREDIT = "TotalCredit";
        public const string CAPTUREDVALUES_ISNEW = "IsNew";

        /// <summary>
        /// BENEFIT_ values are unique apart from three: BENEFIT_QUOTEDATE equals QUOTE_QUOTEDATE,
        /// BENEFIT_TERM equals BENEFITLOADING_TERM, and BENEFIT_ISNEW is the shared "IsNew".
        /// </summary>
        public const string BENEFIT_AIMCOVERINCREASEPERCENTAGE = "AimCoverIncreasePercentage";
        public const string BENEFIT_ALLOCATIONAMOUNT = "AllocationAmount";
        public const string BENEFIT_BENEFITWAITINGPERIODCODE = "BenefitWaitingPeriodCode";
        public const string BENEFIT_COSTOFCOVER = "CostOfCover";
        public const string BENEFIT_DISABILITYCOVERTYPECODE = "DisabilityCoverTypeCode";
        /// <summary>
        /// C# identifiers are case-sensitive, so this constant can only be referenced with its
        /// Benefit_ prefix exactly as written.
        /// </summary>
        public const string Benefit_DREADDISEASECOVERTYPECODE = "DreadDiseaseCoverTypeCode";
        public const string BENEFIT_ENTRYDATE = "EntryDate";
        public const string BENEFIT_EXPENSEPREMIUM = "ExpensePremium";
        public const string BENEFIT_GUARANTEEDDEATHCOVER = "GuaranteedDeathCover";
        public const string BENEFIT_HASAIDSCOVERONBENEFIT = "HasAidsCoverOnBenefit";
        public const string BENEFIT_ISAFTERCLAIMAIMOPTION = "IsAfterClaimAimOption";
        public const string BENEFIT_ISAIM = "IsAim";
        public const string BENEFIT_ISBASICBENEFIT = "IsBasicBenefit";
        public const string BENEFIT_ISINVESTMENTFUND = "IsInvestmentFund";
        public const string BENEFIT_LEVELOFLIFECOVERCODE = "LevelOfLifeCoverCode";
        public const string BENEFIT_LIVESCOVEREDOPTIONCODE = "LivesCoveredOptionCode";
        /// <summary>
        /// The value writes "Lumpsum" with a lower-case s, unlike the LumpSum values in
        /// BENEFITCOMMISSION_, so exact comparisons need this casing.
        /// </summary>
        public const string BENEFIT_LUMPSUMSUMINSURED = "LumpsumSumInsured";
        public const string BENEFIT_MEDICALBENEFITINCREASEOPTIONAMOUNT = "MedicalBenefitIncreaseOptionAmount";
        public const string BENEFIT_MEDICALBENEFITINCREASESKIPPEDNB = "MedicalBenefitIncreaseSkippedNb";
        public const string BENEFIT_NOCLAIMPERCENTAGE = "NoClaimPercentage";
        public const string BENEFIT_OFFICEPREMIUM = "OfficePremium";
        public const string BENEFIT_ORIGINALBENEFITSUMINSURED = "OriginalBenefitSumInsured";
        public const string BENEFIT_PHYSICALIMPAIRMENTCOVERTYPECODE = "PhysicalImpairmentCoverTypeCode";
        public const string BENEFIT_PREMIUMBASISVERSION = "PremiumBasisVersion";
        public const string BENEFIT_PREMIUMTERM = "PremiumTerm";
        public const string BENEFIT_QUOTEDATE = "QuoteDate";
        public const string BENEFIT_SUMINSURED = "SumInsured";
        public const string BENEFIT_SUMINSUREDATRISK = "SumInsuredAtRisk";
        public const string BENEFIT_TAKEONCODE = "TakeOnCode";
        public const string BENEFIT_TAKEONSEQUENCENB = "TakeOnSequenceNb";
        public const string BENEFIT_TERM = "Term";
        public const string BENEFIT_VALUATIONPREMIUM = "ValuationPremium";
        public const string BENEFIT_VALUATIONSUMINSURED = "ValuationSumInsured";
        public const string BENEFIT_ISNEW = "IsNew";
    }
}
