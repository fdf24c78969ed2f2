/*
 * Builds a year-by-year projection of gross annuity, fund balance and life expectancy, under a
 * lower and a higher rate, as an ActiveReports subreport. The constructor stores the quote and
 * annexure number, creates the layout and then fills the header text through PopulateData. When
 * the report runs, DataInitialize turns the quote's maturity values into a thinned list of rows
 * and resets the shared counter. Each FetchData call then copies the next row into the bound
 * fields until the counter reaches the end of the list. Unless the package is URO with company
 * code "0", the header and detail sections are hidden.
 */
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using System.Collections.Generic;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P10_IncomeAndFundAccountScheduleRSA : AbstractReport
    {
        int m_annexureNb = 0;
        /// <summary>
        /// Rows built by DataInitialize and read in order by FetchData; null until DataInitialize
        /// runs.
        /// </summary>
        List<NewUROValues> m_uroValues = null;

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Label lblGrossAnnuityLow;
        private DataDynamics.ActiveReports.Label lblFundAccountHi;
        private DataDynamics.ActiveReports.Label lblLifeExpectancy;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.Label lblGrossAnnuityHi;
        private DataDynamics.ActiveReports.Label lblFundAccountLow;
        private DataDynamics.ActiveReports.Label lblrateLow;
        private DataDynamics.ActiveReports.Label lblrateHi;
        private DataDynamics.ActiveReports.TextBox fldMainHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.TextBox fldFundHi;
        private DataDynamics.ActiveReports.TextBox fldLifeExpectancy;
        private DataDynamics.ActiveReports.TextBox fldGrossAnnuityLow;
        private DataDynamics.ActiveReports.TextBox fldGrossAnnuityHi;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line29;
        private DataDynamics.ActiveReports.Line Line30;
        private DataDynamics.ActiveReports.TextBox fldFundLow;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        public P10_IncomeAndFundAccountScheduleRSA(Quote quote, int annexureNb)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            
           
            // InitializeComponent must run before PopulateData, because PopulateData writes text
            // into the controls created here.
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Read position in m_uroValues: -1 before DataInitialize, 0 once the rows are built, then
        /// one higher after each FetchData call.
        /// </summary>
        int counter = -1;

        /// <summary>
        /// Registers the bound field names, which must match the DataField values of the detail
        /// text boxes, and precomputes every row before the first fetch.
        /// </summary>
        private void P10_IncomeAndFundAccountScheduleRSA_DataInitialize(object sender, System.EventArgs eArgs)
        {
            m_uroValues = new List<NewUROValues>();
            Fields.Add("Year");
            Fields.Add("GrossAnnuityLow");
            Fields.Add("GrossAnnuityHi");
            Fields.Add("FundAccountLow");
            Fields.Add("FundAccountHi");
            Fields.Add("LifeExpectancy");

            // One row per year until age 100 next birthday. For example, age 60 gives 41
            // iterations (i = 0..40). If the age next birthday is 101 or more, the count is zero
            // or negative and no rows are built, as without maturity values.
            int yearsInScheduleLoop = CurrentQuote.ProductRuleValues.IncomeFundProjection.UROMaturityValues.Count > 0 ? (101 - CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday) : 0;

            System.DateTime tempEntryDate;

            // In a review the start date is moved a year ahead here, because the skipped i = 0
            // iteration never reaches AddYears, so the first shown row (i = 1) carries entry date
            // plus one year.
            if (CurrentQuote.IsUroReview)
                tempEntryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate.AddYears(1);
            else
                tempEntryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

            
            System.DateTime endingDate;
            NewUROValues val;

            UROMaturityCollection temp = CurrentQuote.ProductRuleValues.IncomeFundProjection.UROMaturityValues;

            for (int i = 0; i < yearsInScheduleLoop; i++)
            {
                // A review starts the schedule at the second maturity value.
                if (CurrentQuote.IsUroReview && i == 0)
                {
                    continue;
                }

                // Each period label runs from the start date to the year ending that
                // Data.GetYearEnding returns for it.
                endingDate = Data.GetYearEnding(tempEntryDate);

                // For the first 15 years, print all values
                // subsequently only print every 5th year and the last year., 

                if ((i < 15) || ((i >= 15) && ((i + 1) % 5 == 0)) || i == yearsInScheduleLoop - 1)
                {
                    // With 41 iterations, rows come from i = 0..14, then 19, 24, 29, 34, 39 and
                    // the last one, 40.
                    val = new NewUROValues();
                    val.Year = tempEntryDate.ToString("dd/MM/yyyy") + " - " + endingDate.ToString("dd/MM/yyyy");
                    // The maturity values are indexed by the same i as the date, so the collection
                    // needs at least yearsInScheduleLoop entries.
                    val.GrossAnnuityLow = temp[i].GrossAnnuityLow;
                    val.GrossAnnuityHi = temp[i].GrossAnnuityHigh;
                    val.FundAccountLow = temp[i].FundValueLow;
                    val.FundAccountHi = temp[i].FundValueHigh;
                    val.LifeExpectancy = temp[i].LifeExpectancy;
                    m_uroValues.Add(val);
                }
                // The date moves forward on every iteration that is not skipped, printed or not,
                // so a thinned-out row still shows its own year.
                tempEntryDate = tempEntryDate.AddYears(1);
                
            }
            counter = 0;
        }

        /// <summary>
        /// Called repeatedly by the report engine; each call fills the Fields from one row and
        /// leaves EOF false so that a detail line prints.
        /// </summary>
        private void P10_IncomeAndFundAccountScheduleRSA_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Once every row has been handed out, setting EOF ends the detail section; an empty
            // list ends it on the first call.
            if (counter == m_uroValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                Fields["Year"].Value = m_uroValues[counter].Year;

                // Zero or negative values are shown as a dash instead of a number; the same rule
                // applies to each column below.
                if (m_uroValues[counter].GrossAnnuityLow > 0)
                    Fields["GrossAnnuityLow"].Value = m_uroValues[counter].GrossAnnuityLow;
                else
                    Fields["GrossAnnuityLow"].Value = "-";

                if (m_uroValues[counter].GrossAnnuityHi > 0)
                    Fields["GrossAnnuityHi"].Value = m_uroValues[counter].GrossAnnuityHi;
                else
                    Fields["GrossAnnuityHi"].Value = "-";

                if (m_uroValues[counter].FundAccountLow > 0)
                    Fields["FundAccountLow"].Value = m_uroValues[counter].FundAccountLow;
                else
                    Fields["FundAccountLow"].Value = "-";

                if (m_uroValues[counter].FundAccountHi > 0)
                    Fields["FundAccountHi"].Value = m_uroValues[counter].FundAccountHi;
                else
                    Fields["FundAccountHi"].Value = "-";

                if (m_uroValues[counter].LifeExpectancy > 0)
                    Fields["LifeExpectancy"].Value = m_uroValues[counter].LifeExpectancy;
                else
                    Fields["LifeExpectancy"].Value = "-";
                

                eArgs.EOF = false;

            }

            // The counter advances after the row is copied, so the next call reads the following
            // row or reaches the EOF check.
            counter++;
        }

        /// <summary>
        /// The vertical rules in the header and in the detail band share X positions (0.0625,
        /// 1.708333, 2.704167, 3.919445, 4.936111, 6.199306, 7.35625), so moving a column means
        /// changing both sets. The data events are wired here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P10_IncomeAndFundAccountScheduleRSA));
            Detail = new DataDynamics.ActiveReports.Detail();
            ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            Line39 = new DataDynamics.ActiveReports.Line();
            fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            lblYear = new DataDynamics.ActiveReports.Label();
            lblGrossAnnuityLow = new DataDynamics.ActiveReports.Label();
            lblFundAccountHi = new DataDynamics.ActiveReports.Label();
            lblLifeExpectancy = new DataDynamics.ActiveReports.Label();
            Line12 = new DataDynamics.ActiveReports.Line();
            Line13 = new DataDynamics.ActiveReports.Line();
            Line14 = new DataDynamics.ActiveReports.Line();
            Line15 = new DataDynamics.ActiveReports.Line();
            Line16 = new DataDynamics.ActiveReports.Line();
            Line17 = new DataDynamics.ActiveReports.Line();
            Line19 = new DataDynamics.ActiveReports.Line();
            Line26 = new DataDynamics.ActiveReports.Line();
            Line27 = new DataDynamics.ActiveReports.Line();
            Line28 = new DataDynamics.ActiveReports.Line();
            lblGrossAnnuityHi = new DataDynamics.ActiveReports.Label();
            lblFundAccountLow = new DataDynamics.ActiveReports.Label();
            lblrateLow = new DataDynamics.ActiveReports.Label();
            lblrateHi = new DataDynamics.ActiveReports.Label();
            fldMainHeader = new DataDynamics.ActiveReports.TextBox();
            fldYear = new DataDynamics.ActiveReports.TextBox();
            fldFundHi = new DataDynamics.ActiveReports.TextBox();
            fldLifeExpectancy = new DataDynamics.ActiveReports.TextBox();
            fldGrossAnnuityLow = new DataDynamics.ActiveReports.TextBox();
            fldGrossAnnuityHi = new DataDynamics.ActiveReports.TextBox();
            Line20 = new DataDynamics.ActiveReports.Line();
            Line21 = new DataDynamics.ActiveReports.Line();
            Line22 = new DataDynamics.ActiveReports.Line();
            Line23 = new DataDynamics.ActiveReports.Line();
            Line24 = new DataDynamics.ActiveReports.Line();
            Line25 = new DataDynamics.ActiveReports.Line();
            Line29 = new DataDynamics.ActiveReports.Line();
            Line30 = new DataDynamics.ActiveReports.Line();
            fldFundLow = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblGrossAnnuityLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblFundAccountHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLifeExpectancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblGrossAnnuityHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblFundAccountLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblrateLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblrateHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldFundHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldLifeExpectancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldGrossAnnuityLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldGrossAnnuityHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldFundLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.ColumnSpacing = 0F;
            Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                fldYear,
                fldFundHi,
                fldLifeExpectancy,
                fldGrossAnnuityLow,
                fldGrossAnnuityHi,
                Line20,
                Line21,
                Line22,
                Line23,
                Line24,
                Line25,
                Line29,
                Line30,
                fldFundLow});
            Detail.Height = 0.2388889F;
            Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            ghHeader.CanShrink = true;
            ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                Line39,
                fldAnnexure,
                lblYear,
                lblGrossAnnuityLow,
                lblFundAccountHi,
                lblLifeExpectancy,
                Line12,
                Line13,
                Line14,
                Line15,
                Line16,
                Line17,
                Line19,
                Line26,
                Line27,
                Line28,
                lblGrossAnnuityHi,
                lblFundAccountLow,
                lblrateLow,
                lblrateHi,
                fldMainHeader});
            ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            ghHeader.Height = 1.895833F;
            ghHeader.Name = "ghHeader";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Height = 0.1451389F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // Line39
            // 
            Line39.Border.BottomColor = System.Drawing.Color.Black;
            Line39.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line39.Border.LeftColor = System.Drawing.Color.Black;
            Line39.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line39.Border.RightColor = System.Drawing.Color.Black;
            Line39.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line39.Border.TopColor = System.Drawing.Color.Black;
            Line39.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line39.Height = 0F;
            Line39.Left = 0F;
            Line39.LineWeight = 1F;
            Line39.Name = "Line39";
            Line39.Top = 0.0625F;
            Line39.Width = 7.5F;
            Line39.X1 = 0F;
            Line39.X2 = 7.5F;
            Line39.Y1 = 0.0625F;
            Line39.Y2 = 0.0625F;
            // 
            // fldAnnexure
            // 
            fldAnnexure.Border.BottomColor = System.Drawing.Color.Black;
            fldAnnexure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldAnnexure.Border.LeftColor = System.Drawing.Color.Black;
            fldAnnexure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldAnnexure.Border.RightColor = System.Drawing.Color.Black;
            fldAnnexure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldAnnexure.Border.TopColor = System.Drawing.Color.Black;
            fldAnnexure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldAnnexure.CanGrow = false;
            fldAnnexure.DataField = "Number";
            fldAnnexure.Height = 0.2131944F;
            fldAnnexure.Left = 6F;
            fldAnnexure.Name = "fldAnnexure";
            fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            fldAnnexure.Style = "text-align: right; font-weight: bold; vertical-align: middle; ";
            fldAnnexure.Text = null;
            fldAnnexure.Top = 0.09375F;
            fldAnnexure.Width = 1.517361F;
            // 
            // lblYear
            // 
            lblYear.Border.BottomColor = System.Drawing.Color.Black;
            lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblYear.Border.LeftColor = System.Drawing.Color.Black;
            lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblYear.Border.RightColor = System.Drawing.Color.Black;
            lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblYear.Border.TopColor = System.Drawing.Color.Black;
            lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblYear.Height = 0.3444445F;
            lblYear.HyperLink = null;
            lblYear.Left = 0.3756944F;
            lblYear.Name = "lblYear";
            lblYear.Style = "text-align: center; font-weight: bold; ";
            lblYear.Text = "Jaar";
            lblYear.Top = 1.140625F;
            lblYear.Width = 1.009028F;
            // 
            // lblGrossAnnuityLow
            // 
            lblGrossAnnuityLow.Border.BottomColor = System.Drawing.Color.Black;
            lblGrossAnnuityLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityLow.Border.LeftColor = System.Drawing.Color.Black;
            lblGrossAnnuityLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityLow.Border.RightColor = System.Drawing.Color.Black;
            lblGrossAnnuityLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityLow.Border.TopColor = System.Drawing.Color.Black;
            lblGrossAnnuityLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityLow.Height = 0.65625F;
            lblGrossAnnuityLow.HyperLink = null;
            lblGrossAnnuityLow.Left = 1.7375F;
            lblGrossAnnuityLow.Name = "lblGrossAnnuityLow";
            lblGrossAnnuityLow.Style = "text-align: center; font-weight: bold; ";
            lblGrossAnnuityLow.Text = "Bruto maandelikse lyfrente";
            lblGrossAnnuityLow.Top = 1.140625F;
            lblGrossAnnuityLow.Width = 0.9270833F;
            // 
            // lblFundAccountHi
            // 
            lblFundAccountHi.Border.BottomColor = System.Drawing.Color.Black;
            lblFundAccountHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountHi.Border.LeftColor = System.Drawing.Color.Black;
            lblFundAccountHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountHi.Border.RightColor = System.Drawing.Color.Black;
            lblFundAccountHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountHi.Border.TopColor = System.Drawing.Color.Black;
            lblFundAccountHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountHi.Height = 0.65625F;
            lblFundAccountHi.HyperLink = null;
            lblFundAccountHi.Left = 4.977083F;
            lblFundAccountHi.Name = "lblFundAccountHi";
            lblFundAccountHi.Style = "text-align: center; font-weight: bold; ";
            lblFundAccountHi.Text = "Balans in Fondsrekening aan die einde van die jaar";
            lblFundAccountHi.Top = 1.140625F;
            lblFundAccountHi.Width = 1.189583F;
            // 
            // lblLifeExpectancy
            // 
            lblLifeExpectancy.Border.BottomColor = System.Drawing.Color.Black;
            lblLifeExpectancy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblLifeExpectancy.Border.LeftColor = System.Drawing.Color.Black;
            lblLifeExpectancy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblLifeExpectancy.Border.RightColor = System.Drawing.Color.Black;
            lblLifeExpectancy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblLifeExpectancy.Border.TopColor = System.Drawing.Color.Black;
            lblLifeExpectancy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblLifeExpectancy.Height = 0.65625F;
            lblLifeExpectancy.HyperLink = null;
            lblLifeExpectancy.Left = 6.231944F;
            lblLifeExpectancy.Name = "lblLifeExpectancy";
            lblLifeExpectancy.Style = "text-align: center; font-weight: bold; ";
            lblLifeExpectancy.Text = "Lewensverwag- ting aan die begin van die jaar";
            lblLifeExpectancy.Top = 1.140625F;
            lblLifeExpectancy.Width = 1.115972F;
            // 
            // Line12
            // 
            Line12.Border.BottomColor = System.Drawing.Color.Black;
            Line12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line12.Border.LeftColor = System.Drawing.Color.Black;
            Line12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line12.Border.RightColor = System.Drawing.Color.Black;
            Line12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line12.Border.TopColor = System.Drawing.Color.Black;
            Line12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line12.Height = 0F;
            Line12.Left = 0.0625F;
            Line12.LineWeight = 1F;
            Line12.Name = "Line12";
            Line12.Top = 0.890625F;
            Line12.Width = 7.291667F;
            Line12.X1 = 0.0625F;
            Line12.X2 = 7.354167F;
            Line12.Y1 = 0.890625F;
            Line12.Y2 = 0.890625F;
            // 
            // Line13
            // 
            Line13.Border.BottomColor = System.Drawing.Color.Black;
            Line13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line13.Border.LeftColor = System.Drawing.Color.Black;
            Line13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line13.Border.RightColor = System.Drawing.Color.Black;
            Line13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line13.Border.TopColor = System.Drawing.Color.Black;
            Line13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line13.Height = 0.99F;
            Line13.Left = 1.708333F;
            Line13.LineWeight = 1F;
            Line13.Name = "Line13";
            Line13.Top = 0.890625F;
            Line13.Width = 0F;
            Line13.X1 = 1.708333F;
            Line13.X2 = 1.708333F;
            Line13.Y1 = 0.890625F;
            Line13.Y2 = 1.880625F;
            // 
            // Line14
            // 
            Line14.Border.BottomColor = System.Drawing.Color.Black;
            Line14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line14.Border.LeftColor = System.Drawing.Color.Black;
            Line14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line14.Border.RightColor = System.Drawing.Color.Black;
            Line14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line14.Border.TopColor = System.Drawing.Color.Black;
            Line14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line14.Height = 0.99F;
            Line14.Left = 0.0625F;
            Line14.LineWeight = 1F;
            Line14.Name = "Line14";
            Line14.Top = 0.890625F;
            Line14.Width = 0F;
            Line14.X1 = 0.0625F;
            Line14.X2 = 0.0625F;
            Line14.Y1 = 0.890625F;
            Line14.Y2 = 1.880625F;
            // 
            // Line15
            // 
            Line15.Border.BottomColor = System.Drawing.Color.Black;
            Line15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line15.Border.LeftColor = System.Drawing.Color.Black;
            Line15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line15.Border.RightColor = System.Drawing.Color.Black;
            Line15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line15.Border.TopColor = System.Drawing.Color.Black;
            Line15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line15.Height = 0.99F;
            Line15.Left = 3.919445F;
            Line15.LineWeight = 1F;
            Line15.Name = "Line15";
            Line15.Top = 0.890625F;
            Line15.Width = 0F;
            Line15.X1 = 3.919445F;
            Line15.X2 = 3.919445F;
            Line15.Y1 = 0.890625F;
            Line15.Y2 = 1.880625F;
            // 
            // Line16
            // 
            Line16.Border.BottomColor = System.Drawing.Color.Black;
            Line16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line16.Border.LeftColor = System.Drawing.Color.Black;
            Line16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line16.Border.RightColor = System.Drawing.Color.Black;
            Line16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line16.Border.TopColor = System.Drawing.Color.Black;
            Line16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line16.Height = 0.99F;
            Line16.Left = 6.199306F;
            Line16.LineWeight = 1F;
            Line16.Name = "Line16";
            Line16.Top = 0.890625F;
            Line16.Width = 0F;
            Line16.X1 = 6.199306F;
            Line16.X2 = 6.199306F;
            Line16.Y1 = 0.890625F;
            Line16.Y2 = 1.880625F;
            // 
            // Line17
            // 
            Line17.Border.BottomColor = System.Drawing.Color.Black;
            Line17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line17.Border.LeftColor = System.Drawing.Color.Black;
            Line17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line17.Border.RightColor = System.Drawing.Color.Black;
            Line17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line17.Border.TopColor = System.Drawing.Color.Black;
            Line17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line17.Height = 0.9903749F;
            Line17.Left = 7.35625F;
            Line17.LineWeight = 1F;
            Line17.Name = "Line17";
            Line17.Top = 0.890625F;
            Line17.Width = 0F;
            Line17.X1 = 7.35625F;
            Line17.X2 = 7.35625F;
            Line17.Y1 = 0.890625F;
            Line17.Y2 = 1.881F;
            // 
            // Line19
            // 
            Line19.Border.BottomColor = System.Drawing.Color.Black;
            Line19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line19.Border.LeftColor = System.Drawing.Color.Black;
            Line19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line19.Border.RightColor = System.Drawing.Color.Black;
            Line19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line19.Border.TopColor = System.Drawing.Color.Black;
            Line19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line19.Height = 0.0003749132F;
            Line19.Left = 0.0625F;
            Line19.LineWeight = 1F;
            Line19.Name = "Line19";
            Line19.Top = 1.880625F;
            Line19.Width = 7.291667F;
            Line19.X1 = 0.0625F;
            Line19.X2 = 7.354167F;
            Line19.Y1 = 1.880625F;
            Line19.Y2 = 1.881F;
            // 
            // Line26
            // 
            Line26.Border.BottomColor = System.Drawing.Color.Black;
            Line26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line26.Border.LeftColor = System.Drawing.Color.Black;
            Line26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line26.Border.RightColor = System.Drawing.Color.Black;
            Line26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line26.Border.TopColor = System.Drawing.Color.Black;
            Line26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line26.Height = 0F;
            Line26.Left = 0.07291666F;
            Line26.LineWeight = 1F;
            Line26.Name = "Line26";
            Line26.Top = 1.119792F;
            Line26.Width = 7.283083F;
            Line26.X1 = 0.07291666F;
            Line26.X2 = 7.356F;
            Line26.Y1 = 1.119792F;
            Line26.Y2 = 1.119792F;
            // 
            // Line27
            // 
            Line27.Border.BottomColor = System.Drawing.Color.Black;
            Line27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line27.Border.LeftColor = System.Drawing.Color.Black;
            Line27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line27.Border.RightColor = System.Drawing.Color.Black;
            Line27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line27.Border.TopColor = System.Drawing.Color.Black;
            Line27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line27.Height = 0.761F;
            Line27.Left = 4.936111F;
            Line27.LineWeight = 1F;
            Line27.Name = "Line27";
            Line27.Top = 1.119625F;
            Line27.Width = 0F;
            Line27.X1 = 4.936111F;
            Line27.X2 = 4.936111F;
            Line27.Y1 = 1.119625F;
            Line27.Y2 = 1.880625F;
            // 
            // Line28
            // 
            Line28.Border.BottomColor = System.Drawing.Color.Black;
            Line28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line28.Border.LeftColor = System.Drawing.Color.Black;
            Line28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line28.Border.RightColor = System.Drawing.Color.Black;
            Line28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line28.Border.TopColor = System.Drawing.Color.Black;
            Line28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line28.Height = 0.761F;
            Line28.Left = 2.704167F;
            Line28.LineWeight = 1F;
            Line28.Name = "Line28";
            Line28.Top = 1.119625F;
            Line28.Width = 0F;
            Line28.X1 = 2.704167F;
            Line28.X2 = 2.704167F;
            Line28.Y1 = 1.119625F;
            Line28.Y2 = 1.880625F;
            // 
            // lblGrossAnnuityHi
            // 
            lblGrossAnnuityHi.Border.BottomColor = System.Drawing.Color.Black;
            lblGrossAnnuityHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityHi.Border.LeftColor = System.Drawing.Color.Black;
            lblGrossAnnuityHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityHi.Border.RightColor = System.Drawing.Color.Black;
            lblGrossAnnuityHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityHi.Border.TopColor = System.Drawing.Color.Black;
            lblGrossAnnuityHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblGrossAnnuityHi.Height = 0.6479167F;
            lblGrossAnnuityHi.HyperLink = null;
            lblGrossAnnuityHi.Left = 3.960417F;
            lblGrossAnnuityHi.Name = "lblGrossAnnuityHi";
            lblGrossAnnuityHi.Style = "text-align: center; font-weight: bold; ";
            lblGrossAnnuityHi.Text = "Bruto maandelikse lyfrente";
            lblGrossAnnuityHi.Top = 1.140625F;
            lblGrossAnnuityHi.Width = 0.9430556F;
            // 
            // lblFundAccountLow
            // 
            lblFundAccountLow.Border.BottomColor = System.Drawing.Color.Black;
            lblFundAccountLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountLow.Border.LeftColor = System.Drawing.Color.Black;
            lblFundAccountLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountLow.Border.RightColor = System.Drawing.Color.Black;
            lblFundAccountLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountLow.Border.TopColor = System.Drawing.Color.Black;
            lblFundAccountLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblFundAccountLow.Height = 0.65625F;
            lblFundAccountLow.HyperLink = null;
            lblFundAccountLow.Left = 2.713889F;
            lblFundAccountLow.Name = "lblFundAccountLow";
            lblFundAccountLow.Style = "text-align: center; font-weight: bold; ";
            lblFundAccountLow.Text = "Balans in Fondsrekening aan die einde van die jaar";
            lblFundAccountLow.Top = 1.140625F;
            lblFundAccountLow.Width = 1.172917F;
            // 
            // lblrateLow
            // 
            lblrateLow.Border.BottomColor = System.Drawing.Color.Black;
            lblrateLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateLow.Border.LeftColor = System.Drawing.Color.Black;
            lblrateLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateLow.Border.RightColor = System.Drawing.Color.Black;
            lblrateLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateLow.Border.TopColor = System.Drawing.Color.Black;
            lblrateLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateLow.Height = 0.1770833F;
            lblrateLow.HyperLink = null;
            lblrateLow.Left = 1.802083F;
            lblrateLow.Name = "lblrateLow";
            lblrateLow.Style = "text-align: center; font-weight: bold; ";
            lblrateLow.Text = "Lower Inflation (4%)";
            lblrateLow.Top = 0.921875F;
            lblrateLow.Width = 2.052083F;
            // 
            // lblrateHi
            // 
            lblrateHi.Border.BottomColor = System.Drawing.Color.Black;
            lblrateHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateHi.Border.LeftColor = System.Drawing.Color.Black;
            lblrateHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateHi.Border.RightColor = System.Drawing.Color.Black;
            lblrateHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateHi.Border.TopColor = System.Drawing.Color.Black;
            lblrateHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            lblrateHi.Height = 0.1770833F;
            lblrateHi.HyperLink = null;
            lblrateHi.Left = 3.989583F;
            lblrateHi.Name = "lblrateHi";
            lblrateHi.Style = "text-align: center; font-weight: bold; ";
            lblrateHi.Text = "Higher inflation (10%)";
            lblrateHi.Top = 0.921875F;
            lblrateHi.Width = 2.145833F;
            // 
            // fldMainHeader
            // 
            fldMainHeader.Border.BottomColor = System.Drawing.Color.Black;
            fldMainHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldMainHeader.Border.LeftColor = System.Drawing.Color.Black;
            fldMainHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldMainHeader.Border.RightColor = System.Drawing.Color.Black;
            fldMainHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldMainHeader.Border.TopColor = System.Drawing.Color.Black;
            fldMainHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldMainHeader.CanShrink = true;
            fldMainHeader.Height = 0.4270833F;
            fldMainHeader.Left = 0.140625F;
            fldMainHeader.Name = "fldMainHeader";
            fldMainHeader.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: 'BaseNine'; ";
            fldMainHeader.Text = null;
            fldMainHeader.Top = 0.375F;
            fldMainHeader.Width = 7.208333F;
            // 
            // fldYear
            // 
            fldYear.Border.BottomColor = System.Drawing.Color.Black;
            fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldYear.Border.LeftColor = System.Drawing.Color.Black;
            fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldYear.Border.RightColor = System.Drawing.Color.Black;
            fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldYear.Border.TopColor = System.Drawing.Color.Black;
            fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldYear.CanGrow = false;
            fldYear.DataField = "Year";
            fldYear.Height = 0.2048611F;
            fldYear.Left = 0.1215278F;
            fldYear.Name = "fldYear";
            fldYear.Style = "text-align: center; vertical-align: middle; ";
            fldYear.Text = "99/99/9999 - 99/11/2002";
            fldYear.Top = 0F;
            fldYear.Width = 1.542361F;
            // 
            // fldFundHi
            // 
            fldFundHi.Border.BottomColor = System.Drawing.Color.Black;
            fldFundHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundHi.Border.LeftColor = System.Drawing.Color.Black;
            fldFundHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundHi.Border.RightColor = System.Drawing.Color.Black;
            fldFundHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundHi.Border.TopColor = System.Drawing.Color.Black;
            fldFundHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundHi.CanGrow = false;
            fldFundHi.DataField = "FundAccountHi";
            fldFundHi.Height = 0.2048611F;
            fldFundHi.Left = 5.108333F;
            fldFundHi.Name = "fldFundHi";
            fldFundHi.OutputFormat = resources.GetString("fldFundHi.OutputFormat");
            fldFundHi.Style = "text-align: right; vertical-align: middle; ";
            fldFundHi.Text = "0";
            fldFundHi.Top = 0F;
            fldFundHi.Width = 1.009028F;
            // 
            // fldLifeExpectancy
            // 
            fldLifeExpectancy.Border.BottomColor = System.Drawing.Color.Black;
            fldLifeExpectancy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldLifeExpectancy.Border.LeftColor = System.Drawing.Color.Black;
            fldLifeExpectancy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldLifeExpectancy.Border.RightColor = System.Drawing.Color.Black;
            fldLifeExpectancy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldLifeExpectancy.Border.TopColor = System.Drawing.Color.Black;
            fldLifeExpectancy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldLifeExpectancy.CanGrow = false;
            fldLifeExpectancy.DataField = "LifeExpectancy";
            fldLifeExpectancy.Height = 0.2048611F;
            fldLifeExpectancy.Left = 6.7F;
            fldLifeExpectancy.Name = "fldLifeExpectancy";
            fldLifeExpectancy.OutputFormat = resources.GetString("fldLifeExpectancy.OutputFormat");
            fldLifeExpectancy.Style = "text-align: right; vertical-align: middle; ";
            fldLifeExpectancy.Text = "0";
            fldLifeExpectancy.Top = 0F;
            fldLifeExpectancy.Width = 0.5576389F;
            // 
            // fldGrossAnnuityLow
            // 
            fldGrossAnnuityLow.Border.BottomColor = System.Drawing.Color.Black;
            fldGrossAnnuityLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityLow.Border.LeftColor = System.Drawing.Color.Black;
            fldGrossAnnuityLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityLow.Border.RightColor = System.Drawing.Color.Black;
            fldGrossAnnuityLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityLow.Border.TopColor = System.Drawing.Color.Black;
            fldGrossAnnuityLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityLow.CanGrow = false;
            fldGrossAnnuityLow.DataField = "GrossAnnuityLow";
            fldGrossAnnuityLow.Height = 0.2048611F;
            fldGrossAnnuityLow.Left = 1.754167F;
            fldGrossAnnuityLow.Name = "fldGrossAnnuityLow";
            fldGrossAnnuityLow.OutputFormat = resources.GetString("fldGrossAnnuityLow.OutputFormat");
            fldGrossAnnuityLow.Style = "text-align: right; vertical-align: middle; ";
            fldGrossAnnuityLow.Text = "0";
            fldGrossAnnuityLow.Top = 0F;
            fldGrossAnnuityLow.Width = 0.89375F;
            // 
            // fldGrossAnnuityHi
            // 
            fldGrossAnnuityHi.Border.BottomColor = System.Drawing.Color.Black;
            fldGrossAnnuityHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityHi.Border.LeftColor = System.Drawing.Color.Black;
            fldGrossAnnuityHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityHi.Border.RightColor = System.Drawing.Color.Black;
            fldGrossAnnuityHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityHi.Border.TopColor = System.Drawing.Color.Black;
            fldGrossAnnuityHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldGrossAnnuityHi.CanGrow = false;
            fldGrossAnnuityHi.DataField = "GrossAnnuityHi";
            fldGrossAnnuityHi.Height = 0.2048611F;
            fldGrossAnnuityHi.Left = 3.960417F;
            fldGrossAnnuityHi.Name = "fldGrossAnnuityHi";
            fldGrossAnnuityHi.OutputFormat = resources.GetString("fldGrossAnnuityHi.OutputFormat");
            fldGrossAnnuityHi.Style = "text-align: right; vertical-align: middle; ";
            fldGrossAnnuityHi.Text = "0";
            fldGrossAnnuityHi.Top = 0F;
            fldGrossAnnuityHi.Width = 0.91875F;
            // 
            // Line20
            // 
            Line20.Border.BottomColor = System.Drawing.Color.Black;
            Line20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line20.Border.LeftColor = System.Drawing.Color.Black;
            Line20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line20.Border.RightColor = System.Drawing.Color.Black;
            Line20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line20.Border.TopColor = System.Drawing.Color.Black;
            Line20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line20.Height = 0.2298611F;
            Line20.Left = 1.708333F;
            Line20.LineWeight = 1F;
            Line20.Name = "Line20";
            Line20.Top = 0F;
            Line20.Width = 0F;
            Line20.X1 = 1.708333F;
            Line20.X2 = 1.708333F;
            Line20.Y1 = 0F;
            Line20.Y2 = 0.2298611F;
            // 
            // Line21
            // 
            Line21.Border.BottomColor = System.Drawing.Color.Black;
            Line21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line21.Border.LeftColor = System.Drawing.Color.Black;
            Line21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line21.Border.RightColor = System.Drawing.Color.Black;
            Line21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line21.Border.TopColor = System.Drawing.Color.Black;
            Line21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line21.Height = 0.2298611F;
            Line21.Left = 0.0625F;
            Line21.LineWeight = 1F;
            Line21.Name = "Line21";
            Line21.Top = 0F;
            Line21.Width = 0F;
            Line21.X1 = 0.0625F;
            Line21.X2 = 0.0625F;
            Line21.Y1 = 0F;
            Line21.Y2 = 0.2298611F;
            // 
            // Line22
            // 
            Line22.Border.BottomColor = System.Drawing.Color.Black;
            Line22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line22.Border.LeftColor = System.Drawing.Color.Black;
            Line22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line22.Border.RightColor = System.Drawing.Color.Black;
            Line22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line22.Border.TopColor = System.Drawing.Color.Black;
            Line22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line22.Height = 0.2291667F;
            Line22.Left = 2.704167F;
            Line22.LineWeight = 1F;
            Line22.Name = "Line22";
            Line22.Top = 0F;
            Line22.Width = 0F;
            Line22.X1 = 2.704167F;
            Line22.X2 = 2.704167F;
            Line22.Y1 = 0F;
            Line22.Y2 = 0.2291667F;
            // 
            // Line23
            // 
            Line23.Border.BottomColor = System.Drawing.Color.Black;
            Line23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line23.Border.LeftColor = System.Drawing.Color.Black;
            Line23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line23.Border.RightColor = System.Drawing.Color.Black;
            Line23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line23.Border.TopColor = System.Drawing.Color.Black;
            Line23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line23.Height = 0.2291667F;
            Line23.Left = 6.199306F;
            Line23.LineWeight = 1F;
            Line23.Name = "Line23";
            Line23.Top = 0F;
            Line23.Width = 0F;
            Line23.X1 = 6.199306F;
            Line23.X2 = 6.199306F;
            Line23.Y1 = 0F;
            Line23.Y2 = 0.2291667F;
            // 
            // Line24
            // 
            Line24.Border.BottomColor = System.Drawing.Color.Black;
            Line24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line24.Border.LeftColor = System.Drawing.Color.Black;
            Line24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line24.Border.RightColor = System.Drawing.Color.Black;
            Line24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line24.Border.TopColor = System.Drawing.Color.Black;
            Line24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line24.Height = 0.2291667F;
            Line24.Left = 7.35625F;
            Line24.LineWeight = 1F;
            Line24.Name = "Line24";
            Line24.Top = 0F;
            Line24.Width = 0F;
            Line24.X1 = 7.35625F;
            Line24.X2 = 7.35625F;
            Line24.Y1 = 0F;
            Line24.Y2 = 0.2291667F;
            // 
            // Line25
            // 
            Line25.Border.BottomColor = System.Drawing.Color.Black;
            Line25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line25.Border.LeftColor = System.Drawing.Color.Black;
            Line25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line25.Border.RightColor = System.Drawing.Color.Black;
            Line25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line25.Border.TopColor = System.Drawing.Color.Black;
            Line25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line25.Height = 0F;
            Line25.Left = 0.0625F;
            Line25.LineWeight = 1F;
            Line25.Name = "Line25";
            Line25.Top = 0.2291667F;
            Line25.Width = 7.291667F;
            Line25.X1 = 0.0625F;
            Line25.X2 = 7.354167F;
            Line25.Y1 = 0.2291667F;
            Line25.Y2 = 0.2291667F;
            // 
            // Line29
            // 
            Line29.Border.BottomColor = System.Drawing.Color.Black;
            Line29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line29.Border.LeftColor = System.Drawing.Color.Black;
            Line29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line29.Border.RightColor = System.Drawing.Color.Black;
            Line29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line29.Border.TopColor = System.Drawing.Color.Black;
            Line29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line29.Height = 0.2291667F;
            Line29.Left = 4.936111F;
            Line29.LineWeight = 1F;
            Line29.Name = "Line29";
            Line29.Top = 0F;
            Line29.Width = 0F;
            Line29.X1 = 4.936111F;
            Line29.X2 = 4.936111F;
            Line29.Y1 = 0F;
            Line29.Y2 = 0.2291667F;
            // 
            // Line30
            // 
            Line30.Border.BottomColor = System.Drawing.Color.Black;
            Line30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line30.Border.LeftColor = System.Drawing.Color.Black;
            Line30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line30.Border.RightColor = System.Drawing.Color.Black;
            Line30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line30.Border.TopColor = System.Drawing.Color.Black;
            Line30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            Line30.Height = 0.2291667F;
            Line30.Left = 3.919445F;
            Line30.LineWeight = 1F;
            Line30.Name = "Line30";
            Line30.Top = 0F;
            Line30.Width = 0F;
            Line30.X1 = 3.919445F;
            Line30.X2 = 3.919445F;
            Line30.Y1 = 0F;
            Line30.Y2 = 0.2291667F;
            // 
            // fldFundLow
            // 
            fldFundLow.Border.BottomColor = System.Drawing.Color.Black;
            fldFundLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundLow.Border.LeftColor = System.Drawing.Color.Black;
            fldFundLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundLow.Border.RightColor = System.Drawing.Color.Black;
            fldFundLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundLow.Border.TopColor = System.Drawing.Color.Black;
            fldFundLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            fldFundLow.CanGrow = false;
            fldFundLow.DataField = "FundAccountLow";
            fldFundLow.Height = 0.2048611F;
            fldFundLow.Left = 2.820139F;
            fldFundLow.Name = "fldFundLow";
            fldFundLow.OutputFormat = resources.GetString("fldFundLow.OutputFormat");
            fldFundLow.Style = "text-align: right; vertical-align: middle; ";
            fldFundLow.Text = "0";
            fldFundLow.Top = 0F;
            fldFundLow.Width = 1.017361F;
            // 
            // P10_IncomeAndFundAccountScheduleRSA
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11.69F;
            PageSettings.PaperWidth = 8.27F;
            PrintWidth = 8.5F;
            Sections.Add(ghHeader);
            Sections.Add(Detail);
            Sections.Add(GroupFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblGrossAnnuityLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblFundAccountHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblLifeExpectancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblGrossAnnuityHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblFundAccountLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblrateLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblrateHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldFundHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldLifeExpectancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldGrossAnnuityLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldGrossAnnuityHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldFundLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            DataInitialize += new System.EventHandler(P10_IncomeAndFundAccountScheduleRSA_DataInitialize);
            FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(P10_IncomeAndFundAccountScheduleRSA_FetchData);
        }

        /// <summary>
        /// Replaces the built-in heading and label text with resource strings for the URO/company
        /// "0" quote, or hides the schedule otherwise.
        /// </summary>
        public override void PopulateData()
        {
            if (CurrentQuote.PackageCode.Code == "URO" && CurrentQuote.CompanyCode.Code == "0") // RSA
            {
                var projRates = CurrentQuote.ProductRuleValues.NetProjectionRates;

                // The annexure number passed to the constructor is formatted into the heading at
                // the top right.
                fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
                fldMainHeader.Text = ReportsRes.P10_2_MainHeader;
                lblYear.Text = ReportsRes.P10_2_Year;
                lblFundAccountLow.Text = ReportsRes.P10_2_FundAccount;
                lblFundAccountHi.Text = ReportsRes.P10_2_FundAccount;
                lblLifeExpectancy.Text = ReportsRes.P10_2_LifeExpectancy;

                // Both column-group headings show the quote's net projection rates.
                lblrateLow.Text = string.Format(ReportsRes.P10_2_RateLow, projRates.NetLowerProjectionRate);
                lblrateHi.Text = string.Format(ReportsRes.P10_2_RateHigh, projRates.NetHigherProjectionRate);

                CodeItem freq = CurrentQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode;
                // Frequency code "0" selects the annual gross annuity heading; any other code puts
                // the frequency's text into the heading.
                if (freq.Code != "0")
                {
                    lblGrossAnnuityLow.Text = string.Format(ReportsRes.P10_2_GrossAnnuity, freq.Text);
                    lblGrossAnnuityHi.Text = string.Format(ReportsRes.P10_2_GrossAnnuity, freq.Text);
                }
                else
                {
                    lblGrossAnnuityLow.Text = ReportsRes.P10_2_GrossAnnuityAnnual;
                    lblGrossAnnuityHi.Text = ReportsRes.P10_2_GrossAnnuityAnnual;
                }
            }
            else // Europe
            {
                // Only the group footer stays visible, so the subreport takes up just the footer's
                // height.
                ghHeader.Visible = false;
                Detail.Visible = false;
            }            
        }
    }
}
