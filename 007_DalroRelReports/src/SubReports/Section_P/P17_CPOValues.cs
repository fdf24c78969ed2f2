/*
 * Renders an ActiveReports table with one row per entry in
 * CurrentQuote.ProductRuleValues.CPOValuesList. The constructor stores the quote and annexure
 * number, builds the layout, and fills the annexure caption. When the report runs, DataInitialize
 * declares six unbound fields and sets the row counter to 0. Each FetchData call then formats the
 * entry at the counter into those fields, which text boxes in the detail section show, until the
 * counter reaches the list count.
 */
#region Using directives

using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P17_CPOValues : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private Line Line1;
        private TextBox fldAnnexure;
        private Label lblNote;
        private Label label2;
        private Line line11;
        private TextBox txtAge;
        private TextBox txtGrossAnnuity;
        private TextBox txtNetAnnuityWithIncomeBoost;
        private TextBox txtCapitalPresWithIncomeBoost;
        private TextBox txtNetAnnuityNoIncomeBoost;
        private TextBox txtCapitalPresNoIncomeBoost;
        private Line line12;
        private Line line13;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private Line line18;
        private Label lblAge;
        private Line line2;
        private Line line3;
        private Label lblGrossAnnuity;
        private Label lblNetAnnuityWithIncomeBoost;
        private Label lblCapitalPresWithIncomeBoost;
        private Label lblNetAnnuityNoIncomeBoost;
        private Label lblCapitalPresNoIncomeBoost;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private Line line8;
        private Line line9;
        private Line line10;
        private TextBox lblCPOHeader;
        /// <summary>
        /// Index of the next list entry FetchData will output; it starts at -1 and DataInitialize
        /// sets it to 0.
        /// </summary>
        int counter = -1;
        private int m_annexureNb;

        /// <summary>
        /// InitializeComponent must run before PopulateData, because PopulateData writes to
        /// fldAnnexure, which InitializeComponent creates.
        /// </summary>
        public P17_CPOValues(Quote quote, int annexureNb)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
        }

        /// <summary>
        /// The field names must match the DataField values set on the detail text boxes, or those
        /// boxes stay empty.
        /// </summary>
        private void P17_CPOValues_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("Age");
            Fields.Add("GrossAnnuity");
            Fields.Add("NetAnnuityWithIncomeBoost");
            Fields.Add("CapitalPresWithIncomeBoost");
            Fields.Add("NetAnnuityNoIncomeBoost");
            Fields.Add("CapitalPresNoIncomeBoost");

            counter = 0;
        }

        /// <summary>
        /// With a two-entry list, the first call outputs entry 0 and sets the counter to 1, the
        /// second outputs entry 1 and sets it to 2, and the third sets EOF. An empty list ends at
        /// the first call with no rows.
        /// </summary>
        private void P17_CPOValues_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            if (counter == CurrentQuote.ProductRuleValues.CPOValuesList.Count)
            {
                eArgs.EOF = true;
                return;
            }
            // While the counter is negative, no fields are filled and the counter only moves up to
            // 0.
            if (counter > -1)
            {
                Fields["Age"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].Age.ToString("##0");
                Fields["GrossAnnuity"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].GrossIncome.ToString("# ### ##0.00");
                Fields["NetAnnuityWithIncomeBoost"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].NettIncomeWithIncomeBoost.ToString("# ### ##0.00");
                // An amount of 1500000 with a row percentage of 80 shows as "1 500 000.00 (80%)".
                Fields["CapitalPresWithIncomeBoost"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].CapitalPreservationAmtWithIncomeBoost.ToString("# ### ##0.00") + " (" + CurrentQuote.ProductRuleValues.CPOValuesList[counter].CapitalPreservationPercent.ToString("##0") + "%)";
                Fields["NetAnnuityNoIncomeBoost"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].NettIncomeNoIncomeBoost.ToString("# ### ##0.00");
                // The percentage comes from the quote, not the row, so every row shows the same
                // value.
                Fields["CapitalPresNoIncomeBoost"].Value = CurrentQuote.ProductRuleValues.CPOValuesList[counter].CapitalPreservationAmtNoIncomeBoost.ToString("# ### ##0.00") + " (" + CurrentQuote.CapitalPreservationPercentage.ToString("#0") + "%)";

                eArgs.EOF = false;
            }
            counter++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Builds a group header with the titles and column headings, a detail row with grid lines,
        /// and a footer with notes, then hooks up the data events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P17_CPOValues));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.txtAge = new DataDynamics.ActiveReports.TextBox();
            this.txtGrossAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.txtNetAnnuityWithIncomeBoost = new DataDynamics.ActiveReports.TextBox();
            this.txtCapitalPresWithIncomeBoost = new DataDynamics.ActiveReports.TextBox();
            this.txtNetAnnuityNoIncomeBoost = new DataDynamics.ActiveReports.TextBox();
            this.txtCapitalPresNoIncomeBoost = new DataDynamics.ActiveReports.TextBox();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.line16 = new DataDynamics.ActiveReports.Line();
            this.line17 = new DataDynamics.ActiveReports.Line();
            this.line18 = new DataDynamics.ActiveReports.Line();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblAge = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.lblGrossAnnuity = new DataDynamics.ActiveReports.Label();
            this.lblNetAnnuityWithIncomeBoost = new DataDynamics.ActiveReports.Label();
            this.lblCapitalPresWithIncomeBoost = new DataDynamics.ActiveReports.Label();
            this.lblNetAnnuityNoIncomeBoost = new DataDynamics.ActiveReports.Label();
            this.lblCapitalPresNoIncomeBoost = new DataDynamics.ActiveReports.Label();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.lblCPOHeader = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblNote = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAnnuityWithIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalPresWithIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAnnuityNoIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalPresNoIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuityWithIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalPresWithIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuityNoIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalPresNoIncomeBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPOHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line11,
            this.txtAge,
            this.txtGrossAnnuity,
            this.txtNetAnnuityWithIncomeBoost,
            this.txtCapitalPresWithIncomeBoost,
            this.txtNetAnnuityNoIncomeBoost,
            this.txtCapitalPresNoIncomeBoost,
            this.line12,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.line17,
            this.line18});
            this.detail.Height = 0.33F;
            this.detail.Name = "detail";
            // 
            // line11
            // 
            this.line11.Height = 0.32F;
            this.line11.Left = 0.06F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0.001999382F;
            this.line11.X1 = 0.06F;
            this.line11.X2 = 0.06199938F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.32F;
            // 
            // txtAge
            // 
            this.txtAge.DataField = "Age";
            this.txtAge.Height = 0.2F;
            this.txtAge.Left = 0.097F;
            this.txtAge.Name = "txtAge";
            this.txtAge.Style = "text-align: center";
            this.txtAge.Text = "999";
            this.txtAge.Top = 0.067F;
            this.txtAge.Width = 0.384F;
            // 
            // txtGrossAnnuity
            // 
            this.txtGrossAnnuity.DataField = "GrossAnnuity";
            this.txtGrossAnnuity.Height = 0.2F;
            this.txtGrossAnnuity.Left = 0.529F;
            this.txtGrossAnnuity.Name = "txtGrossAnnuity";
            this.txtGrossAnnuity.Style = "text-align: right";
            this.txtGrossAnnuity.Text = "textBox1";
            this.txtGrossAnnuity.Top = 0.067F;
            this.txtGrossAnnuity.Width = 1.235F;
            // 
            // txtNetAnnuityWithIncomeBoost
            // 
            this.txtNetAnnuityWithIncomeBoost.DataField = "NetAnnuityWithIncomeBoost";
            this.txtNetAnnuityWithIncomeBoost.Height = 0.2F;
            this.txtNetAnnuityWithIncomeBoost.Left = 1.896F;
            this.txtNetAnnuityWithIncomeBoost.Name = "txtNetAnnuityWithIncomeBoost";
            this.txtNetAnnuityWithIncomeBoost.Style = "text-align: right";
            this.txtNetAnnuityWithIncomeBoost.Text = "textBox1";
            this.txtNetAnnuityWithIncomeBoost.Top = 0.067F;
            this.txtNetAnnuityWithIncomeBoost.Width = 1.063F;
            // 
            // txtCapitalPresWithIncomeBoost
            // 
            this.txtCapitalPresWithIncomeBoost.DataField = "CapitalPresWithIncomeBoost";
            this.txtCapitalPresWithIncomeBoost.Height = 0.2F;
            this.txtCapitalPresWithIncomeBoost.Left = 3.069F;
            this.txtCapitalPresWithIncomeBoost.Name = "txtCapitalPresWithIncomeBoost";
            this.txtCapitalPresWithIncomeBoost.Style = "text-align: right";
            this.txtCapitalPresWithIncomeBoost.Text = "textBox1";
            this.txtCapitalPresWithIncomeBoost.Top = 0.067F;
            this.txtCapitalPresWithIncomeBoost.Width = 1.448F;
            // 
            // txtNetAnnuityNoIncomeBoost
            // 
            this.txtNetAnnuityNoIncomeBoost.DataField = "NetAnnuityNoIncomeBoost";
            this.txtNetAnnuityNoIncomeBoost.Height = 0.2F;
            this.txtNetAnnuityNoIncomeBoost.Left = 4.71F;
            this.txtNetAnnuityNoIncomeBoost.Name = "txtNetAnnuityNoIncomeBoost";
            this.txtNetAnnuityNoIncomeBoost.Style = "text-align: right";
            this.txtNetAnnuityNoIncomeBoost.Text = "textBox1";
            this.txtNetAnnuityNoIncomeBoost.Top = 0.067F;
            this.txtNetAnnuityNoIncomeBoost.Width = 1.16F;
            // 
            // txtCapitalPresNoIncomeBoost
            // 
            this.txtCapitalPresNoIncomeBoost.DataField = "CapitalPresNoIncomeBoost";
            this.txtCapitalPresNoIncomeBoost.Height = 0.2F;
            this.txtCapitalPresNoIncomeBoost.Left = 6.02F;
            this.txtCapitalPresNoIncomeBoost.Name = "txtCapitalPresNoIncomeBoost";
            this.txtCapitalPresNoIncomeBoost.Style = "text-align: right";
            this.txtCapitalPresNoIncomeBoost.Text = "textBox1";
            this.txtCapitalPresNoIncomeBoost.Top = 0.067F;
            this.txtCapitalPresNoIncomeBoost.Width = 1.49F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0.06F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.32F;
            this.line12.Width = 7.5F;
            this.line12.X1 = 0.06F;
            this.line12.X2 = 7.56F;
            this.line12.Y1 = 0.32F;
            this.line12.Y2 = 0.32F;
            // 
            // line13
            // 
            this.line13.Height = 0.32F;
            this.line13.Left = 0.482F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 1.192093E-07F;
            this.line13.Width = 0.001999319F;
            this.line13.X1 = 0.482F;
            this.line13.X2 = 0.4839993F;
            this.line13.Y1 = 1.192093E-07F;
            this.line13.Y2 = 0.3200001F;
            // 
            // line14
            // 
            this.line14.Height = 0.32F;
            this.line14.Left = 1.834F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 1.192093E-07F;
            this.line14.Width = 0.001999021F;
            this.line14.X1 = 1.834F;
            this.line14.X2 = 1.835999F;
            this.line14.Y1 = 1.192093E-07F;
            this.line14.Y2 = 0.3200001F;
            // 
            // line15
            // 
            this.line15.Height = 0.32F;
            this.line15.Left = 3.007F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 1.192093E-07F;
            this.line15.Width = 0.002000093F;
            this.line15.X1 = 3.007F;
            this.line15.X2 = 3.009F;
            this.line15.Y1 = 1.192093E-07F;
            this.line15.Y2 = 0.3200001F;
            // 
            // line16
            // 
            this.line16.Height = 0.32F;
            this.line16.Left = 4.678F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0F;
            this.line16.Width = 0.001999855F;
            this.line16.X1 = 4.678F;
            this.line16.X2 = 4.68F;
            this.line16.Y1 = 0F;
            this.line16.Y2 = 0.32F;
            // 
            // line17
            // 
            this.line17.Height = 0.32F;
            this.line17.Left = 5.958F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0F;
            this.line17.Width = 0.002000809F;
            this.line17.X1 = 5.958F;
            this.line17.X2 = 5.960001F;
            this.line17.Y1 = 0F;
            this.line17.Y2 = 0.32F;
            // 
            // line18
            // 
            this.line18.Height = 0.32F;
            this.line18.Left = 7.56F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0F;
            this.line18.Width = 0.001998901F;
            this.line18.X1 = 7.56F;
            this.line18.X2 = 7.561999F;
            this.line18.Y1 = 0F;
            this.line18.Y2 = 0.32F;
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.fldAnnexure,
            this.lblAge,
            this.line2,
            this.line3,
            this.lblGrossAnnuity,
            this.lblNetAnnuityWithIncomeBoost,
            this.lblCapitalPresWithIncomeBoost,
            this.lblNetAnnuityNoIncomeBoost,
            this.lblCapitalPresNoIncomeBoost,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.lblCPOHeader});
            this.ghHeader1.Height = 1.33F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.06F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0.06F;
            this.Line1.X2 = 7.56F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.06F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.015625F;
            this.fldAnnexure.Width = 1.5F;
            // 
            // lblAge
            // 
            this.lblAge.Height = 0.2F;
            this.lblAge.HyperLink = null;
            this.lblAge.Left = 0.097F;
            this.lblAge.Name = "lblAge";
            this.lblAge.Style = "font-weight: bold; text-align: center";
            this.lblAge.Text = "Age";
            this.lblAge.Top = 0.79F;
            this.lblAge.Width = 0.384F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.06F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.7399999F;
            this.line2.Width = 7.5F;
            this.line2.X1 = 0.06F;
            this.line2.X2 = 7.56F;
            this.line2.Y1 = 0.7399999F;
            this.line2.Y2 = 0.7399999F;
            // 
            // line3
            // 
            this.line3.Height = 0.5800002F;
            this.line3.Left = 0.06F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.7499999F;
            this.line3.Width = 0.001999382F;
            this.line3.X1 = 0.06F;
            this.line3.X2 = 0.06199938F;
            this.line3.Y1 = 0.7499999F;
            this.line3.Y2 = 1.33F;
            // 
            // lblGrossAnnuity
            // 
            this.lblGrossAnnuity.Height = 0.34F;
            this.lblGrossAnnuity.HyperLink = null;
            this.lblGrossAnnuity.Left = 0.529F;
            this.lblGrossAnnuity.Name = "lblGrossAnnuity";
            this.lblGrossAnnuity.Style = "font-weight: bold; text-align: center";
            this.lblGrossAnnuity.Text = "Gross income*";
            this.lblGrossAnnuity.Top = 0.79F;
            this.lblGrossAnnuity.Width = 1.235F;
            // 
            // lblNetAnnuityWithIncomeBoost
            // 
            this.lblNetAnnuityWithIncomeBoost.Height = 0.5000001F;
            this.lblNetAnnuityWithIncomeBoost.HyperLink = null;
            this.lblNetAnnuityWithIncomeBoost.Left = 1.896F;
            this.lblNetAnnuityWithIncomeBoost.Name = "lblNetAnnuityWithIncomeBoost";
            this.lblNetAnnuityWithIncomeBoost.Style = "font-weight: bold; text-align: center";
            this.lblNetAnnuityWithIncomeBoost.Text = "Net income with Income Boost option";
            this.lblNetAnnuityWithIncomeBoost.Top = 0.79F;
            this.lblNetAnnuityWithIncomeBoost.Width = 1.063F;
            // 
            // lblCapitalPresWithIncomeBoost
            // 
            this.lblCapitalPresWithIncomeBoost.Height = 0.5000001F;
            this.lblCapitalPresWithIncomeBoost.HyperLink = null;
            this.lblCapitalPresWithIncomeBoost.Left = 3.069F;
            this.lblCapitalPresWithIncomeBoost.Name = "lblCapitalPresWithIncomeBoost";
            this.lblCapitalPresWithIncomeBoost.Style = "font-weight: bold; text-align: center";
            this.lblCapitalPresWithIncomeBoost.Text = "Capital preservation percentage with Income Boost option";
            this.lblCapitalPresWithIncomeBoost.Top = 0.79F;
            this.lblCapitalPresWithIncomeBoost.Width = 1.508F;
            // 
            // lblNetAnnuityNoIncomeBoost
            // 
            this.lblNetAnnuityNoIncomeBoost.Height = 0.5000001F;
            this.lblNetAnnuityNoIncomeBoost.HyperLink = null;
            this.lblNetAnnuityNoIncomeBoost.Left = 4.71F;
            this.lblNetAnnuityNoIncomeBoost.Name = "lblNetAnnuityNoIncomeBoost";
            this.lblNetAnnuityNoIncomeBoost.Style = "font-weight: bold; text-align: center";
            this.lblNetAnnuityNoIncomeBoost.Text = "Net income without Income Boost option";
            this.lblNetAnnuityNoIncomeBoost.Top = 0.79F;
            this.lblNetAnnuityNoIncomeBoost.Width = 1.16F;
            // 
            // lblCapitalPresNoIncomeBoost
            // 
            this.lblCapitalPresNoIncomeBoost.Height = 0.5000001F;
            this.lblCapitalPresNoIncomeBoost.HyperLink = null;
            this.lblCapitalPresNoIncomeBoost.Left = 6.02F;
            this.lblCapitalPresNoIncomeBoost.Name = "lblCapitalPresNoIncomeBoost";
            this.lblCapitalPresNoIncomeBoost.Style = "font-weight: bold; text-align: center";
            this.lblCapitalPresNoIncomeBoost.Text = "Capital preservation percentage without Income Boost option";
            this.lblCapitalPresNoIncomeBoost.Top = 0.79F;
            this.lblCapitalPresNoIncomeBoost.Width = 1.49F;
            // 
            // line4
            // 
            this.line4.Height = 0.59F;
            this.line4.Left = 0.482F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.74F;
            this.line4.Width = 0.001999319F;
            this.line4.X1 = 0.482F;
            this.line4.X2 = 0.4839993F;
            this.line4.Y1 = 0.74F;
            this.line4.Y2 = 1.33F;
            // 
            // line5
            // 
            this.line5.Height = 0.59F;
            this.line5.Left = 1.834F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.74F;
            this.line5.Width = 0.001999021F;
            this.line5.X1 = 1.834F;
            this.line5.X2 = 1.835999F;
            this.line5.Y1 = 0.74F;
            this.line5.Y2 = 1.33F;
            // 
            // line6
            // 
            this.line6.Height = 0.59F;
            this.line6.Left = 3.007F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.74F;
            this.line6.Width = 0.002000093F;
            this.line6.X1 = 3.007F;
            this.line6.X2 = 3.009F;
            this.line6.Y1 = 0.74F;
            this.line6.Y2 = 1.33F;
            // 
            // line7
            // 
            this.line7.Height = 0.59F;
            this.line7.Left = 4.678F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.74F;
            this.line7.Width = 0.001999855F;
            this.line7.X1 = 4.678F;
            this.line7.X2 = 4.68F;
            this.line7.Y1 = 0.74F;
            this.line7.Y2 = 1.33F;
            // 
            // line8
            // 
            this.line8.Height = 0.5900002F;
            this.line8.Left = 5.958F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.7399999F;
            this.line8.Width = 0.001999855F;
            this.line8.X1 = 5.958F;
            this.line8.X2 = 5.96F;
            this.line8.Y1 = 0.7399999F;
            this.line8.Y2 = 1.33F;
            // 
            // line9
            // 
            this.line9.Height = 0.5900002F;
            this.line9.Left = 7.56F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.7399999F;
            this.line9.Width = 0.001999855F;
            this.line9.X1 = 7.56F;
            this.line9.X2 = 7.562F;
            this.line9.Y1 = 0.7399999F;
            this.line9.Y2 = 1.33F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0.06F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 1.326F;
            this.line10.Width = 7.5F;
            this.line10.X1 = 0.06F;
            this.line10.X2 = 7.56F;
            this.line10.Y1 = 1.326F;
            this.line10.Y2 = 1.326F;
            // 
            // lblCPOHeader
            // 
            this.lblCPOHeader.Height = 0.447F;
            this.lblCPOHeader.Left = 0.7450001F;
            this.lblCPOHeader.Name = "lblCPOHeader";
            this.lblCPOHeader.Style = "font-family: BaseNine; font-size: 12pt; font-weight: bold; text-align: center; v" +
                "ertical-align: bottom; ddo-char-set: 1";
            this.lblCPOHeader.Text = "This table shows the effect of the Income Boost option on the net income and the" +
                " capital preservation percentage";
            this.lblCPOHeader.Top = 0.264F;
            this.lblCPOHeader.Width = 5.72F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNote,
            this.label2});
            this.gfFooter1.Height = 0.8333334F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // lblNote
            // 
            this.lblNote.Height = 0.2F;
            this.lblNote.HyperLink = null;
            this.lblNote.Left = 0.062F;
            this.lblNote.Name = "lblNote";
            this.lblNote.Style = "text-decoration: none";
            this.lblNote.Text = "*Tax may affect your income";
            this.lblNote.Top = 0F;
            this.lblNote.Width = 7.478001F;
            // 
            // label2
            // 
            this.label2.Height = 0.5000001F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.062F;
            this.label2.Name = "label2";
            this.label2.Style = global::DalroRel.Reports.ReportsRes.String1;
            this.label2.Text = resources.GetString("label2.Text");
            this.label2.Top = 0.2F;
            this.label2.Width = 7.5F;
            // 
            // P17_CPOValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
                        "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P17_CPOValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P17_CPOValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAnnuityWithIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalPresWithIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetAnnuityNoIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalPresNoIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuityWithIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalPresWithIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuityNoIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalPresNoIncomeBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCPOHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
