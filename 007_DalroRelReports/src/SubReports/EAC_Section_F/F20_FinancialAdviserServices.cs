/*
 * Renders the financial adviser services section of a quote report: a bold heading label with a
 * rule across the top of its band, and one text box holding four resource paragraphs separated by
 * blank lines. The constructor stores the quote, builds the controls and bands, then calls
 * PopulateData to fill the heading and the text. The third paragraph inserts the quote's upfront
 * new business commission amount from Util.Data.
 */
using System.Text;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    using System;
    using System.Collections.Generic;
    using System.Resources;


    /// <summary>
    /// Summary description for F20_FinancialAdviserServices.
    /// </summary>
    public class F20_FinancialAdviserServices : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghHeader1;
        private DataDynamics.ActiveReports.GroupFooter gfFooter1;

        /// <summary>
        /// CurrentQuote is set first because PopulateData reads it. InitializeComponent must run
        /// before PopulateData because PopulateData writes to the controls it creates.
        /// </summary>
        public F20_FinancialAdviserServices(Quote quote)
        {
                 CurrentQuote = quote;
                 InitializeComponent();
                 PopulateData();
        }
        private DataDynamics.ActiveReports.GroupHeader ghHeader2;
        private DataDynamics.ActiveReports.GroupFooter gfFooter2;
        private DataDynamics.ActiveReports.Label lblHeader;


        private  new void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(F20_FinancialAdviserServices));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldFAS = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFAS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // ghHeader1
            // 
            this.ghHeader1.CanShrink = true;
            this.ghHeader1.ColumnGroupKeepTogether = true;
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.Line19});
            this.ghHeader1.Height = 0.2F;
            this.ghHeader1.KeepTogether = true;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // ghHeader2
            // 
            this.ghHeader2.CanShrink = true;
            this.ghHeader2.ColumnGroupKeepTogether = true;
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFAS});
            this.ghHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader2.Height = 0.2F;
            this.ghHeader2.Name = "ghHeader2";
            // 
            // fldFAS
            // 
            this.fldFAS.CanShrink = true;
            this.fldFAS.Height = 0.2F;
            this.fldFAS.Left = 0.5F;
            this.fldFAS.Name = "fldFAS";
            this.fldFAS.Text = null;
            this.fldFAS.Top = 0F;
            this.fldFAS.Width = 7F;
            // 
            // gfFooter2
            // 
            this.gfFooter2.CanShrink = true;
            this.gfFooter2.Height = 0F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2131944F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "<Unknown>";
            this.lblHeader.Top = 0.008333334F;
            this.lblHeader.Width = 7.480556F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0F;
            this.Line19.Width = 7.5F;
            this.Line19.X1 = 0F;
            this.Line19.X2 = 7.5F;
            this.Line19.Y1 = 0F;
            this.Line19.Y2 = 0F;
            // 
            // F20_FinancialAdviserServices
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFAS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public override void PopulateData()
        {

            this.lblHeader.Text = ReportsRes.F20_Header;
            var data = new StringBuilder();
            data.Append($"{ReportsRes.F20_2}{Environment.NewLine}{Environment.NewLine}");
            data.Append($"{ReportsRes.F20_3}{Environment.NewLine}{Environment.NewLine}");
            // The "n" format uses the current culture's group separator and two decimals.
            data.Append($"{string.Format(ReportsRes.F20_4, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"))}{Environment.NewLine}{Environment.NewLine}");
            data.Append($"{ReportsRes.F20_5}");
            this.fldFAS.Text = data.ToString();

        }

        protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        private DataDynamics.ActiveReports.TextBox fldFAS;
        private DataDynamics.ActiveReports.Line Line19;
    }
}
