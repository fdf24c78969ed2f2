/*
 * Builds a sub-report that lists the basic benefit's selected investment funds in a table of fund
 * name, minimum, maximum and benchmark performance fee. PopulateData runs from the constructor and
 * chooses the fund list. When the report reads data, DataInitialize registers the bound fields and
 * resets the counter. Each FetchData call then fills one detail row until the counter reaches the
 * list count.
 */
using System;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A26_b_Performance : AbstractReport 
    {
        private Detail detail;
        private GroupHeader ghPerformance;
        private GroupFooter groupFooter1;
        private Label label1;
        private Label label5;
        private Label label2;
        private Label label4;
        private Label label3;
        private Line line1;
        private Line line2;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line3;
        private Label label6;
        private Line line8;
        private TextBox fldFundName;
        private TextBox fldMin;
        private TextBox fldMax;
        private TextBox fldBenchMark;
        private Line line9;
        private Line line10;
        private Line line11;
        private Line line12;
        private Line line13;
        private Line line14;
        /// <summary>
        /// Index of the next fund to emit; it stays -1 until DataInitialize sets it to 0.
        /// </summary>
        int counter = -1;
        /// <summary>
        /// Starts empty, so a quote without funds has Count 0 and prints no detail rows.
        /// </summary>
        InvestmentFundSelectedCollection investments = new InvestmentFundSelectedCollection();
        public A26_b_Performance(Quote quote) {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
            

        }
      
        public override void PopulateData() {
            Benefit benefit = this.CurrentQuote.Benefits.BasicBenefit;
            if (benefit == null) return;
            // A missing or empty fund list leaves the empty default in place.
            if (benefit.InvestmentFundSelectedList.Count > 0) investments = benefit.InvestmentFundSelectedList;
        }
        #region Data and layout code 

        private void A26_b_Performance_DataInitialize(object sender, EventArgs e)
        {
            
            this.Fields.Add("FundName");
            this.Fields.Add("Min");
            this.Fields.Add("Max");
            this.Fields.Add("BenchMark");
            counter = 0;
        }

        private void A26_b_Performance_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // With no funds, counter 0 equals Count 0, so the first fetch ends the data and only
            // the header and footer print.
            if (counter == investments.Count) {
                eArgs.EOF = true;
                return; 
            }
            if (counter > -1) {
                
                string fundText = investments[counter].InvestmentFundCode.Text;
                int bracketIndex = fundText.IndexOf("(");
                // Drops the bracketed suffix and the character before it. For "Growth Fund (GF)"
                // the bracket is at 12, so this gives "Growth Fund". Text that starts with "(" or
                // has none is used whole.
                this.Fields["FundName"].Value = bracketIndex > 0 ? fundText.Substring(0, bracketIndex - 1) : fundText;
                this.Fields["Min"].Value = "Not Applicable";
                this.Fields["Max"].Value = "Not Applicable";
                this.Fields["BenchMark"].Value = "Not Applicable";
                eArgs.EOF = false;
            }
            counter++;
                
                }
        
 
        #endregion

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Stretches the left and right border lines down to the bottom rule, so each row's box
            // stays closed.
            this.line14.Y2 = line9.Y2 ;
            this.line12.Y2 = line9.Y2;

            
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReport Designer generated code
        /// <summary>
        /// The column dividers sit at x 2.86, 4.091 and 5.18 inches in both the header and the
        /// detail section, so a change to one must be made in both.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A26_b_Performance));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.fldFundName = new DataDynamics.ActiveReports.TextBox();
            this.fldMin = new DataDynamics.ActiveReports.TextBox();
            this.fldMax = new DataDynamics.ActiveReports.TextBox();
            this.fldBenchMark = new DataDynamics.ActiveReports.TextBox();
            this.ghPerformance = new DataDynamics.ActiveReports.GroupHeader();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenchMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.fldFundName,
            this.fldMin,
            this.fldMax,
            this.fldBenchMark});
            this.detail.Height = 0.28F;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.01F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.27F;
            this.line9.Width = 7.37F;
            this.line9.X1 = 0.01F;
            this.line9.X2 = 7.38F;
            this.line9.Y1 = 0.27F;
            this.line9.Y2 = 0.27F;
            // 
            // line10
            // 
            this.line10.Height = 0.271F;
            this.line10.Left = 2.86F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 2.86F;
            this.line10.X2 = 2.86F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0.271F;
            // 
            // line11
            // 
            this.line11.Height = 0.27F;
            this.line11.Left = 5.18F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 5.18F;
            this.line11.X2 = 5.18F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.27F;
            // 
            // line12
            // 
            this.line12.Height = 0.2699998F;
            this.line12.Left = 7.38F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 2.086163E-07F;
            this.line12.Width = 0F;
            this.line12.X1 = 7.38F;
            this.line12.X2 = 7.38F;
            this.line12.Y1 = 2.086163E-07F;
            this.line12.Y2 = 0.27F;
            // 
            // line13
            // 
            this.line13.Height = 0.2699998F;
            this.line13.Left = 4.091F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 4.091F;
            this.line13.X2 = 4.091F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.2699998F;
            // 
            // line14
            // 
            this.line14.Height = 0.2699998F;
            this.line14.Left = 0.01000023F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 2.086163E-07F;
            this.line14.Width = 0F;
            this.line14.X1 = 0.01000023F;
            this.line14.X2 = 0.01000023F;
            this.line14.Y1 = 2.086163E-07F;
            this.line14.Y2 = 0.27F;
            // 
            // fldFundName
            // 
            this.fldFundName.DataField = "FundName";
            this.fldFundName.Height = 0.2F;
            this.fldFundName.Left = 0.05F;
            this.fldFundName.Name = "fldFundName";
            this.fldFundName.Text = "Fund Name";
            this.fldFundName.Top = 0.02F;
            this.fldFundName.Width = 2.78F;
            // 
            // fldMin
            // 
            this.fldMin.DataField = "Min";
            this.fldMin.Height = 0.2F;
            this.fldMin.Left = 2.9F;
            this.fldMin.Name = "fldMin";
            this.fldMin.Text = "Not Applicable";
            this.fldMin.Top = 0.02F;
            this.fldMin.Width = 0.9909995F;
            // 
            // fldMax
            // 
            this.fldMax.DataField = "Max";
            this.fldMax.Height = 0.2F;
            this.fldMax.Left = 4.121F;
            this.fldMax.Name = "fldMax";
            this.fldMax.Text = "Not Applicable";
            this.fldMax.Top = 0.02000024F;
            this.fldMax.Width = 0.9909995F;
            // 
            // fldBenchMark
            // 
            this.fldBenchMark.DataField = "BenchMark";
            this.fldBenchMark.Height = 0.2F;
            this.fldBenchMark.Left = 5.22F;
            this.fldBenchMark.Name = "fldBenchMark";
            this.fldBenchMark.Text = "Not Applicable";
            this.fldBenchMark.Top = 0.02F;
            this.fldBenchMark.Width = 2.17F;
            // 
            // ghPerformance
            // 
            this.ghPerformance.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label5,
            this.label2,
            this.label4,
            this.label3,
            this.line1,
            this.line2,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line3,
            this.label6,
            this.line8});
            this.ghPerformance.Height = 0.78F;
            this.ghPerformance.Name = "ghPerformance";
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.07F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; text-decoration: underline";
            this.label1.Text = "Performance Fee";
            this.label1.Top = 0.28F;
            this.label1.Width = 7.28F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.22F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: left; text-decoration: underline";
            this.label5.Text = "Benchmark Performance Fee";
            this.label5.Top = 0.534F;
            this.label5.Width = 2.18F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.05F;
            this.label2.Name = "label2";
            this.label2.Style = "text-decoration: underline";
            this.label2.Text = "Fund name";
            this.label2.Top = 0.5339998F;
            this.label2.Width = 1F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.121F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: left; text-decoration: underline";
            this.label4.Text = "Maximum";
            this.label4.Top = 0.534F;
            this.label4.Width = 0.9909995F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.9F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: left; text-decoration: underline";
            this.label3.Text = "Minimum";
            this.label3.Top = 0.5339998F;
            this.label3.Width = 0.9909995F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.01F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5099998F;
            this.line1.Width = 7.37F;
            this.line1.X1 = 0.01F;
            this.line1.X2 = 7.38F;
            this.line1.Y1 = 0.5099998F;
            this.line1.Y2 = 0.5099998F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.01F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.774F;
            this.line2.Width = 7.37F;
            this.line2.X1 = 0.01F;
            this.line2.X2 = 7.38F;
            this.line2.Y1 = 0.774F;
            this.line2.Y2 = 0.774F;
            // 
            // line4
            // 
            this.line4.Height = 0.2600001F;
            this.line4.Left = 2.86F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.5100001F;
            this.line4.Width = 0F;
            this.line4.X1 = 2.86F;
            this.line4.X2 = 2.86F;
            this.line4.Y1 = 0.5100001F;
            this.line4.Y2 = 0.7700002F;
            // 
            // line5
            // 
            this.line5.Height = 0.2600002F;
            this.line5.Left = 5.18F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.5099998F;
            this.line5.Width = 0F;
            this.line5.X1 = 5.18F;
            this.line5.X2 = 5.18F;
            this.line5.Y1 = 0.5099998F;
            this.line5.Y2 = 0.77F;
            // 
            // line6
            // 
            this.line6.Height = 0.485F;
            this.line6.Left = 7.38F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.285F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.38F;
            this.line6.X2 = 7.38F;
            this.line6.Y1 = 0.285F;
            this.line6.Y2 = 0.77F;
            // 
            // line7
            // 
            this.line7.Height = 0.2599999F;
            this.line7.Left = 4.091F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.5099998F;
            this.line7.Width = 0F;
            this.line7.X1 = 4.091F;
            this.line7.X2 = 4.091F;
            this.line7.Y1 = 0.5099998F;
            this.line7.Y2 = 0.7699997F;
            // 
            // line3
            // 
            this.line3.Height = 0.485F;
            this.line3.Left = 0.01F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.285F;
            this.line3.Width = 0F;
            this.line3.X1 = 0.01F;
            this.line3.X2 = 0.01F;
            this.line3.Y1 = 0.285F;
            this.line3.Y2 = 0.77F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.05F;
            this.label6.Name = "label6";
            this.label6.Style = "text-decoration: underline";
            this.label6.Text = "Fund and Benchmark Performance Fees";
            this.label6.Top = 0.01F;
            this.label6.Width = 6.177F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0.01F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.28F;
            this.line8.Width = 7.37F;
            this.line8.X1 = 0.01F;
            this.line8.X2 = 7.38F;
            this.line8.Y1 = 0.28F;
            this.line8.Y2 = 0.28F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // A26_b_Performance
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghPerformance);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A26_b_Performance_FetchData);
            this.DataInitialize += new System.EventHandler(this.A26_b_Performance_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenchMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
