/*
 * Hosts two sub-reports, K1 and K2, each in its own group header, above a detail and footer of
 * zero height. Both headers start hidden with no report attached; PopulateData shows them and
 * attaches reports built from the same quote.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_K
{
    /// <summary>
    /// Section K of the quotation: cancellation (K1) and the intermediary's use (K2).
    /// </summary>
    public class Section_K : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader grpK1;
        private DataDynamics.ActiveReports.SubReport SubReport_K1;
        private DataDynamics.ActiveReports.GroupHeader grpK2;
        private DataDynamics.ActiveReports.SubReport SubReport_K2;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        public Section_K(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, which creates the sub-reports it fills.
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_K));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpK1 = new DataDynamics.ActiveReports.GroupHeader();
            this.grpK2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_K1 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_K2 = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // grpK1
            // 
            this.grpK1.CanShrink = true;
            this.grpK1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_K1});
            this.grpK1.Height = 0.25F;
            this.grpK1.Name = "grpK1";
            this.grpK1.Visible = false;
            // 
            // grpK2
            // 
            this.grpK2.CanShrink = true;
            this.grpK2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_K2});
            this.grpK2.Height = 0.25F;
            this.grpK2.Name = "grpK2";
            this.grpK2.Visible = false;
            // 
            // SubReport_K1
            // 
            this.SubReport_K1.CloseBorder = false;
            this.SubReport_K1.Height = 0.25F;
            this.SubReport_K1.Left = 0F;
            this.SubReport_K1.Name = "SubReport_K1";
            this.SubReport_K1.Report = null;
            this.SubReport_K1.ReportName = "K1_Cancellation";
            this.SubReport_K1.Top = 0F;
            this.SubReport_K1.Width = 8.375F;
            // 
            // SubReport_K2
            // 
            this.SubReport_K2.CloseBorder = false;
            this.SubReport_K2.Height = 0.25F;
            this.SubReport_K2.Left = 0F;
            this.SubReport_K2.Name = "SubReport_K2";
            this.SubReport_K2.Report = null;
            this.SubReport_K2.ReportName = "K2_IntermediaryUse";
            this.SubReport_K2.Top = 0F;
            this.SubReport_K2.Width = 8.375F;
            // 
            // Section_K
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpK1);
            this.Sections.Add(this.grpK2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            // Every quote gets both parts, since nothing here tests the quote before showing them.
            grpK1.Visible = true;
            SubReport_K1.Report = new K1_Cancellation(CurrentQuote);
            grpK2.Visible = true;
            SubReport_K2.Report = new K2_IntermediaryUse(CurrentQuote);
        }
    }
}
