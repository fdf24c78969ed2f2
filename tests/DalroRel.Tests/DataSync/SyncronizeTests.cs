using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DalroRel.Tests.WebServices;
using DataSync;
using DataSync.dsLookupTablesTableAdapters;
using Xunit;

namespace DalroRel.Tests.DataSync
{
    public class SyncronizeTests
    {
        [Fact]
        public void SyncReplacesAServedTableAndLeavesATableTheServiceDoesNotKnow()
        {
            // the local lookup database, made by the database script, as IO names it
            string folder = Path.Combine(Path.GetTempPath(), "DalroRelSync" + Guid.NewGuid().ToString("N"));
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "006_DalroRelIO")))
                root = Path.GetDirectoryName(root);
            Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "006_DalroRelIO/Db/create-db.sh") + "\" \"" + Path.Combine(folder, "ldDalroRel.sdf") + "\"") { UseShellExecute = false });
            script.WaitForExit();
            Assert.Equal(0, script.ExitCode);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            const string connection = @"Data Source=|DataDirectory|ldDalroRel.sdf;Max Database Size=4091;Password=YOUR_DB_PASSWORD;Persist Security Info=True";

            Syncronize sync = new Syncronize("agent1", "secret", HeadOffice.SystemService);
            sync.Sync("TOOLTIP_SQL", connection);
            sync.Sync("QUOTE_APPLICATN_VERSN_SQL", connection);

            using (TOOLTIP_SQLTableAdapter tooltips = new TOOLTIP_SQLTableAdapter())
            using (QUOTE_APPLICATN_VERSN_SQLTableAdapter versions = new QUOTE_APPLICATN_VERSN_SQLTableAdapter())
            {
                tooltips.Connection.ConnectionString = connection;
                versions.Connection.ConnectionString = connection;
                Assert.Equal(new[] { "1 Call the head office help desk for help with quotes.", "2 Quotes are valid for 30 days from the quote date.",
                    "3 Lookup data was last updated from head office on sign-on.", "4 Premiums include stamp duty where it applies." },
                    tooltips.GetData().Rows.Cast<DataRow>().Select(r => r["Number"] + " " + r["Description"]).OrderBy(t => t));
                // the service answers this table with a fault: the local row stays
                Assert.Equal("1.0.0", versions.GetData().Rows.Cast<DataRow>().Single()["VersionNb"]);
            }
        }
    }
}
