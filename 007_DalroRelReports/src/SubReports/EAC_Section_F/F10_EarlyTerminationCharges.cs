/*
 * Builds an ActiveReports subreport that explains early termination charges for one quote and can
 * list the charge percentage by year or date. The constructor stores the quote, builds the layout,
 * then fills three blocks of text and decides whether the table sections show. The report engine
 * later raises DataInitialize, which precomputes every table row into a list. It then raises
 * FetchData once per record, which copies rows out one at a time using a shared cursor field.
 */
using System;
using System.Collections.Generic;
using System.Text;

using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

using DalroRel.Reports.SubReports;
using DalroRel.Reports.SubReports.Section_P;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    public class F10_EarlyTerminationCharges : AbstractReport
    {
        /// <summary>
        /// Rows for the table, built in DataInitialize and read by index in FetchData.
        /// </summary>
        private IList<EarlyTerminationValues> m_earlyTerminationValues;
        private Detail detail;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private Label lblHeader;
        private Line Line19;
        private GroupHeader ghHeader2;
        private GroupFooter gfFooter2;
        private GroupFooter gfFooter3;
        private GroupHeader ghHeader3;
        private TextBox fldEarlyTermination1;
        private TextBox fldEarlyTermination2;
        private GroupHeader ghHeader5;
        private GroupFooter gfFooter5;
        private Label lblYear;
        private Label lblFundValue;
        private GroupHeader ghHeader4;
        private GroupFooter gfFooter4;
        private TextBox fldValue1;
        private TextBox fldYear;
        private Line line1;
        private TextBox fldEarlyTermination3;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox fldETV1;
        private TextBox fldETV2;
        private TextBox fldETV3;
        private TextBox fldETV4;
        private TextBox fldETV5;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line8;
        private Line line9;
        private Line line10;
        private Line line7;
        /// <summary>
        /// Cursor shared by the two data events. It stays at -1 until DataInitialize has built the
        /// rows; afterwards it is the index of the next row, and equal to the row count means the
        /// end.
        /// </summary>
        private int counter = -1;

        /// <summary>
        /// CurrentQuote is set first and InitializeComponent second, because PopulateData reads
        /// both the quote and the controls built there.
        /// </summary>
        public F10_EarlyTerminationCharges(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Collects paragraphs into a builder, each followed by two line breaks, and writes them to
        /// two text boxes. Rows depend on package group, frequency code and package class, and
        /// class "P" takes a different path throughout.
        /// </summary>
        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.F10_Header;

            StringBuilder strBG = new StringBuilder();

            // This test and the next differ only in frequency code "9", so a G7R quote outside
            // class "P" gets exactly one of these two paragraphs.
            if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.PackageClass.Code != "P")
            {
                strBG.Append(ReportsRes.M1_2_6 + Environment.NewLine + Environment.NewLine);

            }
            //Bonus Guarantee to 1
            if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code == "9" && CurrentQuote.PackageClass.Code != "P")
            {
                strBG.Append(ReportsRes.F10_Ln3 + Environment.NewLine + Environment.NewLine);
            }


            //Bonus Guarantee to 2
            if (CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7D")
            {
                // The package codes WMM and WMS are excluded only from this paragraph, not from
                // the one below, which tests the package class instead.
                if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
                {

                    strBG.Append(ReportsRes.F10_Ln4 + Environment.NewLine + Environment.NewLine);
                }

            }

            //Bonus Guarantee to 3
            if (CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7D")
            {
                if (CurrentQuote.FrequencyCode.Code == "9" && CurrentQuote.PackageClass.Code != "P")
                {

                    strBG.Append(ReportsRes.F10_Ln5 + Environment.NewLine + Environment.NewLine);
                }
            }
            //Will Income to 1
            if (CurrentQuote.PackageClass.Code != "P")
            {
                strBG.Append(ReportsRes.F10_Ln5_2 + Environment.NewLine + Environment.NewLine);
                strBG.Append(ReportsRes.F10_Ln5_3 + Environment.NewLine + Environment.NewLine);
            }


            fldEarlyTermination1.Text = strBG.ToString();
            // A fresh builder is started so the trailing text written to fldEarlyTermination3 does
            // not repeat the opening paragraphs.
            strBG = new StringBuilder();

            // The designer hides ghHeader3, ghHeader5 and detail, so the table heading and rows
            // appear only for quotes outside class "P".
            if (CurrentQuote.PackageClass.Code != "P")
            {
                ghHeader3.Visible = true;
                ghHeader5.Visible = true;
                detail.Visible = true;

                fldEarlyTermination2.Text = ReportsRes.F10_Ln5_4 + Environment.NewLine + Environment.NewLine;
                // The spaces in "# ### ##0.00" are literal group separators, so 1234567.5 prints
                // as "1 234 567.50"; Trim removes any spaces left at the ends.
                strBG.Append(string.Format(Environment.NewLine + ReportsRes.F10_Ln5_5, CurrentQuote.ProductRuleValues.EarlyTerminationCharge.ToString("# ### ##0.00").Trim()) + Environment.NewLine + Environment.NewLine);
                strBG.Append(ReportsRes.F10_Ln5_51 + Environment.NewLine + Environment.NewLine);

                // Type "R" needs a non-empty early maturity table and type "E" a non-empty
                // surrender table; any other type code, or an empty table, leaves out the sentence
                // quoting the first-year percentage.
                if ((CurrentQuote.TypeCode.Code == "R" &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage != null &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage.Count > 0) ||
                    (CurrentQuote.TypeCode.Code == "E" &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages != null &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages.Count > 0))
                {
                    decimal chargePercentage = 0;

                    if (CurrentQuote.TypeCode.Code == "R")
                    {
                        chargePercentage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[0];
                    }
                    else if (CurrentQuote.TypeCode.Code == "E")
                    {
                        chargePercentage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[0];
                    }

                    strBG.Append(string.Format(ReportsRes.F10_Ln5_52, chargePercentage.ToString("# ### ##0.00").Trim(), CurrentQuote.ProductRuleValues.EarlyTerminationCharge.ToString("# ### ##0.00").Trim()) + Environment.NewLine + Environment.NewLine);
                }
            }

            // Class "P" gets its own charge sentence here in place of the table text above.
            if (CurrentQuote.PackageClass.Code == "P")
            {
                strBG.Append(string.Format(ReportsRes.F10_Ln5_6, CurrentQuote.ProductRuleValues.EarlyTerminationCharge.ToString("# ### ##0.00").Trim()) + Environment.NewLine + Environment.NewLine);
            }

            // Every quote ends with these two paragraphs, and the last one gets no trailing line
            // breaks.
            strBG.Append(ReportsRes.F10_Ln6 + Environment.NewLine + Environment.NewLine);
            strBG.Append(ReportsRes.F10_Ln7);

            fldEarlyTermination3.Text = strBG.ToString();
        }

        /// <summary>
        /// Runs when the report starts reading data. It registers the bound fields and fills the
        /// row list by one of two schemes chosen by the proposal type code, then opens the cursor.
        /// </summary>
        private void F10_EarlyTerminationCharges_DataInitialize(object sender, EventArgs e)
        {
            // For example, age next birthday 40 and last policy year 10 give 49; this is only used
            // to choose the G7R table below.
            int customerAge = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.LastPolicyYear;
            m_earlyTerminationValues = new List<EarlyTerminationValues>();

            // These names match the DataField values of fldYear and fldValue1 in the designer
            // code.
            Fields.Add("Year");
            Fields.Add("Value1");

            MaturityValueImage policyImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            EarlyTerminationValues values;
            int duration;
            // BenefitTerm is counted in months. The value 1199 is shown as 30 years; otherwise
            // integer division applies, so 125 months gives 10.
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                duration = 30;
            }
            else
            {
                duration = CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                int lastPolicyYear = Util.Data.GetLastPolicyYear(CurrentQuote);

                // Index i is policy year i+1. A year is kept if it is before the term's last year,
                // or is that year with lastPolicyYear over 30. It must also be year 1–5 or a
                // multiple of 5, and no later than year 30. With duration 20 and lastPolicyYear 20
                // the rows are years 1, 2, 3, 4, 5, 10 and 15.
                for (int i = 0; i < policyImage.Cover["BB"].Count; i++)
                {
                    if (i < duration - 1 || ((i + 1 == duration) && (lastPolicyYear > 30)))
                        if ((i < 5) || ((i > 4) && ((i + 1) % 5 == 0)))
                            if (i < 30)
                            {
                                values = new EarlyTerminationValues();
                                values.Year = (i + 1).ToString();
                                values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[i];
                                m_earlyTerminationValues.Add(values);
                            }
                }
            }
            else
            {
                // Each duration becomes one dated row; an empty list or a first value of 0 returns
                // early, leaving the cursor at -1.
                IntCollection durations = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
                DateTime entryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

                if (durations.Count == 0 || durations[0] == 0)
                    return;

                // Labels use the month before entry, and the year moves back too in January. Entry
                // in March 2010 with duration 5 gives "02/2015"; entry in January 2010 gives
                // "12/2014".
                entryDate = entryDate.AddMonths(-1);
                string premonth = "";
                if (entryDate.Month < 10)
                {
                    premonth = "0";
                }

                for (int i = 0; i < durations.Count; i++)
                {
                    // Durations of 31 years or more produce no row.
                    if (durations[i] < 31)
                    {
                        values = new EarlyTerminationValues();
                        values.Year = premonth + entryDate.Month.ToString() + "/" + (entryDate.Year + durations[i]).ToString();
                        if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code != "9")
                        {
                            // The tables hold policy year 1 at index 0, so a duration reads the
                            // entry before it.
                            values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[durations[i] - 1];
                        }
                        else
                        {
                            // For G7R outside frequency "9", the customer age picks the table:
                            // under 55 uses early maturity charges, 55 and over uses the PUP
                            // charges.
                            if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9")
                            {
                                if (customerAge < 55)
                                { values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[durations[i] - 1]; }                                 
                                else
                                { values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PUPChargePercentage[durations[i] - 1]; }

                            }
                            else
                            {
                                values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[durations[i] - 1];
                            }
                        }

                        m_earlyTerminationValues.Add(values);
                    }
                }
            }
            // Opening the cursor only here keeps FetchData from reading rows before the list is
            // complete.
            counter = 0;
        }

        /// <summary>
        /// Called once per record. It copies the row at the cursor into the bound fields,
        /// formatting Value1 with two decimals (2.5 becomes "2.50"). It sets EOF false and
        /// advances, and signals EOF once the cursor reaches the row count.
        /// </summary>
        private void F10_EarlyTerminationCharges_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (counter == m_earlyTerminationValues.Count)
            {
                eArgs.EOF = true;
                return;
            }
            if (counter > -1)
            {
                Fields["Year"].Value = m_earlyTerminationValues[counter].Year;
                Fields["Value1"].Value = string.Format(m_earlyTerminationValues[counter].Value1.ToString("0.00"));

                eArgs.EOF = false;
            }
            counter++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Designer layout: sections print in the order headers 1 to 5, detail, then footers 5 to
        /// 1. ghHeader3, ghHeader4, ghHeader5 and detail start hidden. This method also wires the
        /// FetchData and DataInitialize handlers, so those events do nothing until it has run.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(F10_EarlyTerminationCharges));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldEarlyTermination1 = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.fldEarlyTermination3 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldEarlyTermination2 = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.fldETV1 = new DataDynamics.ActiveReports.TextBox();
            this.fldETV2 = new DataDynamics.ActiveReports.TextBox();
            this.fldETV3 = new DataDynamics.ActiveReports.TextBox();
            this.fldETV4 = new DataDynamics.ActiveReports.TextBox();
            this.fldETV5 = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.gfFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader5 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblFundValue = new DataDynamics.ActiveReports.Label();
            this.gfFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldValue1,
            this.fldYear});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            this.detail.Visible = false;
            // 
            // fldValue1
            // 
            this.fldValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.DataField = "Value1";
            this.fldValue1.Height = 0.25F;
            this.fldValue1.Left = 1.568F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.Style = "text-align: center; vertical-align: middle";
            this.fldValue1.Text = null;
            this.fldValue1.Top = 0F;
            this.fldValue1.Width = 2.2F;
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.25F;
            this.fldYear.Left = 0.8805001F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle";
            this.fldYear.Text = null;
            this.fldYear.Top = 0F;
            this.fldYear.Width = 0.6875F;
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.Line19});
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2131944F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "<Unknown>";
            this.lblHeader.Top = 0.008333333F;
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
            // gfFooter1
            // 
            this.gfFooter1.CanShrink = true;
            this.gfFooter1.Height = 0F;
            this.gfFooter1.Name = "gfFooter1";
            this.gfFooter1.Visible = false;
            // 
            // ghHeader2
            // 
            this.ghHeader2.CanShrink = true;
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldEarlyTermination1});
            this.ghHeader2.Height = 0.25F;
            this.ghHeader2.Name = "ghHeader2";
            // 
            // fldEarlyTermination1
            // 
            this.fldEarlyTermination1.CanShrink = true;
            this.fldEarlyTermination1.Height = 0.2F;
            this.fldEarlyTermination1.Left = 0.5F;
            this.fldEarlyTermination1.Name = "fldEarlyTermination1";
            this.fldEarlyTermination1.Text = null;
            this.fldEarlyTermination1.Top = 0.02F;
            this.fldEarlyTermination1.Width = 7F;
            // 
            // gfFooter2
            // 
            this.gfFooter2.CanShrink = true;
            this.gfFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldEarlyTermination3});
            this.gfFooter2.Height = 0.2604167F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // fldEarlyTermination3
            // 
            this.fldEarlyTermination3.CanShrink = true;
            this.fldEarlyTermination3.CanGrow = true;
            this.fldEarlyTermination3.Height = 0.2F;
            this.fldEarlyTermination3.Left = 0.5F;
            this.fldEarlyTermination3.Name = "fldEarlyTermination3";
            this.fldEarlyTermination3.Text = null;
            this.fldEarlyTermination3.Top = 0.064F;
            this.fldEarlyTermination3.Width = 7F;
            // 
            // ghHeader3
            // 
            this.ghHeader3.CanShrink = true;
            this.ghHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldEarlyTermination2});
            this.ghHeader3.Height = 0.2812499F;
            this.ghHeader3.Name = "ghHeader3";
            this.ghHeader3.Visible = false;
            // 
            // fldEarlyTermination2
            // 
            this.fldEarlyTermination2.CanShrink = true;
            this.fldEarlyTermination2.Height = 0.2F;
            this.fldEarlyTermination2.Left = 0.5F;
            this.fldEarlyTermination2.Name = "fldEarlyTermination2";
            this.fldEarlyTermination2.Text = null;
            this.fldEarlyTermination2.Top = 0.06F;
            this.fldEarlyTermination2.Width = 7F;
            // 
            // gfFooter3
            // 
            this.gfFooter3.CanShrink = true;
            this.gfFooter3.Height = 0F;
            this.gfFooter3.Name = "gfFooter3";
            this.gfFooter3.Visible = false;
            // 
            // ghHeader4
            // 
            this.ghHeader4.CanShrink = true;
            this.ghHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.fldETV1,
            this.fldETV2,
            this.fldETV3,
            this.fldETV4,
            this.fldETV5,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line8,
            this.line9,
            this.line10,
            this.line7});
            this.ghHeader4.Height = 0F;
            this.ghHeader4.Name = "ghHeader4";
            this.ghHeader4.Visible = false;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.8800001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.03F;
            this.line1.Width = 2.12F;
            this.line1.X1 = 0.8800001F;
            this.line1.X2 = 3F;
            this.line1.Y1 = 0.03F;
            this.line1.Y2 = 0.03F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.99F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center";
            this.label1.Text = "After year";
            this.label1.Top = 0.03999999F;
            this.label1.Width = 0.6700001F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.89F;
            this.label2.Name = "label2";
            this.label2.Style = ReportsRes.String1;
            this.label2.Text = "% Of fund value";
            this.label2.Top = 0.03999999F;
            this.label2.Width = 1.03F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.99F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center";
            this.label3.Text = "1";
            this.label3.Top = 0.24F;
            this.label3.Width = 0.6700001F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.99F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center";
            this.label4.Text = "2";
            this.label4.Top = 0.44F;
            this.label4.Width = 0.6700001F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.99F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center";
            this.label5.Text = "3";
            this.label5.Top = 0.63F;
            this.label5.Width = 0.6700001F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.99F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center";
            this.label6.Text = "4";
            this.label6.Top = 0.83F;
            this.label6.Width = 0.6700001F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.99F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center";
            this.label7.Text = "5";
            this.label7.Top = 1.03F;
            this.label7.Width = 0.6700001F;
            // 
            // fldETV1
            // 
            this.fldETV1.CanShrink = true;
            this.fldETV1.Height = 0.2F;
            this.fldETV1.Left = 2.02F;
            this.fldETV1.Name = "fldETV1";
            this.fldETV1.Style = "text-align: right";
            this.fldETV1.Text = null;
            this.fldETV1.Top = 0.24F;
            this.fldETV1.Width = 0.6000003F;
            // 
            // fldETV2
            // 
            this.fldETV2.CanShrink = true;
            this.fldETV2.Height = 0.2F;
            this.fldETV2.Left = 2.02F;
            this.fldETV2.Name = "fldETV2";
            this.fldETV2.Style = "text-align: right";
            this.fldETV2.Text = null;
            this.fldETV2.Top = 0.44F;
            this.fldETV2.Width = 0.6000003F;
            // 
            // fldETV3
            // 
            this.fldETV3.CanShrink = true;
            this.fldETV3.Height = 0.2F;
            this.fldETV3.Left = 2.02F;
            this.fldETV3.Name = "fldETV3";
            this.fldETV3.Style = "text-align: right";
            this.fldETV3.Text = null;
            this.fldETV3.Top = 0.63F;
            this.fldETV3.Width = 0.6000003F;
            // 
            // fldETV4
            // 
            this.fldETV4.CanShrink = true;
            this.fldETV4.Height = 0.2F;
            this.fldETV4.Left = 2.02F;
            this.fldETV4.Name = "fldETV4";
            this.fldETV4.Style = "text-align: right";
            this.fldETV4.Text = null;
            this.fldETV4.Top = 0.83F;
            this.fldETV4.Width = 0.6000003F;
            // 
            // fldETV5
            // 
            this.fldETV5.CanShrink = true;
            this.fldETV5.Height = 0.2F;
            this.fldETV5.Left = 2.02F;
            this.fldETV5.Name = "fldETV5";
            this.fldETV5.Style = "text-align: right";
            this.fldETV5.Text = null;
            this.fldETV5.Top = 1.03F;
            this.fldETV5.Width = 0.6000003F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.8800001F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.24F;
            this.line2.Width = 2.12F;
            this.line2.X1 = 0.8800001F;
            this.line2.X2 = 3F;
            this.line2.Y1 = 0.24F;
            this.line2.Y2 = 0.24F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.8800001F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.44F;
            this.line3.Width = 2.12F;
            this.line3.X1 = 0.8800001F;
            this.line3.X2 = 3F;
            this.line3.Y1 = 0.44F;
            this.line3.Y2 = 0.44F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.8800001F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.63F;
            this.line4.Width = 2.12F;
            this.line4.X1 = 0.8800001F;
            this.line4.X2 = 3F;
            this.line4.Y1 = 0.63F;
            this.line4.Y2 = 0.63F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.8800001F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.83F;
            this.line5.Width = 2.12F;
            this.line5.X1 = 0.8800001F;
            this.line5.X2 = 3F;
            this.line5.Y1 = 0.83F;
            this.line5.Y2 = 0.83F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0.8800001F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 1.03F;
            this.line6.Width = 2.12F;
            this.line6.X1 = 0.8800001F;
            this.line6.X2 = 3F;
            this.line6.Y1 = 1.03F;
            this.line6.Y2 = 1.03F;
            // 
            // line8
            // 
            this.line8.Height = 1.196F;
            this.line8.Left = 0.8800001F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.03F;
            this.line8.Width = 0F;
            this.line8.X1 = 0.8800001F;
            this.line8.X2 = 0.8800001F;
            this.line8.Y1 = 0.03F;
            this.line8.Y2 = 1.226F;
            // 
            // line9
            // 
            this.line9.Height = 1.196F;
            this.line9.Left = 1.69F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.03F;
            this.line9.Width = 0F;
            this.line9.X1 = 1.69F;
            this.line9.X2 = 1.69F;
            this.line9.Y1 = 0.03F;
            this.line9.Y2 = 1.226F;
            // 
            // line10
            // 
            this.line10.Height = 1.196F;
            this.line10.Left = 3F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.03F;
            this.line10.Width = 0F;
            this.line10.X1 = 3F;
            this.line10.X2 = 3F;
            this.line10.Y1 = 0.03F;
            this.line10.Y2 = 1.226F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.881F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.23F;
            this.line7.Width = 2.12F;
            this.line7.X1 = 0.881F;
            this.line7.X2 = 3.001F;
            this.line7.Y1 = 1.23F;
            this.line7.Y2 = 1.23F;
            // 
            // gfFooter4
            // 
            this.gfFooter4.CanShrink = true;
            this.gfFooter4.Height = 0F;
            this.gfFooter4.Name = "gfFooter4";
            this.gfFooter4.Visible = false;
            // 
            // ghHeader5
            // 
            this.ghHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYear,
            this.lblFundValue});
            this.ghHeader5.Height = 0.38125F;
            this.ghHeader5.Name = "ghHeader5";
            this.ghHeader5.Visible = false;
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Height = 0.34F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0.881F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYear.Text = "After year";
            this.lblYear.Top = 0.05F;
            this.lblYear.Width = 0.6875F;
            // 
            // lblFundValue
            // 
            this.lblFundValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFundValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFundValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFundValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFundValue.Height = 0.34F;
            this.lblFundValue.HyperLink = null;
            this.lblFundValue.Left = 1.5685F;
            this.lblFundValue.Name = "lblFundValue";
            this.lblFundValue.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFundValue.Text = "% Of fund value";
            this.lblFundValue.Top = 0.05F;
            this.lblFundValue.Width = 2.2F;
            // 
            // gfFooter5
            // 
            this.gfFooter5.CanShrink = true;
            this.gfFooter5.Height = 0F;
            this.gfFooter5.Name = "gfFooter5";
            this.gfFooter5.Visible = false;
            // 
            // F10_EarlyTerminationCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.ghHeader3);
            this.Sections.Add(this.ghHeader4);
            this.Sections.Add(this.ghHeader5);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter5);
            this.Sections.Add(this.gfFooter4);
            this.Sections.Add(this.gfFooter3);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.F10_EarlyTerminationCharges_FetchData);
            this.DataInitialize += new System.EventHandler(this.F10_EarlyTerminationCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEarlyTermination2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldETV5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
