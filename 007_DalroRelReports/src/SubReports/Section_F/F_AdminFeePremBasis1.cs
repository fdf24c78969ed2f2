/*
 * Renders a fixed-layout fund administration fee table with one row for recurring premium funds
 * and one for single premium funds. The constructor stores the quote, builds the layout, then
 * fills both fee cells from the quote's product rule values. The group header holds the title and
 * column headings, and the detail section holds both rows.
 */
using System;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
    public class F_AdminFeePremBasis1 : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.TextBox fldBDO;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Label lblFrequency;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.TextBox txtRecurringFundAdminFee;
        private DataDynamics.ActiveReports.TextBox txtFundSize;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.TextBox txtSingleFundAdminFee;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Line line13;

        public F_AdminFeePremBasis1(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Must run after InitializeComponent, which creates the two fee text boxes and gives
            // them placeholder text. Run earlier, those fields would still be null.
            PopulateReport();
        }

        private void PopulateReport()
        {
            // The 0 before the decimal point and the .00 always give at least one integer digit
            // and two decimals, so a percentage of 0.5 prints its digits as 0.50.
            txtRecurringFundAdminFee.Text = string.Format(
                ReportsRes.F_Percentage, 
                CurrentQuote.ProductRuleValues.RecurringPremiumPercentage.ToString("# ### ##0.00"));
            txtSingleFundAdminFee.Text = string.Format(
                ReportsRes.F_Percentage,
                CurrentQuote.ProductRuleValues.SinglePremiumPercentage.ToString("# ### ##0.00"));

        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Table borders are separate Line controls lined up at x = 0.703, 3.491 and 6.509 inches,
        /// so moving a column means moving every line at that x.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F_AdminFeePremBasis1));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.txtRecurringFundAdminFee = new DataDynamics.ActiveReports.TextBox();
            this.txtFundSize = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.fldBDO = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.lblFrequency = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.txtSingleFundAdminFee = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.line13 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringFundAdminFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleFundAdminFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line9,
            this.line6,
            this.line7,
            this.line8,
            this.txtRecurringFundAdminFee,
            this.txtFundSize,
            this.line10,
            this.line11,
            this.line12,
            this.txtSingleFundAdminFee,
            this.textBox2,
            this.line13});
            this.detail.Height = 0.525F;
            this.detail.Name = "detail";
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.703F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.254F;
            this.line9.Width = 5.8F;
            this.line9.X1 = 0.703F;
            this.line9.X2 = 6.503F;
            this.line9.Y1 = 0.254F;
            this.line9.Y2 = 0.254F;
            // 
            // line6
            // 
            this.line6.Height = 0.25F;
            this.line6.Left = 0.703F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 0.703F;
            this.line6.X2 = 0.703F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.25F;
            // 
            // line7
            // 
            this.line7.Height = 0.25F;
            this.line7.Left = 3.491F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 3.491F;
            this.line7.X2 = 3.491F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.25F;
            // 
            // line8
            // 
            this.line8.Height = 0.25F;
            this.line8.Left = 6.509F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 6.509F;
            this.line8.X2 = 6.509F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.25F;
            // 
            // txtRecurringFundAdminFee
            // 
            this.txtRecurringFundAdminFee.DataField = "FundAdminFee";
            this.txtRecurringFundAdminFee.Height = 0.2F;
            this.txtRecurringFundAdminFee.Left = 4.194F;
            this.txtRecurringFundAdminFee.Name = "txtRecurringFundAdminFee";
            this.txtRecurringFundAdminFee.Text = "<xx.xx>% p.a.";
            this.txtRecurringFundAdminFee.Top = 0.02F;
            this.txtRecurringFundAdminFee.Width = 1.57F;
            // 
            // txtFundSize
            // 
            this.txtFundSize.DataField = "FundSize";
            this.txtFundSize.Height = 0.2F;
            this.txtFundSize.Left = 1.121F;
            this.txtFundSize.Name = "txtFundSize";
            this.txtFundSize.Text = "Recurring Premium Funds";
            this.txtFundSize.Top = 0.02F;
            this.txtFundSize.Width = 1.672F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line2,
            this.line3,
            this.fldBDO,
            this.line1,
            this.lblFrequency,
            this.label2,
            this.line4,
            this.label3,
            this.line5,
            this.Label5});
            this.groupHeader1.Height = 0.528F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.703F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.52F;
            this.line2.Width = 5.8F;
            this.line2.X1 = 0.703F;
            this.line2.X2 = 6.503F;
            this.line2.Y1 = 0.52F;
            this.line2.Y2 = 0.52F;
            // 
            // line3
            // 
            this.line3.Height = 0.294F;
            this.line3.Left = 0.703F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2260001F;
            this.line3.Width = 0F;
            this.line3.X1 = 0.703F;
            this.line3.X2 = 0.703F;
            this.line3.Y1 = 0.2260001F;
            this.line3.Y2 = 0.52F;
            // 
            // fldBDO
            // 
            this.fldBDO.Height = 0.2083333F;
            this.fldBDO.Left = 1.771333F;
            this.fldBDO.Name = "fldBDO";
            this.fldBDO.OutputFormat = resources.GetString("fldBDO.OutputFormat");
            this.fldBDO.Style = "vertical-align: middle";
            this.fldBDO.Text = "A fund charge per annum will be deducted based on the fund at each anniversary. ";
            this.fldBDO.Top = 0F;
            this.fldBDO.Width = 5.138889F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.703F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.2260001F;
            this.line1.Width = 5.8F;
            this.line1.X1 = 0.703F;
            this.line1.X2 = 6.503F;
            this.line1.Y1 = 0.2260001F;
            this.line1.Y2 = 0.2260001F;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Height = 0.2F;
            this.lblFrequency.HyperLink = null;
            this.lblFrequency.Left = 0F;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Style = "text-decoration: underline";
            this.lblFrequency.Text = "Fund Administration fee:";
            this.lblFrequency.Top = 0F;
            this.lblFrequency.Width = 1.575F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.364F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; text-decoration: underline";
            this.label2.Text = "Premium Frequency";
            this.label2.Top = 0.2800001F;
            this.label2.Width = 1.39F;
            // 
            // line4
            // 
            this.line4.Height = 0.294F;
            this.line4.Left = 3.491F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.2260001F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.491F;
            this.line4.X2 = 3.491F;
            this.line4.Y1 = 0.2260001F;
            this.line4.Y2 = 0.52F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.194F;
            this.label3.Name = "label3";
            this.label3.Style = "text-decoration: underline";
            this.label3.Text = "Fund Administration fee";
            this.label3.Top = 0.2800001F;
            this.label3.Width = 1.57F;
            // 
            // line5
            // 
            this.line5.Height = 0.294F;
            this.line5.Left = 6.509F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.2260001F;
            this.line5.Width = 0F;
            this.line5.X1 = 6.509F;
            this.line5.X2 = 6.509F;
            this.line5.Y1 = 0.2260001F;
            this.line5.Y2 = 0.52F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.1666667F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 1.688F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label5.Text = ":";
            this.Label5.Top = 0F;
            this.Label5.Width = 0.07291666F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0.703F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.508F;
            this.line10.Width = 5.8F;
            this.line10.X1 = 0.703F;
            this.line10.X2 = 6.503F;
            this.line10.Y1 = 0.508F;
            this.line10.Y2 = 0.508F;
            // 
            // line11
            // 
            this.line11.Height = 0.2499999F;
            this.line11.Left = 3.491F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.254F;
            this.line11.Width = 0F;
            this.line11.X1 = 3.491F;
            this.line11.X2 = 3.491F;
            this.line11.Y1 = 0.254F;
            this.line11.Y2 = 0.5039999F;
            // 
            // line12
            // 
            this.line12.Height = 0.2499999F;
            this.line12.Left = 6.509F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.254F;
            this.line12.Width = 0F;
            this.line12.X1 = 6.509F;
            this.line12.X2 = 6.509F;
            this.line12.Y1 = 0.254F;
            this.line12.Y2 = 0.5039999F;
            // 
            // txtSingleFundAdminFee
            // 
            this.txtSingleFundAdminFee.DataField = "FundAdminFee";
            this.txtSingleFundAdminFee.Height = 0.2F;
            this.txtSingleFundAdminFee.Left = 4.194F;
            this.txtSingleFundAdminFee.Name = "txtSingleFundAdminFee";
            this.txtSingleFundAdminFee.Text = "<xx.xx>% p.a.";
            this.txtSingleFundAdminFee.Top = 0.274F;
            this.txtSingleFundAdminFee.Width = 1.57F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "FundSize";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.121F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "Single Premium Funds";
            this.textBox2.Top = 0.274F;
            this.textBox2.Width = 1.672F;
            // 
            // line13
            // 
            this.line13.Height = 0.25F;
            this.line13.Left = 0.703F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.258F;
            this.line13.Width = 0F;
            this.line13.X1 = 0.703F;
            this.line13.X2 = 0.703F;
            this.line13.Y1 = 0.258F;
            this.line13.Y2 = 0.508F;
            // 
            // F_AdminFeePremBasis1
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                        "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtRecurringFundAdminFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSingleFundAdminFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
