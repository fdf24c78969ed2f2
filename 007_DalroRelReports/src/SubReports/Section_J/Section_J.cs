/*
 * Lays out a report section with a bold heading and rule in the group header, and five detail
 * boxes stacked 0.2 inch apart: two J1 lines, a J2 heading and two J2 lines. PopulateData picks
 * the J1 wording from flags on the quote and sets the rest from fixed resource strings.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_J
{
    /// <summary>
    /// Section J of the quotation: J1 the advice given (or that none was given, or the FLIP wording for
    /// proposal type "F"), with the G7R wording for G7R; J2 below it.
    /// </summary>
    public class Section_J : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private Label lblHeader;
        private TextBox fldJ1_1;
        private TextBox fldJ1_2;
        private Label lblJ2Header;
        private TextBox fldJ2;
        private TextBox fldJ2_1;

        public Section_J(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_J));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldJ1_1 = new DataDynamics.ActiveReports.TextBox();
            this.fldJ1_2 = new DataDynamics.ActiveReports.TextBox();
            this.lblJ2Header = new DataDynamics.ActiveReports.Label();
            this.fldJ2 = new DataDynamics.ActiveReports.TextBox();
            this.fldJ2_1 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJ2Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldJ1_1,
            this.fldJ1_2,
            this.lblJ2Header,
            this.fldJ2,
            this.fldJ2_1});
            this.Detail.Height = 1.125F;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.Line10});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.3263889F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.015625F;
            this.Line10.Width = 7.5F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.5F;
            this.Line10.Y1 = 0.015625F;
            this.Line10.Y2 = 0.015625F;
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.1875F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-weight: bold; font-size: 10pt";
            this.lblHeader.Text = null;
            this.lblHeader.Top = 0.125F;
            this.lblHeader.Width = 7.0625F;
            // 
            // fldJ1_1
            // 
            this.fldJ1_1.CanGrow = true;
            this.fldJ1_1.Height = 0.1875F;
            this.fldJ1_1.Left = 0.5F;
            this.fldJ1_1.Name = "fldJ1_1";
            this.fldJ1_1.Text = null;
            this.fldJ1_1.Top = 0.0625F;
            this.fldJ1_1.Width = 7.0625F;
            // 
            // fldJ1_2
            // 
            this.fldJ1_2.CanGrow = true;
            this.fldJ1_2.Height = 0.1875F;
            this.fldJ1_2.Left = 0.5F;
            this.fldJ1_2.Name = "fldJ1_2";
            this.fldJ1_2.Text = null;
            this.fldJ1_2.Top = 0.2625F;
            this.fldJ1_2.Width = 7.0625F;
            // 
            // lblJ2Header
            // 
            this.lblJ2Header.Height = 0.1875F;
            this.lblJ2Header.HyperLink = null;
            this.lblJ2Header.Left = 0F;
            this.lblJ2Header.Name = "lblJ2Header";
            this.lblJ2Header.Text = null;
            this.lblJ2Header.Top = 0.4625F;
            this.lblJ2Header.Width = 7.0625F;
            // 
            // fldJ2
            // 
            this.fldJ2.CanGrow = true;
            this.fldJ2.Height = 0.1875F;
            this.fldJ2.Left = 0.5F;
            this.fldJ2.Name = "fldJ2";
            this.fldJ2.Text = null;
            this.fldJ2.Top = 0.6625F;
            this.fldJ2.Width = 7.0625F;
            // 
            // fldJ2_1
            // 
            this.fldJ2_1.CanGrow = true;
            this.fldJ2_1.Height = 0.1875F;
            this.fldJ2_1.Left = 0.5F;
            this.fldJ2_1.Name = "fldJ2_1";
            this.fldJ2_1.Text = null;
            this.fldJ2_1.Top = 0.8625F;
            this.fldJ2_1.Width = 7.0625F;
            // 
            // Section_J
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblJ2Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldJ2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.J1_Header;
            // The non-advice flag is tested first, so it wins even when the proposal type code is
            // "F".
            if (CurrentQuote.IsNonAdviceNBProcessIndicator)
            {
                fldJ1_1.Text = ReportsRes.J1_1_NoAdvice_Text;
            }
            else if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                fldJ1_1.Text = ReportsRes.J1_1_Advice_Text_FLIP;
            }
            else
            {
                fldJ1_1.Text = ReportsRes.J1_1_Advice_Text;
            }
            // Chosen apart from the first J1 line; only the exact, case-sensitive code "G7R" picks
            // the G7R wording.
            if (CurrentQuote.PackageGroupCode == "G7R")
            {
                fldJ1_2.Text = ReportsRes.J1_2_Text_G7R;
            }
            else
            {
                fldJ1_2.Text = ReportsRes.J1_2_Text;
            }

            // The J2 heading and texts do not depend on the quote.
            lblJ2Header.Text = ReportsRes.J2_Header;
            fldJ2.Text = ReportsRes.J2_Text;
            fldJ2_1.Text = ReportsRes.J2_1_Text;
        }
    }
}
