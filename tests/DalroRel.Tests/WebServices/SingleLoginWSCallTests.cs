/*
 * Runs the single-login web-service calls end to end against the head-office stub, which
 * HeadOffice starts on first use, and checks the answers against that stub's data. Each test
 * builds a fresh SingleLoginWSCall whose two addresses both point at the stub's SystemService, and
 * signs in with the same user and password.
 */
using System.Collections.Generic;
using System.Linq;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.View;
using DalroRel.REI;
using Xunit;

namespace DalroRel.Tests.WebServices
{
    public class SingleLoginWSCallTests
    {
        private static SingleLoginWSCall Call()
        {
            // Reading HeadOffice.SystemService starts the stub and rewrites the configuration only
            // on the first read; later reads reuse the same address.
            return new SingleLoginWSCall { REIServer_URL = HeadOffice.SystemService, CheckVersionExpiry_URL = HeadOffice.SystemService };
        }

        /// <summary>
        /// Returns the same instance it was given, so credentials can be added inline to an object
        /// built with an initializer.
        /// </summary>
        private static T Input<T>(T input) where T : WSCommonInput
        {
            input.UserSignOn.Val = "agent1";
            input.Password.Val = "secret";
            return input;
        }

        [Fact]
        public void ClientSearchFindsTheClientsOfThatNameAndNoneForAnother()
        {
            SearchInput search = Input(new SearchInput { ClientType = 'P' });
            search.Name.Val = "Mokoena";
            IList<PolicyDownloadView> found;
            DalroRelResultList results = Call().SearchClientOnClientDetails(search, out found);
            // Passing the result list as the message shows its errors if the assert fails.
            Assert.False(results.HasError, results.ToString());
            // Names are sorted before comparing, so the order the stub returns them in does not
            // matter.
            Assert.Equal(new[] { "Sipho", "Thandi" }, found.Cast<PersonDownloadView>().Select(p => p.FirstName).OrderBy(n => n));

            search.Name.Val = "Nobody";
            Call().SearchClientOnClientDetails(search, out found);
            Assert.Empty(found);
        }

        [Fact]
        public void PortfolioDownloadBringsTheClientsPolicies()
        {
            DownloadInput download = Input(new DownloadInput());
            download.ClientAbsKey.Val = 100305;
            IList<Client> clients;
            DalroRelResultList results = Call().GetPortfolioDownload(download, out clients);
            Assert.False(results.HasError, results.ToString());
            Client client = Assert.Single(clients);
            Assert.Equal("00000000080993407", Assert.Single(client.PortfolioPolicies).PolicyNb.Val);
        }

        [Fact]
        public void TransferReturnsItsTransactionReference()
        {
            TransferInput transfer = Input(new TransferInput { CurrentQuote = new Quote() });
            transfer.CurrentQuote.QuotePortfolio = new Portfolio();
            transfer.CurrentQuote.QuotePortfolio.PortfolioNb.Val = "P0001234";
            transfer.CurrentQuote.QuoteNb.Val = "001";
            transfer.CurrentQuote.PolicyCommissionDetail.CalculationTermCode.Val = 'L';
            transfer.CurrentQuote.PolicyCommissionDetail.CreditCode.Val = 'N';
            DalroRelResultList results = Call().CallTransfer(transfer);
            Assert.False(results.HasError, results.ToString());
            // The expected reference joins the sign-on, portfolio number and quote number with
            // hyphens.
            Assert.Equal("agent1-P0001234-001", transfer.TransactionRefNo.Val);
        }

        [Fact]
        public void VersionCheckComesBackExpired()
        {
            // The stub reports this version as expired, which comes back as zero days left.
            int daysLeft = -1;
            DalroRelResultList results = Call().CheckVersionExpiry("1.0.0.0", "agent1", "secret", out daysLeft);
            Assert.False(results.HasError, results.ToString());
            Assert.Equal(0, daysLeft);
        }
    }
}
