/*
 * Maps a domain quote and portfolio into the report model and checks the result. The owner,
 * insured life, basic benefit and premium carry over, and code texts come in the owner's language.
 * A two-quote portfolio yields two report quotes in order without the preview error, and a mapped
 * portfolio prints to a PDF whose text holds the mapped values. Every test builds its quotes with
 * DynamicLife, and the constructor makes sure the test database exists first, since xUnit builds a
 * fresh instance for each test.
 */
using System;
using System.IO;
using System.Linq;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Reports.Mapper;
using Xunit;
using RepQuote = DalroRel.Reports.Model.Quote;

namespace DalroRel.Tests.ReportsMapper
{
    /// <summary>
    /// The report mappers on a Dynamic Life quote, with the lookup data of 006's test database
    /// and the product engine stand-in.
    /// </summary>
    public class QuoteMapperTests
    {
        public QuoteMapperTests()
        {
            DalroRel.Tests.IO.TestDatabase.Ensure();
        }

        /// <summary>
        /// Builds a one-life quote in which the owner is also the insured life and payer, and the
        /// basic LV benefit has one client detail pointing at that life, with the same premium of
        /// 150 on quote, benefit and detail. The language goes on the owner, and quoteNb also forms
        /// the policy number, e.g. "001" gives "0000123001".
        /// </summary>
        static Quote DynamicLife(string language, string quoteNb)
        {
            Quote q = new Quote();
            q.CompanyCode.Val = '1'; q.PackageClass.Val = "C"; q.PackageGroupCode.Val = "G7E"; q.PackageCode.Val = "7E";
            q.ProposalTypeCode.Val = 'N'; q.FrequencyCode.Val = '1'; q.ModeOfPaymentCode.Val = 'D'; q.StatusCode.Val = "QT";
            q.CapitalSourceCode.Val = '1'; q.CurrencyUnitCode.Val = "ZAR"; q.ModeOfMarketingCode.Val = 1; q.RegionCode.Val = 10;
            q.QuoteDate.Val = new DateTime(2024, 3, 1); q.PremiumEntryDate.Val = new DateTime(2024, 4, 1);
            q.QuoteNb.Val = quoteNb; q.PolicyNb.Val = "0000123" + quoteNb; q.Premium.Val = 150m; q.AimIncreaseMonth.Val = 3;
            q.PolicyCommissionDetail.CommissionPaymentBasisCode.Val = "01";
            q.QuoteIntermediary.RegionCode.Val = 10;

            Person owner = new Person();
            owner.AbsoluteKey.Val = 7; owner.TypeCode.Val = 'P'; owner.LanguageCode.Val = language;
            owner.FirstName.Val = "Jan"; owner.Surname.Val = "Smit"; owner.DOB.Val = new DateTime(1988, 5, 17);
            owner.HomeAddress = new Address();
            owner.HomeAddress.CountryCode.Val = "ZA"; owner.HomeAddress.PostalCode.Val = "2001";
            q.Owner = owner;

            InsuredLife life = new InsuredLife();
            life.InsuredClient = owner; life.ProductRelationCode.Val = "V01"; life.AgeNextBirthday.Val = 36; life.IsPayer.Val = true;
            life.SocioEconomicInfo.OccupationTypeCode.Val = "0001";
            q.InsuredLives.Add(life);

            Benefit basic = new Benefit();
            basic.BenefitCode.Val = "LV"; basic.IsBasicBenefit.Val = true; basic.StructureCode.Val = 'O';
            basic.SumInsured.Val = 500000m; basic.Term.Val = 240; basic.PremiumTerm.Val = 240; basic.OfficePremium.Val = 150m;
            ClientBenefitDetail detail = new ClientBenefitDetail();
            detail.Life = life; detail.ProductRelationCode.Val = "V01"; detail.Premium.Val = 150m;
            basic.BenefitDetailList.Add(detail);
            q.Benefits.Add(basic);
            return q;
        }

        [Theory]
        [InlineData("E", "Dynamic Life", "Monthly", "Debit order")]
        [InlineData("A", "Dinamiese Lewe", "Maandeliks", "Debietorder")]
        public void AMappedQuoteCarriesItsClientLivesBenefitsPremiumsAndTextsInTheOwnersLanguage(
            string language, string product, string frequency, string modeOfPayment)
        {
            RepQuote rq;
            bool printQuote;
            // MapQuote fills both out parameters; printQuote tells whether the quote may print and
            // must be true here.
            QuoteMapper.MapQuote(DynamicLife(language, "001"), false, false, "Win", out rq, out printQuote);

            Assert.True(printQuote);
            Assert.Equal(language, rq.QuoteLanguageCode);
            Assert.Equal("Jan Smit", rq.QuoteOwner.DisplayName);
            Assert.Equal("2001", rq.QuoteOwner.Address.PostalCode);

            // Assert.Single fails unless there is exactly one life, and returns it for the cast to
            // the report model's type.
            var life = (DalroRel.Reports.Model.InsuredLife)Assert.Single(rq.InsuredLives);
            Assert.Equal(7, life.Client.AbsoluteKey);
            Assert.Equal(36, life.AgeNextBirthday);

            var basic = rq.Benefits.BasicBenefit;
            Assert.Equal("LV", basic.BenefitCode.Code);
            Assert.Equal(product, basic.BenefitCode.Text);
            Assert.Equal(500000m, basic.SumInsured);
            Assert.Equal(150m, basic.ClientBenefitDetails[0].Premium);
            // The detail must refer to the very same mapped life object as the list, not an equal
            // copy.
            Assert.Same(life, basic.ClientBenefitDetails[0].InsuredLife);
            Assert.Equal(150m, rq.Premium);

            Assert.Equal(frequency, rq.FrequencyCode.Text);
            Assert.Equal(modeOfPayment, rq.ModeOfPaymentCode.Text);
            Assert.Equal(product, rq.PackageCode.Text);
            Assert.Equal("T Mokoena", rq.QuoteIntermediary.BranchManager);
        }

        [Fact]
        public void APortfolioGivesOneReportQuotePerPrintableQuote()
        {
            Portfolio portfolio = new Portfolio();
            portfolio.QuoteList.Add(DynamicLife("E", "001"));
            portfolio.QuoteList.Add(DynamicLife("E", "002"));

            DalroRel.Reports.Model.Portfolio repPortfolio;
            bool printQuote;
            // The result list collects mapping errors; the preview error code must be absent after
            // mapping both quotes.
            DalroRelResultList results = PortfolioMapper.MapPortfolio(portfolio, false, false, "Win", out repPortfolio, out printQuote);

            Assert.True(printQuote);
            Assert.False(results.HasErrorCode("/Preview/QuoteOsisNoView"));
            Assert.Equal(new[] { "001", "002" }, repPortfolio.Cast<RepQuote>().Select(q => q.QuoteNb));
        }

        [Fact]
        public void AMappedPortfolioPrintsToAPdfHoldingItsValues()
        {
            Portfolio portfolio = new Portfolio();
            portfolio.QuoteList.Add(DynamicLife("E", "001"));
            DalroRel.Reports.Model.Portfolio repPortfolio;
            bool printQuote;
            PortfolioMapper.MapPortfolio(portfolio, false, false, "Win", out repPortfolio, out printQuote);
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Set one second back, so a file written within the same second as this line still
            // passes the time filter.
            DateTime start = DateTime.Now.AddSeconds(-1);

            Assert.Equal(string.Empty, new DalroRel.Reports.Interop.Report().ExecutePortfolioPrintReport(repPortfolio));

            // The file is searched for in the local application data folder and in its parent,
            // keeping only files written since start and taking the newest.
            string file = new[] { localAppData, Path.GetDirectoryName(localAppData) }
                .SelectMany(d => Directory.GetFiles(d, "*DalroRelDoc_*.pdf"))
                .Where(f => File.GetLastWriteTime(f) >= start)
                .OrderByDescending(File.GetLastWriteTime).First();
            // Code page 28591 (ISO-8859-1) turns each byte into one character, so the PDF's text
            // operators can be searched as a string.
            string pdf = System.Text.Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(file));
            // The file is deleted before the asserts, so a failing assert leaves no file behind.
            File.Delete(file);
            Assert.Contains("( Jan Smit) Tj", pdf);   // the Dynamic Life header: title (none here), first name, surname
            Assert.Contains("(0000123001) Tj", pdf);
            Assert.Contains("(Debit order) Tj", pdf);
            Assert.Contains("(Gauteng) Tj", pdf);
        }
    }
}
