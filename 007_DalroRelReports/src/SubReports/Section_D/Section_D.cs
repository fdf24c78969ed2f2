/*
 * Builds section D of a quote report from three group headers, each holding one sub-report slot,
 * and fills only the slots that apply to the quote. The constructor stores the quote and lays out
 * the sections. It then calls PopulateData, which reads the package class code and shows either
 * the policy maintenance group or both the assumptions and expenses groups.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_D
{
    /// <summary>
    /// Section D of the quotation: for a Future Choice portfolio (class "L") the policy maintenance
    /// (DG1); otherwise the assumptions (D1) and the effect of expenses (D2).
    /// </summary>
    public class Section_D : AbstractReport
    {
        /// <summary>
        /// Each group header starts hidden, and each slot's report starts null. A group that
        /// PopulateData leaves hidden prints nothing.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader grpD1;
        private DataDynamics.ActiveReports.SubReport SubReport_D1;
        private DataDynamics.ActiveReports.GroupHeader grpD2;
        private DataDynamics.ActiveReports.SubReport SubReport_D2;
        private DataDynamics.ActiveReports.GroupHeader grpDG1;
        private DataDynamics.ActiveReports.SubReport SubReport_DG1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        public Section_D(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, which creates the sub-reports it fills.
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_D));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpD1 = new DataDynamics.ActiveReports.GroupHeader();
            this.grpD2 = new DataDynamics.ActiveReports.GroupHeader();
            this.grpDG1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_D1 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_D2 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_DG1 = new DataDynamics.ActiveReports.SubReport();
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
            // grpD1
            // 
            this.grpD1.CanShrink = true;
            this.grpD1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_D1});
            this.grpD1.Height = 0.25F;
            this.grpD1.Name = "grpD1";
            this.grpD1.Visible = false;
            // 
            // grpD2
            // 
            this.grpD2.CanShrink = true;
            this.grpD2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_D2});
            this.grpD2.Height = 0.25F;
            this.grpD2.Name = "grpD2";
            this.grpD2.Visible = false;
            // 
            // grpDG1
            // 
            this.grpDG1.CanShrink = true;
            this.grpDG1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_DG1});
            this.grpDG1.Height = 0.25F;
            this.grpDG1.Name = "grpDG1";
            this.grpDG1.Visible = false;
            // 
            // SubReport_D1
            // 
            this.SubReport_D1.CloseBorder = false;
            this.SubReport_D1.Height = 0.25F;
            this.SubReport_D1.Left = 0F;
            this.SubReport_D1.Name = "SubReport_D1";
            this.SubReport_D1.Report = null;
            this.SubReport_D1.ReportName = "D1_Assumptions";
            this.SubReport_D1.Top = 0F;
            this.SubReport_D1.Width = 8.375F;
            // 
            // SubReport_D2
            // 
            this.SubReport_D2.CloseBorder = false;
            this.SubReport_D2.Height = 0.25F;
            this.SubReport_D2.Left = 0F;
            this.SubReport_D2.Name = "SubReport_D2";
            this.SubReport_D2.Report = null;
            this.SubReport_D2.ReportName = "D2_EffectOfExpenses";
            this.SubReport_D2.Top = 0F;
            this.SubReport_D2.Width = 8.375F;
            // 
            // SubReport_DG1
            // 
            this.SubReport_DG1.CloseBorder = false;
            this.SubReport_DG1.Height = 0.25F;
            this.SubReport_DG1.Left = 0F;
            this.SubReport_DG1.Name = "SubReport_DG1";
            this.SubReport_DG1.Report = null;
            this.SubReport_DG1.ReportName = "DG1_PolicyMaintenance";
            this.SubReport_DG1.Top = 0F;
            this.SubReport_DG1.Width = 8.375F;
            // 
            // Section_D
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpD1);
            this.Sections.Add(this.grpD2);
            this.Sections.Add(this.grpDG1);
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
            // This is an exact, case-sensitive match on "L"; any other class code takes the else
            // branch and gets both D1 and D2.
            if (CurrentQuote.PackageClass.Code == "L")
            {
                grpDG1.Visible = true;
                SubReport_DG1.Report = new DG1_PolicyMaintenance(CurrentQuote);
            }
            else
            {
                grpD1.Visible = true;
                SubReport_D1.Report = new D1_Assumptions(CurrentQuote);
                grpD2.Visible = true;
                SubReport_D2.Report = new D2_EffectOfExpenses(CurrentQuote);
            }
        }
    }
}
