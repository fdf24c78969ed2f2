/*
 * Builds a sub-report table of allowed withdrawals, where each row gives a year or a date with a
 * low and a high illustrative value. The constructor stores the quote, creates the controls and
 * fills the header texts. When the report runs, DataInitialize turns the quote into a list of
 * rows, and FetchData hands those rows out one at a time through the shared counter. Proposal type
 * code "F" switches the rows from configured durations to dated rows and also changes the column
 * captions set in Detail_Format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DalroRel.Reports;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;


namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A15_3_IllustrativeBasicInvestment.
    /// </summary>
    public class A15_3_IllustrativeBasicInvestment : AbstractReport
    {
        /// <summary>
        /// The allowed withdrawals
        /// </summary>
        private IList<AllowedWithdrawals> withdrawalsAllowed;
        /// <summary>
        /// Index of the next row FetchData hands out; DataInitialize resets it to 0, and once it
        /// equals the list count the data ends.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Set after the first Detail_Format call so the column captions are assigned only once per
        /// report instance.
        /// </summary>
        private bool m_hasPrinted;
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Label lblHead1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Label lblHead2;
        private DataDynamics.ActiveReports.Label fldRate2;
        private DataDynamics.ActiveReports.Label fldRate1;
        private DataDynamics.ActiveReports.TextBox fldFlipyear;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldAfter;
        private DataDynamics.ActiveReports.TextBox fldValue1;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.TextBox fldValue2;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;

    #region ActiveReports Designer generated code

       public A15_3_IllustrativeBasicInvestment(Quote quote)
        {
            // CurrentQuote must be set and the controls created before PopulateData runs, because
            // PopulateData reads both.
            this.CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }
        /// <summary>
		/// Retrieve the quote data
		/// Initialize the values (display)
		/// </summary>
		new private void A15_3_IllustrativeBasicInvestment_DataInitialize(object sender, System.EventArgs eArgs)
		{
            withdrawalsAllowed = new List<AllowedWithdrawals>();
            this.Fields.Add("Year");
            this.Fields.Add("LowIllustrative");
            this.Fields.Add("HighIllustrative");

            AllowedWithdrawals withDrawalAllowed;
            // Both branches take their low and high values from this image's AllowedWithdrawals,
            // picked by index.
            MaturityValueImage maturityValues = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage;

            if (this.CurrentQuote.ProposalTypeCode.Code != "F")
            {
                for (int i = 0; i < CurrentQuote.AllowedWithdrawals.Count; i++)
                {
                    // Stops at the first duration smaller than its own position, and once the
                    // configured durations run out (at once when none are configured); each kept
                    // duration d reads maturity row d-1, so duration 1 maps to row 0.
                    if (i >= CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations.Count
                        || i > CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations[i])
                        break;
                    withDrawalAllowed = new AllowedWithdrawals();
                    withDrawalAllowed.Year = CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations[i].ToString();
                    withDrawalAllowed.LowValue = maturityValues.AllowedWithdrawals[CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations[i] - 1].LowValue;
                    withDrawalAllowed.HighValue = maturityValues.AllowedWithdrawals[CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations[i] - 1].HighValue;

                    withdrawalsAllowed.Add(withDrawalAllowed);
                }
            }
            else
            {

                Benefit BasicBenefit = this.CurrentQuote.Benefits.BasicBenefit;

                DateTime entryDate = BasicBenefit.EntryDate;
                int benefitTermYear = BasicBenefit.BenefitTerm / 12;
               
                // The shown month is one month before the entry date, zero-padded below 10, so an
                // entry in March 2020 gives month 02.
                entryDate = entryDate.AddMonths(-1);
                string months = "";
                if (entryDate.Month < 10)
                {
                     months = "0";
                }
                // Rows run from index 4 up to two below the term in whole years, each dated to the
                // shifted year plus i+1. A 120-month term gives 10 years and i = 4..8, so five
                // rows, and an entry in March 2020 makes the first read "02/2025". Terms under six
                // whole years give no rows.
                for (int i = 4; i < benefitTermYear-1; i++)
                {
                    withDrawalAllowed = new AllowedWithdrawals();
                    int year = entryDate.Year + i + 1;
                    withDrawalAllowed.Year = months + entryDate.Month.ToString() + "/" + year.ToString();
                    withDrawalAllowed.LowValue = maturityValues.AllowedWithdrawals[i].LowValue;
                    withDrawalAllowed.HighValue = maturityValues.AllowedWithdrawals[i].HighValue;
                    withdrawalsAllowed.Add(withDrawalAllowed);
                }
            }
            counter = 0;
        }

        private void A15_3_IllustrativeBasicInvestment_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Ends the data once every row has been served; an empty list ends it on the first
            // call.
            if (counter == withdrawalsAllowed.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                // While the counter is still -1, no row is filled and only the counter moves on.
                if (counter > -1)
                {
                    this.Fields["Year"].Value = withdrawalsAllowed[counter].Year;
                    // Zero or negative values are shown as a dash instead of a number.
                    if (withdrawalsAllowed[counter].LowValue <= 0)
                        this.Fields["LowIllustrative"].Value = "-";
                    else
                        this.Fields["LowIllustrative"].Value = withdrawalsAllowed[counter].LowValue;
                    if (withdrawalsAllowed[counter].HighValue <= 0)
                        this.Fields["HighIllustrative"].Value = "-";
                    else
                        this.Fields["HighIllustrative"].Value = withdrawalsAllowed[counter].HighValue;

                    eArgs.EOF = false;
                }
                // Advances after filling so the next call reads the next row.
                counter++;
            }
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A15_3_IllustrativeBasicInvestment));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.lblHead1 = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHead2 = new DataDynamics.ActiveReports.Label();
            this.fldRate2 = new DataDynamics.ActiveReports.Label();
            this.fldRate1 = new DataDynamics.ActiveReports.Label();
            this.fldFlipyear = new DataDynamics.ActiveReports.TextBox();
            this.fldAfter = new DataDynamics.ActiveReports.TextBox();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.fldValue2 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipyear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAfter,
            this.fldValue1,
            this.fldYear,
            this.lblYear,
            this.fldValue2});
            this.Detail.Height = 0.2291667F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHead1,
            this.Line10,
            this.lblHead2,
            this.fldRate2,
            this.fldRate1,
            this.fldFlipyear});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 1.09375F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Height = 0.1451389F;
            this.gfFooter.Name = "gfFooter";
            // 
            // lblHead1
            // 
            this.lblHead1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHead1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHead1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.RightColor = System.Drawing.Color.Black;
            this.lblHead1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.TopColor = System.Drawing.Color.Black;
            this.lblHead1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Height = 0.22125F;
            this.lblHead1.HyperLink = null;
            this.lblHead1.Left = 0F;
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Style = "font-weight: bold; font-family: 'BaseNine'; vertical-align: middle; ";
            this.lblHead1.Text = "<Unknown>";
            this.lblHead1.Top = 0.03368055F;
            this.lblHead1.Width = 7.481F;
            // 
            // Line10
            // 
            this.Line10.Border.BottomColor = System.Drawing.Color.Black;
            this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.LeftColor = System.Drawing.Color.Black;
            this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.RightColor = System.Drawing.Color.Black;
            this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.TopColor = System.Drawing.Color.Black;
            this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 7.479167F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.479167F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // lblHead2
            // 
            this.lblHead2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHead2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHead2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead2.Border.RightColor = System.Drawing.Color.Black;
            this.lblHead2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead2.Border.TopColor = System.Drawing.Color.Black;
            this.lblHead2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead2.Height = 0.1972222F;
            this.lblHead2.HyperLink = null;
            this.lblHead2.Left = 3.49375F;
            this.lblHead2.Name = "lblHead2";
            this.lblHead2.Style = "text-decoration: none; font-weight: bold; font-size: 10pt; font-family: BaseNine; vertical-align: middle; ";
            this.lblHead2.Text = "Maximum withdrawal allowed";
            this.lblHead2.Top = 0.2743056F;
            this.lblHead2.Width = 3.63125F;
            // 
            // fldRate2
            // 
            this.fldRate2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRate2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRate2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate2.Border.RightColor = System.Drawing.Color.Black;
            this.fldRate2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate2.Border.TopColor = System.Drawing.Color.Black;
            this.fldRate2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate2.Height = 0.5909723F;
            this.fldRate2.HyperLink = null;
            this.fldRate2.Left = 5.134722F;
            this.fldRate2.Name = "fldRate2";
            this.fldRate2.Style = "text-decoration: none; text-align: center; font-weight: normal; font-size: 10pt; font-family: BaseNine; ";
            this.fldRate2.Text = "Assuming a higher inflation scenario of 12% pa";
            this.fldRate2.Top = 0.4958333F;
            this.fldRate2.Width = 1.615278F;
            // 
            // fldRate1
            // 
            this.fldRate1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRate1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRate1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate1.Border.RightColor = System.Drawing.Color.Black;
            this.fldRate1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate1.Border.TopColor = System.Drawing.Color.Black;
            this.fldRate1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRate1.Height = 0.5833333F;
            this.fldRate1.HyperLink = null;
            this.fldRate1.Left = 3.052083F;
            this.fldRate1.Name = "fldRate1";
            this.fldRate1.Style = "text-decoration: none; text-align: center; font-weight: normal; font-size: 10pt; font-family: BaseNine; ";
            this.fldRate1.Text = "Assuming a low inflation scenario of 6% pa";
            this.fldRate1.Top = 0.5104166F;
            this.fldRate1.Width = 1.635417F;
            // 
            // fldFlipyear
            // 
            this.fldFlipyear.Border.BottomColor = System.Drawing.Color.Black;
            this.fldFlipyear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipyear.Border.LeftColor = System.Drawing.Color.Black;
            this.fldFlipyear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipyear.Border.RightColor = System.Drawing.Color.Black;
            this.fldFlipyear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipyear.Border.TopColor = System.Drawing.Color.Black;
            this.fldFlipyear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipyear.CanShrink = true;
            this.fldFlipyear.Height = 0.2083333F;
            this.fldFlipyear.Left = 0.5F;
            this.fldFlipyear.Name = "fldFlipyear";
            this.fldFlipyear.Style = "text-decoration: none; text-align: right; font-weight: normal; font-size: 10pt; font-family: BaseNine; ";
            this.fldFlipyear.Text = "Year ending";
            this.fldFlipyear.Top = 0.5F;
            this.fldFlipyear.Width = 1.041667F;
            // 
            // fldAfter
            // 
            this.fldAfter.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAfter.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAfter.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAfter.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAfter.Border.RightColor = System.Drawing.Color.Black;
            this.fldAfter.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAfter.Border.TopColor = System.Drawing.Color.Black;
            this.fldAfter.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAfter.CanGrow = false;
            this.fldAfter.Height = 0.2055556F;
            this.fldAfter.Left = 0.5F;
            this.fldAfter.Name = "fldAfter";
            this.fldAfter.Style = "vertical-align: middle; ";
            this.fldAfter.Text = "After";
            this.fldAfter.Top = 0F;
            this.fldAfter.Width = 1.019444F;
            // 
            // fldValue1
            // 
            this.fldValue1.Border.BottomColor = System.Drawing.Color.Black;
            this.fldValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue1.Border.LeftColor = System.Drawing.Color.Black;
            this.fldValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue1.Border.RightColor = System.Drawing.Color.Black;
            this.fldValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue1.Border.TopColor = System.Drawing.Color.Black;
            this.fldValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue1.CanGrow = false;
            this.fldValue1.DataField = "LowIllustrative";
            this.fldValue1.Height = 0.2055556F;
            this.fldValue1.Left = 2.9375F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.OutputFormat = resources.GetString("fldValue1.OutputFormat");
            this.fldValue1.Style = "text-align: right; vertical-align: middle; ";
            this.fldValue1.Text = "<Unknown>";
            this.fldValue1.Top = 0F;
            this.fldValue1.Width = 1.320833F;
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomColor = System.Drawing.Color.Black;
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.LeftColor = System.Drawing.Color.Black;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.RightColor = System.Drawing.Color.Black;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.TopColor = System.Drawing.Color.Black;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.CanShrink = true;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.206F;
            this.fldYear.Left = 0.5F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle; ";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.0625F;
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomColor = System.Drawing.Color.Black;
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.LeftColor = System.Drawing.Color.Black;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.RightColor = System.Drawing.Color.Black;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.TopColor = System.Drawing.Color.Black;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Height = 0.2055556F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 1.375F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "vertical-align: middle; ";
            this.lblYear.Text = null;
            this.lblYear.Top = 0F;
            this.lblYear.Width = 0.39375F;
            // 
            // fldValue2
            // 
            this.fldValue2.Border.BottomColor = System.Drawing.Color.Black;
            this.fldValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue2.Border.LeftColor = System.Drawing.Color.Black;
            this.fldValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue2.Border.RightColor = System.Drawing.Color.Black;
            this.fldValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue2.Border.TopColor = System.Drawing.Color.Black;
            this.fldValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldValue2.CanGrow = false;
            this.fldValue2.DataField = "HighIllustrative";
            this.fldValue2.Height = 0.2055556F;
            this.fldValue2.Left = 5.0625F;
            this.fldValue2.Name = "fldValue2";
            this.fldValue2.OutputFormat = resources.GetString("fldValue2.OutputFormat");
            this.fldValue2.Style = "text-align: right; vertical-align: middle; ";
            this.fldValue2.Text = "<Unknown>";
            this.fldValue2.Top = 0F;
            this.fldValue2.Width = 1.2875F;
            // 
            // A15_3_IllustrativeBasicInvestment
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
            ((System.ComponentModel.ISupportInitialize)(this.lblHead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipyear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.A15_3_IllustrativeBasicInvestment_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A15_3_IllustrativeBasicInvestment_FetchData);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
        #endregion

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Captions are set only on the first detail pass: type F hides the After text and uses
            // the year-ending caption, while other types hide the year-ending box and show After.
            if (!m_hasPrinted)
            {
                this.fldAfter.Text = "";
                this.fldFlipyear.Text = "";
                if (this.CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    this.fldAfter.Visible = false;
                    this.fldFlipyear.Text = ReportsRes.A15_3_YearEnding;
                }
                else
                {
                    this.fldFlipyear.Visible = false;
                    fldAfter.Text = ReportsRes.A15_3_After;
                }
                m_hasPrinted = true;
            }

            // On every row, the label after the year is blank for type F, whose Year already holds
            // a month/year date, and is the years suffix otherwise.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                this.lblYear.Text = " ";
            }
            else
            {
                lblYear.Text = ReportsRes.A15_3_Years;
            }
        }

        /// <summary>
        /// Method that will populate all of the values to be displayed on the report.
        /// </summary>
        public override void PopulateData()
        {
            lblHead1.Text = ReportsRes.A15_3_Header;
            lblHead2.Text = ReportsRes.A15_3_MaxWithdrawal;
            // Company code 0 uses fixed scenario captions; any other code formats the gross low
            // and high projection rates into the same caption template.
            if (this.CurrentQuote.CompanyCode.Code == "0")
            {
                this.fldRate1.Text = ReportsRes.A15_3_LowScenario;
                this.fldRate2.Text = ReportsRes.A15_3_HighScenario;
            }
            else
            {
                GrossProjectionRates proj = this.CurrentQuote.ProductRuleValues.GrossProjectionRates;
                this.fldRate1.Text = string.Format(ReportsRes.A15_3_AssumeRate, proj.GrossLowProjectionRate);
                this.fldRate2.Text = string.Format(ReportsRes.A15_3_AssumeRate, proj.GrossHihProjectionRate);
            }
            // Default caption, which Detail_Format may clear or hide on its first call.
            this.fldFlipyear.Text = ReportsRes.A15_3_YearEnding;
        }
    }
}
