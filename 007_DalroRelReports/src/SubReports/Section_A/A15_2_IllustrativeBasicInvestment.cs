/*
 * Builds a report section that lays out one group header of labels and value fields, then fills it
 * from the current quote. It sets a heading chosen by proposal type, localized captions, two rate
 * captions, and low and high maturity values taken from two images of the quote's illustrative
 * maturity values. The constructor stores the quote first, then creates the controls, then
 * populates them, because PopulateData reads both the quote and the controls.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using System.Collections.Generic;
using System.Web;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A15_2_IllustrativeBasicInvestment : AbstractReport
    {
        /// <summary>
        /// Index of the maturity entry read from each image's MaturityValues, so both images need
        /// at least one entry.
        /// </summary>
        const int MWP_INDEX = 0;

        private GroupHeader ghHeader;
        private Line Line22;
        private Label lblHead1;
        private Label lblText1;
        private Label lblText2;
        private TextBox fldMatLow1;
        private TextBox fldMatLow2;
        private TextBox fldMatHi1;
        private TextBox fldmatHi2;
        private Label lblRefer;
        private Label fldRate1;
        private Label fldRate2;
        private Detail Detail;
        private GroupFooter gfFooter;

        public A15_2_IllustrativeBasicInvestment(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A15_2_IllustrativeBasicInvestment));
            this.Detail = new Detail();
            this.ghHeader = new GroupHeader();
            this.gfFooter = new GroupFooter();
            this.Line22 = new Line();
            this.lblHead1 = new Label();
            this.lblText1 = new Label();
            this.lblText2 = new Label();
            this.fldMatLow1 = new TextBox();
            this.fldMatLow2 = new TextBox();
            this.fldMatHi1 = new TextBox();
            this.fldmatHi2 = new TextBox();
            this.lblRefer = new Label();
            this.fldRate1 = new Label();
            this.fldRate2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatLow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatLow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatHi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldmatHi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new ARControl[] {
            this.Line22,
            this.lblHead1,
            this.lblText1,
            this.lblText2,
            this.fldMatLow1,
            this.fldMatLow2,
            this.fldMatHi1,
            this.fldmatHi2,
            this.lblRefer,
            this.fldRate1,
            this.fldRate2});
            this.ghHeader.GroupKeepTogether = GroupKeepTogether.All;
            this.ghHeader.Height = 1.728472F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Height = 0.125F;
            this.gfFooter.Name = "gfFooter";
            // 
            // Line22
            // 
            this.Line22.Border.BottomColor = System.Drawing.Color.Black;
            this.Line22.Border.BottomStyle = BorderLineStyle.None;
            this.Line22.Border.LeftColor = System.Drawing.Color.Black;
            this.Line22.Border.LeftStyle = BorderLineStyle.None;
            this.Line22.Border.RightColor = System.Drawing.Color.Black;
            this.Line22.Border.RightStyle = BorderLineStyle.None;
            this.Line22.Border.TopColor = System.Drawing.Color.Black;
            this.Line22.Border.TopStyle = BorderLineStyle.None;
            this.Line22.Height = 0F;
            this.Line22.Left = 0F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 7.480556F;
            this.Line22.X1 = 0F;
            this.Line22.X2 = 7.480556F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0F;
            // 
            // lblHead1
            // 
            this.lblHead1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHead1.Border.BottomStyle = BorderLineStyle.None;
            this.lblHead1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHead1.Border.LeftStyle = BorderLineStyle.None;
            this.lblHead1.Border.RightColor = System.Drawing.Color.Black;
            this.lblHead1.Border.RightStyle = BorderLineStyle.None;
            this.lblHead1.Border.TopColor = System.Drawing.Color.Black;
            this.lblHead1.Border.TopStyle = BorderLineStyle.None;
            this.lblHead1.Height = 0.2138889F;
            this.lblHead1.HyperLink = null;
            this.lblHead1.Left = 0F;
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Style = "font-weight: bold; font-family: 'BaseNine'; vertical-align: middle; ";
            this.lblHead1.Text = "<Unknown>";
            this.lblHead1.Top = 0.02430556F;
            this.lblHead1.Width = 7.480556F;
            // 
            // lblText1
            // 
            this.lblText1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblText1.Border.BottomStyle = BorderLineStyle.None;
            this.lblText1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblText1.Border.LeftStyle = BorderLineStyle.None;
            this.lblText1.Border.RightColor = System.Drawing.Color.Black;
            this.lblText1.Border.RightStyle = BorderLineStyle.None;
            this.lblText1.Border.TopColor = System.Drawing.Color.Black;
            this.lblText1.Border.TopStyle = BorderLineStyle.None;
            this.lblText1.Height = 0.28125F;
            this.lblText1.HyperLink = null;
            this.lblText1.Left = 0.5F;
            this.lblText1.Name = "lblText1";
            this.lblText1.Style = "font-size: 10pt; font-family: Arial; vertical-align: middle; ";
            this.lblText1.Text = "indien maksimum onttrekkings gemaak word";
            this.lblText1.Top = 0.8333333F;
            this.lblText1.Width = 3.506944F;
            // 
            // lblText2
            // 
            this.lblText2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblText2.Border.BottomStyle = BorderLineStyle.None;
            this.lblText2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblText2.Border.LeftStyle = BorderLineStyle.None;
            this.lblText2.Border.RightColor = System.Drawing.Color.Black;
            this.lblText2.Border.RightStyle = BorderLineStyle.None;
            this.lblText2.Border.TopColor = System.Drawing.Color.Black;
            this.lblText2.Border.TopStyle = BorderLineStyle.None;
            this.lblText2.Height = 0.2131944F;
            this.lblText2.HyperLink = null;
            this.lblText2.Left = 0.5F;
            this.lblText2.Name = "lblText2";
            this.lblText2.Style = "font-size: 10pt; font-family: Arial; vertical-align: middle; ";
            this.lblText2.Text = "if no withdrawal taken";
            this.lblText2.Top = 1.131944F;
            this.lblText2.Width = 3.329861F;
            // 
            // fldMatLow1
            // 
            this.fldMatLow1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMatLow1.Border.BottomStyle = BorderLineStyle.None;
            this.fldMatLow1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMatLow1.Border.LeftStyle = BorderLineStyle.None;
            this.fldMatLow1.Border.RightColor = System.Drawing.Color.Black;
            this.fldMatLow1.Border.RightStyle = BorderLineStyle.None;
            this.fldMatLow1.Border.TopColor = System.Drawing.Color.Black;
            this.fldMatLow1.Border.TopStyle = BorderLineStyle.None;
            this.fldMatLow1.Height = 0.21875F;
            this.fldMatLow1.Left = 4.041667F;
            this.fldMatLow1.Name = "fldMatLow1";
            this.fldMatLow1.OutputFormat = resources.GetString("fldMatLow1.OutputFormat");
            this.fldMatLow1.Style = "text-align: right; font-size: 10pt; ";
            this.fldMatLow1.Text = "Field1";
            this.fldMatLow1.Top = 0.8958333F;
            this.fldMatLow1.Width = 1.083333F;
            // 
            // fldMatLow2
            // 
            this.fldMatLow2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMatLow2.Border.BottomStyle = BorderLineStyle.None;
            this.fldMatLow2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMatLow2.Border.LeftStyle = BorderLineStyle.None;
            this.fldMatLow2.Border.RightColor = System.Drawing.Color.Black;
            this.fldMatLow2.Border.RightStyle = BorderLineStyle.None;
            this.fldMatLow2.Border.TopColor = System.Drawing.Color.Black;
            this.fldMatLow2.Border.TopStyle = BorderLineStyle.None;
            this.fldMatLow2.Height = 0.2083333F;
            this.fldMatLow2.Left = 4.041667F;
            this.fldMatLow2.Name = "fldMatLow2";
            this.fldMatLow2.OutputFormat = resources.GetString("fldMatLow2.OutputFormat");
            this.fldMatLow2.Style = "text-align: right; font-size: 10pt; ";
            this.fldMatLow2.Text = "Field1";
            this.fldMatLow2.Top = 1.135417F;
            this.fldMatLow2.Width = 1.083333F;
            // 
            // fldMatHi1
            // 
            this.fldMatHi1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMatHi1.Border.BottomStyle = BorderLineStyle.None;
            this.fldMatHi1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMatHi1.Border.LeftStyle = BorderLineStyle.None;
            this.fldMatHi1.Border.RightColor = System.Drawing.Color.Black;
            this.fldMatHi1.Border.RightStyle = BorderLineStyle.None;
            this.fldMatHi1.Border.TopColor = System.Drawing.Color.Black;
            this.fldMatHi1.Border.TopStyle = BorderLineStyle.None;
            this.fldMatHi1.Height = 0.21875F;
            this.fldMatHi1.Left = 5.78125F;
            this.fldMatHi1.Name = "fldMatHi1";
            this.fldMatHi1.OutputFormat = resources.GetString("fldMatHi1.OutputFormat");
            this.fldMatHi1.Style = "text-align: right; font-size: 10pt; ";
            this.fldMatHi1.Text = "Field1";
            this.fldMatHi1.Top = 0.8958333F;
            this.fldMatHi1.Width = 1.135417F;
            // 
            // fldmatHi2
            // 
            this.fldmatHi2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldmatHi2.Border.BottomStyle = BorderLineStyle.None;
            this.fldmatHi2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldmatHi2.Border.LeftStyle = BorderLineStyle.None;
            this.fldmatHi2.Border.RightColor = System.Drawing.Color.Black;
            this.fldmatHi2.Border.RightStyle = BorderLineStyle.None;
            this.fldmatHi2.Border.TopColor = System.Drawing.Color.Black;
            this.fldmatHi2.Border.TopStyle = BorderLineStyle.None;
            this.fldmatHi2.Height = 0.2083333F;
            this.fldmatHi2.Left = 5.78125F;
            this.fldmatHi2.Name = "fldmatHi2";
            this.fldmatHi2.OutputFormat = resources.GetString("fldmatHi2.OutputFormat");
            this.fldmatHi2.Style = "text-align: right; font-size: 10pt; ";
            this.fldmatHi2.Text = "<Unknown>";
            this.fldmatHi2.Top = 1.135417F;
            this.fldmatHi2.Width = 1.135417F;
            // 
            // lblRefer
            // 
            this.lblRefer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRefer.Border.BottomStyle = BorderLineStyle.None;
            this.lblRefer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRefer.Border.LeftStyle = BorderLineStyle.None;
            this.lblRefer.Border.RightColor = System.Drawing.Color.Black;
            this.lblRefer.Border.RightStyle = BorderLineStyle.None;
            this.lblRefer.Border.TopColor = System.Drawing.Color.Black;
            this.lblRefer.Border.TopStyle = BorderLineStyle.None;
            this.lblRefer.Height = 0.2298611F;
            this.lblRefer.HyperLink = null;
            this.lblRefer.Left = 0.5F;
            this.lblRefer.Name = "lblRefer";
            this.lblRefer.Style = "font-size: 10pt; font-family: Arial; vertical-align: middle; ";
            this.lblRefer.Text = "Please refer to the annexure(s) for other projected values";
            this.lblRefer.Top = 1.365278F;
            this.lblRefer.Width = 6.200695F;
            // 
            // fldRate1
            // 
            this.fldRate1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRate1.Border.BottomStyle = BorderLineStyle.None;
            this.fldRate1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRate1.Border.LeftStyle = BorderLineStyle.None;
            this.fldRate1.Border.RightColor = System.Drawing.Color.Black;
            this.fldRate1.Border.RightStyle = BorderLineStyle.None;
            this.fldRate1.Border.TopColor = System.Drawing.Color.Black;
            this.fldRate1.Border.TopStyle = BorderLineStyle.None;
            this.fldRate1.Height = 0.5819445F;
            this.fldRate1.HyperLink = null;
            this.fldRate1.Left = 4.041667F;
            this.fldRate1.Name = "fldRate1";
            this.fldRate1.Style = "text-decoration: none; text-align: center; font-weight: bold; font-size: 10pt; font-family: BaseNine; vertical-align: middle; ";
            this.fldRate1.Text = "Assuming a low inflation scenario of 6% pa";
            this.fldRate1.Top = 0.25F;
            this.fldRate1.Width = 1.583333F;
            // 
            // fldRate2
            // 
            this.fldRate2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRate2.Border.BottomStyle = BorderLineStyle.None;
            this.fldRate2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRate2.Border.LeftStyle = BorderLineStyle.None;
            this.fldRate2.Border.RightColor = System.Drawing.Color.Black;
            this.fldRate2.Border.RightStyle = BorderLineStyle.None;
            this.fldRate2.Border.TopColor = System.Drawing.Color.Black;
            this.fldRate2.Border.TopStyle = BorderLineStyle.None;
            this.fldRate2.Height = 0.5819445F;
            this.fldRate2.HyperLink = null;
            this.fldRate2.Left = 5.777778F;
            this.fldRate2.Name = "fldRate2";
            this.fldRate2.Style = "text-decoration: none; text-align: center; font-weight: bold; font-size: 10pt; font-family: BaseNine; vertical-align: middle; ";
            this.fldRate2.Text = "Assuming a higher inflation scenario of 12% pa";
            this.fldRate2.Top = 0.25F;
            this.fldRate2.Width = 1.597222F;
            // 
            // A15_2_IllustrativeBasicInvestment
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatLow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatLow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatHi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldmatHi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            // Proposal type code "F" selects the FLIP heading, and any other code selects the
            // standard heading.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
                this.lblHead1.Text = ReportsRes.A15_2_HeaderFLIP;
            else
                this.lblHead1.Text = ReportsRes.A15_2_Header;

            this.lblText1.Text = ReportsRes.A15_2_MaxWithdrawals;

            this.lblText2.Text = ReportsRes.A15_2_NoWithdrawals;

            this.lblRefer.Text = ReportsRes.A15_2_Refer;

            GrossProjectionRates rates = CurrentQuote.ProductRuleValues.GrossProjectionRates;

            // Both rate captions share one format string, filled with the low or the high gross
            // projection rate.
            fldRate1.Text = string.Format(ReportsRes.A15_2_AssumeRate, rates.GrossLowProjectionRate);
            fldRate2.Text = string.Format(ReportsRes.A15_2_AssumeRate, rates.GrossHihProjectionRate);

            MaturityValueImage FLIPPolicyImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage;
            MaturityValueImage policyImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

            // Values of zero or less print as "-". Positive values use a format that groups digits
            // in threes with spaces.
            if (FLIPPolicyImage.MaturityValues[MWP_INDEX].LowValue > 0)
                fldMatLow1.Text = FLIPPolicyImage.MaturityValues[MWP_INDEX].LowValue.ToString("# ### ### ##0");
            else
                fldMatLow1.Text = "-";

            // The FLIP image fills the upper row of fields and the policy image the lower row. Low
            // values go in the left column and high values in the right column.
            if (policyImage.MaturityValues[MWP_INDEX].LowValue > 0)
                fldMatLow2.Text = policyImage.MaturityValues[MWP_INDEX].LowValue.ToString("# ### ### ##0");
            else
                fldMatLow2.Text = "-";

            if (FLIPPolicyImage.MaturityValues[MWP_INDEX].HighValue > 0)
                fldMatHi1.Text = FLIPPolicyImage.MaturityValues[MWP_INDEX].HighValue.ToString("# ### ### ##0");
            else
                fldMatHi1.Text = "-";

            if (policyImage.MaturityValues[MWP_INDEX].HighValue > 0)
                fldmatHi2.Text = policyImage.MaturityValues[MWP_INDEX].HighValue.ToString("# ### ### ##0");
            else
                fldmatHi2.Text = "-";
        }
    }
}
