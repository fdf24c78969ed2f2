/*
 * Tests EntityService's create, validate, save, search, load and delete calls for users,
 * intermediaries, persons and institutions, against a database that the constructor readies before
 * each test. NewIntermediary builds the intermediary that the other tests need, and each test
 * gives it its own number (4711 to 4714). Only the tests for 4711 and 4712 save their
 * intermediary. A typical test moves from a failing validation, to a passing one, to a save, then
 * reads the data back and finally deletes it. Most assertions pass errors.ToString() as their
 * message, so a failure shows the service's own error list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalroRel.Business.Service;
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Model.SearchCriteria;
using Xunit;

namespace DalroRel.Tests.Business
{
    public class EntityServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test method, so TestDatabase.Ensure
        /// runs before every test, not once per class.
        /// </summary>
        public EntityServiceTests()
        {
            DalroRel.Tests.IO.TestDatabase.Ensure();
        }

        [Fact]
        public void SignOnUserIdIsCheckedForPresenceAndLength()
        {
            EntityService service = new EntityService();
            UserDetail user = new UserDetail();
            // A new UserDetail has no id, which gives the not-entered code. Later the 21-character
            // id must fail and the 5-character "clerk" must pass, so the length bound lies between
            // those two sizes.
            Assert.True(service.ValidateCredentials(user).HasErrorCode("/UserData/UserIdNotEntered"));
            user.UserId.Val = new string('u', 21);
            Assert.True(service.ValidateCredentials(user).HasErrorCode("/UserData/InvalidUserId"));
            user.UserId.Val = "clerk";
            Assert.False(service.ValidateCredentials(user).HasError);
        }

        /// <summary>An intermediary as its details screen captures it: number, names, employment date, type and a phone.</summary>
        internal static Intermediary NewIntermediary(EntityService service, int number)
        {
            Intermediary intermediary;
            // The new intermediary comes back through the out parameter. Its result list must be
            // free of errors before any field is set on it.
            DalroRelResultList errors = service.CreateNewIntermediary(out intermediary);
            Assert.False(errors.HasError, errors.ToString());
            intermediary.IntermediaryNb.Val = number;
            intermediary.FirstName.Val = "Piet";
            intermediary.Surname.Val = "Botha";
            intermediary.EmploymentDate.Val = new DateTime(2001, 2, 1);
            intermediary.Status.Val = "1";
            ContactInfo phone = new ContactInfo();
            phone.Code.Val = "WT";
            phone.Val.Val = "0215550100";
            // Replacing the list drops whatever CreateNewIntermediary put there, so the helper's
            // intermediary has exactly one phone, with code "WT". Tests later look it up through
            // BusinessUtil.GetContactInfoValue by that same code.
            intermediary.ContactInfoList = new AbstractBOList<ContactInfo>();
            intermediary.ContactInfoList.Add(phone);
            return intermediary;
        }

        [Fact]
        public void IntermediaryIsValidatedSavedFoundAndDeleted()
        {
            EntityService service = new EntityService();
            Intermediary intermediary = NewIntermediary(service, 4711);
            // With the list emptied, ContactInfoPhoneMandatory is the expected error. The next
            // line builds a fresh intermediary because this one has lost its phone.
            intermediary.ContactInfoList.Clear();
            Assert.True(service.ValidateIntermediary(intermediary).HasErrorCode("/Client/ContactInfoPhoneMandatory"));
            intermediary = NewIntermediary(service, 4711);
            DalroRelResultList errors = service.ValidateIntermediary(intermediary);
            Assert.False(errors.HasError, errors.ToString());

            errors = service.SaveIntermediary(intermediary);
            Assert.False(errors.HasError, errors.ToString());
            Intermediary stored;
            // The lookup uses the same number that was passed to NewIntermediary. Each test uses
            // its own number, so saves to the shared database do not collide.
            errors = service.GetIntermediaryByNbr(4711, out stored);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("Botha", stored.Surname.Val);
            Assert.Equal("0215550100", BusinessUtil.GetContactInfoValue(stored.ContactInfoList, "WT"));

            errors = service.DeleteIntermediary(stored);
            Assert.False(errors.HasError, errors.ToString());
            // The result list of this lookup is not checked. The deletion is proved only by stored
            // coming back null.
            service.GetIntermediaryByNbr(4711, out stored);
            Assert.Null(stored);
        }

        [Fact]
        public void PersonIsCreatedValidatedSavedAndListed()
        {
            EntityService service = new EntityService();
            Intermediary intermediary = NewIntermediary(service, 4712);
            // The intermediary is saved before the person is created, and the same object is then
            // passed to CreatePerson, ValidatePersonDetail and SavePerson.
            Assert.False(service.SaveIntermediary(intermediary).HasError);
            Person person;
            Assert.False(service.CreateNewPerson(intermediary, out person).HasError);

            person.FirstName.Val = "Anna";
            person.SexTypeCode.Val = 'F';
            person.DOB.Val = new DateTime(1980, 3, 4);
            DalroRelResultList errors = service.ValidatePersonDetail(person, intermediary);
            // Every required field except the surname has been set here, so PersonSurnameMandatory
            // is the error the test expects.
            Assert.True(errors.HasErrorCode("/Client/PersonSurnameMandatory"), errors.ToString());

            person.Surname.Val = "Mokoena";
            errors = service.ValidatePersonDetail(person, intermediary);
            Assert.False(errors.HasError, errors.ToString());
            // Validation fills FullInitials from FirstName: "Anna" becomes "A".
            Assert.Equal("A", person.FullInitials.Val);

            // the contact details screen: home address and postal address
            foreach (Address address in new[] { person.HomeAddress, person.PostalAddress })
            {
                address.StreetName.Val = "Main Road";
                address.NewSuburb.Val = "Rondebosch";
                address.NewTown.Val = "Cape Town";
                address.PostalCode.Val = "7700";
                address.CountryCode.Val = "ZA";
            }
            ContactInfo phone = new ContactInfo();
            phone.Code.Val = "C";
            phone.Val.Val = "0825550100";
            person.ContactInfoList.Add(phone);
            errors = service.SavePerson(person, intermediary);
            Assert.False(errors.HasError, errors.ToString());

            PersonSearchCriteria criteria = new PersonSearchCriteria();
            criteria.Surname = "Mokoena";
            IList<Person> found;
            errors = service.GetPersonList(criteria, out found);
            Assert.False(errors.HasError, errors.ToString());
            // Contains, not Single, is used here: the surname search may match more than one row,
            // and the test only needs one with first name Anna.
            Assert.Contains(found, p => p.FirstName.Val == "Anna");

            // loaded back with its addresses and contact details, then deleted
            Person loaded;
            // The key is read from the same person object that SavePerson was given. The load
            // therefore depends on saving having set AbsoluteKey on that object.
            errors = service.LoadFullPerson(person.AbsoluteKey.Val, out loaded);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("Rondebosch", loaded.PostalAddress.NewSuburb.Val);
            Assert.Equal("0825550100", BusinessUtil.GetContactInfoValue(loaded.ContactInfoList, "C"));
            Assert.False(service.DeleteClient(person.AbsoluteKey.Val).HasError);
            // The load's errors are ignored after DeleteClient. Only a null result is asserted.
            service.LoadFullPerson(person.AbsoluteKey.Val, out loaded);
            Assert.Null(loaded);
        }

        [Fact]
        public void InstitutionIsValidatedSavedFoundLoadedAndDeleted()
        {
            EntityService service = new EntityService();
            Intermediary intermediary = NewIntermediary(service, 4713);
            Institution institution;
            Assert.False(service.CreateNewInstitution(intermediary, out institution).HasError);
            // the contact details screen: South Africa picked from the country list
            InstitutionLookupData data;
            Assert.False(new LookupService().GetInstitutionLookupData(out data).HasError);
            // The country code is taken from the lookup data by its display text, "South Africa",
            // so the test follows whatever code that list maps the text to.
            institution.PostalAddress.CountryCode.Val = (string)data.CountryList.First(c => (string)c.Value == "South Africa").Key;
            institution.PostalAddress.BoxNumber.Val = "1234";
            institution.PostalAddress.NewSuburb.Val = "Gardens";
            institution.PostalAddress.PostalCode.Val = "8001";
            // a South African address needs a phone number, and an institution its name
            DalroRelResultList errors = service.ValidateInstitution(institution, intermediary);
            // Both codes must be present at once, so validation has to report every rule that
            // fails and not stop at the first.
            Assert.True(errors.HasErrorCode("/Client/InstitutionNameMandatory") && errors.HasErrorCode("/Client/ContactInfoPhoneMandatory"), errors.ToString());
            institution.Name.Val = "Karoo Trust";
            institution.ContactPerson.Val = "Jan Smit";
            ContactInfo phone = new ContactInfo();
            phone.Code.Val = "WT";
            phone.Val.Val = "0215550199";
            institution.ContactInfoList.Add(phone);
            errors = service.ValidateInstitution(institution, intermediary);
            Assert.False(errors.HasError, errors.ToString());
            errors = service.SaveInstitution(institution, intermediary);
            Assert.False(errors.HasError, errors.ToString());

            InstitutionSearchCriteria criteria = new InstitutionSearchCriteria();
            criteria.Institution = "Karoo";
            IList<Institution> found;
            errors = service.GetInstitutionList(criteria, out found);
            Assert.False(errors.HasError, errors.ToString());
            // Assert.Single checks that "Karoo" matches exactly one institution and returns it for
            // the contact-person check.
            Assert.Equal("Jan Smit", Assert.Single(found).ContactPerson.Val);

            Institution loaded;
            // found[0] is that single match, and its key drives the full load.
            errors = service.LoadFullInstitution(found[0].AbsoluteKey.Val, out loaded);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("1234", loaded.PostalAddress.BoxNumber.Val);
            Assert.Equal("0215550199", BusinessUtil.GetContactInfoValue(loaded.ContactInfoList, "WT"));

            Assert.False(service.DeleteClient(loaded.AbsoluteKey.Val).HasError);
            // After the delete, the same criteria must give an empty list. The errors of this
            // search are not checked.
            service.GetInstitutionList(criteria, out found);
            Assert.Empty(found);
        }

        /// <summary>An institution with a home and a postal address, loaded and saved again as the maintenance screen does: both addresses stay.</summary>
        [Fact]
        public void InstitutionSavedAgainAfterLoadingKeepsItsHomeAddress()
        {
            EntityService service = new EntityService();
            Intermediary intermediary = NewIntermediary(service, 4714);
            Institution institution;
            Assert.False(service.CreateNewInstitution(intermediary, out institution).HasError);
            institution.Name.Val = "Lowveld Trust";
            institution.HomeAddress.StreetName.Val = "Church Street";
            institution.HomeAddress.NewTown.Val = "Nelspruit";
            institution.PostalAddress.BoxNumber.Val = "77";
            institution.PostalAddress.PostalCode.Val = "1200";
            DalroRelResultList errors = service.SaveInstitution(institution, intermediary);
            Assert.False(errors.HasError, errors.ToString());

            Institution loaded;
            Assert.False(service.LoadFullInstitution(institution.AbsoluteKey.Val, out loaded).HasError);
            // The loaded institution is saved again with no changes, as the maintenance screen
            // would save it.
            errors = service.SaveInstitution(loaded, intermediary);
            Assert.False(errors.HasError, errors.ToString());

            // The addresses are read through AddressDAO by client key and type, 'H' for home and
            // 'P' for postal, so the check sees what is stored and not the objects in memory. The
            // ?. here makes a missing home address fail the Equal assertion. The postal read on
            // the next line has no ?., so a missing postal address throws instead.
            Address home = AddressDAO.GetAddressForClient(new AddressParameter(institution.AbsoluteKey, 'H', null));
            Assert.Equal("Church Street", home?.StreetName.Val);
            Assert.Equal("77", AddressDAO.GetAddressForClient(new AddressParameter(institution.AbsoluteKey, 'P', null)).BoxNumber.Val);
        }
    }
}
