/*
 * Each test maps a model input to the generated web-service type, serializes it to XML and reads
 * it back. Where an answer is tested, the test then fills the read-back object the way the head
 * office would answer and maps it into model objects. Every Map, Serialize and DeSerialize call
 * hands its product out through an out parameter and reports problems through a result whose
 * HasError must stay false. The assertions pin the formats the mappers choose, such as upper-cased
 * surnames and three different date layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalroRel.Model;
using DalroRel.Model.External;
using DalroRel.Model.View;
using DalroRel.Model.Map.REI.ClientSearch;
using DalroRel.Model.Map.REI.Download;
using DalroRel.Model.Map.REI.PolicySearch;
using DalroRel.Model.Map.REI.Transfer;
using DalroRel.Model.Map.REI.Conversion;
using DalroRel.WebReferences.REIWebService;
using Xunit;

namespace DalroRel.Tests.WebServices
{
    /// <summary>
    /// Each head-office message as the program builds it, written to XML and read back, and each
    /// answer read back into the model.
    /// </summary>
    public class MapperRoundTripTests
    {
        /// <summary>
        /// Builds a fresh person search on each call, so the request and the later answer mapping
        /// each get their own instance with the same values.
        /// </summary>
        static SearchInput Search()
        {
            SearchInput input = new SearchInput();
            input.Name.Val = "Smith";
            input.IDNb.Val = "8001015009087";
            input.DOB.Val = new DateTime(1980, 4, 3);
            input.ClientType = 'P';
            return input;
        }

        [Fact]
        public void ClientSearchRequestAndAnswerRoundTrip()
        {
            searchClientNWLDwlType request;
            Assert.False(ClientSearchMapper.Map(Search(), out request).HasError);
            string xml;
            Assert.False(ClientSearchMapper.Serialize(request, out xml).HasError);
            searchClientNWLDwlType read;
            Assert.False(ClientSearchMapper.DeSerialize(xml, out read).HasError);
            // The mapper upper-cases the surname, so "Smith" goes out as "SMITH".
            Assert.Equal("SMITH", read.searchClientDownload.surname);
            // Request dates use day.month.year with dots, so 3 April 1980 becomes "03.04.1980".
            Assert.Equal("03.04.1980", read.searchClientDownload.dateOfBirth);
            // Requests are sent uncompressed; the flag is an enum whose false member needs the @
            // escape.
            Assert.Equal(serviceHeaderTypeCompressRequestIndicator.@false, read.serviceSignature.serviceHeader.compressRequestIndicator);

            // The request type also carries the answer, so the read-back request is filled with
            // one person as the head office would return it. Answer dates use dashes,
            // "03-04-1980", unlike the dotted request date.
            read.searchClientDownload.clientPersonView = new[] { new clientPersonViewType { clientAbsoluteKey = 7, surname = "SMITH", firstName = "ANNA", idNumber = "8001015009087", dateOfBirth = "03-04-1980" } };
            Assert.False(ClientSearchMapper.Serialize(read, out xml).HasError);
            Assert.False(ClientSearchMapper.DeSerialize(xml, out read).HasError);
            IList<PolicyDownloadView> clients;
            // Mapping the answer takes the search input as well as the message, and turns the one
            // clientPersonView into one PersonDownloadView.
            Assert.False(ClientSearchMapper.Map(Search(), read, out clients).HasError);
            PersonDownloadView person = Assert.IsType<PersonDownloadView>(clients.Single());
            Assert.Equal(7, person.ClientAbsKey);
            Assert.Equal("ANNA", person.FirstName);
            // The dashed answer date is parsed back to the same DateTime the search started with.
            Assert.Equal(new DateTime(1980, 4, 3), person.DOB);
        }

        [Fact]
        public void PolicySearchAnswerRoundTrip()
        {
            SearchInput input = Search();
            // Policy numbers here are 17 digits long.
            input.PolicySeqNb.Val = "12345678901234567";
            clientForPolicyNWLDwlType request;
            Assert.False(PolicySearchMapper.Map(input, out request).HasError);
            // The answer side is built on the request object: the policy number and one client row
            // with key 9 are set as the head office would send them.
            request.clientForPolicyDownload.policySequenceNumber = "12345678901234567";
            request.clientForPolicyDownload.clientPersonView = new[] { new clientPersonViewType { clientAbsoluteKey = 9, surname = "SMITH" } };
            string xml;
            Assert.False(PolicySearchMapper.Serialize(request, out xml).HasError);
            clientForPolicyNWLDwlType read;
            Assert.False(PolicySearchMapper.DeSerialize(xml, out read).HasError);
            IList<PolicyDownloadView> clients;
            PolicySearchMapper.Map(input, read, out clients);
            // The client found for the policy takes its PolicyNb from the message's policy
            // sequence number and its key from the client row.
            Assert.Equal("12345678901234567", clients.Single().PolicyNb);
            Assert.Equal(9, clients.Single().ClientAbsKey);
        }

        [Fact]
        public void DownloadRequestAndClientAnswerRoundTrip()
        {
            DownloadInput input = new DownloadInput();
            input.QuotePortfolioRefNb.Val = "P1";
            input.ClientAbsKey.Val = 7;
            newlifeDownloadType request;
            Assert.False(DownloadMapper.Map(input, out request).HasError);

            // A client row with type code "P" and a person row sharing key 7 make up the answer,
            // and the mapper turns them into one Person.
            request.download.clientView = new[] { new clientViewType { clientAbsoluteKey = 7, clientTypeCode = "P" } };
            request.download.clientPersonView = new[] { new clientPersonViewType { clientAbsoluteKey = 7, surname = "SMITH", firstName = "ANNA", dateOfBirth = "03-04-1980" } };
            string xml;
            Assert.False(DownloadMapper.Serialize(request, out xml).HasError);
            newlifeDownloadType read;
            Assert.False(DownloadMapper.DeSerialize(xml, out read).HasError);
            IList<Client> clients;
            // The download answer is mapped from the message alone, without the original input.
            Assert.False(DownloadMapper.Map(read, out clients).HasError);
            Person person = Assert.IsType<Person>(clients.Single());
            Assert.Equal("SMITH", person.Surname.Val);
            Assert.Equal(new DateTime(1980, 4, 3), person.DOB.Val);
        }

        [Fact]
        public void TransferOfQuoteRoundTrip()
        {
            // One person is both owner and first insured life; the asserts below only inspect the
            // first client sent.
            Person owner = new Person();
            owner.AbsoluteKey.Val = 7;
            owner.TypeCode.Val = Client.ClientTypePerson;
            owner.Surname.Val = "Smith";
            owner.FirstName.Val = "Anna";
            owner.DOB.Val = new DateTime(1980, 4, 3);

            Quote quote = new Quote();
            quote.PolicyNb.Val = "12345678901234567";
            quote.QuoteNb.Val = "001";
            quote.Owner = owner;
            quote.QuoteIntermediary = new Intermediary();
            quote.QuoteIntermediary.IntermediaryNb.Val = 12345;
            quote.PolicyCommissionDetail.CalculationTermCode.Val = 'P';
            quote.PolicyCommissionDetail.CreditCode.Val = 'A';
            InsuredLife life = new InsuredLife();
            life.InsuredClient = owner;
            life.ProductRelationCode.Val = Quote.FirstLifeInsured;
            life.IsOwner.Val = true;
            quote.InsuredLives.Add(life);

            Benefit benefit = new Benefit();
            benefit.BenefitNb.Val = 1;
            benefit.BenefitCode.Val = "FP";
            benefit.SumInsured.Val = 100000m;
            benefit.EntryDate.Val = new DateTime(2024, 3, 5);
            // A selected fund carries its own cost-recovery list, which the transfer writes under
            // the benefit as costRecoveryView.
            InvestmentFundSelected fund = new InvestmentFundSelected();
            fund.InvestmentFundCode.Val = 4;
            fund.CostRecoveries = new CostRecoveryList();
            CostRecovery recovery = new CostRecovery();
            recovery.CostRecoveryCode.Val = 2;
            recovery.CostRecoveryAmount.Val = 150m;
            fund.CostRecoveries.Add(recovery);
            benefit.InvestmentFundsSelected = new InvestmentFundSelectedList();
            benefit.InvestmentFundsSelected.Add(fund);
            quote.Benefits.Add(benefit);

            TransferInput input = new TransferInput();
            input.CurrentQuote = quote;
            transferType transfer;
            Assert.False(TransferMapper.Map(input, out transfer).HasError);
            string xml;
            Assert.False(TransferMapper.Serialize(transfer, out xml).HasError);
            transferType read;
            Assert.False(TransferMapper.DeSerialize(xml, out read).HasError);

            // client[0].Item is a choice element; for a person owner it holds a
            // clientPersonViewType, again with the surname upper-cased.
            clientPersonViewType person = Assert.IsType<clientPersonViewType>(read.transferQuote.client[0].Item);
            Assert.Equal("SMITH", person.surname);
            benefitType sent = read.transferQuote.policyContract.benefit.Single();
            Assert.Equal("FP", sent.benefitOccurrenceView.benefitCode);
            // Transfer dates have no separators and put the day first, so 5 March 2024 goes out as
            // "05032024".
            Assert.Equal("05032024", sent.benefitOccurrenceView.benefitEntryDate);
            Assert.Equal(100000m, sent.benefitOccurrenceView.benefitSumInsuredAmount);
            Assert.Equal(150m, sent.costRecoveryView.Single().costRecoveryAmount);
            // The quote's policy number is read back from the first client-policy link view.
            Assert.Equal("12345678901234567", read.transferQuote.policyContract.clientPolicyLink.Single().clientPolicyLinkView[0].policySequenceNumber);
        }

        [Fact]
        public void ConversionRequestRoundTrip()
        {
            // Conversion sends the old policy's sequence number and a numeric region code; both
            // must come back unchanged after the XML round trip.
            ConversionInput input = new ConversionInput();
            input.PolicySeqNb.Val = "12345678901234567";
            input.RegionCode.Val = 3;
            conversionNewlifeType request;
            Assert.False(ConversionMapper.Map(input, out request).HasError);
            string xml;
            Assert.False(ConversionMapper.Serialize(request, out xml).HasError);
            conversionNewlifeType read;
            Assert.False(ConversionMapper.DeSerialize(xml, out read).HasError);
            Assert.Equal("12345678901234567", read.conversionView.oldPolicySequenceNumber);
            Assert.Equal(3, read.conversionView.operationRegionCode);
        }
    }
}
