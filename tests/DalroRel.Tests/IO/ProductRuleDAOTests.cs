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
        /// <summary>
        /// A Dynamic Life quote: one male life of 35 next birthday, R1 000 000 of life cover,
        /// monthly; its benefit is taken on from none, which the rules send as "?".
        /// </summary>
        static Quote DynamicLifeQuote()
        {
            Quote quote = new Quote();
            quote.PackageClass.Val = "C";
            quote.PackageCode.Val = "7E";
            quote.PackageGroupCode.Val = "G7E";
            quote.CompanyCode.Val = '1';
            quote.FrequencyCode.Val = '1';
            quote.TypeCode.Val = 'N';
            quote.StatusCode.Val = "QX";
            quote.QuoteDate.Val = new DateTime(2024, 3, 1);
            quote.PremiumEntryDate.Val = new DateTime(2024, 4, 1);
            quote.CapitalSourceCode.Val = '1';
            quote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val = "01";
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

            // 1 000 000 x 2.60 per 1000 a year (35 next birthday), paid monthly
            Assert.Empty(results);
            Assert.Equal(216.67m, total);
            Assert.True(changed);
            Assert.Equal(216.67m, benefits[0].OfficePremium.Val);
        }

        static decimal TotalPremium(Quote quote)
        {
            BenefitList benefits;
            InsuredLifeList lives;
            decimal fundBooster, lumpSum, discountAmount, discountPercentage, total, unloaded;
            char levelOfCover;
            bool isMini, changed;
            Assert.Empty(DalroRel.IO.IO.CalculatePremiums(quote, out benefits, out lives, out fundBooster,
                out levelOfCover, out lumpSum, out isMini, out discountAmount, out discountPercentage, out total, out changed, out unloaded));
            return total;
        }

        [Fact]
        public void AnInvestmentPackagesPremiumIsTheAmountCaptured()
        {
            TestDatabase.Ensure();
            Quote plan = DynamicLifeQuote();
            plan.PackageClass.Val = "P";
            plan.PackageCode.Val = "PPE";
            plan.PackageGroupCode.Val = "GURA";
            plan.FrequencyCode.Val = '9';
            plan.Benefits[0].BenefitCode.Val = "PV";
            plan.Premium.Val = 1000m;
            Assert.Equal(1000m, TotalPremium(plan));

            // an annuity is bought with its investment amount, within the range and at the level of cover its rules give
            Quote annuity = DynamicLifeQuote();
            annuity.PackageClass.Val = "O";
            annuity.PackageCode.Val = "CPC";
            annuity.PackageGroupCode.Val = "GL1";
            annuity.FrequencyCode.Val = '9';
            annuity.InvestmentAmount.Val = 1000000m;
            annuity.InsuredLives[0].SocioEconomicInfo = new QuoteSocioEconomicInfo();
            annuity.InsuredLives[0].SocioEconomicInfo.NonInsurableOptionCode.Val = 'Z';
            CharDataRange levels;
            DecimalDataRange amounts;
            Assert.Empty(DalroRel.IO.IO.GetLevelOfCover(annuity, out levels));
            annuity.Benefits[0].LevelOfLifeCoverCode.Val = levels.Default;
            Assert.Empty(DalroRel.IO.IO.GetTotalUnloadedPremiumAmount(annuity, out amounts));
            Assert.True(amounts.IsValid(annuity.InvestmentAmount.Val));
            Assert.Equal(1000000m, TotalPremium(annuity));
        }

        [Fact]
        public void PackageFiguresComeFromWhatTheirRulesSend()
        {
            Quote quote = DynamicLifeQuote();
            quote.Benefits[0].LevelOfLifeCoverCode.Val = 'S';
            quote.InsuredLives[0].IsOwner.Val = true;
            quote.InsuredLives[0].InsuredClient.HomeAddress = new Address();
            quote.InsuredLives[0].InsuredClient.HomeAddress.CountryCode.Val = "ZA";
            quote.Benefits[0].OfficePremium.Val = 216.67m;
            quote.Premium.Val = 216.67m;
            quote.PremiumDiscount.Val = 10m;
            quote.DiscountTypeCode.Val = 'A';
            decimal stampDuty, gross, basic, packagePremium, fundBooster, hobby, occupation, total;
            int count;
            bool changed;

            // the stamp-duty rule sends the benefits' sums insured, not the package's: R0.10 per started R1 000
            Assert.Empty(DalroRel.IO.IO.CalculateStampDutyAmount(quote, out stampDuty));
            Assert.Equal(100m, stampDuty);
            // the gross premium is the premium before its discount; the basic package premium the basic benefit's
            Assert.Empty(DalroRel.IO.IO.GetGrossPremium(quote, out gross));
            Assert.Equal(226.67m, gross);
            Assert.Empty(DalroRel.IO.IO.GetBasicPackagePremium(quote, out basic));
            Assert.Equal(216.67m, basic);
            // the package-premium rule sends no frequency: it totals the benefits' premiums
            Assert.Empty(DalroRel.IO.IO.CalculatePackagePremium(quote, out packagePremium, out count, out fundBooster, out hobby, out occupation, out total, out changed));
            Assert.Equal(216.67m, total);
            Assert.False(changed);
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
            Assert.Equal("14", new string(aimTypes));
        }

        [Fact]
        public void AClientOneMonthPastABirthdayIsAtTheNextAge()
        {
            Quote quote = DynamicLifeQuote();
            quote.QuoteDate.Val = new DateTime(2027, 1, 1);
            quote.PremiumEntryDate.Val = new DateTime(2027, 1, 1);
            Person person = (Person)quote.InsuredLives[0].InsuredClient;
            person.DOB.Val = new DateTime(1976, 12, 1);
            int age;

            Assert.Empty(DalroRel.IO.IO.GetAgeNextBirthday(quote, person, out age));
            Assert.Equal(51, age);
        }
    }
}
