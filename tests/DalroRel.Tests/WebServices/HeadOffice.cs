using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using DalroRel.WebReferences.DalroRelWebService;

namespace DalroRel.Tests.WebServices
{
    /// <summary>
    /// Starts the head-office stand-in (stubs/WebServices) once, on a free loopback port, and points
    /// the web-service settings of this test run's configuration at it.
    /// </summary>
    public static class HeadOffice
    {
        private static readonly Lazy<string> Url = new Lazy<string>(() =>
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            global::WebServices.Program.Start(port);
            string url = "http://127.0.0.1:" + port + "/";

            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            foreach (string[] setting in new[] { new[] { "REIServer", "" }, new[] { "ClientDetailsCall", "ClientDetails" }, new[] { "PolicyDetailsCall", "PolicyDetails" },
                new[] { "DownloadDetailsCall", "DownloadDetails" }, new[] { "TransferQuoteCall", "TransferQuote" }, new[] { "ConversionDetailsCall", "ConversionDetails" },
                new[] { "VersionExpiryServer", "SystemService" } })
            {
                config.AppSettings.Settings.Remove(setting[0]);
                config.AppSettings.Settings.Add(setting[0], url + setting[1]);
            }
            config.Save();

            // Under Mono RefreshSection does not read the file again, and the first SOAP client made
            // in the test domain swaps in System.Web's configuration system, which sees no appSettings
            // outside a web application: make that client now, then put in a fresh client
            // configuration system.
            new SystemService().Dispose();
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null,
                new[] { Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true) });
            return url;
        });

        /// <summary>The address of the SOAP SystemService.</summary>
        public static string SystemService { get { return Url.Value + "SystemService"; } }
    }
}
