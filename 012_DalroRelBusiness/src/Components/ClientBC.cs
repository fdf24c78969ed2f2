/*
 * Holds the business rules for clients (persons, institutions, and child, extended family and
 * parent lives) and sits between the screens and the data layer in IO.IO. New clients are built
 * with fixed type codes and, for persons and institutions, empty addresses, then initialised from
 * lookup lists so each coded field holds a value the list supplies. Prepare and OnChange methods
 * fill defaults and lock, unlock or clear fields when the country or tax status changes.
 * Validation does not throw for bad data: it sets HasError on the failing field and adds a message
 * key to the returned DalroRelResultList. Save writes through IO.IO only when that list has not
 * reached FATAL.
 */
namespace DalroRel.Business.Components
{
    #region Using Directives

    using DalroRel.Model;
    using DalroRel.Model.Container;
    using DalroRel.Model.Errors;
    using DalroRel.Model.LookupData;
    using DalroRel.Model.SearchCriteria;
    using DalroRel.Util;
    using Message = DalroRel.Util.Message;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    #endregion

    #region ClientBC

    /// <summary>
    /// Client business component
    /// </summary>
    public partial class ClientBC
    {
        #region public methods

        /// <summary>
        /// Delete all old absolute keys
        /// </summary>
        /// <returns></returns>
        public DalroRelResultList DeleteOldAbsoluteKeys()
        {
            // Delegates to the data layer, and the result list carries whatever messages IO.IO
            // reports.
            return IO.IO.DeleteOldAbsoluteKeys();
        }

        #region CreateNew

        /// <summary>
        /// Create new Person
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList CreateNewPerson(out Person person,
            Intermediary intermediary)
        {
            // A blank person gets type 'P', a home address typed 'H', a postal address typed 'P'
            // and an empty contact list. The addresses must exist before InitialisePerson runs,
            // because its premium rating step reads person.HomeAddress.CountryCode.
            person = new Person();

            person.TypeCode.Val = 'P';
            person.HomeAddress = new Address();
            person.HomeAddress.AddressTypeCode.Val = 'H';
            person.PostalAddress = new Address();
            person.PostalAddress.AddressTypeCode.Val = 'P';
            person.ContactInfoList = new AbstractBOList<ContactInfo>();

            person.IsNew = true;

            // The list InitialisePerson returns, including any lookup messages, is not passed on;
            // the caller always gets the empty list built on the next line.
            InitialisePerson(person);

            return new DalroRelResultList();
        }

        /// <summary>
        /// return new child
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList CreateNewChild(out Person person,
            Intermediary intermediary)
        {
            // A child gets only the person type code. No addresses and no contact list are
            // created, so HomeAddress and PostalAddress start null; LinkChildAddressDetails is one
            // place that can fill them later from the first life on a quote.
            person = new Person();

            person.TypeCode.Val = 'P';

            person.IsNew = true;

            // InitialiseChild settles only the sex code. Language, tax status and premium rating
            // fields stay as they are, and its messages are not returned.
            InitialiseChild(person);

            return new DalroRelResultList();
        }

        /// <summary>
        /// Create new institution
        /// </summary>
        /// <param name="intermediary"></param>
        /// <param name="institution"></param>
        /// <returns></returns>
        public static DalroRelResultList CreateNewInstitution(Intermediary intermediary,
            out Institution institution)
        {
            // Mirrors CreateNewPerson with type 'I'. Both addresses and an empty contact list are
            // created so that later address and contact validation has objects to work on.
            institution = new Institution();

            institution.TypeCode.Val = 'I';
            institution.HomeAddress = new Address();
            institution.HomeAddress.AddressTypeCode.Val = 'H';
            institution.PostalAddress = new Address();
            institution.PostalAddress.AddressTypeCode.Val = 'P';
            institution.ContactInfoList = new AbstractBOList<ContactInfo>();
            institution.IsNew = true;

            // For an institution, only language and tax status are defaulted, and the returned
            // messages are dropped as in CreateNewPerson.
            InitialiseInstitution(institution);

            return new DalroRelResultList();
        }

        #endregion
        #region Prepare

        /// <summary>
        /// Prepare a person
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList PreparePerson(Person person,
            Intermediary intermediary)
        {
            // PrepareClient runs first, so LanguageCode is filled before the person-specific
            // defaults below.
            PrepareClient(person, intermediary);
            // When only a foreign ID was captured, it is moved into IdNumber and the foreign field
            // is blanked, so the identifier ends up in IdNumber. Example: IdNumber empty and
            // ForeignIdNb 'X1' give IdNumber 'X1' and ForeignIdNb ''.
            if (!person.IdNumber.HasValue && person.ForeignIdNb.HasValue)
            {
                person.IdNumber = person.ForeignIdNb.Copy();
                person.ForeignIdNb.Val = string.Empty;
            }
            // Only an empty home language text is replaced; any other value, whether listed or
            // not, is kept here and checked only by InitialisePerson.
            if (person.HomeLanguageCode.Val == "")
            {
                person.HomeLanguageCode.Val = "E";
            }

            // Preparing produces no messages, so the result is always an empty list.
            return new DalroRelResultList();
        }

        /// <summary>
        /// Prepare an institution
        /// </summary>
        /// <param name="institution"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList PrepareInstitution(Institution institution,
            Intermediary intermediary)
        {
            // An institution only gets the language default from PrepareClient, and the
            // intermediary is not read.
            PrepareClient(institution, intermediary);
            return new DalroRelResultList();
        }

        #region OnChange

        /// <summary>
        /// On change Tax Status Code
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        internal static DalroRelResultList OnTaxStatusCodeChange(Client client)
        {
            // Any tax status other than 'Y' clears and locks the tax reference number and the tax
            // office name, setting HasValue false alongside the empty text. 'Y' unlocks both
            // fields without touching their values, so switching back to 'Y' does not restore what
            // was cleared.
            if (!client.TaxStatusCode.Equals('Y'))
            {
                client.TaxRefNb.Val = string.Empty;
                client.TaxRefNb.HasValue = false;
                client.TaxRefNb.ReadOnly = true;
                client.TaxOfficeName.Val = string.Empty;
                client.TaxOfficeName.HasValue = false;
                client.TaxOfficeName.ReadOnly = true;
            }
            else
            {
                client.TaxRefNb.ReadOnly = false;
                client.TaxOfficeName.ReadOnly = false;
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Prepare Address fields
        /// </summary>
        /// <param name="address"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        static DalroRelResultList PrepareAddress(Address address,
            Intermediary intermediary)
        {
            // theErrors starts empty and is replaced by the region lookup result only when the
            // country is missing, so an address that already has a country always returns an empty
            // list.
            DalroRelResultList theErrors = new DalroRelResultList();

            // An address that already has a country keeps both its value and its ReadOnly state;
            // only a missing country is derived.
            if (!address.CountryCode.HasValue)
            {
                CountryRegionLookupData data;
                // The intermediary's region is tried first, and a country found there is written
                // and locked.
                theErrors = IO.IO.GetCountryFromRegion(intermediary.RegionCode, out data);
                if (DataCheck.IsSet(data) && DataCheck.IsSet(data.CountryCode))
                {
                    address.CountryCode.Val = data.CountryCode;
                    address.CountryCode.ReadOnly = true;
                }
                else
                {
                    // With no country from the region, the intermediary's company code picks one:
                    // '0' gives ZAF, '1' NAM, '2' BWA and '4' LSO, each locked. Any other code
                    // leaves the country empty and editable.
                    switch (intermediary.CompanyCode.Val)
                    {
                        case '0':
                            address.CountryCode.Val = "ZAF";
                            address.CountryCode.ReadOnly = true;
                            break;
                        case '2':
                            address.CountryCode.Val = "BWA";
                            address.CountryCode.ReadOnly = true;
                            break;
                        case '1':
                            address.CountryCode.Val = "NAM";
                            address.CountryCode.ReadOnly = true;
                            break;
                        case '4':
                            address.CountryCode.Val = "LSO";
                            address.CountryCode.ReadOnly = true;
                            break;
                        default:
                            address.CountryCode.ReadOnly = false;
                            break;
                    }
                }
            }

            // Postal codes are kept only for ZAF; for any other country the code is emptied and
            // locked. This runs whether the country was just derived or already present.
            if (address.CountryCode != "ZAF")
            {
                address.PostalCode.Val = string.Empty;
                address.PostalCode.ReadOnly = true;
            }
            else
            {
                address.PostalCode.ReadOnly = false;
            }
            return theErrors;
        }

        /// <summary>
        /// Prepare and Clear fields
        /// </summary>
        /// <param name="client"></param>
        public static void OnChangeCountry(Client client)
        {
            // Applies the same ZAF-only postal code rule as PrepareAddress to each address that
            // exists, without deriving a country; a null address is skipped. It is meant to follow
            // a country change so that a postal code left over from ZAF is cleared.
            if (client.HomeAddress != null)
            {
                if (client.HomeAddress.CountryCode != "ZAF")
                {
                    client.HomeAddress.PostalCode.Val = string.Empty;
                    client.HomeAddress.PostalCode.ReadOnly = true;
                }
                else
                {
                    client.HomeAddress.PostalCode.ReadOnly = false;
                }
            }
            if (client.PostalAddress != null)
            {
                if (client.PostalAddress.CountryCode != "ZAF")
                {
                    client.PostalAddress.PostalCode.Val = string.Empty;
                    client.PostalAddress.PostalCode.ReadOnly = true;
                }
                else
                {
                    client.PostalAddress.PostalCode.ReadOnly = false;
                }
            }
        }
        #endregion
        #region Initialize

        /// <summary>
        /// Initialize a Person
        /// <remarks>Does lookups and sets defaults where necessary</remarks>
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static DalroRelResultList InitialisePerson(Person person)
        {
            // The person lookup supplies the language, tax, title, sex, marital status and home
            // language lists, and its messages start the returned list.
            PersonDetailLookupData data;

            DalroRelResultList theErrors = IO.IO.GetPersonLookupData(out data);
            // InitialiseClient runs before the person-specific codes, so LanguageCode and
            // TaxStatusCode are settled from data.LanguageList and data.TaxCodeList first.
            theErrors.AddAll(InitialiseClient(person, data.LanguageList,
                data.TaxCodeList));

            // Repeats the foreign-to-local ID move from PreparePerson, so a person initialised
            // here already carries the identifier in IdNumber.
            if (!person.IdNumber.HasValue && person.ForeignIdNb.HasValue)
            {
                person.IdNumber = person.ForeignIdNb.Copy();
                person.ForeignIdNb.Val = string.Empty;
            }

            IList<KeyValuePair> titleList = data.TitleList;
            // Each coded field follows one pattern. A value the lookup list does not contain adds
            // a .../NA message and is replaced, and a missing value is filled without a message;
            // both cases use GetDefaultValueFromLookup with the same fallback, 'M' for title.
            // After the first branch the field has a value, so the second test no longer fires.
            if (person.TitleCode.HasValue
                && !DataCheck.LookupExists(titleList, person.TitleCode))
            {
                theErrors.Add("/Client/TitleCodeNA");
                person.TitleCode.Val = DataCheck.GetDefaultValueFromLookup(titleList, 'M');
            }
            if (!person.TitleCode.HasValue)
                person.TitleCode.Val = DataCheck.GetDefaultValueFromLookup(titleList, 'M');

            IList<KeyValuePair> sexTypeList = data.SexTypeList;
            // Sex code uses the same replace-or-fill step with fallback 'M'.
            if (person.SexTypeCode.HasValue
                && !DataCheck.LookupExists(sexTypeList, person.SexTypeCode))
            {
                theErrors.Add("/Client/SexCodeNA");
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');
            }
            if (!person.SexTypeCode.HasValue)
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');

            IList<KeyValuePair> marStatList = data.MaritalStatusList;
            // Marital status also falls back to 'M'. What each code means comes from the lookup
            // list, not from this code.
            if (person.MaritalStatusCode.HasValue
                && !DataCheck.LookupExists(marStatList, person.MaritalStatusCode))
            {
                theErrors.Add("/Client/MaritalStatusCodeNA");
                person.MaritalStatusCode.Val = DataCheck.GetDefaultValueFromLookup(marStatList, 'M');
            }
            if (!person.MaritalStatusCode.HasValue)
                person.MaritalStatusCode.Val = DataCheck.GetDefaultValueFromLookup(marStatList, 'M');

            IList<KeyValuePair> homeLangList = data.HomeLanguageList;
            // Home language uses the text fallback 'E', the same value PreparePerson gives an
            // empty home language.
            if (person.HomeLanguageCode.HasValue
                && !DataCheck.LookupExists(homeLangList, person.HomeLanguageCode))
            {
                theErrors.Add("/Client/LanguageCodeHomeNA");
                person.HomeLanguageCode.Val = DataCheck.GetDefaultValueFromLookup(homeLangList, "E");
            }
            if (!person.HomeLanguageCode.HasValue)
                person.HomeLanguageCode.Val = DataCheck.GetDefaultValueFromLookup(homeLangList, "E");

            // Premium rating defaults run last. They read person.HomeAddress, so the home address
            // must be set before this method is called.
            theErrors.AddAll(InitialisePersonPremiumRating(person));
            return theErrors;
        }

        /// <summary>
        /// Initialise a new child
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static DalroRelResultList InitialiseChild(Person person)
        {
            PersonDetailLookupData data;

            // Only the sex list from the person lookup is used; every other field of a child is
            // left untouched.
            DalroRelResultList theErrors = IO.IO.GetPersonLookupData(out data);

            IList<KeyValuePair> sexTypeList = data.SexTypeList;
            if (person.SexTypeCode.HasValue
                && !DataCheck.LookupExists(sexTypeList, person.SexTypeCode))
            {
                theErrors.Add("/Client/SexCodeNA");
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');
            }
            if (!person.SexTypeCode.HasValue)
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');

            return theErrors;
        }

        /// <summary>
        /// Get PremiumRating for Person if they haven't been set
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        private static DalroRelResultList InitialisePersonPremiumRating(Person person)
        {
            PremiumRatingLookupData data;

            // The company code is derived from the home address country, not from an intermediary.
            // Only '0', '1', '2' and '4' are kept, and any other code falls back to '0' before the
            // premium rating lookup.
            char companyCode = IO.IO.GetCompanyCode(person.HomeAddress.CountryCode);
            switch (companyCode)
            {
                case '0':
                case '1':
                case '2':
                case '4':
                    break;
                default:
                    companyCode = '0';
                    break;
            }

            // The rating lists depend on that company code, so the education and occupation values
            // below are checked against the lists for it.
            DalroRelResultList theErrors = IO.IO.GetPremiumRatingLookupData(out data, companyCode);

            IList<KeyValuePair> eduLevelList = data.EducationLevelList;
            if (person.EducationLevelCode.HasValue
                && !DataCheck.LookupExists(eduLevelList, person.EducationLevelCode))
            {
                theErrors.Add("/Client/EducationLevelNA");
                // Same replace-or-fill pattern as InitialisePerson, with '4' as the education
                // level fallback.
                person.EducationLevelCode.Val = DataCheck.GetDefaultValueFromLookup(eduLevelList, '4');
            }
            if (!person.EducationLevelCode.HasValue)
                person.EducationLevelCode.Val = DataCheck.GetDefaultValueFromLookup(eduLevelList, '4');

            IList<KeyValuePair> occList = data.OccupationList;
            if (person.OccupationTypeCode.HasValue
                && !DataCheck.LookupExists(occList, person.OccupationTypeCode))
            {
                theErrors.Add("/Client/OccupationTypeNA");
                // Occupation falls back to '?'. ProcessPremiumRating reports '?' as
                // /UIValidation/OccupationTypeInvalid, so a defaulted occupation has to be changed
                // before premium rating validation passes.
                person.OccupationTypeCode.Val = DataCheck.GetDefaultValueFromLookup(occList, "?");
            }
            if (!person.OccupationTypeCode.HasValue)
                person.OccupationTypeCode.Val = DataCheck.GetDefaultValueFromLookup(occList, "?");
            return theErrors;
        }

        /// <summary>
        /// Initialise an institution
        /// </summary>
        /// <param name="institution"></param>
        /// <returns></returns>
        public static DalroRelResultList InitialiseInstitution(Institution institution)
        {
            InstitutionLookupData data;
            // Institutions take only language and tax status from their lookup, and the
            // institution lookup's messages head the list.
            DalroRelResultList theErrors = IO.IO.GetInstitutionLookupData(out data);
            theErrors.AddAll(InitialiseClient(institution, data.LanguageList,
            data.TaxCodeList));
            return theErrors;
        }
        #endregion
        #region Searching

        /// <summary>
        /// Search ClientList for people
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="personList"></param>
        /// <returns></returns>
        public static DalroRelResultList SearchList(PersonSearchCriteria criteria,
            out IList<Person> personList)
        {
            // The overloads choose the search by criteria type; both delegate to
            // IO.IO.SearchClientList, which fills the out list.
            return IO.IO.SearchClientList(criteria, out personList);
        }

        /// <summary>
        /// Search client list for institutions
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="institutionList"></param>
        /// <returns></returns>
        public static DalroRelResultList SearchList(InstitutionSearchCriteria criteria,
            out IList<Institution> institutionList)
        {
            // Same delegation for institution criteria, filling the institution list.
            return IO.IO.SearchClientList(criteria, out institutionList);
        }

        #endregion
        #region GetForIntermediary

        /// <summary>
        /// Get portfolio list 
        /// </summary>
        /// <param name="client"></param>
        /// <param name="currIntermediary"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DalroRelResultList GetPortfolios(Client client, Intermediary currIntermediary, out IList<Portfolio> list)
        {
            // Delegates to IO.IO with the client and the intermediary in use, which returns the
            // portfolios through the out list.
            return IO.IO.GetPortfolios(client, currIntermediary, out list);
        }

            #endregion
        #endregion
        #region Validation / Save
        /// <summary>
        /// Validation for a person without quote context: detail checks first, then home address,
        /// postal address and contact checks with the strict defaults (isDraroVex false,
        /// validateAddress true).
        /// </summary>
        public static DalroRelResultList Validate(Person person, Intermediary intermediary )
        {
            DalroRelResultList theErrors = ProcessPersonDetail(person, intermediary);
            theErrors.AddAll(ProcessPersonContactDetail(person, intermediary));
            return theErrors;            
         }

        /// <summary>
        /// Validate a person 
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <param name="isDraroVex"></param>
        /// <returns></returns>
        public static DalroRelResultList Validate(Person person, Intermediary intermediary, Quote currQuote, bool isDraroVex)
        {
            // Runs the same detail checks as the two-argument overload. Only the contact part uses
            // the quote and isDraroVex, which can relax the ZAF postal code and phone rules.
            DalroRelResultList theErrors = ProcessPersonDetail(person, intermediary);
            theErrors.AddAll(ProcessPersonContactDetail(person, intermediary, currQuote, isDraroVex));
            return theErrors;
        }

        /// <summary>
        /// Validate an institution
        /// </summary>
        /// <param name="institution"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList Validate(Institution institution, Intermediary intermediary )
        {
            // An institution is checked for name, language and tax status, then for its postal
            // address and contacts.
            DalroRelResultList theErrors = ProcessInstitutionDetail(institution, intermediary);
            theErrors.AddAll(ProcessInstitutionContactInfo(institution, intermediary));
            return theErrors;            
        }
        
        /// <summary>
        /// Validates a person 
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static DalroRelResultList ProcessPersonContactDetail(Person person, Intermediary intermediary)
        {
            // The home address is always checked. The postal address is checked only for
            // intermediary company code '0', and contact info is judged against the home address
            // country.
            DalroRelResultList theErrors =
               ProcessAddress(person.HomeAddress, intermediary);

            if (intermediary.CompanyCode.Val == '0')
            {
                theErrors.AddAll(ProcessPostalAddress(person.PostalAddress, intermediary));
            }
            theErrors.AddAll(ProcessContactInfo(person.HomeAddress, person.ContactInfoList));
            return theErrors;
        }
        
        /// <summary>
        /// Validates a person 
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static DalroRelResultList ProcessPersonContactDetail(Person person, Intermediary intermediary, Quote currQuote, bool isDraroVex)
        {

            // validateAddress starts true, so without a quote the ZAF postal code rule stays
            // strict.
            bool validateAddress = true;
            DalroRelResultList theErrors = new DalroRelResultList();

            // With a quote, the out value from IO.IO replaces the default, and that same value is
            // passed to both the address and the contact checks below.
            if (currQuote != null)
            {
                // check if home postal code must be compulsory
                theErrors.AddAll(IO.IO.CheckHomePostalCodeCompulsory(currQuote, out validateAddress));
            }
                theErrors.AddAll(ProcessAddress(person.HomeAddress, intermediary, isDraroVex, validateAddress));
              // The postal address is checked when either the quote's or the intermediary's
              // company code is '0'. A null quote or a null intermediary only fails its own half
              // of the test.
              if ((currQuote != null && currQuote.CompanyCode.Val == '0') || intermediary != null && intermediary.CompanyCode.Val == '0')
              {
                  theErrors.AddAll(ProcessPostalAddress(person.PostalAddress, intermediary));
              }
            theErrors.AddAll(ProcessContactInfo(person.HomeAddress, person.ContactInfoList, isDraroVex, validateAddress));
            return theErrors;
        }        
        /// <summary>
        /// returns true is the passed client has any lives on the current quote that are the owner or the payer
        /// </summary>
        /// <param name="lives"></param>
        /// <param name="absoluteKey"></param>
        /// <returns></returns>
        static bool ValidateAddress(InsuredLifeList lives, int absoluteKey)
        {
            // Returns true at the first life that belongs to the client with the given absolute
            // key and is marked owner or payer. The flag stays false otherwise, including for an
            // empty list.
            bool OnNonBOLife = false;
            foreach (InsuredLife life in lives)
            {
                if (life.InsuredClient.AbsoluteKey.Val == absoluteKey)
                {
                    if (life.IsOwner.Val
                        || life.IsPayer.Val)
                    {
                        return true;
                    }

                }
            }
            return OnNonBOLife;
        }
        /// <summary>
        /// Validate Premium Rating section of Person
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        public static DalroRelResultList ProcessPremiumRating(Person person)
        {
            // Unlike the initialise path, this validation changes no coded value except
            // IncomeGroupingCode; problems only set HasError and add messages.
            DalroRelResultList theErrors = new DalroRelResultList();

            PremiumRatingLookupData prData;

            // Here the company code from the home country goes to the lookup as returned, without
            // the fallback to '0' that InitialisePersonPremiumRating applies.
            char companyCode = IO.IO.GetCompanyCode(person.HomeAddress.CountryCode);
            theErrors.AddAll(IO.IO.GetPremiumRatingLookupData(out prData, companyCode));
            // ErrorLevel reflects the whole list so far, so a FATAL message from the lookup stops
            // validation before prData's lists are read.
            if (theErrors.ErrorLevel == Message.Severity.FATAL)
                return theErrors;

            IList<KeyValuePair> eduLevelList = prData.EducationLevelList;
            // An unlisted value and a missing value produce different messages, but both flag the
            // field.
            if (person.EducationLevelCode.HasValue &&
                !DataCheck.LookupExists(eduLevelList, person.EducationLevelCode))
            {
                theErrors.Add("/Client/EducationLevelNA");
                person.EducationLevelCode.HasError = true;
            }

            if (!person.EducationLevelCode.HasValue)
            {
                theErrors.Add("/Client/EducationLevelMandatory");
                person.EducationLevelCode.HasError = true;
            }

            IList<KeyValuePair> occList = prData.OccupationList;
            if (person.OccupationTypeCode.HasValue &&
                !DataCheck.LookupExists(occList, person.OccupationTypeCode))
            {
                theErrors.Add("/Client/OccupationTypeNA");
                person.OccupationTypeCode.HasError = true;
            }

            if (!person.OccupationTypeCode.HasValue)
            {
                theErrors.Add("/Client/OccupationTypeMandatory");
                person.OccupationTypeCode.HasError = true;
            }

            // '?' is the fallback written by InitialisePersonPremiumRating, and it is rejected
            // here even if the occupation list contains it.
            if (person.OccupationTypeCode.Val == "?")
            {
                theErrors.Add("/UIValidation/OccupationTypeInvalid");
                person.OccupationTypeCode.HasError = true;
            }

            // get the correct occupation disability classes
            theErrors.AddAll(IO.IO.GetAccidentDisabilityForOccupation(person.OccupationTypeCode, out prData));

            // prData is overwritten by the occupation lookup, so the class lists below are those
            // for the chosen occupation. A FATAL message from that lookup, or from earlier, stops
            // before they are read.
            if (theErrors.ErrorLevel == Message.Severity.FATAL)
                return theErrors;

            // now check the disability class
            if (!person.OccupationDisabilityClassCode.HasValue
                || !DataCheck.LookupExists(prData.OccupDisabilityClassList, person.OccupationDisabilityClassCode))
            {
                // A missing disability class and an unlisted one share a single message, unlike
                // education and occupation above; the accident class below works the same way.
                theErrors.Add("/Client/OccupationalDisabilityMandatory");
                person.OccupationDisabilityClassCode.HasError = true;
            }
            // now check the accident class
            if (!person.OccupationAccidentClassCode.HasValue
                || !DataCheck.LookupExists(prData.OccupAccidentClassList, person.OccupationAccidentClassCode))
            {
                theErrors.Add("/Client/OccupationalAccidentMandatory");
                person.OccupationAccidentClassCode.HasError = true;
            }
            //monthly income
            if (person.MonthlyIncome.HasValue)
            {
                // A monthly income is turned into a grouping code by IO.IO, and without an income
                // the code becomes '?'. Either way IncomeGroupingCode is overwritten, so it always
                // follows the current income.
                string incgrpcode = "";
                theErrors.AddAll(IO.IO.GetIncomeGroupingCode((decimal)person.MonthlyIncome,
                    out incgrpcode));
                person.IncomeGroupingCode.Val = incgrpcode;
            }
            else
            {
                person.IncomeGroupingCode.Val = "?";
            }

            // A missing smoker indicator adds a message but sets no HasError flag.
            if (person.IsSmoker == null)
                theErrors.Add("/Client/SmokerIndicatorMandatory");

            return theErrors;
        }

        /// <summary>
        /// Validate Institution Detail
        /// </summary>
        /// <param name="institution"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList ProcessInstitutionDetail(Institution institution, Intermediary intermediary)
        {
            DalroRelResultList theErrors = new DalroRelResultList();

            // The name is the only institution-specific check; language and tax status come from
            // ProcessClientDetail.
            if (!institution.Name.HasValue)
            {
                theErrors.Add("/Client/InstitutionNameMandatory");
                institution.Name.HasError = true;
            }

            theErrors.AddAll(ProcessClientDetail(institution, intermediary));
            return theErrors;
        }

        /// <summary>
        /// Validate Institution ContactInfo
        /// </summary>
        /// <param name="institution"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList ProcessInstitutionContactInfo(Institution institution, Intermediary intermediary)
        {
            DalroRelResultList theErrors = new DalroRelResultList();

            // Institutions are validated on their postal address only, with the strict defaults,
            // and the contact phone rule follows the postal address country.
            theErrors.AddAll(ProcessAddress(institution.PostalAddress, intermediary));

            theErrors.AddAll(ProcessContactInfo(institution.PostalAddress, institution.ContactInfoList));

            return theErrors;
        }

        #region private methods

        /// <summary>
        /// Validates an address
        /// </summary>
        /// <param name="address"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        static DalroRelResultList ProcessAddress(Address address, Intermediary intermediary)
        {
            // Strict form: isDraroVex false and validateAddress true, so a ZAF address without a
            // postal code is always an error.
            return ProcessAddress(address, intermediary, false, true);
        }

        /// <summary>
        /// Validates an address
        /// </summary>
        /// <param name="address"></param>
        /// <param name="intermediary"></param>
        /// <param name="isDraroVex"></param>
        /// <param name="validateAddress"></param>
        /// <returns></returns>
        static DalroRelResultList ProcessAddress(Address address, Intermediary intermediary, bool isDraroVex, bool validateAddress)
        {
            DalroRelResultList theErrors = new DalroRelResultList();

            // A missing country is reported and skips the company check. Otherwise companies '2',
            // '1' and '4' require BWA, NAM and LSO respectively, while '0' and any other code
            // accept any country.
            if (!address.CountryCode.HasValue)
            {
                theErrors.Add("/Client/AddressCountryMandatory");
                address.CountryCode.HasError = true;
            }
            else
                switch (intermediary.CompanyCode.Val)
                {
                    case '2':
                        if (address.CountryCode != "BWA")
                        {
                            theErrors.Add("/Intermediary/CountryMustBWA");
                            address.CountryCode.HasError = true;
                        }
                        break;
                    case '1':
                        if (address.CountryCode != "NAM")
                        {
                            theErrors.Add("/Intermediary/CountryMustNAM");
                            address.CountryCode.HasError = true;
                        }
                        break;
                    case '4':
                        if (address.CountryCode != "LSO")
                        {
                            theErrors.Add("/Intermediary/CountryMustLSO");
                            address.CountryCode.HasError = true;
                        }
                        break;
                }
            // Postal code rules apply only to ZAF addresses; other countries go straight to the
            // new suburb check.
            if (address.CountryCode == "ZAF")
            {
                if (!address.PostalCode.HasValue)
                {
                    // A missing ZAF postal code is always an error unless isDraroVex is set. With
                    // that flag it is an error only when validateAddress is true or any street,
                    // building or box detail was entered.
                    if (!isDraroVex)
                    {
                        theErrors.Add("/Client/AddressPostalCodeMandatory");
                        address.PostalCode.HasError = true;
                    }
                    else
                    {
                        if (validateAddress)
                        {
                            theErrors.Add("/Client/AddressPostalCodeMandatory");
                            address.PostalCode.HasError = true;
                        }
                        else
                        {
                            // Text is trimmed before its length is tested, so a field of only
                            // spaces counts as blank. Example: StreetName '  ' with no building or
                            // box leads to the clearing branch rather than an error.
                            if ((address.BuildingName != null && address.BuildingName.Val.Trim().Length > 0)
                                   || (address.BoxNumber != null && address.BoxNumber.Val.Trim().Length > 0)
                                   || (address.StreetName != null && address.StreetName.Val.Trim().Length > 0))
                            {
                                theErrors.Add("/Client/AddressPostalCodeMandatory");
                                address.PostalCode.HasError = true;
                            }
                            else
                            {
                                //reset line1 line2 suburb town if we have no value
                                address.Line1.Val = string.Empty;
                                address.Line2.Val = string.Empty;
                                address.Suburb.Val = string.Empty;
                                address.Town.Val = string.Empty;
                                address.PostalCode.Val = string.Empty;

                                address.CareOfName.Val = string.Empty;
                                address.StreetNumber.Val = string.Empty;
                                address.NewTown.Val = string.Empty;
                                address.NewSuburb.Val = string.Empty;
                                address.SuburbArea.Val = string.Empty;
                            }

                        }
                    }
                }
            }

            // Every address, whatever its country, needs a non-blank NewSuburb; a blank one adds
            // the message and flags the field.
            if (address.NewSuburb == null || address.NewSuburb.Val.Trim().Length == 0)
            {
                address.NewSuburb.HasError = true;
                theErrors.Add("/Client/AddressNewSuburbMandatory");
            }
            return theErrors;
        }

        /// <summary>
        /// Validate postal address
        /// </summary>
        /// <param name="address"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        static DalroRelResultList ProcessPostalAddress(Address address, Intermediary intermediary)
        {
            DalroRelResultList theErrors = new DalroRelResultList();

            // Street or building details may not be combined with a box number. Example:
            // StreetName 'Main' with BoxNumber '12' flags StreetName and BoxNumber and adds both
            // messages. A box alone, or street and building without a box, passes.
            if ((address.StreetName != null && address.StreetName.Val.Trim().Length > 0)
                || (address.BuildingName != null && address.BuildingName.Val.Trim().Length > 0))
            {
                if (address.BoxNumber != null && address.BoxNumber.Val.Trim().Length > 0)
                {
                    if (address.StreetName != null && address.StreetName.Val.Trim().Length > 0)
                    {
                        address.StreetName.HasError = true;
                    }
                    if (address.BuildingName != null && address.BuildingName.Val.Trim().Length > 0)
                    {
                        address.BuildingName.HasError = true;
                    }
                    address.BoxNumber.HasError = true;
                    theErrors.Add("/Client/AddressBuildingStreetBlankMandatory");
                    theErrors.Add("/Client/AddressBoxBlankMandatory");
                }
            }
            // Postal addresses also need a non-blank NewSuburb, as in ProcessAddress.
            if (address.NewSuburb == null || address.NewSuburb.Val.Trim().Length == 0)
            {
                address.NewSuburb.HasError = true;
                theErrors.Add("/Client/AddressNewSuburbMandatory");
            }
            return theErrors;
        }

        /// <summary>
        /// Validate ContactInfo
        /// </summary>
        /// <param name="address"></param>
        /// <param name="contactList"></param>
        /// <returns></returns>
        static DalroRelResultList ProcessContactInfo(Address address, IList<ContactInfo> contactList)
        {
            // Strict form: the phone rule applies to every ZAF address.
            return ProcessContactInfo(address, contactList, false, true);
        }

        /// <summary>
        /// Validate ContactInfo
        /// </summary>
        /// <param name="address"></param>
        /// <param name="contactList"></param>
        /// <param name="isDraroVex"></param>
        /// <param name="validateAddress"></param>
        /// <returns></returns>
        static DalroRelResultList ProcessContactInfo(Address address, IList<ContactInfo> contactList, bool isDraroVex, bool validateAddress)
        {
            DalroRelResultList theErrors = new DalroRelResultList();

            // A null address, or one without a country, leaves isZAF false, so the phone check is
            // made only for ZAF.
            bool isZAF = false;
            if (address != null)
                if (address.CountryCode.HasValue)
                {
                    isZAF = address.CountryCode.Equals("ZAF");
                }

            if (isZAF)
            {
                bool hasPhoneInfo = false;
                // Only entries that have a value and code 'HT', 'WT' or 'C' count as a phone, and
                // the loop stops at the first one.
                foreach (ContactInfo contactInfo in contactList)
                {
                    if (contactInfo.Val.HasValue)
                    {
                        if (contactInfo.Code == "HT" ||
                            contactInfo.Code == "WT" ||
                            contactInfo.Code == "C")
                        {
                            hasPhoneInfo = true;
                            break;
                        }
                    }
                }

                // If no phone number is found, every contact entry is flagged, not just the phone
                // entries. isDraroVex suppresses this check.
                if (!hasPhoneInfo && !isDraroVex)
                {
                    theErrors.Add("/Client/ContactInfoPhoneMandatory");
                    foreach (ContactInfo contactInfo in contactList)
                    {
                        contactInfo.Val.HasError = true;
                    }
                }
            }

            // A non-ZAF address, or a ZAF one with a phone, returns an empty list.
            return theErrors;
        }

        #region NEEDED FOR EXTENDED FAMILY LIFE

        /// <summary>
        /// does the id number look like a valid RSA id number
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        static bool CouldBeRSAIDNumber(string idNumber)
        {
            // Shape test only: the string must be set, numeric per DataCheck.IsLong, exactly 13
            // characters long, and its first six characters must be accepted by DataCheck.IsDate.
            // The check digit and sex digit are left to IsValidRSAIDNumber.
            if (!DataCheck.IsSet(idNumber))
                return false;
            // check if anything is wrong with the number
            if (idNumber.Length > 7 && DataCheck.IsLong(idNumber) && idNumber.Length == 13
                && DataCheck.IsDate(idNumber.Substring(0, 6)))
                return true;
            return false;
        }

        /// <summary>
        /// return true is the Passed ID number is considered Valid
        /// </summary>
        /// <param name="idNumber"></param>
        /// <param name="sexTypeCode"></param>
        /// <returns></returns>
        static bool IsValidRSAIDNumber(string idNumber, char sexTypeCode)
        {
            // Anything failing the shape test is invalid before any digit is parsed, so the
            // int.Parse calls below only see the 13 numeric characters.
            if (!CouldBeRSAIDNumber(idNumber))
                return false;

            // even sums the single digits at zero-based positions 0, 2, 4, 6, 8 and 10.
            int even = (int.Parse(idNumber.Substring(0, 1)) +
                int.Parse(idNumber.Substring(2, 1)) +
                int.Parse(idNumber.Substring(4, 1)) +
                int.Parse(idNumber.Substring(6, 1)) +
                int.Parse(idNumber.Substring(8, 1)) +
                int.Parse(idNumber.Substring(10, 1)));

            // The digits at positions 1, 3, 5, 7, 9 and 11 are joined into one six-digit number
            // and doubled, and the digits of the result are then summed below. Example: joined
            // 123456 doubles to 246912, whose digits add up to 24.
            int odd = int.Parse(idNumber.Substring(1, 1) +
                idNumber.Substring(3, 1) +
                idNumber.Substring(5, 1) +
                idNumber.Substring(7, 1) +
                idNumber.Substring(9, 1) +
                idNumber.Substring(11, 1)) * 2;

            string oddString = odd.ToString();

            int number = 0;

            //add all the individual numbers of each field of the odd
            for (int i = 0; i < oddString.Length; i++)
            {
                number = number + int.Parse(oddString.Substring(i, 1));
            }

            int sum = even + number;

            string sumString = sum.ToString(); //ensures the next line errorchecks correctly
            // The check digit is ten minus the last digit of even plus that digit sum, with 10
            // turned into 0. Example: even 20 and digit sum 24 give 44, last digit 4, check digit
            // 6; a sum ending in 0 gives 0.
            int checkSum = 10 - int.Parse(sumString.Substring(sumString.Length - 1, 1));
            if (checkSum >= 10)
                checkSum = checkSum - 10;
            string checkSumString = checkSum.ToString();

            // The final character, position 12, must equal the computed check digit.
            bool isValid = idNumber.Substring(12, 1).Equals(checkSumString);
            // With a sex code given, the digit at position 6 must agree: 0 to 4 fails for 'M' and
            // 5 to 9 fails for 'F'. A '\0' code, or any code other than 'M' and 'F', skips this
            // test.
            if (isValid && !sexTypeCode.Equals('\0'))
            {
                int sexType = int.Parse(idNumber.Substring(6, 1));
                if (sexType < 5 && sexTypeCode.Equals('M')
                    || (sexType > 4 && sexTypeCode.Equals('F')))
                    isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// used TO CONVERT a rsa id number into a dob
        /// should only be called if isValidRSAIDNumber is true,
        /// </summary>
        /// <param name="idNumber"></param>
        /// <returns></returns>
        static DateTime MakeDOBFromIDNumber(string idNumber)
        {
            // Strings shorter than six characters give the current date; otherwise the first six
            // characters are read as year, month and day pairs.
            if (idNumber.Length < 6)
                return DataItemUtil.GetCurrentDate();

            // The century is chosen against the current year: two-digit years up to the current
            // year minus 2000 get prefix '20', higher ones '19'. Example: if that difference is
            // 10, '09' takes '20' and '45' takes '19'.
            int year = int.Parse(idNumber.Substring(0, 2));
            string preString = "19";
            if (year <= DataItemUtil.GetCurrentDate().Year - 2000)
                preString = "20";

            // The text is built as four-digit year, month and day separated by slashes and read
            // with DateTime.Parse, which follows the current culture's parsing rules.
            return
                DateTime.Parse(preString + idNumber.Substring(0, 2) + "/" + idNumber.Substring(2, 2) + "/" +
                               idNumber.Substring(4, 2));
        }

        /// <summary>
        /// returns true is the Passed IDnumber is the same as the passed DOB
        /// </summary>
        /// <param name="idNumber"></param>
        /// <param name="dob"></param>
        /// <returns></returns>
        static bool CheckIDNoWithDOB(string idNumber, DateTime? dob)
        {
            // Without a date of birth there is no match. Only year, month and day are compared, so
            // any time part on either date is ignored.
            if (!dob.HasValue)
                return false;
            DateTime parsedDOB = MakeDOBFromIDNumber(idNumber);

            if (parsedDOB.Year == dob.Value.Year
                && parsedDOB.Month == dob.Value.Month
                && parsedDOB.Day == dob.Value.Day)
                return true;
            return false;
        }
        #endregion

        #endregion
        #region Save

        /// <summary>
        /// Loads Addresses into a person
        /// </summary>
        /// <param name="currentClient"></param>
        /// <returns></returns>
        public static DalroRelResultList LoadPersonalDetails(Client currentClient)
        {
            Address address = null;
            Address postalAddress = null;
            DalroRelResultList theErrors = new DalroRelResultList();
            // Only missing addresses are fetched, by the client's absolute key and type 'H' or
            // 'P', and an address already attached is kept. When the home address is fetched, its
            // result replaces the empty list and the postal result is appended to it.
            if (null == currentClient.HomeAddress)
            {
                theErrors = IO.IO.GetAddressForType( currentClient.AbsoluteKey, 'H', out address);
                currentClient.HomeAddress = address;
            }

            if (null == currentClient.PostalAddress)
            {
                theErrors.AddAll(IO.IO.GetAddressForType(currentClient.AbsoluteKey, 'P', out postalAddress));
                currentClient.PostalAddress = postalAddress;
            }

            return theErrors;
        }
        /// <summary>
        /// Validate and save a person
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList Save(Person person, Intermediary intermediary)
        {
            // Validation runs first, and the write happens only when no message reached FATAL.
            // Lesser messages do not block the write and are returned together with its result.
            DalroRelResultList theErrors = Validate(person, intermediary);
            if (theErrors.ErrorLevel != Message.Severity.FATAL)
                theErrors.AddAll(IO.IO.Save(person));
            return theErrors;
        }

        /// <summary>
        /// Validate and save a person
        /// </summary>
        /// <param name="person"></param>
        /// <param name="intermediary"></param>
        /// <returns></returns>
        public static DalroRelResultList Save(Person person, Intermediary intermediary, Quote currQuote, bool isDraroVex)
        {
            // Same FATAL gate, using the quote-aware validation.
            DalroRelResultList theErrors = Validate(person, intermediary, currQuote, isDraroVex );
            if (theErrors.ErrorLevel != Message.Severity.FATAL)
                theErrors.AddAll(IO.IO.Save(person));
            return theErrors;
        }

        /// <summary>
        /// Save a person
        /// </summary>
        /// <param name="person"></param>        
        /// <returns></returns>
        public static DalroRelResultList Save(Person person)
        {
            // This overload and the institution one below write directly, with no validation step.
            return IO.IO.Save(person);
        }

        /// <summary>
        /// Save an institution
        /// </summary>
        /// <param name="institution"></param>        
        /// <returns></returns>
        public static DalroRelResultList Save(Institution institution)
        {
            return IO.IO.Save(institution);
        }
        #endregion
        #region Deletion

        /// <summary>
        /// Deletes a client
        /// </summary>
        /// <param name="absoluteKey"></param>
        /// <returns></returns>
        public static DalroRelResultList DeleteClient(int? absoluteKey)
        {
            // The nullable key is passed to IO.IO as is.
            return IO.IO.DeleteClient(absoluteKey);
        }
        #endregion

        /// <summary>
        /// A person may already have an insurance contract in which case this
        /// method will get it and return it in the parameter.
        /// Will set isExisting in the contract to true if there is an
        /// existing contract for that person
        /// </summary>
        /// <param name="currPerson"></param>
        /// <returns></returns>
        public static DalroRelResultList LoadExistingInsurance(Person currPerson)
        {
            // Only delegates; any lookup of an existing contract and any change to currPerson
            // happen in IO.IO.
            return IO.IO.LoadExistingInsurance(currPerson);
        }

        /// <summary>
        /// Gets a client
        /// </summary>
        internal static DalroRelResultList GetClient(int absKey, out Client existingClient)
        {
            // The internal getters below look up by absolute key and hand back what IO.IO loads
            // through the out parameter.
            return IO.IO.GetClient(absKey, out existingClient);
        }

        /// <summary>
        /// Gets a full person
        /// </summary>
        /// <param name="absKey"></param>
        /// <param name="fullPerson"></param>
        /// <returns></returns>
        internal static DalroRelResultList LoadFullPerson(int absKey, out Person fullPerson)
        {
            return IO.IO.LoadFullPerson(absKey, out fullPerson);
        }

        /// <summary>
        /// Get full institution
        /// </summary>
        /// <param name="absKey"></param>
        /// <param name="fullInstitution"></param>
        /// <returns></returns>
        internal static DalroRelResultList LoadFullInstitution(int absKey, out Institution fullInstitution)
        {
            return IO.IO.LoadFullInstitution(absKey, out fullInstitution);
        }

        /// <summary>
        /// Saves the client's LastChangedDate
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        internal static DalroRelResultList UpdateClientLastChangedDate(Client client)
        {
            // Delegates the LastChangedDate write to IO.IO.
            return IO.IO.UpdateClientLastChangedDate(client);
        }

        /// <summary>
        /// Delete previous policy
        /// </summary>
        /// <param name="policyNb"></param>
        /// <returns></returns>
        internal static DalroRelResultList DeletePreviousPolicy(string policyNb)
        {
            // Delegates removal of the previous policy, identified by its number, to IO.IO.
            return IO.IO.DeletePreviousPolicy(policyNb);
        }

        #region NEEDED FOR MILESTONE
        #region Child Life
        /// <summary>
        /// validates Child Details
        /// </summary>
        /// <param name="CurrentPerson"></param>
        /// <param name="CurrentIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList ProcessChildDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            // Base person check, also reused by ProcessPersonDetail for full persons: surname,
            // first name, sex and date of birth are mandatory, and initials are derived when they
            // are missing.
            DalroRelResultList theErrors = new DalroRelResultList();

            if (!CurrentPerson.Surname.HasValue)
            {
                theErrors.Add("/Client/PersonSurnameMandatory");
                CurrentPerson.Surname.HasError = true;
            }

            if (!CurrentPerson.FirstName.HasValue)
            {
                theErrors.Add("/Client/PersonFirstnameMandatory");
                CurrentPerson.FirstName.HasError = true;
            }

            // Missing initials are built from the first letters of FirstName and SecondName,
            // separated by a space. Example: 'Anna' and 'Marie' give 'A M', and only a second name
            // 'Marie' gives 'M'. Initials that are already set are never changed.
            if (!CurrentPerson.FullInitials.HasValue)
            {
                if (CurrentPerson.FirstName.HasValue)
                    CurrentPerson.FullInitials.Val = CurrentPerson.FirstName.Val.Substring(0, 1);
                if (CurrentPerson.SecondName.HasValue)
                {
                    if (CurrentPerson.FullInitials.HasValue)
                        CurrentPerson.FullInitials.Val += " ";
                    CurrentPerson.FullInitials.Val += CurrentPerson.SecondName.Val.Substring(0, 1);
                }
            }

            if (!CurrentPerson.SexTypeCode.HasValue)
            {
                theErrors.Add("/Client/SexCodeMandatory");
                CurrentPerson.SexTypeCode.HasError = true;
            }

            // A date of birth on or after GetCurrentDate() is reported as invalid, and a missing
            // one as mandatory.
            if (!CurrentPerson.DOB.HasValue)
            {
                theErrors.Add("/Client/PersonDOBMandatory");
                CurrentPerson.DOB.HasError = true;
            }
            else if (CurrentPerson.DOB >= DataItemUtil.GetCurrentDate())
            {
                theErrors.Add("/Client/PersonDOBInvalid");
                CurrentPerson.DOB.HasError = true;
            }
            return theErrors;
        }
        #endregion
        #region Extended Family Life
        /// <summary>
        /// Create a new extended family life
        /// </summary>
        /// <param name="person"></param>
        /// <param name="currentIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList CreateNewExtendedFamilyLife(out Person person,
                   Intermediary currentIntermediary)
        {
            // Built like a child: type 'P' only, no addresses or contact list, and only the sex
            // code initialised.
            person = new Person();

            person.TypeCode.Val = 'P';

            person.IsNew = true;

            // The messages from InitialiseExtendedFamily are not returned to the caller.
            InitialiseExtendedFamily(person);

            return new DalroRelResultList();

        }

        /// <summary>
        /// Initialise for extended family
        /// </summary>
        /// <param name="person"></param>
        private static DalroRelResultList InitialiseExtendedFamily(Person person)
        {
            PersonDetailLookupData data;

            // Same sex-code replace-or-fill step as InitialiseChild, using the person lookup's sex
            // list.
            DalroRelResultList theErrors = IO.IO.GetPersonLookupData(out data);

            IList<KeyValuePair> sexTypeList = data.SexTypeList;
            if (person.SexTypeCode.HasValue
                && !DataCheck.LookupExists(sexTypeList, person.SexTypeCode))
            {
                theErrors.Add("/Client/SexCodeNA");
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');
            }
            if (!person.SexTypeCode.HasValue)
                person.SexTypeCode.Val = DataCheck.GetDefaultValueFromLookup(sexTypeList, 'M');
            return theErrors;
        }

        /// <summary>
        /// validates extended family detail
        /// </summary>
        /// <param name="CurrentPerson"></param>
        /// <param name="CurrentIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList ProcessExtendedFamilyDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            // Repeats the child checks and adds the marital status, ID number and language rules.
            DalroRelResultList theErrors = new DalroRelResultList();

            if (!CurrentPerson.Surname.HasValue)
            {
                theErrors.Add("/Client/PersonSurnameMandatory");
                CurrentPerson.Surname.HasError = true;
            }

            if (!CurrentPerson.FirstName.HasValue)
            {
                theErrors.Add("/Client/PersonFirstnameMandatory");
                CurrentPerson.FirstName.HasError = true;
            }

            if (!CurrentPerson.FullInitials.HasValue)
            {
                if (CurrentPerson.FirstName.HasValue)
                    CurrentPerson.FullInitials.Val = CurrentPerson.FirstName.Val.Substring(0, 1);
                if (CurrentPerson.SecondName.HasValue)
                {
                    if (CurrentPerson.FullInitials.HasValue)
                        CurrentPerson.FullInitials.Val += " ";
                    CurrentPerson.FullInitials.Val += CurrentPerson.SecondName.Val.Substring(0, 1);
                }
            }

            if (!CurrentPerson.SexTypeCode.HasValue)
            {
                theErrors.Add("/Client/SexCodeMandatory");
                CurrentPerson.SexTypeCode.HasError = true;
            }

            if (!CurrentPerson.DOB.HasValue)
            {
                theErrors.Add("/Client/PersonDOBMandatory");
                CurrentPerson.DOB.HasError = true;
            }
            else if (CurrentPerson.DOB >= DataItemUtil.GetCurrentDate())
            {
                theErrors.Add("/Client/PersonDOBInvalid");
                CurrentPerson.DOB.HasError = true;
            }

            if (!CurrentPerson.MaritalStatusCode.HasValue)
            {
                theErrors.Add("/Client/MaritalStatusCodeMandatory");
                CurrentPerson.MaritalStatusCode.HasError = true;
            }

            // validate the ID
            if (CurrentPerson.IdNumber.HasValue)
            {
                // An ID without the RSA shape is moved to ForeignIdNb with no message. An ID with
                // that shape but a failed check digit or sex digit is moved as well and is also
                // reported. Because SexTypeCode feeds IsValidRSAIDNumber, changing the sex code
                // can turn an accepted ID into a reported one.
                if (!CouldBeRSAIDNumber(CurrentPerson.IdNumber))
                {
                    CurrentPerson.ForeignIdNb = CurrentPerson.IdNumber.Copy();
                    CurrentPerson.IdNumber.Val = new DataItem<string>();
                }
                else if (!IsValidRSAIDNumber(CurrentPerson.IdNumber, CurrentPerson.SexTypeCode))
                {
                    CurrentPerson.ForeignIdNb = CurrentPerson.IdNumber.Copy();
                    CurrentPerson.IdNumber.Val = new DataItem<string>();
                    theErrors.Add("/Client/PersonIDNoInvalid");
                    CurrentPerson.IdNumber.HasError = true;
                }
            }

            // language code checks
            if (!CurrentPerson.LanguageCode.HasValue)
            {
                theErrors.Add("/Client/LanguageCodeMandatory");
                CurrentPerson.LanguageCode.HasError = true;
            }

            // For intermediary company codes other than '0' and '1', the language must be 'E',
            // otherwise the field is flagged. Example: company '2' with language 'X' fails, while
            // company '1' with 'X' passes.
            if (!CurrentIntermediary.CompanyCode.Equals('0')
                && (!CurrentIntermediary.CompanyCode.Equals('1')
                && !CurrentPerson.LanguageCode.Equals("E")))
            {
                theErrors.Add("/Client/LanguageCodeNotIntermediaryValid");
                CurrentPerson.LanguageCode.HasError = true;
            }

            return theErrors;
        }
        #endregion
        #region Parent Life

        /// <summary>
        /// Create a new parent life
        /// </summary>
        /// <param name="person"></param>
        /// <param name="currentIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList CreateNewParentLife(out Person person,
                   Intermediary currentIntermediary)
        {
            // Built like a child, but InitialiseParent sets no fields, so the sex code and every
            // other code start unset.
            person = new Person();

            person.TypeCode.Val = 'P';

            person.IsNew = true;

            InitialiseParent(person);

            return new DalroRelResultList();
        }

        /// <summary>
        /// Initialise for parent
        /// </summary>
        /// <param name="person"></param>
        private static DalroRelResultList InitialiseParent(Person person)
        {
            // Only fetches the person lookup data and returns its messages; the person is not
            // changed.
            PersonDetailLookupData data;
            return IO.IO.GetPersonLookupData(out data);
        }

        /// <summary>
        /// validates parent detail
        /// </summary>
        /// <param name="CurrentPerson"></param>
        /// <param name="CurrentIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList ProcessParentDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            // Same as ProcessChildDetail except that the sex code is not required.
            DalroRelResultList theErrors = new DalroRelResultList();

            if (!CurrentPerson.Surname.HasValue)
            {
                theErrors.Add("/Client/PersonSurnameMandatory");
                CurrentPerson.Surname.HasError = true;
            }

            if (!CurrentPerson.FirstName.HasValue)
            {
                theErrors.Add("/Client/PersonFirstnameMandatory");
                CurrentPerson.FirstName.HasError = true;
            }

            if (!CurrentPerson.FullInitials.HasValue)
            {
                if (CurrentPerson.FirstName.HasValue)
                    CurrentPerson.FullInitials.Val = CurrentPerson.FirstName.Val.Substring(0, 1);
                if (CurrentPerson.SecondName.HasValue)
                {
                    if (CurrentPerson.FullInitials.HasValue)
                        CurrentPerson.FullInitials.Val += " ";
                    CurrentPerson.FullInitials.Val += CurrentPerson.SecondName.Val.Substring(0, 1);
                }
            }
            
            if (!CurrentPerson.DOB.HasValue)
            {
                theErrors.Add("/Client/PersonDOBMandatory");
                CurrentPerson.DOB.HasError = true;
            }
            else if (CurrentPerson.DOB >= DataItemUtil.GetCurrentDate())
            {
                theErrors.Add("/Client/PersonDOBInvalid");
                CurrentPerson.DOB.HasError = true;
            }


            return theErrors;
        }
        #endregion
        #endregion
        #region Milestone 3 Methods
        /// <summary>
        /// for each life that is a child, and does not yet have either a postal or a home
        /// address, assign it those addresses.
        /// called when validation is done to ensure that the screen has updated
        /// on save, the validation might be called before we are allowed to add a
        /// postal address to the same life, but the validation would fail with missing
        /// postal address. 
        /// called from the UI
        /// </summary>
        /// <param name="currQuote"></param>
        internal void LinkChildAddressDetails(Quote currQuote)
        {
            // Each life whose ProductRelationCode starts with 'M' and lacks an address gets a
            // clone of the first life's matching address, and addresses it already has are kept.
            // Running this before validation keeps those lives from being reported for missing
            // addresses when the first life's addresses are set.
            foreach (InsuredLife myLife in currQuote.InsuredLives)
            {
                if (myLife.ProductRelationCode.Val.StartsWith("M"))
                {
                    if (myLife.InsuredClient.PostalAddress == null)
                    {
                        myLife.InsuredClient.PostalAddress =
                            currQuote.InsuredLives.FirstLife.InsuredClient.PostalAddress.Clone();
                    }
                    if (myLife.InsuredClient.HomeAddress == null)
                    {
                        myLife.InsuredClient.HomeAddress =
                            currQuote.InsuredLives.FirstLife.InsuredClient.HomeAddress.Clone();
                    }

                }

            }

        }
        #endregion
        #endregion
        #endregion
        #region Client details

        /// <summary>
        /// A client always carries a language: "E" where none was captured.
        /// </summary>
        private static void PrepareClient(Client client, Intermediary intermediary)
        {
            // Both an unset and an empty language become 'E'; the intermediary is not consulted.
            if (!client.LanguageCode.HasValue || client.LanguageCode.Val == "")
            {
                client.LanguageCode.Val = "E";
            }
        }

        /// <summary>
        /// Defaults the language and tax status from their lookups, keeping a value the lookup offers.
        /// </summary>
        private static DalroRelResultList InitialiseClient(Client client, IList<KeyValuePair> languageList,
            IList<KeyValuePair> taxCodeList)
        {
            DalroRelResultList theErrors = new DalroRelResultList();
            // An unset language passes 'E' to the lookup helper and a set one passes its own
            // value. The tax status passes its current value whether it is set or not, and this
            // step adds no messages.
            string languageCode = DataCheck.GetDefaultValueFromLookup(languageList, client.LanguageCode.HasValue ? client.LanguageCode.Val : "E");
            client.LanguageCode.Val = languageCode;
            client.TaxStatusCode.Val = DataCheck.GetDefaultValueFromLookup(taxCodeList, client.TaxStatusCode.Val);
            return theErrors;
        }

        /// <summary>
        /// Validates a person's details: names, initials, sex and date of birth as for a child, and
        /// the client details every client needs.
        /// </summary>
        public static DalroRelResultList ProcessPersonDetail(Person person, Intermediary intermediary)
        {
            // Child checks run first, then language and tax status, so messages come back in that
            // order.
            DalroRelResultList theErrors = ProcessChildDetail(person, intermediary);
            theErrors.AddAll(ProcessClientDetail(person, intermediary));
            return theErrors;
        }

        /// <summary>
        /// Every client type needs a language and a tax status. Only their presence is checked
        /// here, not whether a lookup list contains them.
        /// </summary>
        private static DalroRelResultList ProcessClientDetail(Client client, Intermediary intermediary)
        {
            DalroRelResultList theErrors = new DalroRelResultList();
            if (!client.LanguageCode.HasValue)
            {
                theErrors.Add("/Client/LanguageCodeMandatory");
                client.LanguageCode.HasError = true;
            }
            if (!client.TaxStatusCode.HasValue)
            {
                theErrors.Add("/Client/TaxStatusMandatory");
                client.TaxStatusCode.HasError = true;
            }
            return theErrors;
        }
        #endregion

    }
    #endregion
}
