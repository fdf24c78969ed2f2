using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using DalroRel.Model.Comms;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Tests.IO;
using DalroRel.Tests.WebServices;
using DataSync;
using Microsoft.Win32;
using Xunit;

namespace DalroRel.Tests.DataSync
{
    /// <summary>
    /// The lookup-data sync, begun behind the version check: IO.SyncApplicationData against the
    /// head-office stand-in, on the local lookup database as installed (the shared copy in the common
    /// application data folder, the per-user folder under the application data folder).
    /// </summary>
    public class SyncApplicationDataTests
    {
        [Fact]
        public void TheServedLookupTableIsReplacedOnceAndATableTheServiceDoesNotKnowStaysAsItWas()
        {
            TestDatabase.Ensure();
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string service = HeadOffice.SystemService;
            // Mono's application data folder is $XDG_CONFIG_HOME; the common one is fixed
            string config = Path.Combine(Path.GetTempPath(), "DalroRelSync" + Guid.NewGuid().ToString("N"));
            string roaming = Path.Combine(config, "DalroRel");
            string common = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalroRel");
            bool commonMade = !Directory.Exists(common);
            Directory.CreateDirectory(roaming);
            Directory.CreateDirectory(common);
            File.Copy(Path.Combine(bin, "DalroRel.db"), Path.Combine(roaming, "DalroRel.db"));
            File.Copy(Path.Combine(bin, "ldDalroRel.sdf"), Path.Combine(common, "ldDalroRel.sdf"), true);
            string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            const string keyName = @"SOFTWARE\Metropolitan IT Services\DrataTiaQuotes\DalroRel";
            bool keyMade = Registry.CurrentUser.OpenSubKey(keyName) == null;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
            object version = key.GetValue("Version");
            key.SetValue("Version", "1.0.0");
            key.Flush(); // IO opens the key under another name, a handle that reads the file
            try
            {
                Assert.Equal("The database was updated.", Assert.Single(DalroRel.IO.IO.SyncApplicationData("agent1", "secret").Cast<DalroRelResult>()).Message);
                IList<HelpInfo> help;
                DalroRel.IO.IO.GetHelpInfo(out help);
                Assert.Equal(new[] { "1 Call the head office help desk for help with quotes.", "2 Quotes are valid for 30 days from the quote date.",
                    "3 Lookup data was last updated from head office on sign-on.", "4 Premiums include stamp duty where it applies." },
                    help.Select(h => h.Number + " " + h.Description));
                // the synced database went back to the shared folder, and its GUID was kept
                Assert.Equal(File.ReadAllBytes(Path.Combine(roaming, "ldDalroRel.sdf")), File.ReadAllBytes(Path.Combine(common, "ldDalroRel.sdf")));
                Assert.Equal("There are no database updates.", Assert.Single(DalroRel.IO.IO.SyncApplicationData("agent1", "secret").Cast<DalroRelResult>()).Message);

                // the service answers a table it does not know with a fault: it reaches the caller
                // (SyncApplicationData counts the table as not synced) and the local rows stay
                Syncronize sync = new Syncronize("agent1", "secret", service);
                Assert.ThrowsAny<Exception>(() => sync.Sync("QUOTE_APPLICATN_VERSN_SQL", @"Data Source=|DataDirectory|ldDalroRel.sdf"));
                AppVersionDetails details;
                DalroRel.IO.IO.GetApplicationVersionDetails(out details, "1.0.0");
                Assert.NotNull(details);
            }
            finally
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", bin);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
                if (version == null)
                    key.DeleteValue("Version");
                else
                    key.SetValue("Version", version);
                key.Close();
                if (keyMade)
                    Registry.CurrentUser.DeleteSubKeyTree(keyName);
                if (commonMade)
                    Directory.Delete(common, true);
                Directory.Delete(config, true);
            }
        }

        [Fact]
        public void AServedTableTheLocalDatabaseRefusesToTakeReachesTheCaller()
        {
            TestDatabase.Ensure();
            string folder = Path.Combine(Path.GetTempPath(), "DalroRelSync" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ldDalroRel.sdf"), Path.Combine(folder, "ldDalroRel.sdf"));
            string connection = "Data Source=" + Path.Combine(folder, "ldDalroRel.sdf");
            try
            {
                // the local tool-tip table refuses every new row, as a broken constraint would
                using (SqlCeConnection cn = new SqlCeConnection(connection))
                {
                    cn.Open();
                    new SqlCeCommand("CREATE TRIGGER Refuse BEFORE INSERT ON TOOLTIP_SQL BEGIN SELECT RAISE(ABORT, 'refused'); END", cn).ExecuteNonQuery();
                }
                Syncronize sync = new Syncronize("agent1", "secret", HeadOffice.SystemService);
                Assert.Contains("refused", Assert.ThrowsAny<Exception>(() => sync.Sync("TOOLTIP_SQL", connection)).Message);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
