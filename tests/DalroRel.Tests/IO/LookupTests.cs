/*
 * Fills the code fields of a person, a socio-economic rating and a quote, and fetches each
 * matching lookup list from the test database through out parameters. Each code is then resolved
 * to its seeded text. Some are resolved with ContainersUtil.GetLookupText on the model field,
 * others with the GetLookupText extension on an IList<DataPair>. The test ends with two lookups of
 * other shapes: a KeyValuePair company list checked with DataCheck.LookupExists, and one relation
 * description fetched by a string code.
 */
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.Util;
using DalroRel.Util.Containers;
using Xunit;

namespace DalroRel.Tests.IO
{
    /// <summary>
    /// The lookup lists of the test database as their consumers read them: texts in the language
    /// asked, found by the model's own codes (char, int or string), which Equals compares by type.
    /// </summary>
    public class LookupTests
    {
        [Fact]
        public void LookupsReturnTheSeededRowsInTheLanguageAskedKeyedLikeTheModelCodes()
        {
            TestDatabase.Ensure();
            Person person = new Person();
            // All four person codes are chars. The fields themselves, not their Val, are passed to
            // GetLookupText below.
            person.TitleCode.Val = '1'; person.SexTypeCode.Val = 'F'; person.MaritalStatusCode.Val = 'M'; person.TaxStatusCode.Val = 'I';
            PersonDetailLookupData personData;
            // "A" is passed as the language, so the expected texts are the ones seeded for it.
            DalroRel.IO.IO.GetPersonLookupData(out personData, "A");
            Assert.Equal("Mnr", ContainersUtil.GetLookupText(personData.TitleList, person.TitleCode));
            Assert.Equal("Vroulik", ContainersUtil.GetLookupText(personData.SexTypeList, person.SexTypeCode));
            Assert.Equal("Getroud", ContainersUtil.GetLookupText(personData.MaritalStatusList, person.MaritalStatusCode));
            Assert.Equal("Individu", ContainersUtil.GetLookupText(personData.TaxCodeList, person.TaxStatusCode));

            QuoteSocioEconomicInfo rating = new QuoteSocioEconomicInfo();
            rating.EducationLevelCode.Val = '2'; rating.AidsClassCode.Val = '2'; rating.RaterCode.Val = 'R'; rating.NonInsurableOptionCode.Val = 'E';
            PremiumRatingLookupData ratingData;
            // Besides the language, this call takes a further char argument. Only its education
            // list is read here.
            DalroRel.IO.IO.GetPremiumRatingLookupData(out ratingData, "A", '1');
            Assert.Equal("Matriek", ContainersUtil.GetLookupText(ratingData.EducationLevelList, rating.EducationLevelCode));
            IList<DataPair> list;
            // The same list variable is reused: each out call replaces it with a new list.
            DalroRel.IO.IO.GetAIDSClassCodes(out list, "A");
            Assert.Equal("Klas 2", list.GetLookupText(rating.AidsClassCode));
            DalroRel.IO.IO.GetRaterCodes(out list, "A");
            Assert.Equal("Gegradeer", list.GetLookupText(rating.RaterCode));
            DalroRel.IO.IO.GetNonInsurableOptionCodes(out list, "A");
            Assert.Equal("Uitsluiting", list.GetLookupText(rating.NonInsurableOptionCode));

            Quote quote = new Quote();
            // AimIncreaseMonth is an int code, unlike the char codes above.
            quote.ProposalTypeCode.Val = 'N'; quote.AimIncreaseMonth.Val = 3;
            DalroRel.IO.IO.GetProposalTypeCodes(out list, "A");
            Assert.Equal("Nuwe besigheid", list.GetLookupText(quote.ProposalTypeCode));
            // The month list takes no language. Code 3 gives "March", so the months are numbered
            // from 1.
            DalroRel.IO.IO.GetAimIncreaseMonthsList(out list);
            Assert.Equal("March", list.GetLookupText(quote.AimIncreaseMonth));

            // the company an intermediary is checked against, and a life's relation by its code
            IList<KeyValuePair> companies;
            DalroRel.IO.IO.GetCompanies(out companies);
            // The company code is checked as the char '1' in a KeyValuePair list, not a DataPair
            // list.
            Assert.True(DataCheck.LookupExists(companies, '1'));
            string relation;
            // The relation is looked up by its string code, and the description comes back through
            // an out string.
            DalroRel.IO.IO.GetProductRelationCodeDescription("V02", out relation);
            Assert.Equal("Second life", relation);
        }
    }
}
