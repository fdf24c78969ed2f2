using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using Xunit;

namespace DalroRel.Tests.Business
{
    public class EntityServiceTests
    {
        public EntityServiceTests()
        {
            Database.Ensure();
        }

        [Fact]
        public void SignOnUserIdIsCheckedForPresenceAndLength()
        {
            EntityService service = new EntityService();
            UserDetail user = new UserDetail();
            Assert.True(service.ValidateCredentials(user).HasErrorCode("/UserData/UserIdNotEntered"));
            user.UserId.Val = new string('u', 21);
            Assert.True(service.ValidateCredentials(user).HasErrorCode("/UserData/InvalidUserId"));
            user.UserId.Val = "clerk";
            Assert.False(service.ValidateCredentials(user).HasError);
        }

        [Fact]
        public void PersonIsCreatedValidatedSavedAndListed()
        {
            EntityService service = new EntityService();
            Person person;
            Assert.False(service.CreateNewPerson(null, out person).HasError);

            person.FirstName.Val = "Anna";
            person.SexTypeCode.Val = 'F';
            person.DOB.Val = new DateTime(1980, 3, 4);
            DalroRelResultList errors = service.ValidatePersonDetail(person, null);
            Assert.True(errors.HasErrorCode("/Client/PersonSurnameMandatory"), errors.ToString());

            person.Surname.Val = "Mokoena";
            errors = service.ValidatePersonDetail(person, null);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("A", person.FullInitials.Val);

            errors = service.SavePerson(person, null);
            Assert.False(errors.HasError, errors.ToString());

            PersonSearchCriteria criteria = new PersonSearchCriteria();
            criteria.Surname = "Mokoena";
            IList<Person> found;
            errors = service.GetPersonList(criteria, out found);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Contains(found, p => p.FirstName.Val == "Anna");
        }
    }
}
