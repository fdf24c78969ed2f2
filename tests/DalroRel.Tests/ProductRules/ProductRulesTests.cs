using Product.Forms;
using Product.Rules;
using Product.Values;
using Xunit;

namespace DalroRel.Tests.ProductRules
{
    /// <summary>
    /// The product rules and forms as the data layer's ProductRuleDAO calls them: inputs set on the
    /// wrapper, Execute with an ErrorStructure, outputs read back; the engine is the stand-in.
    /// </summary>
    public class ProductRulesTests
    {
        /// <summary>
        /// Dates go to the rules as yyyymmdd numbers; this is 1 March 2024.
        /// </summary>
        const uint QuoteDate = 20240301;

        static char[] PackageClasses(char capitalSource, char company, ErrorStructure err)
        {
            // ModeOfMarketingCode stays 1 in every call, so only the capital source and company
            // vary between cases.
            var rule = new GetPackageClassCodes { QuoteDate = QuoteDate, CapitalSourceCode = capitalSource, CompanyCode = company, ModeOfMarketingCode = 1 };
            rule.Execute(ref err);
            return rule.Output_PackageClassCodes;
        }

        [Fact]
        public void PackageClassesFollowTheCapitalSourceAndAMissingRowIsTheEnginesError()
        {
            var err = new ErrorStructure();
            // Each returned char is one package class code; they are joined into a string only to
            // compare them.
            Assert.Equal("CKNLAO", new string(PackageClasses('1', '1', err)));
            Assert.Equal("AOFP", new string(PackageClasses('A', '1', err)));
            Assert.Equal(0, err.Code);

            // Company '2' has no row for these inputs, so the engine reports its no-records code
            // and text instead of an empty list.
            PackageClasses('1', '2', err);
            Assert.Equal(Exceptions.NO_RECORDS_FOUND, err.Code);
            Assert.Equal("No records found", err.Description);
        }

        [Fact]
        public void AnUnknownPackageCodeIsTheEnginesErrorAndAKnownOneAnswers()
        {
            var rule = new GetPackageGroupCode { PackageCode = "7E", QuoteDate = QuoteDate };
            var err = new ErrorStructure();
            rule.Execute(ref err);
            Assert.Equal(0, err.Code);
            // The output is a fixed-width field padded with '\0', so it is trimmed before
            // comparing.
            Assert.Equal("G7E", rule.Output_PackageGroupCode.TrimEnd('\0'));

            rule = new GetPackageGroupCode { PackageCode = "QQ", QuoteDate = QuoteDate };
            rule.Execute(ref err);
            Assert.NotEqual(0, err.Code);
            Assert.Equal("Invalid code", err.Description);
        }

        [Fact]
        public void AgeLimitsWithoutTheRulesLibraryAreAnErrorNotAgesOfNought()
        {
            var rule = new GetMinMaxAge { PackageCode = "7E", PackageGroupCode = "G7E", QuoteDate = QuoteDate, CompanyCode = '1', CurrentLife = "V01" };
            var err = new ErrorStructure();
            rule.Execute(ref err);
            Assert.Equal(1, err.Code);
            Assert.StartsWith("Could not load", err.Description);
        }

        [Fact]
        public void ARuleRequestWithAFieldThatDoesNotParseIsNotReturnedAsParsed()
        {
            var xml = new PRR_XMLclass();
            // The TotalPremiumAmount element lands in query.dTotPrmAmt as a double; a count given
            // as "two" throws XmlException instead of yielding a half-parsed request.
            Assert.Equal(100.0, xml.ConvertXML("<CMA><Query><TotalPremiumAmount>100</TotalPremiumAmount></Query></CMA>").query.dTotPrmAmt);
            Assert.ThrowsAny<System.Xml.XmlException>(() => xml.ConvertXML("<CMA><Lives_Count>two</Lives_Count></CMA>"));
        }

        [Fact]
        public void ARuleRequestWithAnUnknownPackageCodeIsNotReturnedAsParsed()
        {
            var xml = new PRR_XMLclass();
            // A known code maps to its ePackageCode member; "QQ" throws ArgumentException with the
            // same "Invalid code" text the engine uses.
            Assert.Equal(ePackageCode.pc7E, xml.ConvertXML("<CMA><Query><PackageCode>7E</PackageCode></Query></CMA>").query.ePcgCde);
            var thrown = Assert.Throws<System.ArgumentException>(() => xml.ConvertXML("<CMA><Query><PackageCode>QQ</PackageCode></Query></CMA>"));
            Assert.Equal("Invalid code", thrown.Message);
        }

        [Fact]
        public void ClientAgeFollowsTheDates()
        {
            // Born 15 June 1980 and rated on 1 March 2024, the client is 43 at the last birthday,
            // so the age next birthday is 44.
            var rule = new CalculateClientAge { ClientDateOfBirthDate = 19800615, PolicyPremiumEntryDate = 20240301, QuoteDate = QuoteDate };
            var err = new ErrorStructure();
            rule.Execute(ref err);
            Assert.Equal(44, rule.Output_ClientAge);   // next birthday (43 last)
            rule.ClientDateOfBirthDate = 19900101;
            rule.Execute(ref err);
            // Born 1 January 1990, the client turned 34 on 1 January 2024, so the next birthday
            // gives 35.
            Assert.Equal(35, rule.Output_ClientAge);
            Assert.Equal(0, err.Code);
        }

        static CalculatePremiums Premiums(double sumInsured, uint age, char frequency)
        {
            // The life and benefit counts are set in the initializer before Life[0] and Benefit[0]
            // are filled in.
            var rule = new CalculatePremiums { Lives_Count = 1, Benefit_Count = 1 };
            rule.Query.PackageGroupCode = "G7E";
            rule.Query.PackageCode = "7E";
            rule.Query.BasicBenefitCode = "LV";
            rule.Query.QuoteDate = QuoteDate;
            rule.Query.FrequencyCode = frequency;
            rule.Query.CompanyCode = '1';
            rule.Life[0].AgeNextBirthdayNumber = age;
            rule.Life[0].SexCode = 'M';
            rule.Benefit[0].BenefitCode = "LV";
            rule.Benefit[0].SumInsuredAmount = sumInsured;
            // This ties the single benefit to life 1, the only life set up.
            rule.Benefit[0].InsuredLifeCode = 1;
            return rule;
        }

        [Fact]
        public void PremiumIsSumInsuredTimesTheRateOfTheAgeBandOverTheFrequency()
        {
            var err = new ErrorStructure();
            var rule = Premiums(1000000, 35, '1');
            rule.Execute(ref err);
            Assert.Equal(0, err.Code);
            // Frequency '1' is monthly: 1 000 000 x 2.60 / 1000 = 2 600 a year, and 2 600 / 12 =
            // 216.666…, rounded to 216.67.
            Assert.Equal(216.67, rule.Output_Query.TotalPremiumAmount);   // 1 000 000 x 2.60 / 1000 / 12
            Assert.Equal(2.60, rule.Output_Benefit[0].PremiumRate);

            rule = Premiums(500000, 45, '0');
            rule.Execute(ref err);
            // Frequency '0' is yearly, so there is no division: 500 000 x 4.90 / 1000 = 2 450.
            Assert.Equal(2450.00, rule.Output_Query.TotalPremiumAmount);  // 500 000 x 4.90 / 1000, yearly

            rule = Premiums(500000, 45, '9');                             // no single premium on Dynamic Life
            rule.Execute(ref err);
            Assert.Equal(Exceptions.NO_RECORDS_FOUND, err.Code);
        }

        [Fact]
        public void ARequotedCaseGivesEachLoadingToTheBenefitItsBlockNames()
        {
            // The raw structure says there are two benefits and one loading. liLodSbtNbr = 2 names
            // the second benefit, so CopyData must place the 50% extra mortality loading on
            // Benefit[1] and leave Benefit[0] without loadings.
            var cma = new LNDWrapper().GetCMA();
            cma.liBnfOccCnr = 2;
            cma.liLodOccCnr = 1;
            cma.loadings[0].liLodSbtNbr = 2;                              // the second benefit
            cma.loadings[0].liLodDetOccCnr = 1;
            cma.loadings[0].loading_dtl[0].dXtrMttPrmPct = 50;
            var rule = new CalculatePremiums();
            rule.CopyData(cma);
            Assert.Equal(0u, rule.Benefit[0].LoadDetail_Count);
            Assert.Equal(1u, rule.Benefit[1].LoadDetail_Count);
            Assert.Equal(50.0, rule.Benefit[1].Loading[0].ExtraMortalityPremiumPercentage);
        }

        static CheckCoverLimitToIncome CoverCheck(uint monthlyIncome)
        {
            // The life is 40 next birthday and holds 2 000 000 of current cover, with nothing
            // pending or existing, so income alone decides the check.
            var rule = new CheckCoverLimitToIncome
            {
                PackageCode = "7E", PackageGroupCode = "G7E", QuoteDate = QuoteDate, FrequencyCode = '1', CurrentLifeCode = "1", Lives_Count = 1,
                Lives_AgeNextBirthdayNumber = new uint[] { 40 }, Lives_LifeCode = new[] { "1" }, Lives_MonthlyIncomeAmount = new[] { monthlyIncome },
                Lives_CurrentMedicalAmount = new[] { 2000000.0 }, Lives_PendingMedicalAmount = new[] { 0.0 }, Lives_ExistingMedicalAmount = new[] { 0.0 }
            };
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // A pass must come with error code 0 and a failure with code 1, so the indicator and
            // the error never disagree.
            Assert.Equal(rule.Output_CheckPassedIndicator == 'Y' ? 0 : 1, err.Code);
            return rule;
        }

        [Fact]
        public void CoverLimitCheckPassesWithinFortyTimesIncomeAndFailsPastIt()
        {
            // 5 000 x 12 x 40 = 2 400 000, which covers the 2 000 000; at 4 000 a month the limit
            // is 1 920 000, which falls short.
            Assert.Equal('Y', CoverCheck(5000).Output_CheckPassedIndicator);    // limit 2 400 000
            var failed = CoverCheck(4000);                                       // limit 1 920 000
            Assert.Equal('N', failed.Output_CheckPassedIndicator);
            Assert.StartsWith("Cover of life 1 exceeds 40", failed.Output_ErrorMessage);
        }

        [Fact]
        public void ApplicationFormTypeFollowsTheSecondLife()
        {
            var rule = new GetApplicationFormType { Company = '1', MethodOfMarketing = 1, NonDetSupInd = 'N', PackageCode = "7E", ProposalQuoteDate = QuoteDate, SystemTypeCode = "QX", LifeTwoExists = 'N' };
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // The output is an array of padded codes, trimmed one by one; one life gives "PA", and
            // setting LifeTwoExists to 'Y' gives "PJ".
            Assert.Equal(new[] { "PA" }, System.Array.ConvertAll(rule.Output_ApplicationFormType, s => s.TrimEnd('\0')));
            rule.LifeTwoExists = 'Y';
            rule.Execute(ref err);
            Assert.Equal(new[] { "PJ" }, System.Array.ConvertAll(rule.Output_ApplicationFormType, s => s.TrimEnd('\0')));
            Assert.Equal(0, err.Code);
        }
    
        static CalculateCommission Commission(double premium, double reinvested)
        {
            var rule = new CalculateCommission();
            rule.Input.PackageGroupCode = "G7E";
            rule.Input.PackageCode = "7E";
            rule.Input.BasicBenefitCode = "LV";
            rule.Input.QuoteDate = QuoteDate;
            rule.Input.CompanyCode = '1';
            rule.Input.FrequencyCode = '1';
            rule.Input.TotalPremiumAmount = premium;
            rule.Input.CommissionReinvestPercentage = reinvested;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // Every call through this helper must come back without an error, so the figures below
            // are real results and not zeros.
            Assert.Equal(0, err.Code);
            return rule;
        }

        [Fact]
        public void CommissionIsAYearsPremiumTimesTheUpfrontRateLessWhatIsReinvested()
        {
            // 300 a month x 12 = 3 600 a year, and 70% of that is 2 520; reinvesting 50% halves it
            // to 1 260.
            Assert.Equal(2520.00, Commission(300, 0).Output.PolicyCommissionAmount);     // 300 x 12 x 70 %
            var reinvested = Commission(300, 50);
            Assert.Equal(1260.00, reinvested.Output.PolicyCommissionAmount);
            // The as-and-when amount is 5% of one premium: 300 x 5% = 15.
            Assert.Equal(15.00, reinvested.Output.TotalAsAndWhenCommissionAmount);      // 5 % of each premium
        }

        [Fact]
        public void AMisspelledPackageCodeIsTheCommissionCalculationsError()
        {
            var rule = new CalculateCommission();
            rule.Input.PackageGroupCode = "G7E";
            rule.Input.PackageCode = "7X";
            rule.Input.BasicBenefitCode = "LV";
            rule.Input.QuoteDate = QuoteDate;
            rule.Input.CompanyCode = '1';
            rule.Input.FrequencyCode = '1';
            rule.Input.TotalPremiumAmount = 300;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // With "7X" the engine gives "Invalid code", and the commission stays at 0 rather than
            // taking a rate from another package.
            Assert.Equal("Invalid code", err.Description);
            Assert.Equal(0.0, rule.Output.PolicyCommissionAmount);
        }

        [Fact]
        public void AMisspelledPackageGroupIsTheAnnuityCalculationsError()
        {
            var rule = new CPPAnnuityCalculation();
            rule.input.PackageGroup = "GLX";
            rule.input.Package = "L1";
            rule.input.QuoteDate = QuoteDate;
            rule.input.CompanyCode = '1';
            rule.input.Frequency = '1';
            rule.input.Life1Sex = 'M';
            rule.input.PurchasePrice = 1000000;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // The group "GLX" is not known, so the error text is set and no annuity income is
            // worked out.
            Assert.Equal("Invalid code", err.Description);
            Assert.Equal(0.0, rule.Output.GrossIncomeAnnuity);
        }

        [Fact]
        public void AMisspelledPackageGroupIsTheImmediateAnnuitysError()
        {
            var rule = new ImmediateAnnuityCalculation();
            rule.input.PackageGroup = "GLX";
            rule.input.Package = "L1";
            rule.input.QuoteDate = QuoteDate;
            rule.input.CompanyCode = '1';
            rule.input.Frequency = '1';
            rule.input.Life1Sex = 'M';
            rule.input.PurchasePrice = 1000000;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // This uses the same unknown group as the test before, but through the
            // immediate-annuity rule, which must also return 0 and not a payment.
            Assert.Equal("Invalid code", err.Description);
            Assert.Equal(0.0, rule.Output.AnnuityPayment);
        }

        [Fact]
        public void AMisspelledPackageGroupIsTheIncomeFundProjectionsError()
        {
            var rule = new IncomeFundProjection();
            rule.input.PackageGroup = "GURX";
            rule.input.Package = "URO";
            rule.input.QuoteDate = QuoteDate;
            rule.input.CompanyCde = '1';
            rule.input.SinglePremium = 1000000;
            rule.input.SelectedPercentage = 5;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // "GURX" is not a known group, so the projection reports "Invalid code" and a gross
            // income of 0.
            Assert.Equal("Invalid code", err.Description);
            Assert.Equal(0.0, rule.Output.GrossIncome);
        }

        [Fact]
        public void AMisspelledPackageCodeIsTheBonusHistorysError()
        {
            var rule = new GetBonusHistory();
            rule.Input.PackageCode = "FCX";
            rule.Input.CompanyCode = '1';
            rule.Input.QuoteYear = 2024;
            rule.Input.OutCount = 5;
            var err = new ErrorStructure();
            rule.Execute(ref err);
            // Only the error text is checked here, for package "FCX" with five years asked for.
            Assert.Equal("Invalid code", err.Description);
        }

        [Fact]
        public void APremiumRateWhoseEngineExportIsMissingIsAnErrorNotARateOfNought()
        {
            var err = new ErrorStructure();
            // This Execute returns the rate itself, so a 0.0 is told apart from a real rate only
            // by error code 1 and a description naming the missing export.
            Assert.Equal(0.0, new FCCO_PremiumRates().Execute(ref err));   // the stand-in has no PR_GRIP_MonthlyPremium
            Assert.Equal(1, err.Code);
            Assert.StartsWith("Could not load Process - PR_GRIP_MonthlyPremium", err.Description);
        }

        [Fact]
        public void AMisspelledPackageCodeIsTheValuationsError()
        {
            var rule = new Query17();
            rule.Package.PackageGroupCode = "G7E";
            rule.Package.PackageCode = "7X";
            rule.Package.CompanyCode = '1';
            rule.Package.OriginalTermMonths = 120;
            rule.Premium.TotalPremium = 300;
            rule.Premium.Frequency = '1';
            rule.Commission.PaymentBasisCode = "01";
            var err = new ErrorStructure();
            rule.Execute(ref err);
            Assert.Equal("Invalid code", err.Description);
            // On the error, Output1.TotalPremium stays null instead of holding a number.
            Assert.Null(rule.Output1.TotalPremium);
        }
    }
}
