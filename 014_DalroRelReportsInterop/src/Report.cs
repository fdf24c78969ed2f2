using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Export.Pdf;
using System;
using System.IO;
using System.Runtime.InteropServices;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.Interop
{
    /// <summary>
    /// AutoDual exposes the class's members to COM clients, which can then bind to them directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("D16CE567-755C-4A75-9880-9AD7DBDE8BE1")]
    public class Report
    {
        /// <summary>
        /// Returns an empty string on success and error text otherwise, so COM callers never
        /// receive an exception.
        /// </summary>
        [ComVisible(true)]
        public string ExecutePrintReport(Quote quote)
        {
            // A null quote is reported as text, and no file is created.
            if (quote == null)
                return string.Format("Error in generation of quote {0}: {1}", string.Empty, "Error in mapping of quote.");

            string targetFile = "DalroRelDocument.PDF";
            var report = new ReportShell() as DataDynamics.ActiveReports.ActiveReport;
            var pdfExport = new PdfExport();
            pdfExport.Version = default(PdfVersion);
            pdfExport.Security.Permissions = 0;
            pdfExport.Security.Use128Bit = true;
            // This replaces the zero set above, so printing is the only permission granted in the
            // exported PDF.
            pdfExport.Security.Permissions = PdfPermissions.AllowPrint;
            // These fonts are not embedded, so the viewer must have them installed to show the
            // text faithfully.
            pdfExport.NeverEmbedFonts = "Arial;Times New Roman;Verdana";
            pdfExport.Options.HideToolbar = true;
            pdfExport.Options.HideWindowUI = true;

            string quoteName = string.Empty;

            try
            {
                // The temp file's name serves only as a unique suffix, which keeps each export
                // from overwriting another that is still open.
                var path = Path.GetTempFileName();
                targetFile = "DalroRelDoc_" + Path.GetFileNameWithoutExtension(path) + ".pdf";
                string localAppData = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName;
                string filepath = Path.Combine(localAppData, targetFile);

                // The type text is read before populating, so a later ReportException can name the
                // quote.
                quoteName = quote.TypeCode.Text;
                ((IPopulateReport)report).PopulateReport(quote);

                report.Run(false);
                pdfExport.Export(report.Document, filepath);               

                ShowFileProcess proc = new ShowFileProcess();
                proc.FilePath = filepath;
                System.Threading.ThreadStart threadStart = new System.Threading.ThreadStart(proc.ShowFile);
                System.Threading.Thread thread = new System.Threading.Thread(threadStart);
                // The viewer runs on its own thread, so this call returns without waiting for the
                // viewer to close.
                thread.Start();
            }
            catch (ReportException ex)
            {
                return string.Format("Error in generation of quote {0}: {1}", quoteName, ex.ToString());
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }

            return string.Empty;
        }

        [ComVisible(true)]
        public string ExecutePortfolioPrintReport(Portfolio portfolio)
        {
            if (portfolio == null)
                return string.Format("Error in generation of portfolio {0}: {1}", string.Empty, "Error in mapping of quote.");

            string targetFile = "DalroRelDocument.PDF";
            var report = new ReportShell() as DataDynamics.ActiveReports.ActiveReport;
            var pdfExport = new PdfExport();
            pdfExport.Version = default(PdfVersion);
            pdfExport.Security.Permissions = 0;
            pdfExport.Security.Use128Bit = true;
            pdfExport.Security.Permissions = PdfPermissions.AllowPrint;
            pdfExport.NeverEmbedFonts = "Arial;Times New Roman;Verdana";
            pdfExport.Options.HideToolbar = true;
            pdfExport.Options.HideWindowUI = true;

            string quoteName = string.Empty;

            try
            {
                var path = Path.GetTempFileName();
                targetFile = "DalroRelDoc_" + Path.GetFileNameWithoutExtension(path) + ".pdf";
                string localAppData = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName;
                string filepath = Path.Combine(localAppData, targetFile);

                // An empty portfolio throws here, and the general catch returns that exception's
                // text.
                quoteName = portfolio[0].TypeCode.Text;
                ((IPopulateReport)report).PopulateReport(portfolio);

                report.Run(false);
                pdfExport.Export(report.Document, filepath);

                ShowFileProcess proc = new ShowFileProcess();
                proc.FilePath = filepath;
                System.Threading.ThreadStart threadStart = new System.Threading.ThreadStart(proc.ShowFile);
                System.Threading.Thread thread = new System.Threading.Thread(threadStart);
                thread.Start();
            }
            catch (ReportException ex)
            {
                // The wording says "quote" even for portfolios, and callers may match on this
                // text.
                return string.Format("Error in generation of quote {0}: {1}", quoteName, ex.ToString());
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }

            return string.Empty;
        }
    }
}
