using System.Linq;
using System.Windows.Forms;
using DalroRel.GUI.Process.BenefitMaintenance;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;
using DalroRel.GUI.Process.CaptureConventionalAnnuity;
using DalroRel.GUI.Process.CaptureDynamicLife;
using DalroRel.GUI.Process.CaptureFutureChoice;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.EHPBenefitMaintenance;
using DalroRel.GUI.Process.FutureChoiceMaintenance;
using Xunit;

namespace DalroRel.Tests.Capture
{
    /// <summary>
    /// A new quote captured as a user does in the main window: a new intermediary and a new person
    /// in Manage Quotes, New quote, the package class, then the capture process's work items by Next.
    /// </summary>
    public class CaptureTests
    {
        private static int s_intermediaryNb = 12345;

        /// <summary>
        /// Manage Quotes with a new intermediary and a new person as owner, then New quote.
        /// </summary>
        internal static CaptureDriver NewQuote(string dob = "17/05/1980", string company = "1")
        {
            CaptureDriver d = new CaptureDriver();
            d.Task("ManageQuotes").Task("Intermediary").Task("NewIntermediary");
            d.Set("IntermediaryNb", (s_intermediaryNb++).ToString()).Set("FirstName", "Pieter").Set("Surname", "Botha").Set("EmploymentDate", "01/01/2000")
             .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", company);
            d.Task("CaptureIntermediarySave");
            d.Task("SelectedOwner").Task("NewPerson");
            d.Set("FirstName", "Thandi").Set("Surname", "Mokoena").Set("DOB", dob).Set("MonthlyIncome", "30000");
            d.Task("PersonContactDetail");
            // the home and the postal address (company 1's owners live in Namibia, company 0's in South Africa)
            foreach (string n in new[] { "", "#2" })
                d.Set("CountryCode" + n, company == "0" ? "ZAF" : "NAM").Set("Line1" + n, "1 Main Rd").Set("NewSuburb" + n, "Klein Windhoek").Set("Town" + n, "Windhoek").Set("PostalCode" + n, "9000");
            d.Set("CellPhone", "0811234567");
            d.Task("PremiumRating").Set("OccupationAccidentClassCode", "*").Set("OccupationDisabilityClassCode", "*");
            d.Task("CapturePersonSave");
            d.Task("Quotes").Task("NewQuote");
            Assert.Equal("PackageClassSelection", d.ScreenId);
            return d;
        }

        [Fact]
        public void DynamicLifeQuoteIsCapturedThroughItsWorkItemsAndAnEmptyRequiredFieldKeepsNextOnItsScreen()
        {
            using (CaptureDriver d = NewQuote())
            {
                // a new quote: Dynamic Life chosen under the default capital source, the voluntary one (lump sum, 3), which offers it
                Assert.Equal("Voluntary (lump sum)", d.Get("CapitalSourceCode"));
                Assert.Equal("Dynamic Life", d.Get("PackageClass"));
                Assert.Equal(",A,C,F,K,L,N,O", string.Join(",", d.Items("PackageClass").OrderBy(c => c)));
                // the package classes offered are the capital source's, each once: a pension fund's with the Variable Annuity (F) and the Preservation Plan (P), the involuntary one's (income, 1) without
                d.Set("CapitalSourceCode", "A");
                Assert.Equal(",A,F,O,P", string.Join(",", d.Items("PackageClass").OrderBy(c => c)));
                d.Set("CapitalSourceCode", "1");
                Assert.Equal(",A,C,K,L,N,O", string.Join(",", d.Items("PackageClass").OrderBy(c => c)));
                d.Set("PackageClass", "C").Task("DoAccept");
                Assert.IsType<CaptureDynamicLifeProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("InsuredLivesList", d.ScreenId);
                Assert.Equal("V01", d.Get("ProductRelationCode"));
                Assert.Equal("Thandi", d.Get("FirstName"));

                foreach (string screen in new[] { "QuoteDetails", "DynamicLifePaymentDetails", "DynamicLifePolicyDetails" })
                {
                    d.Next();
                    Assert.Equal(screen, d.ScreenId);
                    Assert.Empty(d.Errors());
                }
                // the basic benefit's sum insured and term on the policy details: the term is typed and shown in years (kept in months);
                // 60 years is refused with the range in years, 15 years is taken
                Assert.Equal("5.00", d.Get("Term"));
                d.Set("SumInsured", "500000").Set("Term", "60").Next();
                Assert.Equal("DynamicLifePolicyDetails", d.ScreenId);
                Assert.Contains("Invalid benefit term: 60 must be from 5 to 50 in steps of 1.", d.Errors());
                d.Set("Term", "15").Next();
                Assert.Equal("ConversionDetails", d.ScreenId);
                d.Next();
                // Add on the benefit list: the benefit maintenance lists the first life's choices; hospital cash (HC) taken on the basic benefit LV
                d.Task("Add");
                Assert.IsType<BenefitMaintenanceProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("BenefitDetails", d.ScreenId);
                Assert.Equal("First life", d.Get("ProductRelationCode"));
                Assert.Equal("Dynamic Life", d.Get("TakeOnCode"));
                d.Set("BenefitCode", "HC");
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Benefit chosen").PerformClick();
                d.Set("SumInsured", "500").Task("BenefitSave");
                Assert.True("DynamicLifeBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal("HC", Row(d.List(), 1, "Benefit Code"));
                Assert.Equal("LV", Row(d.List(), 1, "Take On Code"));
                d.Next();
                // the commission's required payment basis left empty: its error, and Next stays
                Assert.Equal("CommissionDetails", d.ScreenId);
                Assert.DoesNotContain(d.Errors(), e => e.Contains("Invalid field value"));
                d.Next();
                Assert.Equal("CommissionDetails", d.ScreenId);
                Assert.Contains("Commission payment basis mandatory.", d.Errors());
                d.Set("CommissionPaymentBasisCode", "01").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.Equal("PreviewDetails", d.ScreenId);
                Assert.Equal(500000m, Amount(d.List(), 0, "Sum Insured"));
                Assert.Equal("15.00", Row(d.List(), 0, "Term"));
                // the basic benefit's premium from the product engine, and the commission on it
                Assert.NotEqual(0m, Amount(d.List(), 0, "Premium"));
                Assert.Equal("HC", Row(d.List(), 1, "Benefit Code"));
                Assert.NotEqual(0m, Amount(d.List(), 1, "Premium"));
                AbstractPreviewDetailsWorkItem preview = (AbstractPreviewDetailsWorkItem)d.App.ProcController.ActiveProcess.ActiveItem;
                Assert.NotEqual(0m, preview.Commission);
                // shown as the work item prepares them: its benefit rows (with their lives), illustrative values and commission rows
                Assert.Equal("L1 : Thandi Mokoena", Row(d.List(), 0, "Insured Life"));
                Assert.Equal(preview.Commission, decimal.Parse(d.Get("Commission")));
                Assert.Equal(preview.HighValue, decimal.Parse(d.Get("HighValue")));
                Assert.NotEqual(0m, preview.HighValue);
                Assert.Equal("Assuming a gross rate of 10% pa:", d.Get("HighValueLabel"));
                Assert.Equal(preview.LoadCommissionList().Count, d.Form.Screen.Controls.Find("CommissionType", true).Length);
                // saved at the process's end action, listed in Manage Quotes' quote list
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "Dynamic Life"));
                DalroRel.Model.Quote saved;
                Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                Assert.Equal(500m, saved.Benefits.HC.SumInsured.Val);
                Assert.Equal(180, saved.Benefits.BasicBenefit.Term.Val);
                // the premium term follows the term
                Assert.Equal(180, saved.Benefits.BasicBenefit.PremiumTerm.Val);
                // Print: the saved quote is mapped (002) and handed to the quotation document (007, 014), which
                // writes it as DalroRelDoc_*.pdf; no rule misses the quote's region or paragraph text
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                System.DateTime start = System.DateTime.Now.AddSeconds(-1);
                d.List().Items[0].Selected = true;
                d.Task("PREVIEW");
                Assert.Equal("PrintingReports", d.ScreenId);
                Assert.Equal("The document has been produced and opened.", d.Form.Screen.Controls.OfType<Label>().Single().Text);
                Assert.DoesNotContain(d.Errors(), e => e.Contains("BranchCode") || e.Contains("GetQuoteParagraph") || e.Contains("No records found"));
                string file = System.IO.Directory.GetFiles(folder, "DalroRelDoc_*.pdf").Where(f => System.IO.File.GetLastWriteTime(f) >= start).OrderByDescending(System.IO.File.GetLastWriteTime).First();
                string pdf = System.Text.Encoding.GetEncoding(28591).GetString(System.IO.File.ReadAllBytes(file)).Replace(" ", "").Replace(",", "");
                System.IO.File.Delete(file);
                // the owner, the basic benefit's sum insured, its term and the rider, the quote's premium
                Assert.Contains("(MrThandiMokoena)Tj", pdf);
                Assert.Contains("(500000.00)Tj", pdf);
                Assert.Contains("(15Years)Tj", pdf);
                Assert.Contains("(PremiumTerm)TjT*\n(:)TjT*\n(15Years)Tj", pdf);
                Assert.Contains("(Dailyhospitalcash)Tj", pdf);
                // the first life rated as its client, with no "Roles changed" pressed: occupation, both classes, income
                Assert.Equal(30000m, saved.InsuredLives.FirstLife.SocioEconomicInfo.MonthlyIncome.Val);
                Assert.Contains("(Occ)TjT*\n(:)TjT*\n(Accountant)TjT*\n(Disable)TjT*\n(:)TjT*\n(1)TjT*\n(Accident)TjT*\n(:)TjT*\n(1)TjT*\n(:)TjT*\n(30000.00)Tj", pdf);
                // and the AIDS class the engine gives the life, by its lookup text
                Assert.Contains("(Class1)Tj", pdf);
                Assert.Contains("(" + saved.Premium.Val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")Tj", pdf);
            }
        }

        [Theory]
        [InlineData("A", "", "Conventional Annuity", "(ConventionalAnnuity\\(L1\\)Quote)Tj")]
        [InlineData("O", "500000", "Capital Preservation Annuity", "(CapitalPreservationAnnuity)Tj")]
        public void ConventionalAnnuityQuoteIsCapturedThroughItsWorkItemsAndSaved(string packageClass, string purchaseSum, string listed, string title)
        {
            using (CaptureDriver d = NewQuote("17/05/1960"))
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", packageClass).Task("DoAccept");
                Assert.IsType<CaptureConventionalAnnuityProcess>(d.App.ProcController.ActiveProcess);
                foreach (string screen in new[] { "QuoteDetails", "AnnuityPaymentDetails", "ConventionalAnnuitySinglePolicyDetails", "CommissionDetails" })
                {
                    d.Next();
                    Assert.Equal(screen, d.ScreenId);
                    if (screen == "AnnuityPaymentDetails" && purchaseSum != "")
                    {
                        // straight to the preview from the payment details: the preview, with the commission's own messages
                        d.Set("CapturedTotalPremium", purchaseSum).Task("PreviewDetails");
                        Assert.Equal("PreviewAnnuityDetails", d.ScreenId);
                        Assert.Contains("Commission payment basis mandatory.", d.Errors());
                        d.Task("PaymentDetails");
                    }
                    // the single-life annuity's payment (its basic benefit's instalment) on its policy details
                    if (screen.EndsWith("PolicyDetails")) Assert.True(d.Form.Screen.Controls.Find("Installment", true).Single().Enabled);
                    if (!screen.EndsWith("PolicyDetails") || purchaseSum != "") continue;
                    // the guaranteed period typed in years: 30 refused with its range in years, 10 taken; quoted by an instalment of 5,000
                    d.Set("GuaranteedAnnuityPeriod", "30").Next();
                    Assert.Contains("Benefit guaranteed period invalid: 30 must be from 0 to 20 in steps of 5.", d.Errors());
                    d.Set("GuaranteedAnnuityPeriod", "10").Set("Installment", "5000");
                    d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Instalment").PerformClick();
                }
                // a second pass over the policy details: Next worked out the purchase price that pays the instalment typed, both shown there
                d.Task("PolicyDetails");
                if (purchaseSum == "") Assert.True(d.Get("GuaranteedAnnuityPeriod") == "10.00" && d.Get("Installment") == "5000" && decimal.Parse(d.Get("AnnuityPurchasePrice")) > 0m, d.Get("AnnuityPurchasePrice"));
                d.Next();
                d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "100").Next();
                Assert.True("PreviewAnnuityDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the annuity's premium: its purchase price, previewed and saved
                decimal premium = Amount(d.List(), 0, "Premium");
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()) + " " + d.Tasks());
                Assert.Equal(premium, Amount(d.List(), 0, "Premium"));
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == listed));
                DalroRel.Model.Quote saved;
                Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                // the annuity typed and the purchase price that pays it (or the annuity the purchase sum buys), worked out by the policy details' annuity components; the guaranteed period in months
                decimal annuity = saved.Benefits.BasicBenefit.RecurringClaim.Installment.Val, price = saved.Benefits.BasicBenefit.RecurringClaim.AnnuityPurchasePrice.Val;
                if (purchaseSum == "")
                {
                    Assert.Equal(5000m, annuity);
                    Assert.Equal(120, saved.Benefits.BasicBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val);
                }
                else Assert.Equal(decimal.Parse(purchaseSum), price);
                Assert.Equal(price, premium);
                // over the annuitant's life: its first 5 years pay less than its purchase price (an annuity certain pays it over its term)
                Assert.True(annuity * 60 < price, annuity + " a month for " + price);
                // Print / Preview from Manage Quotes: the document holds the owner, the purchase price (the L1's also in its policy details), the annuity and its guaranteed term in years;
                // the Capital Preservation Annuity's net income (none when its policy details' second pass sent no purchase price)
                string pdf = Printed(d), sum = "(:)TjT*\n(" + price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")Tj";
                Assert.DoesNotContain(d.Errors(), e => e.Contains("ReportsRes") || e.Contains("No records found"));
                Assert.Contains("(MrThandiMokoena)Tj", pdf);
                Assert.Contains("(PurchaseSum)TjT*\n" + sum, pdf);
                if (packageClass == "A") Assert.Contains("(Purchasesum)TjT*\n" + sum, pdf);
                else Assert.DoesNotContain("(NetIncEscalate)TjT*\n(:)TjT*\n(0.00)Tj", pdf);
                Assert.Contains("(" + annuity.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")Tj", pdf);
                if (purchaseSum == "") Assert.Contains("(GuaranteedTerm)TjT*\n(:)TjT*\n(10)Tj", pdf);
                // titled with the product's marketing name (the Capital Preservation Annuity's policy description); the first life's age next birthday the owner's (born 17/05/1960) as of today
                Assert.Contains(title, pdf);
                int age = saved.InsuredLives.FirstLife.AgeNextBirthday.Val, last = System.DateTime.Today.Year - 1960 - (System.DateTime.Today < new System.DateTime(System.DateTime.Today.Year, 5, 17) ? 1 : 0);
                Assert.InRange(age, last, last + 1);
                Assert.Contains("(AgeNB)TjT*\n(:)TjT*\n(" + age + ")Tj", pdf);
                if (purchaseSum != "") return;
                // the instalment quote opened again with Edit and passed through to the preview: the same instalment and price
                d.Task("Back").List().Items[0].Selected = true;
                d.Task("NewFromSelected");
                for (int i = 0; i < 5; i++, d.Next())
                    if (d.ScreenId.EndsWith("PolicyDetails")) Assert.True(d.Get("Installment") == "5000" && decimal.Parse(d.Get("AnnuityPurchasePrice")) == price, d.Get("Installment"));
                Assert.True("PreviewAnnuityDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal(price, Amount(d.List(), 0, "Premium"));
            }
        }

        /// <summary>
        /// The annuity option the product engine gives the quote picks the policy details: a
        /// second insured life makes it joint life, the annuity-certain package (J1) chosen on
        /// the quote details makes it certain.
        /// </summary>
        [Theory]
        [InlineData(true, "L1", "ConventionalAnnuityJointPolicyDetails")]
        [InlineData(false, "J1", "ConventionalAnnuityCertainPolicyDetails")]
        public void ConventionalAnnuityJointLifeOrCertainQuoteIsCapturedThroughItsPolicyDetailsAndSaved(bool secondLife, string package, string policyScreen)
        {
            using (CaptureDriver d = NewQuote("17/05/1960"))
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "A").Task("DoAccept");
                if (secondLife)
                {
                    d.Task("NewPerson").Set("FirstName", "Sipho").Set("Surname", "Mokoena").Set("DOB", "01/02/1958").Task("PersonContactDetail");
                    foreach (string n in new[] { "", "#2" })
                        d.Set("CountryCode" + n, "NAM").Set("Line1" + n, "1 Main Rd").Set("NewSuburb" + n, "Klein Windhoek").Set("Town" + n, "Windhoek").Set("PostalCode" + n, "9000");
                    d.Task("PremiumRating").Set("OccupationAccidentClassCode", "*").Set("OccupationDisabilityClassCode", "*");
                    d.Task("InsuredLife").Set("ProductRelationCode", "V02").Task("CapturePersonSave");
                    Assert.True("InsuredLivesList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                }
                d.Next();
                Assert.Equal("QuoteDetails", d.ScreenId);
                // the package a drop-down of the packages the rules offer the class
                Assert.IsType<ComboBox>(d.Form.Screen.Controls.Find("PackageCode", true).Single());
                d.Set("PackageCode", package).Next();
                Assert.True("AnnuityPaymentDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                d.Set("CapturedTotalPremium", "300000").Next();
                Assert.True(policyScreen == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // a joint life's annuity reduces on the first death
                if (secondLife)
                {
                    // a reduction percentage out of the rules' range is set back into it when the type is chosen
                    d.Set("AnnuityReductionTypeCode", "S").Set("AnnuityReductionPercentage", "1000");
                    d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Reduction type").PerformClick();
                    Assert.Equal(0m, decimal.Parse(d.Get("AnnuityReductionPercentage")));
                }
                d.Next();
                Assert.True("CommissionDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "100").Next();
                Assert.True("PreviewAnnuityDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the annuity's premium: its purchase amount
                Assert.Equal(300000m, Amount(d.List(), 0, "Premium"));
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "Conventional Annuity"));
                DalroRel.Model.Quote saved;
                Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                Assert.Equal(secondLife ? 'S' : 'Z', saved.Benefits.BasicBenefit.RecurringClaim.AnnuityReductionTypeCode.Val);
                // the annuity certain pays over its term (60 months) alone: at least its purchase sum, above 5,000 a month
                decimal instalment = saved.Benefits.BasicBenefit.RecurringClaim.Installment.Val;
                if (!secondLife) Assert.True(saved.Benefits.BasicBenefit.Term.Val == 60 && instalment > 5000m && instalment * 60 >= 300000m, instalment + " a month");
            }
        }

        /// <summary>
        /// With no annuity interest rate codes kept (PRRDATA), the engine finds no rates and an
        /// annuity class sends the user to capture them: a typed line is checked (its last four
        /// hex digits the CRC of the company and the line) before it is kept; Download takes the
        /// head office's codes in its place and closes, and the class is then accepted.
        /// </summary>
        [Fact]
        public void AnAnnuityQuoteWithoutInterestCodesCapturesThemCheckedOrDownloadsThem()
        {
            string codes = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PRRDATA/Tmxx062.dat");
            System.IO.File.WriteAllText(codes, "");
            using (CaptureDriver d = NewQuote("17/05/1960"))
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "A").Task("DoAccept");
                Assert.IsType<CaptureAnnuityInterestCodesProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("AnnuityInterestCodes", d.ScreenId);
                d.Set("CompanyCode", "1").Set("CodesLine1", "1A0850FFFF").Task("Save");
                Assert.Contains(d.Errors(), e => e.Contains("Interest rate code line 1 fails its check"));
                d.Set("CodesLine1", "1A08504DE9").Task("Save");
                Assert.Contains("The annuity interest codes were saved.", d.Errors());
                Assert.Equal(new[] { "1A08504DE9" }, System.IO.File.ReadAllLines(codes));

                Assert.NotNull(DalroRel.Tests.WebServices.HeadOffice.SystemService);
                // the Download tab's link takes the head office's codes too, and leaves the process open
                d.Task("AnnuityInterestCodesLink");
                Assert.Equal("AnnuityInterestCodesLink", d.ScreenId);
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Update interest rates").PerformClick();
                Assert.Equal(new[] { "1A0850", "1B0875", "2A0900" }, System.IO.File.ReadAllLines(codes));
                d.Task("Download");
                Assert.Equal(new[] { "1A0850", "1B0875", "2A0900" }, System.IO.File.ReadAllLines(codes));
                Assert.Equal("PackageClassSelection", d.ScreenId);
                d.Task("DoAccept");
                Assert.IsType<CaptureConventionalAnnuityProcess>(d.App.ProcController.ActiveProcess);
            }
        }

        [Theory]
        [InlineData("N", "1", "17/05/1980", "FCIPPolicyDetails,ConversionDetails,DynamicLifeBenefitList", "FCIP", "SumInsured=300000,Term=10", 90)]
        [InlineData("F", "A", "17/05/1960", "VariableAnnuityPolicyDetails", "Variable Annuity", "AnnuityIncomeLevelCode", 250000)]
        [InlineData("P", "A", "17/05/1960", "FCIPPolicyDetails,ConversionDetails,DynamicLifeBenefitList", "Preservation Plan", "InvestmentAmount=300000,CapturedTotalPremium=300000,Term=10", 300000)]
        public void FamilyQuoteIsCapturedThroughItsWorkItemsAndSaved(string packageClass, string capitalSource, string dob, string screens, string listed, string typed, int premium)
        {
            using (CaptureDriver d = NewQuote(dob))
            {
                d.Set("CapitalSourceCode", capitalSource).Set("PackageClass", packageClass).Task("DoAccept");
                // the quote and the payment details (the variable annuity's purchase sum typed), then the family's own work items
                d.Next().Next();
                if (packageClass == "F") d.Set("CapturedTotalPremium", "250000");
                // the Preservation Plan is a single premium, without typing it
                if (packageClass == "P") Assert.Equal("9", d.Get("FrequencyCode"));
                foreach (string screen in screens.Split(','))
                {
                    d.Next();
                    Assert.True(screen == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                    // the policy details show the basic benefit's fields: FCIP's sum insured, the variable annuity's income; the Preservation Plan's premium is typed
                    foreach (string[] field in typed.Split(',').Select(f => f.Split('=')).Where(f => screen.EndsWith("PolicyDetails")))
                        if (field.Length > 1) d.Set(field[0], field[1]); else Assert.NotEmpty(d.Get(field[0]));
                    // the Preservation Plan's capital stands when its term is set
                    if (packageClass == "P" && screen.EndsWith("PolicyDetails"))
                    {
                        d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Term").PerformClick();
                        Assert.Equal(300000m, decimal.Parse(d.Get("InvestmentAmount")));
                    }
                }
                // the variable annuity's income follows its purchase sum and the income level (6: a percentage of the fund) or percentage chosen
                decimal income = 0;
                if (packageClass == "F")
                {
                    System.Func<string, decimal> click = button =>
                    {
                        d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                        return decimal.Parse(d.Get("Installment"));
                    };
                    decimal level = click("Instalment");
                    Assert.NotEqual(0m, level);
                    d.Set("AnnuityIncomeLevelCode", "6").Set("IncreaseInPaymentPercentage", "5");
                    income = click("Income level");
                    Assert.NotEqual(level, income);
                    d.Set("IncreaseInPaymentPercentage", "10");
                    decimal twice = click("Income percentage");
                    Assert.Equal(2 * income, twice, 1);
                    income = twice;
                }
                // no rider is taken on FCIP's or the Preservation Plan's basic benefit: Add shows the engine's answer and stays on the list
                if (d.ScreenId == "DynamicLifeBenefitList")
                {
                    d.Task("Add");
                    Assert.Equal("DynamicLifeBenefitList", d.ScreenId);
                    Assert.Contains(d.Errors(), e => e.StartsWith("(GetBenefitTakenOnAvailable)Description: No records found."));
                }
                d.Next();
                Assert.True("CommissionDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the Preservation Plan's transferring source, chosen from the codes a section 14 transfer offers
                if (packageClass == "P")
                {
                    d.Set("IsSection14Transfer", "true");
                    d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Section 14").PerformClick();
                    Assert.Equal(new[] { "", "D", "E", "F", "G" }, d.Items("LumpSumTransferCode"));
                    d.Set("LumpSumTransferCode", "E");
                }
                d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.StartsWith("Preview", d.ScreenId);
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == listed));
                // saved with the premium the engine stand-in gives (FCIP's: 3.60 a year per 1000 of its sum insured, paid monthly), the Preservation Plan's as typed
                Assert.Equal(premium, Amount(d.List(), 0, "Premium"));
                // a term typed in years is listed in years and months (FCIP's)
                foreach (string term in typed.Split(',').Where(f => f.StartsWith("Term=")))
                    Assert.Equal(term.Substring(5) + ".00", Row(d.List(), 0, "Policy Term"));
                // the variable annuity with its income
                if (packageClass == "F")
                {
                    DalroRel.Model.Quote saved;
                    Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                    Assert.Equal(income, saved.Benefits.BasicBenefit.RecurringClaim.Installment.Val);
                }
                // the Variable Annuity's and the Preservation Plan's Print / Preview from Manage Quotes writes the document with the owner, the title and the purchase sum, no rule missing a row
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                System.DateTime start = System.DateTime.Now.AddSeconds(-1);
                d.List().Items[0].Selected = true;
                d.Task("PREVIEW");
                Assert.Equal("The document has been produced and opened.", d.Form.Screen.Controls.OfType<Label>().Single().Text);
                Assert.DoesNotContain(d.Errors(), e => e.Contains("No records found"));
                string file = System.IO.Directory.GetFiles(folder, "DalroRelDoc_*.pdf").Where(f => System.IO.File.GetLastWriteTime(f) >= start).OrderByDescending(System.IO.File.GetLastWriteTime).First();
                string pdf = System.Text.Encoding.GetEncoding(28591).GetString(System.IO.File.ReadAllBytes(file)).Replace(" ", "").Replace(",", "");
                System.IO.File.Delete(file);
                Assert.Contains("(MrThandiMokoena)Tj", pdf);
                // FCIP's on the endowment form: its sum insured and premium, no annuity details
                if (packageClass == "N")
                {
                    Assert.Contains("(300000.00)Tj", pdf);
                    Assert.Contains("(90.00)Tj", pdf);
                    Assert.DoesNotContain("Annuity", pdf);
                    return;
                }
                if (packageClass == "P")
                {
                    // the Preservation Plan's type, capital, transferring source and investment portfolio (the fund's name before its risk profile)
                    Assert.Contains("(PreservationPensionPlan)Tj", pdf);
                    Assert.Contains("(300000.00)Tj", pdf);
                    Assert.Contains("(PensionFund)Tj", pdf);
                    Assert.Contains("(MoneyMarketFund)Tj", pdf);
                    // its projected maturity values (the low and the high, each after its age at maturity) over its 10 years: of the order of its capital
                    foreach (string scenario in new[] { "Low", "High" })
                    {
                        string value = System.Text.RegularExpressions.Regex.Match(pdf, "\\(" + scenario + "ReducedMonthlyPension\\)TjT\\*\n\\(\\d+\\)TjT\\*\n\\(([\\d.]+)\\)").Groups[1].Value;
                        Assert.InRange(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture), 400000m, 900000m);
                    }
                    return;
                }
                Assert.Contains("(VariableAnnuity\\(URO\\)Quote)Tj", pdf);
                Assert.Contains("(" + premium + ".00)Tj", pdf);
                Assert.Contains("(" + income.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")Tj", pdf);
            }
        }

        [Fact]
        public void FlipQuoteOfADownloadedPolicyIsCapturedThroughItsWorkItemsAndSaved()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                // the policy downloaded from head office (the download begins behind the version check)
                DalroRel.Model.Client owner;
                DalroRel.Tests.Business.HeadOfficeServiceTests.DownloadFlipPolicy(out owner);
                System.Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                d.Task("ManageQuotes").Task("Intermediary").Task("NewIntermediary");
                d.Set("IntermediaryNb", (s_intermediaryNb++).ToString()).Set("FirstName", "Pieter").Set("Surname", "Botha").Set("EmploymentDate", "01/01/2000")
                 .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", "1");
                d.Task("CaptureIntermediarySave");
                // the policy's owner found in Client search, then FLIP on the owner's policy
                d.Task("SelectedOwner").Task("ChangeClient").Set("IdNo", "7805120123081");
                all(d.Form.Screen).OfType<Button>().First(b => b.Text == "Find").PerformClick();
                d.List().Items[0].Selected = true;
                d.Task("Select").Task("Policies");
                Assert.Contains(d.List().Items.Cast<ListViewItem>(), row => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "00000000080451201"));
                d.List().Items[0].Selected = true;
                d.Task("FLIP");
                Assert.True(d.App.ProcController.ActiveProcess is DalroRel.GUI.Process.CaptureFLIP.CaptureFLIPProcess, d.ScreenId + ": " + string.Join(";", d.Errors()));
                foreach (string screen in new[] { "QuoteDetails", "FLIPPaymentDetails", "FLIPPolicyDetails", "CommissionDetails", "PreviewDetails" })
                {
                    d.Next();
                    Assert.True(screen == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                    // the policy's premium (450) raised to a new total of 600 on its policy details
                    if (screen == "FLIPPolicyDetails")
                    {
                        // an increase typed gives the new total; a total typed over it is restored from the parts on an investment amount
                        all(d.Set("PremiumIncrease", "200").Form.Screen).OfType<Button>().First(b => b.Text == "Premium increase").PerformClick();
                        Assert.Equal(650m, decimal.Parse(d.Get("Premium")));
                        all(d.Set("Premium", "999").Form.Screen).OfType<Button>().First(b => b.Text == "Investment amount").PerformClick();
                        Assert.Equal(650m, decimal.Parse(d.Get("Premium")));
                        all(d.Set("Premium", "600").Form.Screen).OfType<Button>().First(b => b.Text == "New total premium").PerformClick();
                    }
                }
                // the preview keeps the FLIP's premium: the existing premium plus its increase
                Assert.Equal(600m, Amount(d.List(), 0, "Premium"));
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the FLIP quote (7H) on the downloaded policy, listed with its owner's quotes
                ListView quotes = d.List();
                Assert.Contains(quotes.Items.Cast<ListViewItem>(), row => Row(quotes, row.Index, "Package Code") == "7H"
                    && Row(quotes, row.Index, "Policy Nb") == "00000000080451201" && Row(quotes, row.Index, "Quote Nb") == "001");
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TermAssuranceQuoteIsCapturedThroughItsWorkItemsAndSaved(bool h1)
        {
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "K").Task("DoAccept");
                d.Next().Next().Next();
                Assert.True("TermAssurancePolicyDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the basic benefit's sum insured and term (in years) on the policy details, then its benefit list (EHP)
                d.Set("SumInsured", "500000").Set("Term", "10").Next();
                Assert.True("EHPBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // Add: the EHP benefit maintenance, a daily hospital cash (H1) taken on the basic benefit L1
                if (h1)
                {
                d.Task("Add");
                Assert.IsType<EHPBenefitMaintenanceProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("EHPBenefitDetails", d.ScreenId);
                d.Set("BenefitCode", "H1");
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Benefit chosen").PerformClick();
                Assert.Equal("1 month", d.Get("BenefitWaitingPeriodCode"));
                d.Set("SumInsured", "500").Task("BenefitSave");
                Assert.True("EHPBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal("L1", Row(d.List(), 1, "Take On Code"));
                }
                d.Next().Set("CommissionPaymentBasisCode", "01").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.True("PreviewDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                decimal premium = Amount(d.List(), 0, "Premium"), h1Premium = h1 ? Amount(d.List(), 1, "Premium") : 0m;
                Assert.Equal(h1 ? "H1" : null, h1 ? Row(d.List(), 1, "Benefit Code") : null);
                Assert.NotEqual(0m, premium);
                Assert.NotEqual(h1, h1Premium == 0m);
                // saved (the illustrative values run for term assurance too), listed with its premium, the H1 benefit with it
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal("Term Assurance", Row(d.List(), 0, "Package Class Description"));
                Assert.Equal(premium + h1Premium, decimal.Parse(Row(d.List(), 0, "Premium")));
                DalroRel.Model.Quote saved;
                Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                if (h1) Assert.Equal(500m, saved.Benefits.H1.SumInsured.Val);
                Assert.Equal(120, saved.Benefits.BasicBenefit.Term.Val);
                // printed from the list: the cover and its premium in the first life's benefits
                string pdf = Printed(d);
                Assert.Contains("(500000.00)Tj", pdf);
                Assert.Contains("(" + premium.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ")Tj", pdf);
                d.Task("Back");
                // opened again from the list: its policy details keep the sum insured saved
                d.List().Items[0].Selected = true;
                d.Task("NewFromSelected").Next().Next().Next();
                Assert.True("TermAssurancePolicyDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal(500000m, decimal.Parse(d.Get("SumInsured")));
            }
        }

        /// <summary>
        /// A Future Choice quote captured from its capture's first screen to its preview: the basic
        /// benefit of the sum insured given with the dread disease rider DD; its premium.
        /// </summary>
        private static string CaptureFutureChoice(CaptureDriver d, string sumInsured = "500000")
        {
            d.Next().Next();
            Assert.Equal("FutureChoicePaymentDetails", d.ScreenId);
            Assert.Equal("GF5", d.Get("PackageGroupCode"));
            Assert.Equal("PLC", d.Get("PackageCode"));
            d.Next().Set("SumInsured", sumInsured).Next();
            // Add on the benefit list: the dread disease rider (DD, the critical illness the quotation prints for class L) taken on the basic benefit LV
            d.Task("Add");
            Assert.True("BenefitDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
            Assert.Equal("Future Choice", d.Get("TakeOnCode"));
            d.Set("BenefitCode", "DD");
            d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Benefit chosen").PerformClick();
            d.Set("SumInsured", "100000").Task("BenefitSave");
            Assert.True("FutureChoiceBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
            d.Next();
            Assert.True("CommissionDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
            d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "0").Next();
            Assert.Equal("PreviewDetails", d.ScreenId);
            Assert.Equal("DD", Row(d.List(), 1, "Benefit Code"));
            Assert.NotEqual(0m, Amount(d.List(), 1, "Premium"));
            Assert.NotEqual(0m, Amount(d.List(), 0, "Premium"));
            return (Amount(d.List(), 0, "Premium") + Amount(d.List(), 1, "Premium")).ToString();
        }

        [Fact]
        public void FutureChoiceQuoteIsCapturedThroughItsWorkItemsAndSavedInItsPortfolio()
        {
            // company 0: its automated portfolio keeps the portfolio view open after the capture
            using (CaptureDriver d = NewQuote(company: "0"))
            {
                // company 0's default capital source, its voluntary one (G), offers Dynamic Life, chosen
                Assert.Equal(",1,G", string.Join(",", d.Items("CapitalSourceCode")));
                Assert.Equal("Voluntary (lump sum)", d.Get("CapitalSourceCode"));
                Assert.Equal("Dynamic Life", d.Get("PackageClass"));
                Assert.Equal(",C,L", string.Join(",", d.Items("PackageClass").OrderBy(c => c)));
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "L").Task("DoAccept");
                Assert.IsType<CaptureFutureChoiceProcess>(d.App.ProcController.ActiveProcess);
                string premium = CaptureFutureChoice(d);
                // saved into its own portfolio, which the portfolio view lists and previews
                d.Task("Save");
                Assert.IsType<FutureChoiceMaintenanceProcess>(d.App.ProcController.ActiveProcess);
                Assert.Equal("FutureChoiceQuoteList", d.ScreenId);
                Assert.Equal(Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Portfolio Nb"));
                d.Task("PortfolioPreview");
                System.Data.DataTable preview = (System.Data.DataTable)d.Form.Screen.Controls.OfType<DataGridView>().First().DataSource;
                Assert.Equal(new object[] { "Total premium", premium }, preview.Rows[preview.Rows.Count - 1].ItemArray);
                // Done: back in Manage Quotes, the quote listed with its premium
                d.Task("Back");
                Assert.Equal("ListClientQuotes", d.ScreenId);
                Assert.Equal("Future Choice", Row(d.List(), 0, "Package Class Description"));
                Assert.Equal(premium, Row(d.List(), 0, "Premium"));
            }
        }

        /// <summary>
        /// The portfolio view of company 0: Add component captures a further Future Choice quote
        /// into the portfolio, which the portfolio preview shows beside the first with its premium;
        /// Delete takes a component out; New from selected and Find existing copy a component into
        /// the portfolio with its sum insured and rider; Print/Preview opens the printing.
        /// </summary>
        [Fact]
        public void FutureChoicePortfolioViewAddsCopiesDeletesAndPrintsItsComponents()
        {
            using (CaptureDriver d = NewQuote(company: "0"))
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "L").Task("DoAccept");
                string first = CaptureFutureChoice(d);
                d.Task("Save");
                string portfolio = Row(d.List(), 0, "Portfolio Nb"), policy = Row(d.List(), 0, "Policy Nb");
                d.Task("AddComponent");
                Assert.IsType<CaptureFutureChoiceProcess>(d.App.ProcController.ActiveProcess);
                string second = CaptureFutureChoice(d, "1000000");
                d.Task("Save");
                Assert.Equal("FutureChoiceQuoteList", d.ScreenId);
                Assert.Equal(2, d.List().Items.Count);
                Assert.Equal(portfolio, Row(d.List(), 1, "Portfolio Nb"));
                Assert.NotEqual(policy, Row(d.List(), 1, "Policy Nb"));
                // the preview: a column per component, its premium on the total premium row
                d.Task("PortfolioPreview");
                System.Data.DataTable preview = (System.Data.DataTable)d.Form.Screen.Controls.OfType<DataGridView>().First().DataSource;
                object[] total = preview.Rows[preview.Rows.Count - 1].ItemArray;
                Assert.Equal("Total premium", total[0]);
                Assert.Equal(new[] { decimal.Parse(first), decimal.Parse(second) }, total.Skip(1).Select(p => decimal.Parse((string)p)));
                // Delete (Yes): the first component is gone from the portfolio
                d.Task("FCQuoteList");
                d.List().Items[0].Selected = true;
                d.Task("Delete").Task("YES_ID");
                Assert.Equal("FutureChoiceQuoteList", d.ScreenId);
                Assert.Single(d.List().Items);
                Assert.NotEqual(policy, Row(d.List(), 0, "Policy Nb"));
                // New from selected, then Find existing: the copy runs through the capture as captured, and is saved in the portfolio
                d.List().Items[0].Selected = true;
                d.Task("NewFromExisting");
                d.Next().Next().Next().Next().Next().Next();
                Assert.True("PreviewDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                d.Task("Save");
                d.Task("FindExisting").Set("PortfolioNb", portfolio);
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Find").PerformClick();
                d.List().Items[0].Checked = true;
                d.Task("ActionSelect").Next().Next().Next().Next().Next().Next();
                Assert.True("PreviewDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                d.Task("Save");
                // one line a policy, its newest quote; the preview: a column for that policy, and its premium
                Assert.Equal(new[] { second }, d.List().Items.Cast<ListViewItem>().Select(r => decimal.Parse(Row(d.List(), r.Index, "Premium")).ToString("0.00")));
                Assert.Equal(new[] { portfolio, "003" }, new[] { Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Quote Nb") });
                string copied = ((DalroRel.Model.View.QuoteView)d.List().Items[0].Tag).PolicyNbDelimited.Val;
                d.Task("PortfolioPreview");
                preview = (System.Data.DataTable)d.Form.Screen.Controls.OfType<DataGridView>().First().DataSource;
                Assert.Equal(new[] { "Benefit code", copied }, preview.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(decimal.Parse(second), decimal.Parse((string)preview.Rows[preview.Rows.Count - 1][copied]));
                // Print/Preview: the printing of the chosen component's portfolio, its document produced
                d.Task("FCQuoteList");
                d.List().Items[0].Selected = true;
                d.Task("PrintPreview");
                Assert.Equal("PrintingReports", d.ScreenId);
                Assert.Equal("The document has been produced and opened.", d.Form.Screen.Controls.OfType<Label>().Single().Text);
                Assert.DoesNotContain(d.Errors(), e => e.Contains("No records found"));
            }
        }

        [Fact]
        public void ConversionPolicyIsAddedOnTheConversionDetailsOfADynamicLifeQuote()
        {
            Assert.NotNull(DalroRel.Tests.WebServices.HeadOffice.SystemService);
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "C").Task("DoAccept");
                d.Next().Next().Next().Set("SumInsured", "500000").Next();
                Assert.Equal("ConversionDetails", d.ScreenId);
                // Add: the conversion policy list, and a policy number (with its sequence number) typed in
                d.Task("AddPolicy").Task("NewConversion");
                Assert.Equal("CaptureConversionPolicyNo", d.ScreenId);
                d.Task("Save");
                Assert.Equal("CaptureConversionPolicyNo", d.ScreenId);
                Assert.Contains("The policy number is not valid: Blank", d.Errors());
                d.Set("PolicyNumber", "00000000080451201").Task("Save");
                Assert.Equal("ConversionPolicyList", d.ScreenId);
                Assert.Equal("00000000080451201", Row(d.List(), 0, "Policy Nb"));
                // Select asks head office for the policy added, selected as added: its version check refuses
                d.Task("PolicySelect");
                Assert.Equal("ConversionPolicyList", d.ScreenId);
                Assert.Contains("This version of the application has expired. Please install the new version.", d.Errors());
                // behind the check, as Select goes on: head office's conversion details processed into the quote
                DalroRel.GUI.Process.ConversionPolicyMaintenance.ConversionPolicyMaintenanceProcess process =
                    (DalroRel.GUI.Process.ConversionPolicyMaintenance.ConversionPolicyMaintenanceProcess)d.App.ProcController.ActiveProcess;
                DalroRel.Business.Service.QuoteService service = new DalroRel.Business.Service.QuoteService();
                DalroRel.Model.Quote quote;
                service.GetTemporaryQuote(process.CurrentQuoteKey, out quote);
                DalroRel.Model.External.ConversionInput request = new DalroRel.Model.External.ConversionInput();
                request.UserSignOn.Val = "jsmith";
                request.PolicySeqNb.Val = "00000000080451201";
                request.CompanyCode.Val = (char)quote.CompanyCode;
                request.PackageCode.Val = (string)quote.PackageCode;
                request.CountryCode.Val = (string)quote.CountryCode;
                request.PolicyTypeCode.Val = (char)quote.TypeCode;
                request.ClientAbsKey.Val = -1;
                DalroRel.Model.External.ConversionOutput answer;
                bool ignoreMinTransferAmount;
                DalroRel.Model.Errors.DalroRelResultList errors = service.GetConversionDetails(request, out answer, out ignoreMinTransferAmount);
                Assert.True((bool)answer.IsContinued, errors.ToString());
                errors.AddAll(service.ProcessConversionFromWS(quote, answer));
                errors.AddAll(service.ConversionsPostProcessing(quote));
                errors.AddAll(service.StoreTemporaryQuote(quote, process.CurrentQuoteKey));
                Assert.False(errors.HasError, errors.ToString());
                // back on the conversion details: the old FLIP policy with its premium, and on through Next
                d.Task("PolicyCancel");
                Assert.Equal("ConversionDetails", d.ScreenId);
                Assert.Equal("00000000080451201", Row(d.List(), 0, "Policy Nb"));
                Assert.Equal("7H", Row(d.List(), 0, "Package Code"));
                Assert.Equal("450", Row(d.List(), 0, "Premium"));
                d.Next();
                Assert.True("DynamicLifeBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
            }
        }

        [Fact]
        public void PrintLettersFromTheDynamicLifePreviewShowsTheLetterChosen()
        {
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "C").Task("DoAccept");
                d.Next().Next().Next().Set("SumInsured", "500000").Next().Next().Next();
                d.Set("CommissionPaymentBasisCode", "01").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.Equal("PreviewDetails", d.ScreenId);
                string premium = d.Get("Premium");
                // the letters offered (fixed in the code), one chosen and previewed in the printing process
                d.Task("PrintLetters");
                Assert.Equal("PrintLetters", d.ScreenId);
                d.Set("LetterType", "Appointment").Task("Preview");
                Assert.Equal("PrintingLetters", d.ScreenId);
                Assert.Equal("Appointment", d.Get("Letter"));
                Assert.Equal(premium, d.Get("Premium"));
                // Back: the letters, then the quote's preview
                d.Task("Back");
                Assert.Equal("PrintLetters", d.ScreenId);
                d.Task("Back");
                Assert.Equal("PreviewDetails", d.ScreenId);
            }
        }

        [Fact]
        public void PayoutPatternIsCapturedForAFutureChoiceBenefit()
        {
            using (CaptureDriver d = NewQuote(company: "0"))
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "L").Task("DoAccept");
                d.Next().Next().Next().Set("SumInsured", "500000").Next();
                Assert.Equal("FutureChoiceBenefitList", d.ScreenId);
                // the basic benefit pays a lump sum by default; an income pattern added to it
                d.List().Items[0].Selected = true;
                System.Func<object[]> patterns = () => d.Form.Screen.Controls.OfType<ComboBox>().Last().Items.Cast<object>().ToArray();
                Assert.Equal(new object[] { "LSM Lump sum 100%" }, patterns());
                d.Task("AddPattern");
                Assert.True("ClaimPayout" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Equal("Monthly income", d.Get("TypeCode"));
                // a split outside the product's range: its error, and No stays on the pattern
                d.Set("SplitPercentage", "95").Task("PatternSave");
                Assert.Equal("UserMessage", d.ScreenId);
                d.Task("NO_ID");
                Assert.Equal("ClaimPayout", d.ScreenId);
                Assert.Contains("Claim pattern split percent invalid: 95", d.Errors());
                d.Set("SplitPercentage", "30").Set("Term", "10").Task("PatternSave");
                Assert.Equal("FutureChoiceBenefitList", d.ScreenId);
                d.List().Items[0].Selected = true;
                Assert.Equal(new object[] { "LSM Lump sum 70%", "INC Monthly income 30%" }, patterns());
                d.Next();
                Assert.True("CommissionDetails" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
            }
        }

        /// <summary>
        /// The insured lives list of a Term Assurance quote (Dynamic Life's hides New child, parent
        /// and extended family): a second life, a child, a parent and an extended family member
        /// captured through their processes are listed by their relation codes; the parent, whom no
        /// EHP benefit covers, is deleted; the second life and the child, covered by the basic
        /// benefit's cover option 8, and the extended family member, by a benefit of its own, are
        /// saved with the quote; the saved child is edited in the child capture.
        /// </summary>
        [Fact]
        public void ChildParentAndExtendedFamilyAreAddedThroughTheirProcessesFromTheInsuredLivesList()
        {
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "K").Task("DoAccept");
                d.Task("NewPerson").Set("FirstName", "Sipho").Set("Surname", "Mokoena").Set("DOB", "01/02/1982").Task("PersonContactDetail");
                foreach (string n in new[] { "", "#2" })
                    d.Set("CountryCode" + n, "NAM").Set("Line1" + n, "1 Main Rd").Set("NewSuburb" + n, "Klein Windhoek").Set("Town" + n, "Windhoek").Set("PostalCode" + n, "9000");
                d.Task("PremiumRating").Set("OccupationAccidentClassCode", "*").Set("OccupationDisabilityClassCode", "*");
                d.Task("InsuredLife").Set("ProductRelationCode", "V02").Task("CapturePersonSave");
                d.Task("NewChild").Set("FirstName", "Lerato").Set("Surname", "Mokoena").Set("DOB", "01/02/2015").Set("ChildStatusCode", "01").Task("CaptureChildSave");
                // the parent relation of the life (the second of the screen's two), one not yet on the quote
                d.Task("NewParent").Set("FirstName", "Grace").Set("Surname", "Mokoena").Set("DOB", "01/02/1950").Set("ParentRelation#2", "I02").Task("CaptureParentSave");
                d.Task("NewExtendedFamily").Set("FirstName", "Themba").Set("Surname", "Mokoena").Set("DOB", "01/02/1990")
                 .Set("MaritalStatusCode", "Z").Set("LanguageCode", "E").Task("CaptureExtendedFamilySave");
                Assert.True("InsuredLivesList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                InsuredLivesListWorkItem list = (InsuredLivesListWorkItem)d.App.ProcController.ActiveProcess.ActiveItem;
                Assert.Equal(new[] { "V01", "W01", "M01", "I02", "V02" }, list.LoadLivesAbsKeys().Select(k => list.GetInsureLifeDetails(k).ProductRelationCode.Val));
                ComboBox lives = d.Form.Screen.Controls.OfType<ComboBox>().First();
                Assert.Equal(new[] { "Thandi Mokoena", "Themba Mokoena", "Lerato Mokoena", "Grace Mokoena", "Sipho Mokoena" }, lives.Items.Cast<object>().Select(i => i.ToString()));
                // a life chosen in the list, as the user picks it
                System.Action<string> pick = name =>
                {
                    lives = d.Form.Screen.Controls.OfType<ComboBox>().First();
                    lives.SelectedItem = lives.Items.Cast<object>().First(i => i.ToString() == name);
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lives, new object[] { System.EventArgs.Empty });
                };
                // the parent deleted: no EHP benefit covers a parent
                pick("Grace Mokoena");
                d.Task("Delete").Task("YES_ID");
                // the basic benefit covers the second life and the children (cover option 8), a
                // term assurance taken on it the extended family member
                d.Next().Next().Next().Set("SumInsured", "500000").Set("CoverOptionTypeCode", "8").Next();
                d.Task("Add").Set("ProductRelationCode", "W01");
                d.Form.Screen.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Life chosen").PerformClick();
                d.Set("BenefitCode", "L1").Set("SumInsured", "100000").Task("BenefitSave");
                Assert.True("EHPBenefitList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                d.Next().Set("CommissionPaymentBasisCode", "01").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.Equal(new[] { "V01", "V02", "M01", "W01" }, d.List().Items.Cast<ListViewItem>().Select(r => Row(d.List(), r.Index, "Product Relation Code")));
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                // the saved quote opened again: its lives, and its child edited in the child capture
                d.List().Items[0].Selected = true;
                d.Task("NewFromSelected");
                lives = d.Form.Screen.Controls.OfType<ComboBox>().First();
                Assert.Equal(new[] { "Thandi Mokoena", "Themba Mokoena", "Lerato Mokoena", "Sipho Mokoena" }, lives.Items.Cast<object>().Select(i => i.ToString()));
                pick("Lerato Mokoena");
                d.Task("Edit");
                Assert.Equal("ChildDetails", d.ScreenId);
                Assert.Equal("M01", d.Get("ProductRelationCode"));
            }
        }

        /// <summary>
        /// The owner of an FCIP quote (a package without a second life) made its second life in the
        /// person capture: the save is refused with the package's error, and the capture stays open.
        /// </summary>
        [Fact]
        public void PersonSavedInALifeRoleThePackageLacksStaysOpenWithItsError()
        {
            using (CaptureDriver d = NewQuote())
            {
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "N").Task("DoAccept");
                d.Task("Edit").Task("InsuredLife").Set("ProductRelationCode", "V02").Task("CapturePersonSave");
                Assert.Equal("PersonInsuredLife", d.ScreenId);
                Assert.Contains("The Second life is not available for this package.", d.Errors());
            }
        }

        /// <summary>
        /// A new institution made in Manage Quotes owns an FCIP quote (a keyman quote it may not
        /// own); edited from the insured lives list, its life on the quote is set up, its relations
        /// chosen and saved with the quote.
        /// </summary>
        [Fact]
        public void InstitutionOwnerQuoteIsCapturedAndSaved()
        {
            using (CaptureDriver d = new CaptureDriver())
            {
                d.Task("ManageQuotes").Task("Intermediary").Task("NewIntermediary");
                d.Set("IntermediaryNb", (s_intermediaryNb++).ToString()).Set("FirstName", "Pieter").Set("Surname", "Botha").Set("EmploymentDate", "01/01/2000")
                 .Set("CellPhone", "0821234567").Set("Status", "1").Set("CompanyCode", "1");
                d.Task("CaptureIntermediarySave");
                d.Task("SelectedOwner").Task("NewInstitution");
                d.Set("Name", "Namib Pension Fund").Set("ContactPerson", "Jan Smit").Task("InstitutionContactDetail");
                foreach (string n in new[] { "", "#2" })
                    d.Set("CountryCode" + n, "NAM").Set("Line1" + n, "1 Main Rd").Set("NewSuburb" + n, "Klein Windhoek").Set("Town" + n, "Windhoek").Set("PostalCode" + n, "9000");
                d.Set("WorkPhone", "0611234567").Task("CaptureInstitutionSave");
                d.Task("Quotes").Task("NewQuote");
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "K").Task("DoAccept");
                Assert.Equal("PackageClassSelection", d.ScreenId);
                Assert.Contains("Package code not allowed.", d.Errors());
                d.Set("CapitalSourceCode", "1").Set("PackageClass", "N").Task("DoAccept");
                d.Task("Edit");
                Assert.True("InstitutionInsuredLife" == d.ScreenId, d.ScreenId);
                Assert.Equal("First life", d.Get("ProductRelationCode"));
                d.Set("RelationToOwner", "Z").Set("RelationToFirstLife", "Z").Task("CaptureInstitutionSave");
                Assert.True("InsuredLivesList" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                foreach (string screen in new[] { "QuoteDetails", "DynamicLifePaymentDetails", "FCIPPolicyDetails", "ConversionDetails", "DynamicLifeBenefitList", "CommissionDetails" })
                {
                    d.Next();
                    Assert.True(screen == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                    if (screen == "FCIPPolicyDetails") d.Set("SumInsured", "300000").Set("Term", "10");
                }
                d.Set("CommissionPaymentBasisCode", "02").Set("CommissionReinvestedPercentage", "0").Next();
                Assert.StartsWith("Preview", d.ScreenId);
                d.Task("Save");
                Assert.True("ListClientQuotes" == d.ScreenId, d.ScreenId + ": " + string.Join(";", d.Errors()));
                Assert.Contains(d.List().Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>(), c => c.Text == "FCIP");
                DalroRel.Model.Quote saved;
                Assert.False(new DalroRel.Business.Service.QuoteService().GetQuote(Row(d.List(), 0, "Portfolio Nb"), Row(d.List(), 0, "Policy Nb"), Row(d.List(), 0, "Quote Nb"), out saved).HasError);
                Assert.Equal("Namib Pension Fund", Assert.IsType<DalroRel.Model.Institution>(saved.InsuredLives.FirstLife.InsuredClient).Name.Val);
                Assert.Equal("Z", saved.InsuredLives.FirstLife.RelationToOwner.Val);
                string printed = Printed(d);
                // printed from Manage Quotes, headed by the institution's name, with its sum insured and premium
                Assert.Contains("(NamibPensionFund)Tj", printed);
                Assert.Contains("(300000.00)Tj", printed);
                Assert.Contains("(90.00)Tj", printed);
            }
        }

        /// <summary>Print / Preview of the first quote listed: the text of the document written, its spaces and commas left out.</summary>
        internal static string Printed(CaptureDriver d)
        {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            System.DateTime start = System.DateTime.Now.AddSeconds(-1);
            d.List().Items[0].Selected = true;
            d.Task("PREVIEW");
            Assert.True("The document has been produced and opened." == d.Form.Screen.Controls.OfType<Label>().Single().Text, string.Join(";", d.Errors()));
            string file = System.IO.Directory.GetFiles(folder, "DalroRelDoc_*.pdf").Where(f => System.IO.File.GetLastWriteTime(f) >= start).OrderByDescending(System.IO.File.GetLastWriteTime).First();
            string pdf = System.Text.Encoding.GetEncoding(28591).GetString(System.IO.File.ReadAllBytes(file)).Replace(" ", "").Replace(",", "");
            System.IO.File.Delete(file);
            return pdf;
        }

        /// <summary>An amount in a list row's column, also as the preview shows it ("500 000.00").</summary>
        internal static decimal Amount(ListView list, int row, string column)
        {
            return decimal.Parse(new string(Row(list, row, column).Where(c => !char.IsWhiteSpace(c)).ToArray()));
        }

        /// <summary>The text of a list row's column, by the column's heading.</summary>
        internal static string Row(ListView list, int row, string column)
        {
            int index = list.Columns.Cast<ColumnHeader>().ToList().FindIndex(c => c.Text == column);
            return list.Items[row].SubItems[index].Text;
        }
    }
}
