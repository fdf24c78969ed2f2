// Stands in for the report engine's PDF export (DataDynamics.ActiveReports.Export.Pdf.PdfExport): writes a
// report Document as a plain PDF, one PDF page (or more where the text runs over) per document page, each
// text of the page on its own line in Helvetica.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public enum PdfVersion { Pdf13, Pdf12, Pdf11 }

    [Flags]
    public enum PdfPermissions { None = 0, AllowPrint = 4, AllowModifyContents = 8, AllowCopy = 16, AllowModifyAnnotations = 32 }

    public class PdfSecurity
    {
        public PdfPermissions Permissions { get; set; }
        public bool Use128Bit { get; set; }
    }

    public class PdfOptions
    {
        public bool HideToolbar { get; set; }
        public bool HideWindowUI { get; set; }
    }

    public class PdfExport
    {
        /// <summary>
        /// With these limits, a document page whose text exceeds 64 lines of 110 characters spills
        /// onto extra PDF pages. The engine's export keeps one PDF page per report page.
        /// </summary>
        private const int LinesPerPage = 64;
        private const int CharsPerLine = 110;
        private readonly PdfSecurity security = new PdfSecurity();
        private readonly PdfOptions options = new PdfOptions();

        public PdfVersion Version { get; set; }
        public PdfSecurity Security { get { return security; } }
        public PdfOptions Options { get { return options; } }
        public string NeverEmbedFonts { get; set; }

        /// <summary>
        /// This stub writes only each page's Strings, one line each in Helvetica 10, without
        /// control positions, fonts or graphics. It never reads Security or NeverEmbedFonts. The
        /// engine's export draws each page as laid out and can encrypt the file with the security
        /// settings.
        /// </summary>
        public void Export(Document.Document document, string filePath)
        {
            // Lay the texts onto PDF pages.
            List<List<string>> pages = new List<List<string>>();
            foreach (Document.Page page in document.Pages)
            {
                List<string> lines = new List<string>();
                pages.Add(lines);
                foreach (string text in page.Strings)
                    foreach (string part in text.Replace("\r", "").Split('\n'))
                        for (int i = 0; i == 0 || i < part.Length; i += CharsPerLine)
                        {
                            if (lines.Count == LinesPerPage) pages.Add(lines = new List<string>());
                            lines.Add(part.Substring(i, Math.Min(CharsPerLine, part.Length - i)));
                        }
            }
            if (pages.Count == 0) pages.Add(new List<string>());

            Encoding latin1 = Encoding.GetEncoding(28591);
            List<string> objects = new List<string>();
            int pagesObj = 2, fontObj = 3, first = 4;
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages.Count; p++) kids.Append(first + 2 * p).Append(" 0 R ");

            objects.Add("<< /Type /Catalog /Pages 2 0 R /ViewerPreferences << /HideToolbar " + Bool(options.HideToolbar) + " /HideWindowUI " + Bool(options.HideWindowUI) + " >> >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages.Count; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 10 Tf 11 TL 40 800 Td\n");
                foreach (string line in pages[p]) content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent " + pagesObj + " 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 " + fontObj + " 0 R >> >> /Contents " + (first + 2 * p + 1) + " 0 R >>");
                objects.Add("<< /Length " + latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                List<long> offsets = new List<long>();
                WriteText(file, latin1, "%PDF-1." + (3 - (int)Version) + "\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(file.Position);
                    WriteText(file, latin1, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = file.Position;
                StringBuilder tail = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets) tail.Append(offset.ToString("0000000000")).Append(" 00000 n \n");
                tail.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                WriteText(file, latin1, tail.ToString());
            }
        }

        private static string Bool(bool value) { return value ? "true" : "false"; }

        private static string Escape(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\');
                sb.Append(c > 255 ? '?' : c);
            }
            return sb.ToString();
        }

        private static void WriteText(Stream stream, Encoding encoding, string text)
        {
            byte[] bytes = encoding.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
