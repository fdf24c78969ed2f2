using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using DalroRel.Reports;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;
using DalroRel.Reports.SubReports.EAC_Section_G;
using DalroRel.Reports.SubReports.Section_C;
using DalroRel.Reports.SubReports.Section_F;
using DalroRel.Reports.SubReports.Section_P;
using DalroRel.Reports.Util;
using DataDynamics.ActiveReports;
using Xunit;

namespace DalroRel.Tests.Reports
{
    public class ReportShellTests
    {
        /// <summary>A quote of one life (Thandi Mokoena) with life cover of 500,000.00 at a premium of 1,234.56.</summary>
        internal static Quote BuildQuote(string packageClass, string packageCode, string packageGroup, bool eac)
        {
            Quote quote = new Quote();
            quote.PackageClass.Set(packageClass, "Class " + packageClass);
            quote.PackageCode.Set(packageCode, "Package " + packageCode);
            quote.PackageGroupCode = packageGroup;
            quote.CompanyCode.Set("3", "Company");
            quote.CountryCode.Set("ZAF", "South Africa");
            quote.FrequencyCode.Set("1", "Monthly");
            quote.TypeCode.Set("Q", "Quotation");
            quote.RegionalOffice.Set("JHB", "Johannesburg");
            quote.QuoteNb = "Q1234";
            quote.PolicyNb = "000987";
            quote.QuoteLanguageCode = "E";
            quote.QuoteDate = new DateTime(2026, 3, 1);
            quote.AppVersionNb = "9.9";
            quote.ProductRuleValues = new ProductRulesValues { IsEAC = eac };
            quote.ProductRuleValues.Commission = new CommissionInfo();
            quote.ProductRuleValues.NetProjectionRates = new NetProjectionRates();
            quote.ProductRuleValues.ReductionInYieldPercentages = new HighLowRange();
            quote.ProductRuleValues.GrossProjectionRates = new GrossProjectionRates();
            quote.ProductRuleValues.IllustrativeMaturityValue = new IllustrativeMaturityValues { PolicyImage = new MaturityValueImage() };
            HighLowRangeCollection cover = new HighLowRangeCollection();
            for (int year = 1; year <= 10; year++) cover.Add(new HighLowRange(500000m + year * 1000m, 500000m + year * 500m));
            quote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover.Add("BB", cover);
            quote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues.Add(new HighLowRange(650000m, 600000m));
            quote.ProductRuleValues.GrossPremium = 1234.56m;
            quote.Premium = 1234.56m;
            quote.QuoteIntermediary = new Intermediary { FirstName = "Pieter", Surname = "Botha" };

            Person person = new Person { FirstName = "Thandi", Surname = "Mokoena", DOB = new DateTime(1980, 5, 17) };
            person.TypeCode.Set("P", "Person");
            person.TitleCode.Set("MS", "Ms");
            person.SexTypeCode.Set("F", "Female");
            person.Address = new Address();
            person.Address.CountryCode.Set("ZAF", "South Africa");
            quote.QuoteOwner = person;

            InsuredLife life = new InsuredLife { Client = person, AgeNextBirthday = 46, IsPayer = true, SocioEconomicInfo = new SocioEconomicInfo() };
            life.ProductRelationCode.Set("V01", "First life");
            life.SocioEconomicInfo.AIDSClassCode.Set("1", "Class 1");
            life.SocioEconomicInfo.RaterCode.Set("1", "Rater 1");
            life.SocioEconomicInfo.OccupationTypeCode.Set("T", "Teacher");
            quote.InsuredLives = new InsuredLifeList();
            quote.InsuredLives.Add(life);

            Benefit basic = new Benefit { IsBasicBenefit = true, SumInsured = 500000m, OfficePremium = 1234.56m, BenefitTerm = 120, PremiumTerm = 120 };
            basic.BenefitCode.Set("OA", "Life Cover");
            basic.LevelOfLifeCoverCode.Set("L", "Level");
            ClientBenefitDetail detail = new ClientBenefitDetail { InsuredLife = life, Premium = 1234.56m };
            detail.ProductRelationCode.Set("V01", "First life");
            basic.ClientBenefitDetails.Add(detail);
            quote.Benefits.Add(basic);
            return quote;
        }

        internal static string Text(ActiveReport report)
        {
            return string.Join("\n", report.Document.Pages.SelectMany(p => p.Strings));
        }

        /// <summary>A description is capitalised after each space and hyphen; one ending with a hyphen keeps the hyphen.</summary>
        [Fact]
        public void LetterStringCapitalisesAfterEachHyphenAndKeepsATrailingOne()
        {
            Assert.Equal("Mother-In-Law", Data.ConvertLetterString("mother-in-law"));
            Assert.Equal("Stand-", Data.ConvertLetterString("stand-"));
        }

        /// <summary>A sum assured printed with two decimals in the thread culture is read back at its value, under en-US as under de-DE ("500.000,00").</summary>
        [Fact]
        public void FormatStringToDecimalReadsASumPrintedInTheThreadCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(1234m, Data.ConvertFormatStringToDecimal("1 234.00"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(500000m, Data.ConvertFormatStringToDecimal(500000m.ToString("n")));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("D", "DLP", "G7E", true, "Header EAC")]      // EAC: its own sections A, B, D, F, G, H
        [InlineData("L", "FCL", "GFC", false, "Heading Field")]  // Future Choice: the portfolio's sections
        [InlineData("D", "DLP", "G7E", false, "Description Header")] // standard
        public void ReportShellRunsTheLayoutItPicksToTheEndWithTheQuotesValues(string packageClass, string packageCode, string group, bool eac, string layoutText)
        {
            Quote quote = BuildQuote(packageClass, packageCode, group, eac);
            Portfolio portfolio = new Portfolio();
            portfolio.Add(quote);

            ReportShell report = new ReportShell();
            report.PopulateReport(portfolio);
            report.Run(false);

            string text = Text(report);
            Assert.Contains("Ms Thandi Mokoena", text);
            Assert.Contains("1234.56", text.Replace(",", "").Replace(" ", "").Replace("\u00A0", ""));
            Assert.Contains("Life Cover", text);
            Assert.Contains(layoutText, text);
            Assert.True(report.Document.Pages.Count > 1);
        }

        [Fact]
        public void SubReportFetchDataBindsEachRowToItsTextBox()
        {
            Quote quote = BuildQuote("D", "DLP", "G7E", false);
            quote.ProductRuleValues.ApplicationTypeList.Add(new ApplicationFormInfo("Form DL1", "v3", "2026"));
            quote.ProductRuleValues.ApplicationTypeList.Add(new ApplicationFormInfo("Form DL2", "v4", "2026"));

            C2_ApplicationForms report = new C2_ApplicationForms(quote);
            report.Run();

            Assert.Equal(new[] { "Form DL1", "Form DL2" }, report.Document.Pages.SelectMany(p => p.Strings).Where(s => s.StartsWith("Form")).ToArray());
        }

        /// <summary>The early termination charges of a FLIP quote (proposal type F) by its cash value durations: the row of policy year 1 prints year 1's charges.</summary>
        [Fact]
        public void EarlyTerminationChargesPrintTheChargesOfEachDurationsYear()
        {
            Quote quote = BuildQuote("D", "DLP", "G7E", false);
            quote.ProposalTypeCode.Set("F", "FLIP");
            quote.Benefits.BasicBenefit.EntryDate = new DateTime(2026, 4, 1);
            quote.ProductRuleValues.CashValueDurations = new CashValueDurations();
            quote.ProductRuleValues.CashValueDurations.Value.Add(1);
            MaturityValueImage image = quote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            foreach (decimal charge in new[] { 5m, 4m, 3m }) { image.SurrenderChargePercentages.Add(charge); image.PUPChargePercentage.Add(charge - 1m); }

            P15_4_To_5_EarlyTerminationCharges report = new P15_4_To_5_EarlyTerminationCharges(quote, 1, 5);
            report.Run();

            string text = Text(report);
            Assert.Contains("03/2027\n5.00\n4.00", text);
        }

        /// <summary>The Future Choice benefits of an FDC quote: the cover reduction row prints the cover reduction percentage, not the basic benefit's interest rate.</summary>
        [Fact]
        public void FutureChoiceCoverReductionRowPrintsTheCoverReductionPercentage()
        {
            Quote quote = BuildQuote("L", "FDC", "GFC", false);
            quote.CoverReducedPercentage = 25m;
            quote.Benefits.BasicBenefit.InterestRatePercentage = 7m;

            AG1_FutureChoiceBenefits report = new AG1_FutureChoiceBenefits(quote, new List<SubReport>());
            report.Run();

            string text = Text(report);
            Assert.Contains("AIM Field 25", text);
            Assert.DoesNotContain("AIM Field 7", text);
        }

        /// <summary>The premium waiver (PV) rows of an NHP quote print the life's date of birth.</summary>
        [Fact]
        public void PremiumWaiverRowPrintsTheLifesDateOfBirth()
        {
            Quote quote = BuildQuote("D", "NHP", "G7E", false);
            Benefit pv = new Benefit { SumInsured = 1234.56m, BenefitTerm = 120, PremiumTerm = 120 };
            pv.BenefitCode.Set("PV", "Premium Waiver");
            pv.ClientBenefitDetails.Add(quote.Benefits.BasicBenefit.ClientBenefitDetails[0]);
            quote.Benefits.Add(pv);

            A5_3_PolicyBenefits_NHPPremiumWaiverBenefit report = new A5_3_PolicyBenefits_NHPPremiumWaiverBenefit(quote);
            report.Run();

            Assert.Contains(new DateTime(1980, 5, 17).ToString("dd MMMM yyy"), Text(report));
        }

        /// <summary>The broker advice of an NHP investment policy with no risk benefit whose commission discount term covers the benefit term prints the short as-and-when wording.</summary>
        [Fact]
        public void NhpInvestmentPolicyPrintsTheShortAsAndWhenCommissionWording()
        {
            Quote quote = BuildQuote("D", "NHP", "G7E", false);
            quote.IsNewCommissionStructure = true;
            quote.IsInvestmentPolicyForCommission = true;
            quote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Set("05", "Basis 05");
            quote.ProductRuleValues.Commission.AsAndWhenCommission = 25m;
            quote.ProductRuleValues.Commission.DiscountTerm = 120m;

            F2_BrokerAdviceFee report = new F2_BrokerAdviceFee(quote);
            report.Run();

            Assert.Contains("C 8 monthly", Text(report));
        }

        /// <summary>The cash values of a GH1 quote: the no-claim bonus column prints the surrender value's high value, the loyalty bonus column its low value.</summary>
        [Fact]
        public void CashValuesPrintTheNoClaimAndTheLoyaltyBonus()
        {
            Quote quote = BuildQuote("D", "DLP", "GH1", false);
            quote.ProductRuleValues.CashValueDurations = new CashValueDurations();
            quote.ProductRuleValues.CashValueDurations.Value.Add(1);
            quote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues.Add(new HighLowRange(7000m, 3000m));

            P14_IllustrativeCashValues report = new P14_IllustrativeCashValues(quote, 1);
            report.Run();

            string text = Text(report).Replace(",", "").Replace(" ", "").Replace("\u00A0", "");
            Assert.Contains("7000", text);
            Assert.Contains("3000", text);
        }

        /// <summary>The annuity details of a CPP quote: the net annuity is the gross of both claims less the combined tax the report prints.</summary>
        [Fact]
        public void CppAnnuityDetailsNetAnnuityIsTheGrossLessTheCombinedTax()
        {
            Quote quote = BuildQuote("O", "CPP", "G7E", false);
            quote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim { BenefitInstallment = 8000m, TaxDeduction = 1000m };
            Benefit enhancement = new Benefit { RecurringClaim = new RecurringClaim { BenefitInstallment = 2000m, TaxDeduction = 500m } };
            enhancement.BenefitCode.Set("EA", "Enhanced Annuity");
            quote.Benefits.Add(enhancement);

            A8_1_AnnuityDetails report = new A8_1_AnnuityDetails(quote);
            report.Run();

            string text = Text(report).Replace(",", "").Replace(" ", "").Replace("\u00A0", "");
            Assert.Contains("ILALessIncomeTax\n:\n1500.00\nILATotalInitialNetAnnuity\n:\n8500.00", text);
        }

        /// <summary>A converted (FLIP) quote with a restrictive period and no flip effective date prints no restriction warning.</summary>
        [Fact]
        public void FlipWithoutAnEffectiveDatePrintsNoRestrictionWarning()
        {
            Quote quote = BuildQuote("D", "MWP", "G7E", false);
            quote.ProposalTypeCode.Set("F", "FLIP");
            quote.FLIPValues = new FLIP();
            quote.ProductRuleValues.RestrictivePeriodInd = true;
            quote.ProductRuleValues.ApplicationTypeList.Add(new ApplicationFormInfo("Form DL1", "v3", "2026"));

            Section_C report = new Section_C(quote);
            report.Run();

            Assert.DoesNotContain("Warning", Text(report));

            quote.FlipEffectiveDate = new DateTime(2026, 4, 1);
            report = new Section_C(quote);
            report.Run();
            Assert.Contains("Warning", Text(report));
        }

        /// <summary>The EAC surrender section of a FLIP quote (proposal type F) with restriction type P and a set restriction period prints note 10, not note 6.</summary>
        [Fact]
        public void EacSurrenderOfAFlipWithRestrictionTypePPrintsNoteTen()
        {
            Quote quote = BuildQuote("D", "DLP", "G7E", true);
            quote.ProposalTypeCode.Set("F", "FLIP");
            quote.FlipEffectiveDate = new DateTime(2026, 4, 1);
            quote.ProductRuleValues.RestrictivePeriodInd = true;
            quote.ProductRuleValues.RestrictedTypeInd = "P";

            G70_Surrender report = new G70_Surrender(quote);
            report.Run();

            string text = Text(report);
            Assert.Contains("Note 10", text);
            Assert.DoesNotContain("Note 6", text);
        }

        /// <summary>A converted (FLIP) retirement quote with no retirement annuity amounts prints its retirement values at the age-based retirement year, on the standard and the EAC layout.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FlipRetirementQuoteWithoutAnnuityAmountsPrintsItsRetirementValues(bool eac)
        {
            Quote quote = BuildQuote("L", "FCL", "G7R", eac);
            quote.QuoteFormType = QuoteFormType.FutureChoice;
            quote.ProposalTypeCode.Set("F", "FLIP");
            quote.FLIPValues = new FLIP();
            quote.FLIPValues.AimTypeCode.Set("1", "AIM");
            quote.AIMTypeCode.Set("1", "AIM");
            quote.ProductRuleValues.EarlyRetirementDuration = 19;

            ActiveReport report = eac ? (ActiveReport)new DalroRel.Reports.SubReports.EAC_Section_A.Section_A(quote) : new Section_A(quote);
            report.Run();

            Assert.Contains("Low Reduced Monthly Pension\n64", Text(report));
        }

        /// <summary>A hospital-cash package (EHP) quote with its hospital benefit (OM; on the EAC layout HB) listed before the first life's benefits: the hospital row is filled in place and the first life's benefits print.</summary>
        [Theory]
        [InlineData(false, "OM")]
        [InlineData(true, "HB")]
        public void HospitalCashPackagePrintsTheFirstLifesBenefits(bool eac, string hospitalCode)
        {
            Quote quote = BuildQuote("K", "EHP", "G7E", eac);
            quote.QuoteFormType = QuoteFormType.FutureChoice;
            Benefit hospital = new Benefit { SumInsured = 500m, BenefitTerm = 120, PremiumTerm = 120, OfficePremium = 45m };
            hospital.BenefitCode.Set(hospitalCode, "Hospital");
            Benefit basic = quote.Benefits.BasicBenefit;
            hospital.ClientBenefitDetails.Add(basic.ClientBenefitDetails[0]);
            quote.Benefits.Clear();
            quote.Benefits.Add(hospital);
            quote.Benefits.Add(basic);

            ActiveReport report = eac ? (ActiveReport)new DalroRel.Reports.SubReports.EAC_Section_A.Section_A(quote) : new Section_A(quote);
            report.Run();

            string text = Text(report);
            Assert.Contains("Life Cover", text);
            Assert.Contains("Hospital Cash", text);
        }
    }
}
