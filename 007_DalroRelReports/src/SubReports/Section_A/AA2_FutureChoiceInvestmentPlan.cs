/*
 * Fills a report part with a header, the quote's package name and one or two text lines. The
 * wording is chosen from the quote's package code, then its class, then the EAC flag in its
 * product rule values. Like the other Section A parts, the constructor stores the quote, builds
 * the sections and fills them straight away. Unlike AA1, the header text depends on the branch
 * taken.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// AA2 - Investment plan description for classes "N" and "P": the FCIO packages (FCE, FCR, FCS),
    /// the preservation plan (class "P", with its EAC wording) or the investment plan.
    /// </summary>
    public class AA2_FutureChoiceInvestmentPlan : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private Label lblHeader;
        private TextBox fldPackage;
        private TextBox fldText;
        /// <summary>
        /// Set only for EAC preservation quotes; in every other branch it keeps the null text given
        /// in InitializeComponent.
        /// </summary>
        private TextBox fldText2;

        public AA2_FutureChoiceInvestmentPlan(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AA2_FutureChoiceInvestmentPlan));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldPackage = new DataDynamics.ActiveReports.TextBox();
            this.fldText = new DataDynamics.ActiveReports.TextBox();
            this.fldText2 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldPackage,
            this.fldText,
            this.fldText2});
            this.Detail.Height = 0.725F;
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
            // fldPackage
            // 
            this.fldPackage.CanGrow = true;
            this.fldPackage.Height = 0.1875F;
            this.fldPackage.Left = 0.5F;
            this.fldPackage.Name = "fldPackage";
            this.fldPackage.Text = null;
            this.fldPackage.Top = 0.0625F;
            this.fldPackage.Width = 7.0625F;
            // 
            // fldText
            // 
            this.fldText.CanGrow = true;
            this.fldText.Height = 0.1875F;
            this.fldText.Left = 0.5F;
            this.fldText.Name = "fldText";
            this.fldText.Text = null;
            this.fldText.Top = 0.2625F;
            this.fldText.Width = 7.0625F;
            // 
            // fldText2
            // 
            this.fldText2.CanGrow = true;
            this.fldText2.Height = 0.1875F;
            this.fldText2.Left = 0.5F;
            this.fldText2.Name = "fldText2";
            this.fldText2.Text = null;
            this.fldText2.Top = 0.4625F;
            this.fldText2.Width = 7.0625F;
            // 
            // AA2_FutureChoiceInvestmentPlan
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
            ((System.ComponentModel.ISupportInitialize)(this.fldPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Each branch sets lblHeader and fldText, so only fldText2 can be left empty.
        /// </summary>
        public override void PopulateData()
        {
            fldPackage.Text = CurrentQuote.PackageCode.Text;
            // The FCIO packages are checked before the class, as A26 does.
            if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS")
            {
                lblHeader.Text = ReportsRes.AA2_FCIO_Header;
                fldText.Text = ReportsRes.AA2_FCIO_Text;
            }
            else if (CurrentQuote.PackageClass.Code == "P")
            {
                lblHeader.Text = ReportsRes.AA2_Preservation_Header;
                // The EAC flag is read only on this branch; it picks both lines, with fldText2
                // sitting 0.2 inches below fldText (0.4625 - 0.2625).
                if (CurrentQuote.ProductRuleValues.IsEAC)
                {
                    fldText.Text = ReportsRes.AA2_Preservation_Text_EAC;
                    fldText2.Text = ReportsRes.AA2_Preservation_Text2_EAC;
                }
                else
                {
                    fldText.Text = ReportsRes.AA2_Preservation_Text;
                }
            }
            else
            {
                lblHeader.Text = ReportsRes.AA2_Header;
                fldText.Text = ReportsRes.AA2_Text;
            }
        }
    }
}
