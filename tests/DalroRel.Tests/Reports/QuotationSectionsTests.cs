using System.Globalization;
using System.Reflection;
using DalroRel.Reports;
using DalroRel.Reports.Model;
using Xunit;

namespace DalroRel.Tests.Reports
{
    public class QuotationSectionsTests
    {
        private static string Run(Quote quote)
        {
            Portfolio portfolio = new Portfolio();
            portfolio.Add(quote);
            ReportShell report = new ReportShell();
            report.PopulateReport(portfolio);
            report.Run(false);
            return ReportShellTests.Text(report);
        }

        /// <summary>
        /// The sections each layout picks print their headings (absent texts read as "[key]") and
        /// the quote's own values; Afrikaans sets the texts' culture.
        /// </summary>
        [Theory]
        [InlineData("D", "DLP", "G7E", "A", new[] { "Life Cover", "1234.56", "[A1_DescriptionHeader]", "[D1_Header]", "[D2_Header]", "[G1_Header]", "[H1_Header]", "[J1_Header]", "[J2_Header]", "[K1_Header]", "[A19_MatValues]" })]
        [InlineData("A", "LAN", "GL1", "E", new[] { "[A8_Header]", "750000.00", "[D1_Header]", "[G1_Header]", "[H1_Header]", "[J1_Header]", "[K1_Header]" })]
        [InlineData("L", "FCL", "GFC", "A", new[] { "Life Cover", "1234.56", "[AG2_Heading_Field]", "[DG1_MaintenanceHeader]", "[J1_Header]" })]
        public void TheDocumentRunsThroughTheSectionsItsLayoutPicks(string packageClass, string packageCode, string group, string language, string[] expected)
        {
            ReportShellTests.ReadAbsentTextsAsKeys();
            Quote quote = ReportShellTests.BuildQuote(packageClass, packageCode, group, false);
            quote.QuoteLanguageCode = language;
            quote.CapitalSourceCode = '3';
            quote.InvestmentAmount = 750000m;
            if (packageClass == "A") quote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();

            string text = Run(quote).Replace(",", "").Replace(" ", "").Replace("\u00A0", "");

            Assert.Contains("MsThandiMokoena", text);
            foreach (string value in expected) Assert.Contains(value.Replace(" ", ""), text);
            CultureInfo culture = (CultureInfo)typeof(ReportShell).Assembly.GetType("DalroRel.Reports.ReportsRes")
                .GetProperty("Culture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(language == "A" ? "af-ZA" : "en-ZA", culture.Name);
        }

        /// <summary>The critical illness disclosure (A25) prints only for a quote with a "DD" benefit.</summary>
        [Fact]
        public void CriticalIllnessDisclosureShowsOnlyWithADreadDiseaseBenefit()
        {
            ReportShellTests.ReadAbsentTextsAsKeys();
            Quote without = ReportShellTests.BuildQuote("D", "DLP", "G7E", false);
            Quote with = ReportShellTests.BuildQuote("D", "DLP", "G7E", false);
            Benefit dd = new Benefit { SumInsured = 250000m, OfficePremium = 99m };
            dd.BenefitCode.Set("DD", "Dread Disease");
            with.Benefits.Add(dd);

            Assert.DoesNotContain("[A25_Header]", Run(without));
            string text = Run(with);
            Assert.Contains("[A25_Header]", text);
            Assert.Contains("Dread Disease: 250 000.00", text);
        }
    }
}
