/*
 * Builds a single text block about financial adviser services. After the layout is built,
 * PopulateData fills the heading from resources and puts the upfront new-business commission
 * amount into the body text.
 */
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A27_FinancialAdviserServices : AbstractReport 
    {
        
        private Detail detail;
        private GroupHeader groupHeader1;
        private Label lblHeader;
        private TextBox fldFinancial;
        private Line Line36;
        private GroupFooter groupFooter1;
        public A27_FinancialAdviserServices(Quote quote) {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.A27_Header;
            // The "n" format adds group separators and two decimals, so 12345.5 prints as
            // "12,345.50" under an English culture.
            fldFinancial.Text = string.Format(ReportsRes.A27_Text, DalroRel.Reports.Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"));
            
        }

        protected override void Dispose(bool disposing) {
         base.Dispose(disposing);
        }
	#region ActiveReport Designer generated code
        /// <summary>
        /// All content sits in the group header, and the detail section has zero height.
        /// </summary>
        private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A27_FinancialAdviserServices));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldFinancial = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFinancial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.fldFinancial,
            this.Line36});
            this.groupHeader1.Height = 0.4479166F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2083333F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0.02083333F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "<Unknown>";
            this.lblHeader.Top = 0.02083333F;
            this.lblHeader.Width = 7.479167F;
            // 
            // fldFinancial
            // 
            this.fldFinancial.Height = 0.2131944F;
            this.fldFinancial.Left = 0.5F;
            this.fldFinancial.Name = "fldFinancial";
            this.fldFinancial.OutputFormat = resources.GetString("fldFinancial.OutputFormat");
            this.fldFinancial.Style = "vertical-align: middle";
            this.fldFinancial.Text = "<Unknown>";
            this.fldFinancial.Top = 0.25F;
            this.fldFinancial.Width = 7.190001F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.480556F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // A27_FinancialAdviserServices
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFinancial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion
    }

}
