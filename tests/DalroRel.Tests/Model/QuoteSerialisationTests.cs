/*
 * Checks three things. A quote with one life and two benefits comes back intact from a
 * BinaryFormatter round trip read through Serializer.ProgramTypesBinder. A copied person gets its
 * own existing-cover collection. QuoteSerializer writes an object it reaches a second time as the
 * path where it was first written.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using DalroRel.Model;
using DalroRel.Util;
using Xunit;

namespace DalroRel.Tests.Model
{
    public class QuoteSerialisationTests
    {
        [Fact]
        public void QuoteSurvivesTheBinaryFormStoredByTheDataLayer()
        {
            Quote quote = new Quote();
            quote.QuoteNb.Val = "Q0001";
            Person person = new Person();
            person.FirstName.Val = "Anna";
            InsuredLife life = new InsuredLife();
            life.InsuredClient = person;
            quote.InsuredLives.Add(life);
            life.ProductRelationCode.Val = "V01";
            Benefit first = new Benefit();
            first.BenefitCode.Val = "LIFE";
            first.LumpsumSumInsured.Val = 250000m;
            quote.Benefits.Add(first);
            Benefit second = new Benefit();
            second.BenefitCode.Val = "LIFE";
            quote.Benefits.Add(second);

            // as SerialisedQuoteDAO stores it: the whole buffer of the stream, then read back
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, quote);
            stream.Close();
            // GetBuffer hands back the stream's whole internal buffer, which can run past the
            // written bytes; the formatter reads only the serialised graph from its start.
            Quote copy = (Quote)new BinaryFormatter { Binder = Serializer.ProgramTypesBinder }.Deserialize(new MemoryStream(stream.GetBuffer()));

            Assert.Equal("Q0001", (string)copy.QuoteNb);
            Assert.Equal("Anna", (string)((Person)copy.InsuredLives.FirstLife.InsuredClient).FirstName);
            // The restored life points back at the very list it sits in, so that back-reference
            // holds after deserialisation.
            Assert.Same(copy.InsuredLives, copy.InsuredLives[0].InsuredList);
            Assert.Equal(2, copy.Benefits.Count);
            Assert.Equal(250000m, copy.Benefits[0].LumpsumSumInsured.Val);
            // BenefitNb was never set by hand: the second benefit got 2 when it was added, and the
            // number survives the round trip.
            Assert.Equal(2, copy.Benefits[1].BenefitNb.Val);
        }

        /// <summary>A client's details copied onto the quote's lives, as QuoteBC.UpdateClient does: the copy holds its own existing cover.</summary>
        [Fact]
        public void APersonCopiedOntoALifeHoldsItsOwnExistingCover()
        {
            Person person = new Person();
            // as the data layer loads it: the keyed form only
            person.ExistingInsurance.Add(new ExistingInsurance("01", 100000m));
            Person copy = new Person();
            copy.Copy(person);

            // The entry added under code "01" is the one read back through AidsCover.
            Assert.Equal(100000m, copy.ExistingInsurance.AidsCover.CoverAmount.Val);
            copy.ExistingInsurance.Add(new ExistingInsurance("01", 50000m));
            // Adding to the copy leaves the original at 100 000, so Copy gave the copy its own
            // collection rather than the person's.
            Assert.Equal(100000m, person.ExistingInsurance.AidsCover.CoverAmount.Val);
        }

        public class Named { public string Name { get; set; } }
        public class Pair { public Named First { get; set; } public Named Second { get; set; } }

        [Fact]
        public void AnObjectReachedTwiceIsWrittenAsThePathWhereItWasWritten()
        {
            Named shared = new Named { Name = "x" };
            string text = QuoteSerializer.Serialize(new Pair { First = shared, Second = shared });

            // For example, the expected text is the Pair type's full name followed by "/First"
            // inside the Second element, because Second holds the object already written as First.
            Assert.Contains("<Second>" + typeof(Pair) + "/First</Second>", text);
        }
    }
}
