/*
 * Follows a quote in QuoteService from creation to deletion. GetNewQuote returns a key to a
 * temporary quote that GetTemporaryQuote fetches, StoreTemporaryQuote writes back and
 * DeleteTemporaryQuote removes. SaveQuote puts the validated quote in the database, where
 * FindExistingQuote, GetQuote and DeleteQuote work on it. NewOwner is also used by the other test
 * classes, so a change to the person it saves reaches them too. The last test checks how an
 * extended family member gets its relation code.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using Xunit;

namespace DalroRel.Tests.Business
{
    public class QuoteServiceTests
    {
        public QuoteServiceTests()
        {
            DalroRel.Tests.IO.TestDatabase.Ensure();
        }

        /// <summary>An owner saved as the person details screen saves one.</summary>
        internal static Person NewOwner(EntityService service, Intermediary intermediary, string surname)
        {
            Person person;
            // The person is created under the intermediary before its fields are filled;
            // SavePerson needs the same intermediary.
            service.CreateNewPerson(intermediary, out person);
            person.FirstName.Val = "Thabo";
            person.Surname.Val = surname;
            person.SexTypeCode.Val = 'M';
            person.DOB.Val = new DateTime(1975, 6, 15);
            // Home and postal addresses get identical values.
            foreach (Address address in new[] { person.HomeAddress, person.PostalAddress })
            {
                address.StreetName.Val = "Long Street";
                address.NewSuburb.Val = "Gardens";
                address.NewTown.Val = "Cape Town";
                address.PostalCode.Val = "8001";
                address.CountryCode.Val = "NAM"; // company 1 clients live in Namibia
            }
            // A single contact entry, with code "C", is added to the owner.
            ContactInfo phone = new ContactInfo();
            phone.Code.Val = "C";
            phone.Val.Val = "0825550111";
            person.ContactInfoList.Add(phone);
            DalroRelResultList errors = service.SavePerson(person, intermediary);
            Assert.False(errors.HasError, errors.ToString());
            return person;
        }

        [Fact]
        public void NewQuoteIsStoredChangedAndFetchedAsTemporaryQuote()
        {
            EntityService entities = new EntityService();
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, 4721);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            Person owner = NewOwner(entities, intermediary, "Nkosi");
            // Set after the owner was saved, so the quote sees the smoker flag only through the
            // owner object passed to GetNewQuote.
            owner.IsSmoker.Val = true;

            QuoteService service = new QuoteService();
            QuoteKey key;
            DalroRelResultList errors = service.GetNewQuote(intermediary, owner, out key);
            Assert.False(errors.HasError, errors.ToString());
            Assert.NotNull(key);

            Quote quote;
            errors = service.GetTemporaryQuote(key, out quote);
            Assert.False(errors.HasError, errors.ToString());
            Assert.NotNull(quote);
            Assert.NotNull(quote.QuoteIntermediary);
            Assert.Equal(4721, quote.QuoteIntermediary.IntermediaryNb.Val);
            Assert.NotNull(quote.InsuredLives.OwnerLife);
            Assert.True(quote.InsuredLives.OwnerLife.IsOwner);
            Assert.Equal("Nkosi", ((Person)quote.InsuredLives.OwnerLife.InsuredClient).Surname.Val);
            // the owner's life rated as its client: a smoker, sent to the premium rules as 'Y'
            Assert.Equal('Y', DalroRel.Util.Formatter.AsChar(quote.InsuredLives.OwnerLife.SocioEconomicInfo.IsSmoker));

            quote.PackageClass.Val = "C";
            errors = service.ProcessPackageClass(quote);
            Assert.False(errors.HasError, errors.ToString());
            // Storing under the key and fetching again shows that the change to the package class
            // persisted.
            errors = service.StoreTemporaryQuote(quote, key);
            Assert.False(errors.HasError, errors.ToString());
            errors = service.GetTemporaryQuote(key, out quote);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("C", quote.PackageClass.Val);
            Assert.True(quote.PremiumEntryDate.HasValue);
            // The premium entry date set while processing the package class falls on the 1st of a
            // month.
            Assert.Equal(1, quote.PremiumEntryDate.Val.Day);
            // The fetch after deleting ignores its errors; only the null quote is checked.
            service.DeleteTemporaryQuote(key);
            service.GetTemporaryQuote(key, out quote);
            Assert.Null(quote);
        }

        [Fact]
        public void QuoteIsValidatedSavedFoundReloadedAndDeleted()
        {
            QuoteService service = new QuoteService();
            Quote quote = NewLivesQuote(service, 4722, "Shikongo");
            DalroRelResultList errors;

            // the quote details screen: the package and its basic benefit come from the product rules
            errors = service.ValidateQuotationDetails(quote);
            Assert.False(errors.HasError, errors.ToString());
            // Validation sets the package code, the basic benefit and its first benefit detail's
            // relation code from the product rules.
            Assert.Equal("7E", quote.PackageCode.Val);
            Assert.Equal("LV", quote.Benefits.BasicBenefit.BenefitCode.Val);
            Assert.Equal("V01", quote.Benefits.BasicBenefit.BenefitDetailList[0].ProductRelationCode.Val);

            // the payment details screen's choices: new business, paid monthly
            quote.TypeCode.Val = 'N';
            quote.FrequencyCode.Val = '1';
            errors = service.SaveQuote(quote, "WIN");
            Assert.False(errors.HasError, errors.ToString());

            QuoteSearchCriteria criteria = new QuoteSearchCriteria();
            criteria.PolicyNb = quote.PolicyNb.Val;
            IList<ExistingQuoteView> found;
            errors = service.FindExistingQuote(criteria, out found);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Single(found);

            Quote reloaded;
            // A null portfolio number looks the quote up by its policy and quote numbers alone.
            errors = service.GetQuote(null, quote.PolicyNb.Val, quote.QuoteNb.Val, out reloaded);
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal("7E", reloaded.PackageCode.Val);
            Assert.Equal("LV", reloaded.Benefits.BasicBenefit.BenefitCode.Val);

            Assert.False(service.DeleteQuote(reloaded).HasError);
            service.GetQuote(null, quote.PolicyNb.Val, quote.QuoteNb.Val, out reloaded);
            // After DeleteQuote the same lookup returns a null quote.
            Assert.Null(reloaded);
        }

        /// <summary>A new class C quote of a new owner, its lives initialised as the capture does.</summary>
        private static Quote NewLivesQuote(QuoteService service, int intermediaryNb, string surname)
        {
            EntityService entities = new EntityService();
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, intermediaryNb);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            Person owner = NewOwner(entities, intermediary, surname);
            QuoteKey key;
            Quote quote;
            Assert.False(service.GetNewQuote(intermediary, owner, out key).HasError);
            service.GetTemporaryQuote(key, out quote);
            quote.PackageClass.Val = "C";
            DalroRelResultList errors = service.ProcessPackageClass(quote);
            errors.AddAll(service.InitialiseLivesList(quote));
            errors.AddAll(service.ProcessLivesList(quote));
            Assert.False(errors.HasError, errors.ToString());
            return quote;
        }

        /// <summary>An extended family member added to a quote whose extended family has a gap takes the free code: W02 beside W01 and W03, W01 beside W02 alone.</summary>
        [Fact]
        public void AnExtendedFamilyMemberTakesTheFreeCode()
        {
            QuoteService service = new QuoteService();
            Quote quote = NewLivesQuote(service, 4723, "Dlamini");
            // Two extended family lives, W01 and W03, leave W02 as the gap.
            InsuredLife w01 = new InsuredLife(), w03 = new InsuredLife();
            quote.InsuredLives.Add(w01);
            // The relation code is set after the life is added to the list; initialising the next
            // member reads it from there.
            w01.ProductRelationCode.Val = "W01";
            quote.InsuredLives.Add(w03);
            w03.ProductRelationCode.Val = "W03";

            InsuredLife added = new InsuredLife();
            Assert.False(service.InitialiseExtendedFamilyLife(quote, added).HasError);
            // The gap between W01 and W03 is taken.
            Assert.Equal("W02", added.ProductRelationCode.Val);

            // the member added kept, the other two removed
            quote.InsuredLives.Add(added);
            quote.InsuredLives.Remove(w01);
            quote.InsuredLives.Remove(w03);
            InsuredLife another = new InsuredLife();
            Assert.False(service.InitialiseExtendedFamilyLife(quote, another).HasError);
            // With only W02 left, the free W01 below it is taken.
            Assert.Equal("W01", another.ProductRelationCode.Val);
        }
    }
}
