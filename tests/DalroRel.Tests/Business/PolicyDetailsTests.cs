using System;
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

        /// <summary>A new quote of the package class (and proposal type) with its lives and quote details, as the capture process has it when the policy details screen opens.</summary>
        private static Quote NewQuote(QuoteService service, string packageClass, char proposalType, int intermediaryNb)
        {
            EntityService entities = new EntityService();
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, intermediaryNb);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            Person owner = QuoteServiceTests.NewOwner(entities, intermediary, "Family" + packageClass);
            if ("AOF".Contains(packageClass))
            {
                owner.DOB.Val = new DateTime(1958, 3, 1); // an annuitant: 55 to 90
                Assert.False(entities.SavePerson(owner, intermediary).HasError);
            }
            QuoteKey key;
            Quote quote;
            Assert.False(service.GetNewQuote(intermediary, owner, out key).HasError);
            service.GetTemporaryQuote(key, out quote);
            quote.PackageClass.Val = packageClass;
            quote.ProposalTypeCode.Val = proposalType;
            DalroRelResultList errors = service.ProcessPackageClass(quote);
            errors.AddAll(service.InitialiseLivesList(quote));
            errors.AddAll(service.ProcessLivesList(quote));
            errors.AddAll(service.ValidateQuotationDetails(quote));
            // the payment details screen comes first: its defaults (level of cover, ...) and choices: new business, paid monthly by debit order
            if (proposalType == 'F') errors.AddAll(service.InitialiseFLIPPaymentDetails(quote));
            else if (packageClass == "L") errors.AddAll(service.InitialiseFutureChoicePaymentDetails(quote));
            else if ("AOF".Contains(packageClass)) errors.AddAll(service.InitializeAnnuityPaymentDetails(quote));
            else errors.AddAll(service.InitialiseDynamicLifePaymentDetails(quote));
            Assert.False(errors.HasError, errors.ToString());
            quote.TypeCode.Val = 'N';
            quote.FrequencyCode.Val = '1';
            quote.ModeOfPaymentCode.Val = 'D';
            Assert.False(errors.HasError, errors.ToString());
            return quote;
        }

        [Theory]
        [InlineData("C", 'N', 4801)]
        [InlineData("N", 'N', 4802)]
        [InlineData("K", 'N', 4803)]
        [InlineData("P", 'N', 4804)]
        [InlineData("L", 'N', 4805)]
        [InlineData("C", 'F', 4806)]
        [InlineData("A", 'N', 4807)]
        [InlineData("O", 'N', 4808)]
        [InlineData("F", 'N', 4809)]
        public void Explore(string cls, char prop, int nb)
        {
            QuoteService service = new QuoteService();
            Quote quote = NewQuote(service, cls, prop, nb);
            DalroRelResultList errors;
            if (prop == 'F') errors = service.InitialiseFLIPPolicyDetails(quote);
            else if (cls == "L") errors = service.InitialiseFutureChoicePolicyDetails(quote);
            else if (cls == "A") errors = service.InitializeAnnuitySingleLifePolicyDetails(quote);
            else if (cls == "O") errors = service.InitializeAnnuityCertainPolicyDetails(quote);
            else if (cls == "F") errors = service.InitializeAnnuityVariablePolicyDetails(quote);
            else errors = service.InitialiseDynamicLifePolicyDetails(quote);
            string init = errors.ToString();
            if (prop == 'F') errors = service.ProcessFLIPPolicyDetails(quote);
            else if (cls == "L") errors = service.ProcessFutureChoicePolicyDetails(quote);
            else if (cls == "A") errors = service.ProcessAnnuitySingleLifePolicyDetails(quote);
            else if (cls == "O") errors = service.ProcessAnnuityCertainPolicyDetails(quote);
            else if (cls == "F") errors = service.ProcessAnnuityVariablePolicyDetails(quote);
            else errors = service.ProcessDynamicLifePolicyDetails(quote);
            Assert.True(false, "INIT: " + init + "\nPROCESS: " + errors + "\nfreq " + quote.FrequencyCode.Val + " prem " + quote.Premium.Val + " pkg " + quote.PackageCode.Val);
        }
    }
}
