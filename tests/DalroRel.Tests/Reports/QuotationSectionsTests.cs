/*
 * Runs a single quote through the full report shell and checks the printed text. For each package
 * class, code and group, it checks which section texts and quote values appear and which resource
 * culture the quote's language selects. It also checks that the critical illness disclosure
 * appears only once a DD benefit is added. Both tests share Run, which wraps the quote in a
 * one-quote portfolio, populates and runs the shell, and returns every page's strings joined by
 * newlines.
 */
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
        /// The sections each layout picks print their texts (the words of their names; where a
        /// heading is only "Header", the lines it heads) and the quote's own values; Afrikaans sets
        /// the texts' culture.
        /// </summary>
        [Theory]
        [InlineData("D", "DLP", "G7E", "A", new[] { "Life Cover", "1234.56", "Description Header", "Header\n11\n13\n17", "Header\n7\n\n10", "Call Centre Tel 1", "Header\nNotes", "Advice Text", "Header\nText\nText", "Cancel 3", "Mat Values" })]
        [InlineData("A", "LAN", "GL1", "E", new[] { "Annuity Escalation", "750000.00", "Header\n11\n13\n17", "Call Centre Tel 1", "Header\nNotes", "Advice Text", "Cancel 3" })]
        [InlineData("L", "FCL", "GFC", "A", new[] { "Life Cover", "1234.56", "Heading Field", "Maintenance Header", "Advice Text" })]
        public void TheDocumentRunsThroughTheSectionsItsLayoutPicks(string packageClass, string packageCode, string group, string language, string[] expected)
        {
            Quote quote = ReportShellTests.BuildQuote(packageClass, packageCode, group, false);
            quote.QuoteLanguageCode = language;
            quote.CapitalSourceCode = '3';
            quote.InvestmentAmount = 750000m;
            if (packageClass == "A") quote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();

            // Commas, spaces and no-break spaces are removed so that a sum grouped in any of these
            // ways, such as "1 234.56" or "1,234.56", compares as "1234.56"; the expected values
            // lose their spaces the same way.
            string text = Run(quote).Replace(",", "").Replace(" ", "").Replace("\u00A0", "");

            Assert.Contains("MsThandiMokoena", text);
            foreach (string value in expected) Assert.Contains(value.Replace(" ", ""), text);
            // ReportsRes.Culture is non-public and static, so it is read by reflection; language
            // "A" must have set it to af-ZA, and any other language to en-ZA.
            CultureInfo culture = (CultureInfo)typeof(ReportShell).Assembly.GetType("DalroRel.Reports.ReportsRes")
                .GetProperty("Culture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(language == "A" ? "af-ZA" : "en-ZA", culture.Name);
        }

        /// <summary>The critical illness disclosure (A25) prints only for a quote with a "DD" benefit.</summary>
        [Fact]
        public void CriticalIllnessDisclosureShowsOnlyWithADreadDiseaseBenefit()
        {
            Quote without = ReportShellTests.BuildQuote("D", "DLP", "G7E", false);
            Quote with = ReportShellTests.BuildQuote("D", "DLP", "G7E", false);
            Benefit dd = new Benefit { SumInsured = 250000m, OfficePremium = 99m };
            dd.BenefitCode.Set("DD", "Dread Disease");
            with.Benefits.Add(dd);

            Assert.DoesNotContain("Critical Illness Benefit Disclosure", Run(without));
            string text = Run(with);
            Assert.Contains("Critical Illness Benefit Disclosure", text);
            // The report groups thousands with a space here, and this assertion compares the raw,
            // unstripped text.
            Assert.Contains("Dread Disease: 250 000.00", text);
        }
    }
}
