/*
 * Section Q page: one group header that starts a new page, keeps together and hosts a subreport
 * showing this quote's effective annual cost.
 */
using System.ComponentModel;
using DataDynamics.ActiveReports;
using System.Web;
using DDCssLib;
using DalroRel.Reports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_Q
{
    public class Section_Q : AbstractReport
    {
        private GroupHeader grpQ1;
        private SubReport SubReport_Q1;
        private Detail Detail;
        private GroupFooter GroupFooter1;


        public Section_Q(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_Q));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpQ1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_Q1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // grpQ1
            // 
            this.grpQ1.CanShrink = true;
            this.grpQ1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_Q1});
            this.grpQ1.Height = 0.25F;
            this.grpQ1.KeepTogether = true;
            this.grpQ1.Name = "grpQ1";
            this.grpQ1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
            // 
            // SubReport_Q1
            // 
            this.SubReport_Q1.CloseBorder = false;
            this.SubReport_Q1.Height = 0.25F;
            this.SubReport_Q1.Left = 0F;
            this.SubReport_Q1.Name = "SubReport_Q1";
            this.SubReport_Q1.Report = null;
            this.SubReport_Q1.ReportName = "Q1_EACForFlip";
            this.SubReport_Q1.Top = 0F;
            this.SubReport_Q1.Width = 8.4375F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // Section_Q
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpQ1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            // The designer leaves Report null, so the subreport only renders once this runs after
            // InitializeComponent.
            SubReport_Q1.Report = new Q1_EffectiveAnnualCost(CurrentQuote);
        }
    }
}
