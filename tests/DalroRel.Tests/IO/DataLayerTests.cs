using System;
using DalroRel.IO;
using DalroRel.Model;
using Xunit;

namespace DalroRel.Tests.IO
{
    /// <summary>
    /// What the DAOs rest on in the data mapper, through the DAOs on the test database: a client is
    /// saved in one transaction, and a temporary quote is updated or else inserted.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void APersonIsSavedWholeOrNotAtAll()
        {
            TestDatabase.Ensure();
            Person person = new Person();
            person.IsNew = true;
            person.Surname.Val = "Naidoo";
            Address home = new Address();
            home.AddressTypeCode.Val = 'S';
            home.StreetName.Val = "Long Street";
            person.HomeAddress = home;
            // two entries with one cover type: the last inner insert breaks the table's key
            person.ExistingInsurance.Add("first", new ExistingInsurance("LIFE", 100000m));
            person.ExistingInsurance.Add("second", new ExistingInsurance("LIFE", 50000m));

            Assert.ThrowsAny<Exception>(() => DalroRel.IO.IO.Save(person));
            Person loaded;
            DalroRel.IO.IO.LoadFullPerson(person.AbsoluteKey, out loaded);
            Assert.Null(loaded);
            Assert.Null(AddressDAO.GetAddressForClient(new AddressParameter(person.AbsoluteKey, 'H', null)));

            person.ExistingInsurance.Remove("second");
            person.AbsoluteKey.Val = 0;
            DalroRel.IO.IO.Save(person);
            DalroRel.IO.IO.LoadFullPerson(person.AbsoluteKey, out loaded);
            Assert.Equal("Naidoo", (string)loaded.Surname);
            Assert.Equal("Long Street", (string)loaded.HomeAddress.StreetName);
            DalroRel.IO.IO.LoadExistingInsurance(loaded);
            Assert.Equal(100000m, loaded.ExistingInsurance["LIFE"].CoverAmount.Val);
        }

        [Fact]
        public void ATemporaryQuoteIsInsertedOnceAndThenUpdated()
        {
            TestDatabase.Ensure();
            SerialisedQuoteDAO dao = new SerialisedQuoteDAO();
            Quote quote = new Quote();
            quote.PolicyNb.Val = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            quote.QuoteNb.Val = "Q1";
            quote.Description.Val = "first";

            QuoteKey key = dao.SaveQuote(quote);
            dao.SaveQuote(quote);   // the same data again: the row is matched, so no second insert
            quote.Description.Val = "second";
            dao.SaveQuote(quote);

            Assert.Equal("second", (string)dao.GetQuote(key).Description);
            Assert.Equal(1, dao.DeleteQuote(key));
            Assert.Null(dao.GetQuote(key));
        }

        [Fact]
        public void AQuoteThatCannotBeExportedIsReportedAsAnError()
        {
            Quote quote = new Quote();
            quote.PolicyNb.Val = "P1";
            quote.InsuredLives.Add(new InsuredLife());   // a life with no product relation code
            string xml;

            Assert.True(DalroRel.IO.IO.Get3rdPartyExportQuote(quote, "jsmith", out xml).HasError);
            Assert.Equal("", xml);
        }
    }
}
