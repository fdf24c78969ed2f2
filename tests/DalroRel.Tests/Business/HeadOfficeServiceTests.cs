/*
 * Runs the quote service's head-office calls end to end: transferring a saved quote, downloading a
 * client's portfolio, downloading a FLIP policy, and an error answer. Each test builds or fetches
 * its data through QuoteService and EntityService, then checks what the call returned or what it
 * left in the local test database. Every call returns a DalroRelResultList; its HasError is
 * asserted false, with ToString as the failure message, so a failing run shows the collected
 * errors. DownloadFlipPolicy is internal because PolicyDetailsTests builds its FLIP quote on the
 * policy it returns.
 */
using System.Collections.Generic;
using System.Linq;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.View;
using DalroRel.Tests.WebServices;
using Xunit;

namespace DalroRel.Tests.Business
{
    /// <summary>
    /// Transfer Quotes and the portfolio download as their processes run them once the version
    /// check (WinINet.WinINetConnect) has let them through: the stand-in always refuses that check,
    /// so these begin behind it, at QuoteService, against the head-office stand-in.
    /// </summary>
    public class HeadOfficeServiceTests
    {
        public HeadOfficeServiceTests()
        {
            // The services below read and write this local database, so it has to be in place
            // before any of them is created.
            DalroRel.Tests.IO.TestDatabase.Ensure();
            // Every test in the class fails at construction if HeadOffice.SystemService is null,
            // instead of failing later inside a service call.
            Assert.NotNull(HeadOffice.SystemService);
        }

        /// <summary>
        /// Fills in the sign-on and password that every head-office input carries, then returns the
        /// same object. A request can then be built and passed in one expression, e.g. Input(new
        /// TransferInput()).
        /// </summary>
        private static T Input<T>(T input) where T : WSCommonInput
        {
            input.UserSignOn.Val = "agent1";
            input.Password.Val = "secret";
            return input;
        }

        [Fact]
        public void TransferOfASavedQuoteReturnsTheHeadOfficeReferenceAndKeepsItsPortfolioMarked()
        {
            EntityService entities = new EntityService();
            // The intermediary is saved before the owner, because NewOwner creates and saves the
            // person under that intermediary.
            Intermediary intermediary = EntityServiceTests.NewIntermediary(entities, 4731);
            intermediary.CompanyCode.Val = '1';
            Assert.False(entities.SaveIntermediary(intermediary).HasError);
            Person owner = QuoteServiceTests.NewOwner(entities, intermediary, "Amukoto");

            QuoteService service = new QuoteService();
            QuoteKey key;
            Quote quote;
            Assert.False(service.GetNewQuote(intermediary, owner, out key).HasError);
            service.GetTemporaryQuote(key, out quote);
            quote.PackageClass.Val = "C";
            // The capture steps run in screen order and collect into one list, so a single assert
            // covers all of them.
            DalroRelResultList errors = service.ProcessPackageClass(quote);
            errors.AddAll(service.InitialiseLivesList(quote));
            errors.AddAll(service.ProcessLivesList(quote));
            errors.AddAll(service.ValidateQuotationDetails(quote));
            quote.TypeCode.Val = 'N';
            quote.FrequencyCode.Val = '1';
            errors.AddAll(service.SaveQuote(quote, "WIN"));
            Assert.False(errors.HasError, errors.ToString());

            // Add on the transfer list marks the quote's portfolio; Transfer sends the marked ones
            string portfolioNb = quote.PolicyNb.Val;
            // The flag dictionary is keyed by portfolio number, and here that is the quote's
            // PolicyNb.
            Assert.False(service.UpdateTransferFlag(new Dictionary<string, bool> { { portfolioNb, true } }).HasError);
            TransferInput transfer = Input(new TransferInput());
            errors = service.PerformTransfer(new List<string> { portfolioNb }, transfer);
            Assert.False(errors.HasError, errors.ToString());
            // The reference the transfer fills in is the sign-on, the portfolio number and the
            // quote number joined by hyphens. This ties the signed-on user to this one quote.
            Assert.Equal("agent1-" + portfolioNb + "-" + quote.QuoteNb.Val, transfer.TransactionRefNo.Val);

            IList<TransferQuoteView> marked;
            // After the transfer, intermediary 4731's transfer list still holds exactly this
            // quote, so sending did not clear the mark.
            Assert.False(service.GetTransferPortfolio(4731, out marked).HasError);
            Assert.Equal(quote.QuoteNb.Val, Assert.Single(marked).QuoteNb.Val);
        }

        [Fact]
        public void PortfolioDownloadBringsTheClientIntoTheLocalDatabase()
        {
            DownloadInput download = Input(new DownloadInput());
            // A download asked for by client absolute key alone.
            download.ClientAbsKey.Val = 100305;
            IList<Client> clients;
            DalroRelResultList errors = new QuoteService().GetPortfolioDownload(download, out clients);
            Assert.False(errors.HasError, errors.ToString());
            // The nested Assert.Single calls fail unless exactly one client with exactly one
            // portfolio policy came down.
            Assert.Equal("00000000080993407", Assert.Single(Assert.Single(clients).PortfolioPolicies).PolicyNb.Val);

            // the portfolio download process saves what came down
            EntityService entities = new EntityService();
            errors = entities.SaveClientList(clients);
            Assert.False(errors.HasError, errors.ToString());
            Person stored;
            // Loading by the same key 100305 shows that the save kept the downloaded absolute key.
            errors = entities.LoadFullPerson(100305, out stored);
            Assert.False(errors.HasError, errors.ToString());
            // The download's Client is cast to Person to reach Surname.
            Assert.Equal(((Person)clients[0]).Surname.Val, stored.Surname.Val);
        }

        /// <summary>A FLIP policy downloaded from head office and saved as the portfolio download process saves a policy download.</summary>
        internal static Quote DownloadFlipPolicy(out Client owner)
        {
            Assert.NotNull(HeadOffice.SystemService);
            DownloadInput download = Input(new DownloadInput());
            // A download asked for by policy sequence number, with the client key set to 0.
            download.PolicySeqNb.Val = "00000000080451201";
            download.ClientAbsKey.Val = 0;
            Intermediary intermediary;
            IList<Client> clients;
            Portfolio portfolio;
            QuoteService service = new QuoteService();
            // One call returns the policy's intermediary, its clients and the portfolio that holds
            // the policy.
            DalroRelResultList errors = service.GetFlipDownload(download, out intermediary, out clients, out portfolio);
            Assert.False(errors.HasError, errors.ToString());

            EntityService entities = new EntityService();
            // The intermediary and clients are saved before the policy, and their errors join the
            // list checked after the policy save.
            errors = entities.SaveIntermediaryList(intermediary);
            errors.AddAll(entities.SaveClientList(clients));
            // Assert.Single also fails the helper if the portfolio carries anything other than one
            // quote.
            Quote policy = Assert.Single(portfolio.QuoteList), stored;
            // a policy already on the database is kept (the process asks before updating it)
            service.GetQuote(portfolio.PortfolioNb, policy.PolicyNb, policy.QuoteNb, out stored);
            // stored is null only when the lookup found nothing. A second run of the helper
            // therefore keeps the copy the first run saved.
            if (stored == null)
                errors.AddAll(service.SaveQuote(policy, "Win"));
            Assert.False(errors.HasError, errors.ToString());
            // The reload hands callers the database copy, not the downloaded object.
            service.GetQuote(portfolio.PortfolioNb, policy.PolicyNb, policy.QuoteNb, out stored);
            // The owner is the downloaded client whose absolute key matches the stored owner's.
            // First throws if none matches.
            owner = clients.First(c => c.AbsoluteKey.Val == stored.Owner.AbsoluteKey.Val);
            return stored;
        }

        [Fact]
        public void FlipDownloadBringsThePolicyIntoTheLocalDatabaseAsAQuote()
        {
            Client owner;
            Quote stored = DownloadFlipPolicy(out owner);
            Assert.Equal("7H", stored.PackageCode.Val);
            // The owner's absolute key comes from the download.
            Assert.Equal(100201, stored.Owner.AbsoluteKey.Val);
        }

        [Fact]
        public void AnErrorAnswerFromHeadOfficeComesBackAsItsMessage()
        {
            DownloadInput download = Input(new DownloadInput());
            // A client key for which head office answers with an error.
            download.ClientAbsKey.Val = 999999;
            IList<Client> clients;
            DalroRelResultList errors = new QuoteService().GetPortfolioDownload(download, out clients);
            Assert.True(errors.HasError);
            // Head office's own message text comes back in the result list.
            Assert.Contains("No client or policy found for client 999999", errors.ToString());
            // On an error the out list is empty rather than null.
            Assert.Empty(clients);
        }
    }
}
