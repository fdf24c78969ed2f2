/*
 * Prints a bold, underlined "Financial requirements" heading above the text passed to the
 * constructor, both in the group header. The constructor stores the quote and the text, builds the
 * controls, then fills them.
 */
namespace DalroRel.Reports.SubReports.Section_C
{
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using DalroRel.Reports.Model;

    public class C1_1_1_FinancialUnderwriting : AbstractReport
    {
        private string document;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghHeader1;
        private DataDynamics.ActiveReports.GroupFooter gfFooter1;
        private DataDynamics.ActiveReports.Label lblFinancialRequirements;
        private DataDynamics.ActiveReports.TextBox fldDescription;

        public C1_1_1_FinancialUnderwriting(Quote quote, string p)
        {
            CurrentQuote = quote;
            InitializeComponent();
            this.document = p;
            // PopulateData must run after InitializeComponent and after document is set, since it
            // writes the stored text into the control created there.
            this.PopulateData();
        }

        public override void PopulateData()
        {
            this.lblFinancialRequirements.Visible = true;
            this.fldDescription.Text = document;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(C1_1_1_FinancialUnderwriting));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFinancialRequirements = new DataDynamics.ActiveReports.Label();
            this.fldDescription = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblFinancialRequirements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFinancialRequirements,
            this.fldDescription});
            this.ghHeader1.Height = 0.4270833F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblFinancialRequirements
            // 
            this.lblFinancialRequirements.Height = 0.2083333F;
            this.lblFinancialRequirements.HyperLink = null;
            this.lblFinancialRequirements.Left = 0F;
            this.lblFinancialRequirements.Name = "lblFinancialRequirements";
            this.lblFinancialRequirements.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblFinancialRequirements.Text = "Financial requirements";
            this.lblFinancialRequirements.Top = 0F;
            this.lblFinancialRequirements.Width = 6.742F;
            // 
            // fldDescription
            // 
            this.fldDescription.CanShrink = true;
            this.fldDescription.DataField = "Document";
            this.fldDescription.Height = 0.1965278F;
            this.fldDescription.Left = 0F;
            this.fldDescription.Name = "fldDescription";
            this.fldDescription.Style = "vertical-align: middle";
            this.fldDescription.Text = "<Unknown>";
            this.fldDescription.Top = 0.208F;
            this.fldDescription.Width = 6.742361F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0.125F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // C1_1_1_FinancialUnderwriting
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblFinancialRequirements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
