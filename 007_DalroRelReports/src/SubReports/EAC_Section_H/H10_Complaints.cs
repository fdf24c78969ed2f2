/*
 * Builds a complaints sub-report from a fixed layout of one header label and ten stacked text
 * boxes, filled with resource strings chosen by the quote's codes. The constructor stores the
 * quote, builds the controls, then fills them. The header label and detail section are hidden at
 * design time and shown only once PopulateData runs. One branch handles the NHP package and
 * returns early. The other varies two boxes by package group.
 */
using System.Text;
using System.Web;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_H
{
    public class H10_Complaints : AbstractReport
    {
        private GroupHeader ghComplaints;
        private Label lblComplaintsHeader;
        private Line Line10;
        private Detail Detail;
        /// <summary>
        /// The ten boxes stack 0.2049 inches apart, top to bottom as fldComplaints, then
        /// fldComplaints1 through fldComplaints9, so each number is one paragraph in reading order.
        /// </summary>
        private TextBox fldComplaints4;
        private TextBox fldComplaints3;
        private TextBox fldComplaints2;
        private TextBox fldComplaints1;
        private TextBox fldComplaints;
        private TextBox fldComplaints5;
        private TextBox fldComplaints6;
        private TextBox fldComplaints7;
        private TextBox fldComplaints8;
        private TextBox fldComplaints9;
        private GroupFooter gfComplaints;

        /// <summary>
        /// The order is required: PopulateData reads CurrentQuote and writes to controls that only
        /// exist after InitializeComponent has run.
        /// </summary>
        public H10_Complaints(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(H10_Complaints));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldComplaints4 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints3 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints2 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints1 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints5 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints6 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints7 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints8 = new DataDynamics.ActiveReports.TextBox();
            this.fldComplaints9 = new DataDynamics.ActiveReports.TextBox();
            this.ghComplaints = new DataDynamics.ActiveReports.GroupHeader();
            this.lblComplaintsHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.gfComplaints = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComplaintsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldComplaints4,
            this.fldComplaints3,
            this.fldComplaints2,
            this.fldComplaints1,
            this.fldComplaints,
            this.fldComplaints5,
            this.fldComplaints6,
            this.fldComplaints7,
            this.fldComplaints8,
            this.fldComplaints9});
            this.Detail.Height = 2.062499F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // fldComplaints4
            // 
            this.fldComplaints4.Height = 0.2048611F;
            this.fldComplaints4.Left = 0.5F;
            this.fldComplaints4.Name = "fldComplaints4";
            this.fldComplaints4.OutputFormat = resources.GetString("fldComplaints4.OutputFormat");
            this.fldComplaints4.Style = "vertical-align: top";
            this.fldComplaints4.Text = "<Unknown>";
            this.fldComplaints4.Top = 0.8206943F;
            this.fldComplaints4.Width = 7F;
            // 
            // fldComplaints3
            // 
            this.fldComplaints3.Height = 0.2048611F;
            this.fldComplaints3.Left = 0.5F;
            this.fldComplaints3.Name = "fldComplaints3";
            this.fldComplaints3.OutputFormat = resources.GetString("fldComplaints3.OutputFormat");
            this.fldComplaints3.Style = "font-weight: bold; vertical-align: top";
            this.fldComplaints3.Text = "<Unknown>";
            this.fldComplaints3.Top = 0.6158332F;
            this.fldComplaints3.Width = 7F;
            // 
            // fldComplaints2
            // 
            this.fldComplaints2.Height = 0.2048611F;
            this.fldComplaints2.Left = 0.5F;
            this.fldComplaints2.Name = "fldComplaints2";
            this.fldComplaints2.OutputFormat = resources.GetString("fldComplaints2.OutputFormat");
            this.fldComplaints2.Style = "vertical-align: top";
            this.fldComplaints2.Text = "<Unknown>";
            this.fldComplaints2.Top = 0.4109721F;
            this.fldComplaints2.Width = 7F;
            // 
            // fldComplaints1
            // 
            this.fldComplaints1.Height = 0.2048611F;
            this.fldComplaints1.Left = 0.5F;
            this.fldComplaints1.Name = "fldComplaints1";
            this.fldComplaints1.OutputFormat = resources.GetString("fldComplaints1.OutputFormat");
            this.fldComplaints1.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: top";
            this.fldComplaints1.Text = "<Unknown>";
            this.fldComplaints1.Top = 0.206111F;
            this.fldComplaints1.Width = 7F;
            // 
            // fldComplaints
            // 
            this.fldComplaints.CanShrink = true;
            this.fldComplaints.Height = 0.2048611F;
            this.fldComplaints.Left = 0.5F;
            this.fldComplaints.Name = "fldComplaints";
            this.fldComplaints.Text = null;
            this.fldComplaints.Top = 0.0002779961F;
            this.fldComplaints.Width = 7F;
            // 
            // fldComplaints5
            // 
            this.fldComplaints5.Height = 0.2048611F;
            this.fldComplaints5.Left = 0.5F;
            this.fldComplaints5.Name = "fldComplaints5";
            this.fldComplaints5.OutputFormat = resources.GetString("fldComplaints5.OutputFormat");
            this.fldComplaints5.Style = "font-weight: bold; vertical-align: top";
            this.fldComplaints5.Text = "<Unknown>";
            this.fldComplaints5.Top = 1.025555F;
            this.fldComplaints5.Width = 7F;
            // 
            // fldComplaints6
            // 
            this.fldComplaints6.Height = 0.2048611F;
            this.fldComplaints6.Left = 0.5F;
            this.fldComplaints6.Name = "fldComplaints6";
            this.fldComplaints6.OutputFormat = resources.GetString("fldComplaints6.OutputFormat");
            this.fldComplaints6.Style = "font-weight: bold; vertical-align: top";
            this.fldComplaints6.Text = "<Unknown>";
            this.fldComplaints6.Top = 1.230417F;
            this.fldComplaints6.Width = 7F;
            // 
            // fldComplaints7
            // 
            this.fldComplaints7.Height = 0.2048611F;
            this.fldComplaints7.Left = 0.5F;
            this.fldComplaints7.Name = "fldComplaints7";
            this.fldComplaints7.OutputFormat = resources.GetString("fldComplaints7.OutputFormat");
            this.fldComplaints7.Style = "vertical-align: top";
            this.fldComplaints7.Text = "<Unknown>";
            this.fldComplaints7.Top = 1.435278F;
            this.fldComplaints7.Width = 7F;
            // 
            // fldComplaints8
            // 
            this.fldComplaints8.Height = 0.2048611F;
            this.fldComplaints8.Left = 0.5F;
            this.fldComplaints8.Name = "fldComplaints8";
            this.fldComplaints8.OutputFormat = resources.GetString("fldComplaints8.OutputFormat");
            this.fldComplaints8.Style = "font-weight: bold; vertical-align: top";
            this.fldComplaints8.Text = "<Unknown>";
            this.fldComplaints8.Top = 1.640139F;
            this.fldComplaints8.Width = 7F;
            // 
            // fldComplaints9
            // 
            this.fldComplaints9.Height = 0.2048611F;
            this.fldComplaints9.Left = 0.5F;
            this.fldComplaints9.Name = "fldComplaints9";
            this.fldComplaints9.OutputFormat = resources.GetString("fldComplaints9.OutputFormat");
            this.fldComplaints9.Style = "vertical-align: top";
            this.fldComplaints9.Text = "<Unknown>";
            this.fldComplaints9.Top = 1.845F;
            this.fldComplaints9.Width = 7F;
            // 
            // ghComplaints
            // 
            this.ghComplaints.CanShrink = true;
            this.ghComplaints.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblComplaintsHeader,
            this.Line10});
            this.ghComplaints.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghComplaints.Height = 0.2076389F;
            this.ghComplaints.Name = "ghComplaints";
            // 
            // lblComplaintsHeader
            // 
            this.lblComplaintsHeader.Height = 0.1875F;
            this.lblComplaintsHeader.HyperLink = null;
            this.lblComplaintsHeader.Left = 0F;
            this.lblComplaintsHeader.Name = "lblComplaintsHeader";
            this.lblComplaintsHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblComplaintsHeader.Text = "Complaints";
            this.lblComplaintsHeader.Top = 0F;
            this.lblComplaintsHeader.Visible = false;
            this.lblComplaintsHeader.Width = 7.0625F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 7.5F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.5F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // gfComplaints
            // 
            this.gfComplaints.Height = 0.125F;
            this.gfComplaints.KeepTogether = true;
            this.gfComplaints.Name = "gfComplaints";
            // 
            // H10_Complaints
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghComplaints);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfComplaints);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComplaints9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComplaintsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Only text and visibility change here, so calling it again just overwrites the same ten
        /// boxes and the header.
        /// </summary>
        public override void PopulateData()
        {
            Detail.Visible = true;
            lblComplaintsHeader.Visible = true;

            // A company code of "0" with class "O" matches neither this test nor the next one, so
            // the header keeps its design-time text "Complaints".
            if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageClass.Code != "P" && CurrentQuote.PackageClass.Code != "O")
            {
                lblComplaintsHeader.Text = ReportsRes.J1_Header;
            }

            if (CurrentQuote.PackageClass.Code == "P")
            {
                lblComplaintsHeader.Text = ReportsRes.H10_Header;
            }

            var strComplaints = new StringBuilder();

            // This branch differs from the default path only in its newlines: fldComplaints5 and
            // fldComplaints8 end with three newlines instead of two and none, and it never takes
            // the G7R swap.
            if (CurrentQuote.PackageCode.Code == "NHP")
            {
                strComplaints.Append(ReportsRes.H10_Ln2 + System.Environment.NewLine + System.Environment.NewLine);
                strComplaints.Append(ReportsRes.H10_1 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine);
                fldComplaints.Text = strComplaints.ToString();
                fldComplaints1.Text = ReportsRes.H10_2;
                fldComplaints2.Text = ReportsRes.H10_3 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                fldComplaints3.Text = ReportsRes.H10_4;
                fldComplaints4.Text = ReportsRes.H10_5 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                fldComplaints5.Text = ReportsRes.H10_6 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                fldComplaints6.Text = ReportsRes.H10_7;
                fldComplaints7.Text = ReportsRes.H10_8 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                fldComplaints8.Text = ReportsRes.H10_11 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                fldComplaints9.Text = ReportsRes.H10_12;
                return;
            }

            strComplaints.Append(ReportsRes.H10_Ln2 + System.Environment.NewLine + System.Environment.NewLine);
            strComplaints.Append(ReportsRes.H10_1 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine);
            fldComplaints.Text = strComplaints.ToString();
            fldComplaints1.Text = ReportsRes.H10_2;
            fldComplaints2.Text = ReportsRes.H10_3 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            fldComplaints3.Text = ReportsRes.H10_4;
            fldComplaints4.Text = ReportsRes.H10_5 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            fldComplaints5.Text = ReportsRes.H10_6 + System.Environment.NewLine + System.Environment.NewLine;
            // For group G7R, H10_9 and H10_10 take the places of H10_7 and H10_8, keeping the same
            // bold-then-plain pairing.
            if (CurrentQuote.PackageGroupCode != "G7R")
            {
                fldComplaints6.Text = ReportsRes.H10_7;
                fldComplaints7.Text = ReportsRes.H10_8 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            }
            else
            {
                fldComplaints6.Text = ReportsRes.H10_9;
                fldComplaints7.Text = ReportsRes.H10_10 + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
            }
            fldComplaints8.Text = ReportsRes.H10_11;
            fldComplaints9.Text = ReportsRes.H10_12;
        }
    }
}
