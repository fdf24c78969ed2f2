// Stands in for the report engine's report class (DataDynamics.ActiveReports.ActiveReport, its fields, page
// settings, style sheet and ReportException). Run() raises ReportStart and DataInitialize, calls FetchData
// until EOF (binding each row's fields to the text boxes' DataField, names matched regardless of case),
// prints each section (raising its Format), runs sub-reports in place and keeps, page by page, the text of
// the visible text boxes and labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DataDynamics.ActiveReports
{
    public class ReportException : Exception
    {
        public ReportException(string message, Exception inner) : base(message, inner) { }
    }

    public class Field
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class FieldCollection
    {
        private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds an unbound field; adding a name again keeps the one field.</summary>
        public Field Add(string name)
        {
            Field field;
            if (!fields.TryGetValue(name, out field)) fields[name] = field = new Field { Name = name };
            return field;
        }

        public Field this[string name]
        {
            get
            {
                Field field;
                if (!fields.TryGetValue(name, out field)) throw new ArgumentException("No field named " + name, "name");
                return field;
            }
        }

        public int Count { get { return fields.Count; } }
        internal bool TryGet(string name, out Field field) { return fields.TryGetValue(name, out field); }
    }

    public class Margins
    {
        public float Top { get; set; } = 1F;
        public float Bottom { get; set; } = 1F;
        public float Left { get; set; } = 1F;
        public float Right { get; set; } = 1F;
    }

    public class PageSettings
    {
        private readonly Margins margins = new Margins();
        public float PaperHeight { get; set; } = 11F;
        public float PaperWidth { get; set; } = 8.5F;
        public Margins Margins { get { return margins; } }
    }

    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }

    public class ActiveReport : ISupportInitialize, IDisposable
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; } = true;
        }

        private readonly SectionCollection sections = new SectionCollection();
        private readonly FieldCollection fields = new FieldCollection();
        private readonly PageSettings pageSettings = new PageSettings();
        private readonly StyleSheet styleSheet = new StyleSheet();
        private Document.Document document = new Document.Document();

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public event EventHandler ReportEnd;

        public SectionCollection Sections { get { return sections; } }
        public FieldCollection Fields { get { return fields; } }
        public PageSettings PageSettings { get { return pageSettings; } }
        public StyleSheet StyleSheet { get { return styleSheet; } }
        public float PrintWidth { get; set; }
        public bool MasterReport { get; set; }
        public Document.Document Document { get { return document; } }
        /// <summary>A list of objects whose public properties give the fields of one row each.</summary>
        public object DataSource { get; set; }
        /// <summary>Script text the designer keeps with the report; the stand-in runs no scripts.</summary>
        public string Script { get; set; }
        /// <summary>The number of the page being printed while the report runs.</summary>
        public int PageNumber { get { return writer == null ? 0 : writer.PageNumber; } }
        private PageWriter writer;

        public void Run() { Run(false); }

        /// <summary>Runs the report into a new Document; a fault in the report's own code comes out as a ReportException.</summary>
        public void Run(bool syncDocument)
        {
            // The syncDocument argument is ignored in this stub. The whole run finishes, and its
            // Document replaces the old one, before Run returns. In the report engine, the flag
            // sets whether the document is synchronized with the run while pages are still being
            // generated.
            Document.Document doc = new Document.Document();
            PageWriter writer = this.writer = new PageWriter(this, doc);
            try
            {
                writer.StartPage();
                RunInto(writer);
                writer.EndReport();
            }
            catch (ReportException) { throw; }
            catch (Exception ex) { throw new ReportException(ex.Message, ex); }
            document = doc;
        }

        internal void RunInto(PageWriter writer)
        {
            this.writer = writer;
            if (ReportStart != null) ReportStart(this, EventArgs.Empty);
            if (DataInitialize != null) DataInitialize(this, EventArgs.Empty);

            List<Section> headers = sections.Where(s => s is ReportHeader || s is GroupHeader).ToList();
            List<Section> footers = sections.Where(s => s is GroupFooter || s is ReportFooter).ToList();
            Detail detail = sections.OfType<Detail>().FirstOrDefault();

            // Rows come from DataSource when one is set, else from FetchData until EOF; with neither
            // the detail prints once.
            IEnumerator rows = DataSource is IEnumerable ? ((IEnumerable)DataSource).GetEnumerator() : null;
            bool once = rows == null && FetchData == null;
            bool row = once || Fetch(rows);
            foreach (Section header in headers) Print(header, writer);
            while (row)
            {
                Print(detail, writer);
                row = !once && Fetch(rows);
            }
            foreach (Section footer in footers) Print(footer, writer);

            if (ReportEnd != null) ReportEnd(this, EventArgs.Empty);
        }

        private bool Fetch(IEnumerator rows)
        {
            FetchEventArgs e = new FetchEventArgs();
            if (rows != null)
            {
                if (!rows.MoveNext()) return false;
                foreach (PropertyInfo property in rows.Current.GetType().GetProperties())
                    if (property.GetIndexParameters().Length == 0) fields.Add(property.Name).Value = property.GetValue(rows.Current, null);
                e.EOF = false;
            }
            if (FetchData != null) FetchData(this, e);
            return !e.EOF;
        }

        internal void Print(Section section, PageWriter writer)
        {
            if (section == null) return;
            foreach (TextControl control in section.Controls.OfType<TextControl>())
            {
                Field field;
                if (string.IsNullOrEmpty(control.DataField) || !fields.TryGet(control.DataField, out field)) continue;
                if (control is TextBox) ((TextBox)control).Value = field.Value;
                else if (control is CheckBox) ((CheckBox)control).Checked = Convert.ToBoolean(field.Value);
                else control.Text = field.Value == null ? null : field.Value.ToString();
            }
            section.OnFormat();
            if (!section.Visible) return;
            if (section.NewPage == NewPage.Before || section.NewPage == NewPage.BeforeAfter) writer.NewPage();
            writer.Reserve(section.Height);
            foreach (ARControl control in section.Controls.OrderBy(c => c.Top).ThenBy(c => c.Left))
            {
                if (!control.Visible) continue;
                if (control is TextBox || control is Label) writer.Write((TextControl)control);
                else if (control is PageBreak && ((PageBreak)control).Enabled) writer.NewPage();
                else if (control is SubReport && ((SubReport)control).Report != null) ((SubReport)control).Report.RunInto(writer);
            }
            section.OnAfterPrint();
            if (section.NewPage == NewPage.After || section.NewPage == NewPage.BeforeAfter) writer.NewPage();
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { Dispose(true); }
        /// <summary>
        /// Disposing frees nothing in this stub, whereas the report engine's report releases the
        /// document and resources it holds when it is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    /// <summary>Lays the printed sections onto pages of the master report's paper, with its page header and footer.</summary>
    internal class PageWriter
    {
        private readonly ActiveReport master;
        private readonly Document.Document doc;
        private readonly List<KeyValuePair<Document.Page, int>> pageTotals = new List<KeyValuePair<Document.Page, int>>();
        private Document.Page page;
        private float used;
        private bool inPageSection;

        public PageWriter(ActiveReport master, Document.Document doc) { this.master = master; this.doc = doc; }

        public int PageNumber { get { return doc.Pages.Count; } }

        private float Capacity
        {
            get
            {
                PageSettings ps = master.PageSettings;
                float frame = master.Sections.Where(s => s is PageHeader || s is PageFooter).Sum(s => s.Height);
                return ps.PaperHeight - ps.Margins.Top - ps.Margins.Bottom - frame;
            }
        }

        public void StartPage()
        {
            page = new Document.Page();
            doc.Pages.Add(page);
            used = 0;
            PrintPageSections<PageHeader>();
        }

        public void EndPage()
        {
            PrintPageSections<PageFooter>();
        }

        private void PrintPageSections<T>() where T : Section
        {
            inPageSection = true;
            foreach (Section section in master.Sections.OfType<T>()) master.Print(section, this);
            inPageSection = false;
        }

        public void NewPage()
        {
            if (inPageSection || used == 0) return;
            EndPage();
            StartPage();
        }

        public void Reserve(float height)
        {
            if (inPageSection) return;
            if (used > 0 && used + height > Capacity) NewPage();
            used += height;
        }

        public void Write(TextControl control)
        {
            TextBox box = control as TextBox;
            string text = control.Text;
            if (box != null && box.SummaryType == SummaryType.PageCount)
            {
                if (box.SummaryRunning != SummaryRunning.All) pageTotals.Add(new KeyValuePair<Document.Page, int>(page, page.Strings.Count));
                text = doc.Pages.Count.ToString();
            }
            if (!string.IsNullOrEmpty(text)) page.Strings.Add(text);
            else if (box != null && box.SummaryType == SummaryType.PageCount) page.Strings.Add(string.Empty);
        }

        public void EndReport()
        {
            EndPage();
            foreach (KeyValuePair<Document.Page, int> total in pageTotals) total.Key.Strings[total.Value] = doc.Pages.Count.ToString();
        }
    }
}
