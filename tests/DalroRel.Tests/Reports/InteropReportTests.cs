using System;
using System.IO;
using System.Linq;
using System.Text;
using DalroRel.Reports.Interop;
using DalroRel.Reports.Model;
using Xunit;

namespace DalroRel.Tests.Reports
{
    public class InteropReportTests
    {
        [Fact]
        public void ExecutePrintReportWritesAPdfHoldingTheQuotesValues()
        {
            Quote quote = ReportShellTests.BuildQuote("D", "DLP", "G7E", false);
            // a new user's home: the local application data folder does not exist yet
            string localAppData = Path.Combine(Path.GetTempPath(), "DalroRelHome" + Guid.NewGuid().ToString("N"), "share");
            string xdgDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", localAppData);
            DateTime start = DateTime.Now.AddSeconds(-1);

            try { Assert.Equal(string.Empty, new Report().ExecutePrintReport(quote)); }
            finally { Environment.SetEnvironmentVariable("XDG_DATA_HOME", xdgDataHome); }

            // The file is named after a temp file; it is the newest DalroRelDoc_*.pdf in the
            // user's local application data folder.
            string file = Directory.GetFiles(localAppData, "DalroRelDoc_*.pdf")
                .Where(f => File.GetLastWriteTime(f) >= start)
                .OrderByDescending(File.GetLastWriteTime).First();
            string pdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(file));
            Assert.StartsWith("%PDF-1.", pdf);
            Assert.Contains("(Ms Thandi Mokoena) Tj", pdf);
            Assert.Contains("(Life Cover) Tj", pdf);
            Assert.Contains("1234.56", pdf.Replace(",", "").Replace(" ", "").Replace("\u00A0", ""));
            Directory.Delete(Path.GetDirectoryName(localAppData), true);
        }
    }
}
