using System;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using Xunit;

namespace DalroRel.Tests.IO
{
    /// <summary>
    /// The product rules as the IO facade runs them for a quote: inputs taken from the quote reach
    /// the rule, its outputs come back, and an engine error becomes an error in the result list.
    /// The engine is the stand-in, which answers from its table and computes premiums and
    /// commission.
    /// </summary>
    public class ProductRuleDAOTests
    {
        /// <summary>A Dynamic Life quote: one male life of 34 next birthday, R1 000 000 of life cover, monthly.</summary>
        static Quote DynamicLifeQuote()
        {
            Quote quote = new Quote();
            quote.PackageCode.Val = "7R";
            quote.PackageGroupCode.Val = "G7R";
            quote.CompanyCode.Val = '1';
            quote.FrequencyCode.Val = '1';
            quote.TypeCode.Val = 'N';
            quote.StatusCode.Val = "QX";
            quote.QuoteDate.Val = new DateTime(2024, 3, 1);
            quote.PremiumEntryDate.Val = new DateTime(2024, 4, 1);
            quote.CapitalSourceCode.Val = '1';
            quote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val = "UPF";
            quote.PolicyCommissionDetail.CalculationTermCode.Val = 'P';

            Person person = new Person();
            person.DOB.Val = new DateTime(1990, 1, 1);
            person.SexTypeCode.Val = 'M';
            InsuredLife life = new InsuredLife();
            life.InsuredClient = person;
            quote.InsuredLives.Add(life);
            life.ProductRelationCode.Val = "V01";

            Benefit benefit = new Benefit();
            benefit.BenefitCode.Val = "LV";
            benefit.IsBasicBenefit.Val = true;
            benefit.SumInsured.Val = 1000000m;
            benefit.Term.Val = 240;
            benefit.PremiumTerm.Val = 240;
            benefit.TakeOnCode.Val = "LV";
            ClientBenefitDetail detail = new ClientBenefitDetail();
            detail.ProductRelationCode.Val = "V01";
            benefit.BenefitDetailList.Add(detail);
            quote.Benefits.Add(benefit);
            return quote;
        }

        [Fact]
        public void PremiumsAreCalculatedFromTheQuoteAndWrittenBackOnItsBenefits()
        {
            TestDatabase.Ensure();
            Quote quote = DynamicLifeQuote();
            quote.QuoteIntermediary.RegionCode.Val = 20;
            BenefitList benefits;
            InsuredLifeList lives;
            decimal fundBooster, lumpSum, discountAmount, discountPercentage, total, unloaded;
            char levelOfCover;
            bool isMini, changed;

            DalroRelResultList results = DalroRel.IO.IO.CalculatePremiums(quote, out benefits, out lives, out fundBooster,
                out levelOfCover, out lumpSum, out isMini, out discountAmount, out discountPercentage, out total, out changed, out unloaded);

            // 1 000 000 x 2.60 per 1000 a year (34 next birthday), paid monthly
            Assert.Empty(results);
            Assert.Equal(216.67m, total);
            Assert.True(changed);
            Assert.Equal(216.67m, benefits[0].OfficePremium.Val);
        }

        [Fact]
        public void CommissionComesFromTheQuotesPremiumAndAnEngineErrorIsAnError()
        {
            Quote quote = DynamicLifeQuote();
            quote.Premium.Val = 200m;
            Q12Result result;

            DalroRelResultList results = DalroRel.IO.IO.GetCommissionAmount(quote, out result);

            // a year's premiums x 70% upfront; 5% of each premium as and when
            Assert.Empty(results);
            Assert.Equal(1680m, result.TotalUpfrontCommissionAmount);
            Assert.Equal(10m, result.TotalAsAndWhenCommissionAmount);

            // Dynamic Life is not sold for a single premium: the engine finds no frequency row
            quote.FrequencyCode.Val = '9';
            results = DalroRel.IO.IO.GetCommissionAmount(quote, out result);
            Assert.True(results.HasError);
            Assert.True(results.HasErrorCode("3"));
            Assert.Equal(0m, result.TotalUpfrontCommissionAmount);
        }

        [Fact]
        public void OptionListsComeBackFromTheRulesTable()
        {
            Quote quote = DynamicLifeQuote();
            char[] modesOfPayment, aimTypes;

            Assert.Empty(DalroRel.IO.IO.GetModeOfPaymentCodes(quote, out modesOfPayment));
            Assert.Equal("DS", new string(modesOfPayment));
            Assert.Empty(DalroRel.IO.IO.GetAIMTypeOptions(quote, out aimTypes));
            Assert.Equal("NPB", new string(aimTypes));
        }
    }
}
