/*
 * Builds an ActiveReports sub-report that prints a single row of low-inflation retirement figures
 * taken from one Quote. The constructor stores the quote, builds the layout and then calls
 * PopulateData, which sets the heading and column label texts. When the report runs,
 * DataInitialize registers five named fields and resets counter. FetchData then fills those fields
 * on its first call and signals end of data on the next call. Any amount equal to zero is printed
 * as "-".
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports; 
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports
{
    /// <summary>
    /// Low Inflation Retirement Benefit sub report class 
    /// </summary>
    public class A6_Sub_RetireBenefit1 : AbstractReport
    {
        /// <summary>
        /// A6_Sub_RetireBenefit1
        /// </summary>
        /// <param name="quote"></param>
        public A6_Sub_RetireBenefit1(Quote quote)
        {
            // CurrentQuote must be set before PopulateData runs, and InitializeComponent must run
            // before it too, because PopulateData reads the quote and writes to labels created
            // there.
            CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }      

        /// <summary>
        /// Counter value is used in the fetch data event to determine 
        /// when all the records of the data source have been parsed
        /// </summary>
        private int counter = -1;

        /// <summary>
        /// Data Initialize event for the report
        /// </summary>
        private void A6_Sub_RetireBenefit1_DataInitialize(object sender, EventArgs eArgs)
        {
            // These names must match the DataField values of the detail text boxes, or those boxes
            // print nothing.
            Fields.Add("PensionAge");
            Fields.Add("LowFundValue");
            Fields.Add("LowFullPensionValue");
            Fields.Add("LowOneThirdCashValue");
            Fields.Add("LowReducedPensionValue");

            // Resetting to 0 here means the first FetchData call supplies the row even if the
            // report is run again.
            counter = 0;
        }

        /// <summary>
        /// Fetch data event of the report
        /// </summary>
        private void A6_Sub_RetireBenefit1_FetchData(object sender, FetchEventArgs eArgs)
        {
            // EOF is necessary to tell the report when to stop looping through records 
            if (counter > 0)
            {
                // Reached on the second call, when counter is 1, so exactly one detail row is
                // printed.
                eArgs.EOF = true;
                return;
            }

            #region set data source for the Retirement Benefit

            this.Fields["PensionAge"].Value = CurrentQuote.RetirementBenefitList.LowBenefit.Year;

            // The maturity value is read from the first entry of MaturityValues, not from
            // LowBenefit.
            if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].LowValue == 0)
            {
                this.Fields["LowFundValue"].Value = "-";
            }
            else
            {
                this.Fields["LowFundValue"].Value = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].LowValue.ToString();
            }

            if (CurrentQuote.RetirementBenefitList.LowBenefit.FullMonthlyPension == 0)
            {
                this.Fields["LowFullPensionValue"].Value = "-";
            }
            else
            {
                this.Fields["LowFullPensionValue"].Value = CurrentQuote.RetirementBenefitList.LowBenefit.FullMonthlyPension.ToString(); 
            }

            // The 1/3 cash figure is blanked to "-" when any one of the three amounts is zero, not
            // only when the cash amount itself is zero.
            if (CurrentQuote.RetirementBenefitList.LowBenefit.ThirdCash == 0 || CurrentQuote.RetirementBenefitList.LowBenefit.FullMonthlyPension == 0 || CurrentQuote.RetirementBenefitList.LowBenefit.ReducedMonthlyPension == 0)
            {
                this.Fields["LowOneThirdCashValue"].Value = "-";
            }
            else
            {
                this.Fields["LowOneThirdCashValue"].Value =  CurrentQuote.RetirementBenefitList.LowBenefit.ThirdCash.ToString();
            }

            if (CurrentQuote.RetirementBenefitList.LowBenefit.ReducedMonthlyPension == 0)
            {
                Fields["LowReducedPensionValue"].Value = "-";
            }
            else
            {
                Fields["LowReducedPensionValue"].Value = CurrentQuote.RetirementBenefitList.LowBenefit.ReducedMonthlyPension.ToString();
            }

            #endregion

            // Handing over this row and raising counter to 1 makes the next call take the EOF
            // branch.
            eArgs.EOF = false;
            counter++;
        }

        /// <summary>
        /// Report start event of the report
        /// </summary>
        private void A6_Sub_RetireBenefit1_ReportStart(object sender, EventArgs eArgs)
        {
        }

        #region ActiveReports Designer generated code
        private GroupHeader ghRetireBnf1;
        private Label lblAgeLastBday1;
        private Label lblMatValue1;
        private Label lblFullMonthlyPension1;
        private Label lblThirdCash1;
        private Label lblReducedMonthlyPension1;
        private Label lblAssumeLow;
        private Detail Detail;
        private TextBox fldMatValue1;
        private TextBox fldThirdCash1;
        private TextBox fldReducedMonthlyPension1;
        private TextBox fldFullMonthlyPension1;
        private TextBox fldAgeLastBday1;
        private GroupFooter gfRetireBnf1; 


        /// <summary>
        /// Builds a header section holding the scenario heading and column labels, a detail section
        /// with five text boxes bound to the fields, and a footer with zero height. The event
        /// handlers are attached only at the end of this method.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A6_Sub_RetireBenefit1));
            this.ghRetireBnf1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblAgeLastBday1 = new DataDynamics.ActiveReports.Label();
            this.lblMatValue1 = new DataDynamics.ActiveReports.Label();
            this.lblFullMonthlyPension1 = new DataDynamics.ActiveReports.Label();
            this.lblThirdCash1 = new DataDynamics.ActiveReports.Label();
            this.lblReducedMonthlyPension1 = new DataDynamics.ActiveReports.Label();
            this.lblAssumeLow = new DataDynamics.ActiveReports.Label();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldMatValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldThirdCash1 = new DataDynamics.ActiveReports.TextBox();
            this.fldReducedMonthlyPension1 = new DataDynamics.ActiveReports.TextBox();
            this.fldFullMonthlyPension1 = new DataDynamics.ActiveReports.TextBox();
            this.fldAgeLastBday1 = new DataDynamics.ActiveReports.TextBox();
            this.gfRetireBnf1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblAgeLastBday1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullMonthlyPension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThirdCash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReducedMonthlyPension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumeLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldThirdCash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReducedMonthlyPension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFullMonthlyPension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAgeLastBday1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ghRetireBnf1
            // 
            this.ghRetireBnf1.CanShrink = true;
            this.ghRetireBnf1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAgeLastBday1,
            this.lblMatValue1,
            this.lblFullMonthlyPension1,
            this.lblThirdCash1,
            this.lblReducedMonthlyPension1,
            this.lblAssumeLow});
            this.ghRetireBnf1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghRetireBnf1.Height = 0.6131945F;
            this.ghRetireBnf1.Name = "ghRetireBnf1";
            // 
            // lblAgeLastBday1
            // 
            this.lblAgeLastBday1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAgeLastBday1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAgeLastBday1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAgeLastBday1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAgeLastBday1.Border.RightColor = System.Drawing.Color.Black;
            this.lblAgeLastBday1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAgeLastBday1.Border.TopColor = System.Drawing.Color.Black;
            this.lblAgeLastBday1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAgeLastBday1.Height = 0.36875F;
            this.lblAgeLastBday1.HyperLink = null;
            this.lblAgeLastBday1.Left = 0F;
            this.lblAgeLastBday1.Name = "lblAgeLastBday1";
            this.lblAgeLastBday1.Style = "text-decoration: underline; ";
            this.lblAgeLastBday1.Text = "Age last birthday";
            this.lblAgeLastBday1.Top = 0.25F;
            this.lblAgeLastBday1.Width = 1.172917F;
            // 
            // lblMatValue1
            // 
            this.lblMatValue1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMatValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValue1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMatValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValue1.Border.RightColor = System.Drawing.Color.Black;
            this.lblMatValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValue1.Border.TopColor = System.Drawing.Color.Black;
            this.lblMatValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValue1.Height = 0.36875F;
            this.lblMatValue1.HyperLink = null;
            this.lblMatValue1.Left = 1.402083F;
            this.lblMatValue1.Name = "lblMatValue1";
            this.lblMatValue1.Style = "text-decoration: underline; text-align: right; ";
            this.lblMatValue1.Text = "Maturity value";
            this.lblMatValue1.Top = 0.25F;
            this.lblMatValue1.Width = 1.189583F;
            // 
            // lblFullMonthlyPension1
            // 
            this.lblFullMonthlyPension1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFullMonthlyPension1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFullMonthlyPension1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFullMonthlyPension1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFullMonthlyPension1.Border.RightColor = System.Drawing.Color.Black;
            this.lblFullMonthlyPension1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFullMonthlyPension1.Border.TopColor = System.Drawing.Color.Black;
            this.lblFullMonthlyPension1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFullMonthlyPension1.Height = 0.3645833F;
            this.lblFullMonthlyPension1.HyperLink = null;
            this.lblFullMonthlyPension1.Left = 2.902083F;
            this.lblFullMonthlyPension1.Name = "lblFullMonthlyPension1";
            this.lblFullMonthlyPension1.Style = "text-decoration: underline; text-align: right; ";
            this.lblFullMonthlyPension1.Text = "Full monthly pension";
            this.lblFullMonthlyPension1.Top = 0.25F;
            this.lblFullMonthlyPension1.Width = 1.302083F;
            // 
            // lblThirdCash1
            // 
            this.lblThirdCash1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblThirdCash1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblThirdCash1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblThirdCash1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblThirdCash1.Border.RightColor = System.Drawing.Color.Black;
            this.lblThirdCash1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblThirdCash1.Border.TopColor = System.Drawing.Color.Black;
            this.lblThirdCash1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblThirdCash1.Height = 0.3645833F;
            this.lblThirdCash1.HyperLink = null;
            this.lblThirdCash1.Left = 4.370833F;
            this.lblThirdCash1.Name = "lblThirdCash1";
            this.lblThirdCash1.Style = "text-decoration: underline; text-align: right; ";
            this.lblThirdCash1.Text = "1/3 cash";
            this.lblThirdCash1.Top = 0.25F;
            this.lblThirdCash1.Width = 1.063F;
            // 
            // lblReducedMonthlyPension1
            // 
            this.lblReducedMonthlyPension1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblReducedMonthlyPension1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReducedMonthlyPension1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblReducedMonthlyPension1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReducedMonthlyPension1.Border.RightColor = System.Drawing.Color.Black;
            this.lblReducedMonthlyPension1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReducedMonthlyPension1.Border.TopColor = System.Drawing.Color.Black;
            this.lblReducedMonthlyPension1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblReducedMonthlyPension1.Height = 0.3604167F;
            this.lblReducedMonthlyPension1.HyperLink = null;
            this.lblReducedMonthlyPension1.Left = 5.5625F;
            this.lblReducedMonthlyPension1.Name = "lblReducedMonthlyPension1";
            this.lblReducedMonthlyPension1.Style = "text-decoration: underline; text-align: right; ";
            this.lblReducedMonthlyPension1.Text = "Reduced monthly pension";
            this.lblReducedMonthlyPension1.Top = 0.2583333F;
            this.lblReducedMonthlyPension1.Width = 1.731944F;
            // 
            // lblAssumeLow
            // 
            this.lblAssumeLow.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAssumeLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssumeLow.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAssumeLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssumeLow.Border.RightColor = System.Drawing.Color.Black;
            this.lblAssumeLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssumeLow.Border.TopColor = System.Drawing.Color.Black;
            this.lblAssumeLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssumeLow.Height = 0.1888889F;
            this.lblAssumeLow.HyperLink = null;
            this.lblAssumeLow.Left = 0F;
            this.lblAssumeLow.Name = "lblAssumeLow";
            this.lblAssumeLow.Style = "font-weight: bold; vertical-align: middle; ";
            this.lblAssumeLow.Text = "Assuming a low inflation scenario";
            this.lblAssumeLow.Top = 0F;
            this.lblAssumeLow.Width = 6.241667F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldMatValue1,
            this.fldThirdCash1,
            this.fldReducedMonthlyPension1,
            this.fldFullMonthlyPension1,
            this.fldAgeLastBday1});
            this.Detail.Height = 0.21875F;
            this.Detail.Name = "Detail";
            // 
            // fldMatValue1
            // 
            this.fldMatValue1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMatValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMatValue1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMatValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMatValue1.Border.RightColor = System.Drawing.Color.Black;
            this.fldMatValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMatValue1.Border.TopColor = System.Drawing.Color.Black;
            this.fldMatValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMatValue1.CanGrow = false;
            this.fldMatValue1.DataField = "LowFundValue";
            this.fldMatValue1.Height = 0.2083333F;
            this.fldMatValue1.Left = 1.402083F;
            this.fldMatValue1.Name = "fldMatValue1";
            this.fldMatValue1.OutputFormat = resources.GetString("fldMatValue1.OutputFormat");
            this.fldMatValue1.Style = "text-align: right; vertical-align: middle; ";
            this.fldMatValue1.Text = null;
            this.fldMatValue1.Top = 0F;
            this.fldMatValue1.Width = 1.189583F;
            // 
            // fldThirdCash1
            // 
            this.fldThirdCash1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldThirdCash1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldThirdCash1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldThirdCash1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldThirdCash1.Border.RightColor = System.Drawing.Color.Black;
            this.fldThirdCash1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldThirdCash1.Border.TopColor = System.Drawing.Color.Black;
            this.fldThirdCash1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldThirdCash1.CanGrow = false;
            this.fldThirdCash1.DataField = "LowOneThirdCashValue";
            this.fldThirdCash1.Height = 0.2083333F;
            this.fldThirdCash1.Left = 4.370833F;
            this.fldThirdCash1.Name = "fldThirdCash1";
            this.fldThirdCash1.OutputFormat = resources.GetString("fldThirdCash1.OutputFormat");
            this.fldThirdCash1.Style = "text-align: right; vertical-align: middle; ";
            this.fldThirdCash1.Text = null;
            this.fldThirdCash1.Top = 0F;
            this.fldThirdCash1.Width = 1.063F;
            // 
            // fldReducedMonthlyPension1
            // 
            this.fldReducedMonthlyPension1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldReducedMonthlyPension1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldReducedMonthlyPension1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldReducedMonthlyPension1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldReducedMonthlyPension1.Border.RightColor = System.Drawing.Color.Black;
            this.fldReducedMonthlyPension1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldReducedMonthlyPension1.Border.TopColor = System.Drawing.Color.Black;
            this.fldReducedMonthlyPension1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldReducedMonthlyPension1.CanGrow = false;
            this.fldReducedMonthlyPension1.DataField = "LowReducedPensionValue";
            this.fldReducedMonthlyPension1.Height = 0.2083333F;
            this.fldReducedMonthlyPension1.Left = 5.492361F;
            this.fldReducedMonthlyPension1.Name = "fldReducedMonthlyPension1";
            this.fldReducedMonthlyPension1.OutputFormat = resources.GetString("fldReducedMonthlyPension1.OutputFormat");
            this.fldReducedMonthlyPension1.Style = "text-align: right; vertical-align: middle; ";
            this.fldReducedMonthlyPension1.Text = null;
            this.fldReducedMonthlyPension1.Top = 0F;
            this.fldReducedMonthlyPension1.Width = 1.802083F;
            // 
            // fldFullMonthlyPension1
            // 
            this.fldFullMonthlyPension1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldFullMonthlyPension1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFullMonthlyPension1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldFullMonthlyPension1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFullMonthlyPension1.Border.RightColor = System.Drawing.Color.Black;
            this.fldFullMonthlyPension1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFullMonthlyPension1.Border.TopColor = System.Drawing.Color.Black;
            this.fldFullMonthlyPension1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFullMonthlyPension1.DataField = "LowFullPensionValue";
            this.fldFullMonthlyPension1.Height = 0.2083333F;
            this.fldFullMonthlyPension1.Left = 2.745833F;
            this.fldFullMonthlyPension1.Name = "fldFullMonthlyPension1";
            this.fldFullMonthlyPension1.OutputFormat = resources.GetString("fldFullMonthlyPension1.OutputFormat");
            this.fldFullMonthlyPension1.Style = "text-align: right; vertical-align: middle; ";
            this.fldFullMonthlyPension1.Text = null;
            this.fldFullMonthlyPension1.Top = 0F;
            this.fldFullMonthlyPension1.Width = 1.458333F;
            // 
            // fldAgeLastBday1
            // 
            this.fldAgeLastBday1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAgeLastBday1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAgeLastBday1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAgeLastBday1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAgeLastBday1.Border.RightColor = System.Drawing.Color.Black;
            this.fldAgeLastBday1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAgeLastBday1.Border.TopColor = System.Drawing.Color.Black;
            this.fldAgeLastBday1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAgeLastBday1.CanGrow = false;
            this.fldAgeLastBday1.DataField = "PensionAge";
            this.fldAgeLastBday1.Height = 0.21875F;
            this.fldAgeLastBday1.Left = 0F;
            this.fldAgeLastBday1.Name = "fldAgeLastBday1";
            this.fldAgeLastBday1.OutputFormat = resources.GetString("fldAgeLastBday1.OutputFormat");
            this.fldAgeLastBday1.Style = "vertical-align: middle; ";
            this.fldAgeLastBday1.Text = null;
            this.fldAgeLastBday1.Top = 0F;
            this.fldAgeLastBday1.Width = 1.302083F;
            // 
            // gfRetireBnf1
            // 
            this.gfRetireBnf1.CanShrink = true;
            this.gfRetireBnf1.Height = 0F;
            this.gfRetireBnf1.KeepTogether = true;
            this.gfRetireBnf1.Name = "gfRetireBnf1";
            // 
            // A6_Sub_RetireBenefit1
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.5F;
            this.Sections.Add(this.ghRetireBnf1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfRetireBnf1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblAgeLastBday1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullMonthlyPension1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThirdCash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReducedMonthlyPension1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumeLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMatValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldThirdCash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReducedMonthlyPension1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFullMonthlyPension1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAgeLastBday1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.A6_Sub_RetireBenefit1_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A6_Sub_RetireBenefit1_FetchData);
            this.ReportStart += new System.EventHandler(this.A6_Sub_RetireBenefit1_ReportStart);

        }

        #endregion

        /// <summary>
        /// Populate data for the label fields
        /// </summary>
        public override void PopulateData()
        {                       
            string rate = "";
            string heading = "";

            decimal LowRate = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossLowProjectionRate;
            decimal HihRate = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate;

            // Checks whether the rate scaled by 100 has a fractional part. For example, 0.045
            // gives 4.5 - 4 = 0.5 > 0, so the first branch is taken. Both branches format the rate
            // with one decimal place.
            if ((((LowRate * 100) -  Math.Floor(LowRate * 100)) > 0 ))
            {
                rate = LowRate.ToString("#0.0"); 
            }
            else
            {
                rate = LowRate.ToString("0.0"); 
            }

            // When the low maturity value is not positive, the heading keeps the designer text set
            // in InitializeComponent.
            if (CurrentQuote.RetirementBenefitList.LowBenefit.MaturityValue > 0)
            {
                //set data in labels and sub-report
                heading = ""; 

                // Company code "0" gets the fixed heading, while other codes get the assumption
                // text with the formatted rate inserted.
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    heading = ReportsRes.A6_Low_Heading;
                }
                else
                {
                    heading = string.Format(ReportsRes.A6_Low_RateAssumption, rate);
                }

                lblAssumeLow.Text = heading; 
                
            }
            // The column labels are always replaced with resource text, whatever the maturity
            // value.
            lblAgeLastBday1.Text = ReportsRes.A6_Low_AgeLastBirthday; 
            lblMatValue1.Text = ReportsRes.A6_Low_MatValue; 
            lblFullMonthlyPension1.Text = ReportsRes.A6_Low_MonthlyPension; 
            lblThirdCash1.Text = ReportsRes.A6_Low_ThirdCash; 
            lblReducedMonthlyPension1.Text = ReportsRes.A6_Low_ReducedMonthlyPension;
        }
    }
}
