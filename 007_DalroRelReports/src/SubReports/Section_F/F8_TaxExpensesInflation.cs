/*
 * Renders a report section of fixed explanatory text around a three-row table of percentages taken
 * from the quote. The constructor stores the quote, builds the controls, then fills the table. The
 * row labels come from resource strings, and the values come from the quote's product rule values.
 * The third value is the first minus the second. All three use one percentage format resource at
 * one decimal place.
 */
using System.ComponentModel;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
    public class F8_TaxExpensesInflation : AbstractReport
    {
        public F8_TaxExpensesInflation(Quote quote)
        {
            CurrentQuote = quote;
            // InitializeComponent must run first because PopulateData writes into the controls it
            // creates, and CurrentQuote must already be set because PopulateData reads it.
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            // Replaces the designer placeholder texts of the three row labels.
            lblAssumed.Text = ReportsRes.D2_17_1_1;
            lblReduction.Text = ReportsRes.D2_17_1_2;
            lblReturn.Text = ReportsRes.D2_17_1_3;

            fldAssumed.Text = string.Format(ReportsRes.P13_1_Percentage, CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate.ToString("0.0"));
            fldReduction.Text = string.Format(ReportsRes.P13_1_Percentage, CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("0.0"));

            // The difference uses the unrounded values, so it can differ from subtracting the
            // displayed figures. For example, 7.26 minus 1.14 is 6.12 and shows as 6.1, while the
            // displayed 7.3 and 1.1 would suggest 6.2.
            decimal netYield = CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate - CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue;

            fldReturn.Text = string.Format(ReportsRes.P13_1_Percentage, netYield.ToString("0.0"));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox lblHeader;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.TextBox fldAssumed;
        private DataDynamics.ActiveReports.TextBox fldReduction;
        private DataDynamics.ActiveReports.TextBox fldReturn;
        private DataDynamics.ActiveReports.Label lblAssumed;
        private DataDynamics.ActiveReports.Label lblReduction;
        private DataDynamics.ActiveReports.Label lblReturn;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Label label7;
        /// <summary>
        /// Every control sits in the group header at fixed positions in inches.
        /// GroupKeepTogether.All asks for it to print unsplit, and the detail section has zero
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F8_TaxExpensesInflation));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHeader = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.fldAssumed = new DataDynamics.ActiveReports.TextBox();
            this.fldReduction = new DataDynamics.ActiveReports.TextBox();
            this.fldReturn = new DataDynamics.ActiveReports.TextBox();
            this.lblAssumed = new DataDynamics.ActiveReports.Label();
            this.lblReduction = new DataDynamics.ActiveReports.Label();
            this.lblReturn = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssumed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.Line1,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.fldAssumed,
            this.fldReduction,
            this.fldReturn,
            this.lblAssumed,
            this.lblReduction,
            this.lblReturn,
            this.Line,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.Line10});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader1.Height = 5.59375F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblHeader
            // 
            this.lblHeader.CanShrink = true;
            this.lblHeader.Height = 0.1875F;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: BaseNine; font-weight: bold";
            this.lblHeader.Text = "Tax, expenses and inflation impact on your expected return";
            this.lblHeader.Top = 0F;
            this.lblHeader.Width = 7.4375F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.5F;
            this.label1.Name = "label1";
            this.label1.Style = "text-decoration: underline";
            this.label1.Text = "How does tax affect your expected return?";
            this.label1.Top = 0.7390001F;
            this.label1.Width = 6.937F;
            // 
            // label2
            // 
            this.label2.Height = 0.349F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.5F;
            this.label2.Name = "label2";
            this.label2.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label2.Text = "Your investment return will depend on the gross investment return less taxes and" +
    " expenses. Inflation may also affect your expected return.";
            this.label2.Top = 0.3F;
            this.label2.Width = 6.937F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.5F;
            this.label3.Name = "label3";
            this.label3.Style = "text-decoration: underline";
            this.label3.Text = "How do expenses affect your expected return?";
            this.label3.Top = 1.189F;
            this.label3.Width = 6.937F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5F;
            this.label4.Name = "label4";
            this.label4.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label4.Text = "In terms of current legislation, no tax will be paid on the investment returns o" +
    "f a preservation fund.";
            this.label4.Top = 0.9390001F;
            this.label4.Width = 6.937F;
            // 
            // label5
            // 
            this.label5.Height = 0.5300001F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.5F;
            this.label5.Name = "label5";
            this.label5.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.Top = 3.647F;
            this.label5.Width = 6.937F;
            // 
            // label6
            // 
            this.label6.Height = 0.35F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.5F;
            this.label6.Name = "label6";
            this.label6.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label6.Text = "Expenses will reduce your expected return. The following table is an example of h" +
    "ow expenses can reduce the investment return that you will receive.";
            this.label6.Top = 1.389F;
            this.label6.Width = 6.937F;
            // 
            // label7
            // 
            this.label7.Height = 0.3600008F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.5F;
            this.label7.Name = "label7";
            this.label7.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label7.Text = "Renewal expenses are not guaranteed and are reviewed annually. Renewal expenses " +
    "are likely to increase due to inflation over time.";
            this.label7.Top = 4.227F;
            this.label7.Width = 6.937F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.5F;
            this.label8.Name = "label8";
            this.label8.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label8.Text = "The Reduction in Yield (RIY) shows the effect of expenses on the growth of your i" +
    "nvestment.";
            this.label8.Top = 3.377F;
            this.label8.Width = 6.937F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 1.2F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 1.759F;
            this.Line1.Width = 4.141026F;
            this.Line1.X1 = 1.2F;
            this.Line1.X2 = 5.341027F;
            this.Line1.Y1 = 1.759F;
            this.Line1.Y2 = 1.759F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.0004999638F;
            this.Line2.Left = 1.2F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 2.0715F;
            this.Line2.Width = 4.141026F;
            this.Line2.X1 = 1.2F;
            this.Line2.X2 = 5.341027F;
            this.Line2.Y1 = 2.072F;
            this.Line2.Y2 = 2.0715F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 1.2F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 2.383999F;
            this.Line3.Width = 4.141026F;
            this.Line3.X1 = 1.2F;
            this.Line3.X2 = 5.341027F;
            this.Line3.Y1 = 2.383999F;
            this.Line3.Y2 = 2.383999F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.0004999638F;
            this.Line4.Left = 1.2F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 2.696499F;
            this.Line4.Width = 4.141026F;
            this.Line4.X1 = 1.2F;
            this.Line4.X2 = 5.341027F;
            this.Line4.Y1 = 2.696999F;
            this.Line4.Y2 = 2.696499F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.9379991F;
            this.Line5.Left = 5.340527F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.759F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 5.340527F;
            this.Line5.X2 = 5.340527F;
            this.Line5.Y1 = 1.759F;
            this.Line5.Y2 = 2.696999F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.9379991F;
            this.Line6.Left = 3.402999F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 1.759F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 3.402999F;
            this.Line6.X2 = 3.402999F;
            this.Line6.Y1 = 1.759F;
            this.Line6.Y2 = 2.696999F;
            // 
            // fldAssumed
            // 
            this.fldAssumed.Height = 0.2F;
            this.fldAssumed.Left = 3.465499F;
            this.fldAssumed.Name = "fldAssumed";
            this.fldAssumed.Style = "text-align: right";
            this.fldAssumed.Text = "TextBox1";
            this.fldAssumed.Top = 1.8215F;
            this.fldAssumed.Width = 1.125F;
            // 
            // fldReduction
            // 
            this.fldReduction.Height = 0.2F;
            this.fldReduction.Left = 3.465499F;
            this.fldReduction.Name = "fldReduction";
            this.fldReduction.Style = "text-align: right";
            this.fldReduction.Text = "TextBox2";
            this.fldReduction.Top = 2.134F;
            this.fldReduction.Width = 1.125F;
            // 
            // fldReturn
            // 
            this.fldReturn.Height = 0.2F;
            this.fldReturn.Left = 3.465499F;
            this.fldReturn.Name = "fldReturn";
            this.fldReturn.Style = "text-align: right";
            this.fldReturn.Text = "TextBox3";
            this.fldReturn.Top = 2.4465F;
            this.fldReturn.Width = 1.125F;
            // 
            // lblAssumed
            // 
            this.lblAssumed.Height = 0.2F;
            this.lblAssumed.HyperLink = null;
            this.lblAssumed.Left = 1.278F;
            this.lblAssumed.Name = "lblAssumed";
            this.lblAssumed.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.lblAssumed.Text = "Assumed gross return";
            this.lblAssumed.Top = 1.8215F;
            this.lblAssumed.Width = 2F;
            // 
            // lblReduction
            // 
            this.lblReduction.Height = 0.2F;
            this.lblReduction.HyperLink = null;
            this.lblReduction.Left = 1.278F;
            this.lblReduction.Name = "lblReduction";
            this.lblReduction.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.lblReduction.Text = "Label1";
            this.lblReduction.Top = 2.134F;
            this.lblReduction.Width = 2F;
            // 
            // lblReturn
            // 
            this.lblReturn.Height = 0.2F;
            this.lblReturn.HyperLink = null;
            this.lblReturn.Left = 1.278F;
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.lblReturn.Text = "Label2";
            this.lblReturn.Top = 2.4465F;
            this.lblReturn.Width = 2F;
            // 
            // Line
            // 
            this.Line.Height = 0.9379991F;
            this.Line.Left = 1.199875F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 1.759F;
            this.Line.Width = 0F;
            this.Line.X1 = 1.199875F;
            this.Line.X2 = 1.199875F;
            this.Line.Y1 = 1.759F;
            this.Line.Y2 = 2.696999F;
            // 
            // label9
            // 
            this.label9.Height = 0.52F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.5F;
            this.label9.Name = "label9";
            this.label9.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label9.Text = resources.GetString("label9.Text");
            this.label9.Top = 2.777F;
            this.label9.Width = 6.937F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.5F;
            this.label10.Name = "label10";
            this.label10.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label10.Text = "Inflation is the rising cost of goods and services that also affects the buying p" +
    "ower of your proceeds over time.";
            this.label10.Top = 4.837F;
            this.label10.Width = 6.937F;
            // 
            // label11
            // 
            this.label11.Height = 0.4970004F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.5F;
            this.label11.Name = "label11";
            this.label11.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label11.Text = resources.GetString("label11.Text");
            this.label11.Top = 5.077001F;
            this.label11.Width = 6.937F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5F;
            this.label12.Name = "label12";
            this.label12.Style = "text-decoration: underline";
            this.label12.Text = "Inflation may affect the expected return";
            this.label12.Top = 4.637F;
            this.label12.Width = 6.937F;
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
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // F8_TaxExpensesInflation
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssumed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
