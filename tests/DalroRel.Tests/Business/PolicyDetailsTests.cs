/*
 * Drives the policy details screen of each product family through QuoteService. NewQuote saves an
 * intermediary and owner, then builds a new quote of the package class through the capture steps
 * and the family's payment-details defaults. PolicyDetails runs the family's initialise step and
 * then Process, the matching process step, asserting no errors. Each test checks the defaults the
 * rules filled in, then changes one value and checks that processing refuses it with an error code
 * or message. The FLIP test starts from HeadOfficeServiceTests.DownloadFlipPolicy, and each test
 * passes its own intermediary number to the helpers.
 */
using System;
using System.Linq;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using Xunit;

namespace DalroRel.Tests.Business
{
    public class PolicyDetailsTests
    {
        public PolicyDetailsTests()
        {
            DalroRel.Tests.IO.TestDatabase.Ensure();
        }

        /// <summary>A new quote of the package class with its lives and quote details, as the capture process has it when the policy details screen opens.</summary>
        private static Quote NewQuote(QuoteService service, string packageClass, int intermediaryNb)
        {
            EntityService entities = new EntityService();
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, intermediaryNb);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            Person owner = QuoteServiceTests.NewOwner(entities, intermediary, "Family" + packageClass);
            // A substring test, so the annuity classes A, O and F take this branch.
            if ("AOF".Contains(packageClass))
            {
                owner.DOB.Val = new DateTime(1958, 3, 1); // an annuitant: 55 to 90
                // NewOwner already saved the person, so the changed birth date has to be saved
                // again.
                Assert.False(entities.SavePerson(owner, intermediary).HasError);
            }
            QuoteKey key;
            Quote quote;
            Assert.False(service.GetNewQuote(intermediary, owner, out key).HasError);
            service.GetTemporaryQuote(key, out quote);
            quote.PackageClass.Val = packageClass;
            if (packageClass == "P") quote.CapitalSourceCode.Val = 'A'; // a Preservation Plan's package is its capital source's
            quote.ProposalTypeCode.Val = 'N';
            // The capture steps run in screen order and collect into one list, checked once after
            // the payment-details step.
            DalroRelResultList errors = service.ProcessPackageClass(quote);
            errors.AddAll(service.InitialiseLivesList(quote));
            errors.AddAll(service.ProcessLivesList(quote));
            errors.AddAll(service.ValidateQuotationDetails(quote));
            // the payment details screen comes first: its defaults (level of cover, ...) and choices: new business, paid monthly by debit order
            if (packageClass == "L") errors.AddAll(service.InitialiseFutureChoicePaymentDetails(quote));
            else if ("AOF".Contains(packageClass)) errors.AddAll(service.InitializeAnnuityPaymentDetails(quote));
            else errors.AddAll(service.InitialiseDynamicLifePaymentDetails(quote));
            Assert.False(errors.HasError, errors.ToString());
            // These are set after the payment-details defaults so that those defaults do not
            // overwrite them.
            quote.TypeCode.Val = 'N';
            quote.FrequencyCode.Val = packageClass == "P" ? '9' : '1'; // a Preservation Plan is a single premium
            quote.ModeOfPaymentCode.Val = 'D';
            return quote;
        }

        /// <summary>The policy details screen of a new quote of the family: initialised on entry, processed on leaving, with no errors.</summary>
        private static Quote PolicyDetails(string packageClass, int intermediaryNb, out QuoteService service)
        {
            service = new QuoteService();
            Quote quote = NewQuote(service, packageClass, intermediaryNb);
            DalroRelResultList errors;
            // Classes C, N, K and P all fall to the Dynamic Life step. Process uses the same
            // mapping, so a new family has to be added to both switches.
            switch (packageClass)
            {
                case "L": errors = service.InitialiseFutureChoicePolicyDetails(quote); break;
                case "A": errors = service.InitializeAnnuitySingleLifePolicyDetails(quote); break;
                case "O": errors = service.InitializeAnnuityCertainPolicyDetails(quote); break;
                case "F": errors = service.InitializeAnnuityVariablePolicyDetails(quote); break;
                default: errors = service.InitialiseDynamicLifePolicyDetails(quote); break;
            }
            // Processing straight after initialising checks that the rules' own defaults pass
            // validation.
            errors.AddAll(Process(service, quote));
            Assert.False(errors.HasError, errors.ToString());
            return quote;
        }

        /// <summary>Leaving the policy details screen of the quote's family.</summary>
        private static DalroRelResultList Process(QuoteService service, Quote quote)
        {
            switch (quote.PackageClass.Val)
            {
                case "L": return service.ProcessFutureChoicePolicyDetails(quote);
                case "A": return service.ProcessAnnuitySingleLifePolicyDetails(quote);
                case "O": return service.ProcessAnnuityCertainPolicyDetails(quote);
                case "F": return service.ProcessAnnuityVariablePolicyDetails(quote);
                default: return service.ProcessDynamicLifePolicyDetails(quote);
            }
        }

        [Fact]
        public void DynamicLifePolicyDetailsTakeTheRulesDefaultsAndRejectAPremiumBelowTheMinimum()
        {
            QuoteService service;
            Quote quote = PolicyDetails("C", 4801, out service);
            // Dynamic Life defaults the premium to 100.
            Assert.Equal(100m, quote.Premium.Val);
            Assert.Equal(60, quote.Benefits.BasicBenefit.Term.Val); // months: the rules' shortest term, 5 years
            Assert.Equal(5, quote.DynamicLifeVersionNb.Val);
            Assert.Equal('1', quote.AimTypeCode.Val); // no AIM
            Assert.Equal('2', quote.AimIncreaseTypeCode.Val); // premium and cover, the preferred default
            Assert.Equal(5m, quote.AimIncreasePercentage.Val);

            // A premium of 1 lies below the rules' minimum.
            quote.Premium.Val = 1;
            Assert.True(Process(service, quote).HasErrorCode("/PolicyDetail/InvalidPremiumAmount"));
        }

        [Fact]
        public void FCIPPolicyDetailsAllowNoPremiumButNotOneBelowItsMinimum()
        {
            QuoteService service;
            Quote quote = PolicyDetails("N", 4802, out service);
            // This class defaults to no premium, and 0 is accepted by the processing in
            // PolicyDetails.
            Assert.Equal(0m, quote.Premium.Val);
            Assert.Equal(60, quote.Benefits.BasicBenefit.Term.Val);

            // A non-zero 400 is refused although 0 passed, so a premium is either none or at least
            // the minimum.
            quote.Premium.Val = 400;
            Assert.True(Process(service, quote).HasErrorCode("/PolicyDetail/InvalidPremiumAmount"));
        }

        [Fact]
        public void TermAssurancePolicyDetailsHaveNoAimIncrease()
        {
            QuoteService service;
            Quote quote = PolicyDetails("K", 4803, out service);
            Assert.Equal(100m, quote.Premium.Val);
            Assert.Equal(60, quote.Benefits.BasicBenefit.Term.Val);
            // Term assurance leaves both the AIM increase type and its percentage at zero.
            Assert.Equal('0', quote.AimIncreaseTypeCode.Val);
            Assert.Equal(0m, quote.AimIncreasePercentage.Val);
        }

        [Fact]
        public void PreservationPlanPolicyDetailsStartAtTheSmallestInvestment()
        {
            QuoteService service;
            Quote quote = PolicyDetails("P", 4804, out service);
            // The default is the smallest investment the rules allow, so 19999 below is one short
            // of it.
            Assert.Equal(20000m, quote.Premium.Val);
            Assert.Equal(12, quote.Benefits.BasicBenefit.Term.Val);

            quote.Premium.Val = 19999;
            Assert.True(Process(service, quote).HasErrorCode("/PolicyDetail/InvalidPremiumAmount"));
        }

        [Fact]
        public void FutureChoicePolicyDetailsTakeTheRulesDefaultsAndRejectAPremiumBelowTheMinimum()
        {
            QuoteService service;
            Quote quote = PolicyDetails("L", 4805, out service);
            Assert.Equal(100m, quote.Premium.Val);
            Assert.Equal(60, quote.Benefits.BasicBenefit.Term.Val);
            Assert.Equal('2', quote.AimIncreaseTypeCode.Val); // premium and cover

            quote.Premium.Val = 1;
            // Future Choice refuses with its own code, InvalidQuotePremium, not the
            // InvalidPremiumAmount that Dynamic Life uses.
            Assert.True(Process(service, quote).HasErrorCode("/PolicyDetail/InvalidQuotePremium"));
        }
    
        /// <summary>
        /// Class A expects no investment amount; class O expects 50000.
        /// </summary>
        [Theory]
        [InlineData("A", 4807, 0)]  // Conventional Annuity, single life: no purchase sum, quoted by its instalment
        [InlineData("O", 4808, 50000)]  // Conventional Annuity, capital preservation (annuity certain)
        public void ConventionalAnnuityPolicyDetailsTakeTheRulesTermAndTimingAndRejectATermOutsideTheRange(string packageClass, int intermediaryNb, int investment)
        {
            QuoteService service;
            Quote quote = PolicyDetails(packageClass, intermediaryNb, out service);
            Benefit basic = quote.Benefits.BasicBenefit;
            Assert.Equal(investment, quote.InvestmentAmount.Val);
            Assert.Equal(60, basic.Term.Val); // months: the rules' shortest client package term
            Assert.Equal(60, basic.RecurringClaim.Term.Val);
            Assert.Equal('1', basic.RecurringClaim.PaymentTimingCode.Val); // in advance

            // 50 months is below the 60-month shortest term.
            basic.Term.Val = 50;
            Assert.True(Process(service, quote).HasErrorCode("/PolicyDetail/InvalidBenefitTerm"));
        }
    
        /// <summary>
        /// The message shows terms in years by whole division. For C, 720 months is 60 years
        /// against 5 to 50. For A, 50 months gives 4 years against 5 to 40.
        /// </summary>
        [Theory]
        [InlineData("C", 4810, "Invalid benefit term: 60 must be from 5 to 50 in steps of 1.")] // a term of 60 years
        [InlineData("A", 4811, "Invalid benefit term: 4 must be from 5 to 40 in steps of 1.")] // an annuity's term of 50 months
        [InlineData("P", 4812, "Invalid investment amount: 0 must be from 20000 to 50000000.")]
        public void AValueOutOfRangeIsRefusedWithItsValuesInTheMessage(string packageClass, int intermediaryNb, string message)
        {
            QuoteService service;
            Quote quote = PolicyDetails(packageClass, intermediaryNb, out service);
            if (packageClass == "P") quote.InvestmentAmount.Val = 0;
            else quote.Benefits.BasicBenefit.Term.Val = packageClass == "C" ? 720 : 50;
            // Each result is cast to read its Message, and the exact expected text has to be one
            // of them.
            Assert.Contains(message, Process(service, quote).Cast<DalroRelResult>().Select(r => r.Message));
        }

        [Fact]
        public void VariableAnnuityPolicyDetailsTakeTheRulesIncomeLevelAndReplaceOneItDoesNotOffer()
        {
            QuoteService service;
            Quote quote = PolicyDetails("F", 4809, out service);
            RecurringClaim claim = quote.Benefits.BasicBenefit.RecurringClaim;
            Assert.Equal(100000m, quote.InvestmentAmount.Val);
            Assert.Equal(60, quote.Benefits.BasicBenefit.Term.Val);
            // The variable annuity defaults its income level to 'L'.
            Assert.Equal('L', claim.AnnuityIncomeLevelCode.Val);

            claim.AnnuityIncomeLevelCode.Val = 'E'; // escalating: the conventional annuities' only
            Assert.True(Process(service, quote).HasErrorCode("/QuoteBenefit/BenefitAnnuityIncomeLevelInvalid"));
            // Processing refused the unoffered level and put the rules' 'L' back on the claim.
            Assert.Equal('L', claim.AnnuityIncomeLevelCode.Val);
        }

        [Fact]
        public void FlipPolicyDetailsOfADownloadedPolicyKeepItsPremiumAndRejectALowerOne()
        {
            // FLIP of the downloaded policy, for the intermediary working in Manage Quotes
            Client owner;
            // A downloaded policy and its owner, worked on by a different intermediary, 4861.
            Quote quote = HeadOfficeServiceTests.DownloadFlipPolicy(out owner);
            EntityService entities = new EntityService();
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, 4861);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            QuoteService service = new QuoteService();
            // The FLIP steps run in screen order: set-up, payment details initialised and
            // processed, then policy details initialised and processed.
            DalroRelResultList errors = service.InitialiseFLIP(intermediary, owner, quote);
            errors.AddAll(service.InitialiseFLIPPaymentDetails(quote));
            errors.AddAll(service.ProcessFLIPPaymentDetails(quote));
            errors.AddAll(service.InitialiseFLIPPolicyDetails(quote));
            errors.AddAll(service.ProcessFLIPPolicyDetails(quote));
            Assert.False(errors.HasError, errors.ToString());
            Assert.Equal('F', quote.ProposalTypeCode.Val);
            Assert.Equal(10m, quote.AimIncreasePercentage.Val); // the policy's own AIM
            // The new total premium starts at the policy's existing 450.
            Assert.Equal(450m, quote.FLIPPolicyInfo.Premium.Val);
            Assert.Equal(450m, quote.Premium.Val);

            quote.Premium.Val = 600;
            Assert.False(service.FLIPNewTotalPremiumChanged(quote).HasError);
            // The increase is the new total less the existing premium: 600 - 450 = 150.
            Assert.Equal(150m, quote.FLIPPolicyInfo.PremiumIncrease.Val);
            quote.Premium.Val = 400;
            // 400 is below the existing 450, and that is refused.
            Assert.True(service.FLIPNewTotalPremiumChanged(quote).HasErrorCode("/PolicyDetail/InvalidPremiumAmount"));
        }
    }
}
