/*
 * Builds an annuity schedule subreport from the quote's income fund projection: a table of year
 * ranges with gross annuity, fund balance and life expectancy. The constructor creates the layout
 * and fills the captions from resources. When the report runs, DataInitialize turns the projection
 * into a list of selected rows and sets the shared counter to zero. FetchData then hands out one
 * row per call until the counter reaches the list's size. The header and detail sections draw
 * vertical lines at the same x positions, so the column borders line up across both sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DalroRel.Reports.Util;
using DalroRel.Reports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

/// <summary>
/// Non repetitive annexure
/// </summary>
namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Summary description for P10_IncomeAndFundAccountScheduleNonRSA.
    /// </summary>
    public class P10_IncomeAndFundAccountScheduleNonRSA : DalroRel.Reports.AbstractReport 
    {
        #region Instance variables
        /// <summary>
        /// Index of the next row FetchData will emit; -1 until DataInitialize has built the rows,
        /// then 0.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Rows chosen for display, rebuilt from scratch on every DataInitialize.
        /// </summary>
        private IList<UROValues> m_uROValues;
        /// <summary>
        /// Number inserted into the annexure caption by PopulateData.
        /// </summary>
        private int m_annexureNb;
        #endregion

        #region Public
        public P10_IncomeAndFundAccountScheduleNonRSA(DalroRel.Reports.Model.Quote quote, int annexureNb)
        {
            //
            // Required for Windows Form Designer support
            //
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            // Must run before PopulateData, which writes text into the controls created here.
            InitializeComponent();

            PopulateData();
        }
        #endregion

        #region Data functions

        private void P10_IncomeAndFundAccountScheduleNonRSA_DataInitialize(object sender, System.EventArgs eArgs)
        {
            m_uROValues = new List<UROValues>();

            // Starting from an empty collection means a missing projection or missing maturity
            // values gives a zero term rather than a null reference.
            UROMaturityCollection urOMaturityValues = new UROMaturityCollection();
            if (CurrentQuote.ProductRuleValues.IncomeFundProjection != null && CurrentQuote.ProductRuleValues.IncomeFundProjection.UROMaturityValues != null)
            {
                urOMaturityValues = CurrentQuote.ProductRuleValues.IncomeFundProjection.UROMaturityValues;
            }

            UROValues value;
            // Schedule runs until age 101 counted from the age next birthday, so age next birthday
            // 65 gives 36 policy years. An age of 101 or more gives zero rows and an empty report.
            // Without maturity values there are no rows either.
            int annuityTerm = urOMaturityValues.Count > 0 ? 101 - CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday : 0;

            // The first period starts at the basic benefit's entry date, and each period's end
            // comes from Data.GetYearEnding.
            DateTime annuityDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

            // These names match the DataField of the detail text boxes, so values set in FetchData
            // bind to those boxes.
            Fields.Add("Year");
            Fields.Add("GrossAnnuity");
            Fields.Add("NetAnnuity");
            Fields.Add("FundAccount");
            Fields.Add("LifeExpectancy");

            DateTime yearEnding;
            for (int i = 0; i < annuityTerm; i++)
            {
                yearEnding = Data.GetYearEnding(annuityDate);
                // Keeps the first 15 years, then every fifth year, and always the final year. For
                // a term of 36 this keeps i 0 to 14 (15 rows), then i 19, 24, 29, 34 and 35,
                // giving 20 rows.
                if (i < 15 || (i > 14 && ((i + 1) % 5 == 0) || i == annuityTerm - 1))
                {
                    value = new UROValues();
                    
                    value.Year = annuityDate.ToString("dd/MM/yyyy") + " - " + yearEnding.ToString("dd/MM/yyyy");

                    // In a review, a selected year whose low gross annuity is zero is dropped
                    // entirely, so the table can have fewer rows than selected years. Outside a
                    // review, every selected year is added.
                    if (CurrentQuote.IsUroReview)
                    {
                        if (urOMaturityValues[i].GrossAnnuityLow != Decimal.Zero)
                        {
                            value.GrossAnnuity = urOMaturityValues[i].GrossAnnuityLow;
                            value.NetAnnuity = urOMaturityValues[i].GrossAnnuityHigh;
                            value.FundAccount = urOMaturityValues[i].FundValueHigh;
                            value.LifeExpectancy = urOMaturityValues[i].LifeExpectancy;

                            m_uROValues.Add(value);
                        }
                    }
                    else
                    {
                        value.GrossAnnuity = urOMaturityValues[i].GrossAnnuityLow;
                        value.NetAnnuity = urOMaturityValues[i].GrossAnnuityHigh;
                        value.FundAccount = urOMaturityValues[i].FundValueHigh;
                        value.LifeExpectancy = urOMaturityValues[i].LifeExpectancy;

                        m_uROValues.Add(value);
                    }
                }

                // The date moves forward for every year, shown or not, so each row's date range
                // stays aligned with index i.
                annuityDate = annuityDate.AddYears(1);
            }

            // Setting the counter to 0 is what lets FetchData start emitting rows; a rerun
            // rebuilds the list and starts again from the first row.
            counter = 0;
        }

        private void P10_IncomeAndFundAccountScheduleNonRSA_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Once every row has been emitted, EOF ends the detail section; with an empty list
            // this happens on the first call.
            if (counter == m_uROValues.Count)
            {
                eArgs.EOF = true;
                return;
            }
            
            if (counter > -1 && counter < m_uROValues.Count)
            {
                Fields["Year"].Value = m_uROValues[counter].Year;
                
                // A value of zero or below is shown as a dash instead of a number.
                if (m_uROValues[counter].GrossAnnuity > Decimal.Zero)
                    Fields["GrossAnnuity"].Value = m_uROValues[counter].NetAnnuity;
                else
                    Fields["GrossAnnuity"].Value = "-";
                
                if (m_uROValues[counter].NetAnnuity > Decimal.Zero)
                    Fields["NetAnnuity"].Value = m_uROValues[counter].NetAnnuity;
                else
                    Fields["NetAnnuity"].Value = "-";

                if (m_uROValues[counter].FundAccount > Decimal.Zero)
                    Fields["FundAccount"].Value = m_uROValues[counter].FundAccount;
                else
                    Fields["FundAccount"].Value = "-";

                if (m_uROValues[counter].LifeExpectancy > Decimal.Zero)
                    Fields["LifeExpectancy"].Value = m_uROValues[counter].LifeExpectancy;
                else
                    Fields["LifeExpectancy"].Value = "-";

                eArgs.EOF = false;
            }

            // Advancing after each row makes the next call read the following entry.
            counter++;
        }

        #endregion

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
        }

        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.GroupHeader ghHeader = null;
        private DataDynamics.ActiveReports.Line Line19 = null;
        private DataDynamics.ActiveReports.TextBox fldMainHeader = null;
        private DataDynamics.ActiveReports.TextBox fldAnnexure = null;
        private DataDynamics.ActiveReports.Line Line39 = null;
        private DataDynamics.ActiveReports.Line Line12 = null;
        private DataDynamics.ActiveReports.Line Line17 = null;
        private DataDynamics.ActiveReports.Line Line16 = null;
        private DataDynamics.ActiveReports.Line Line15 = null;
        private DataDynamics.ActiveReports.Line Line14 = null;
        private DataDynamics.ActiveReports.Line Line13 = null;
        private DataDynamics.ActiveReports.Label lblLifeExpectancy = null;
        private DataDynamics.ActiveReports.Label lblFundAccount = null;
        private DataDynamics.ActiveReports.Label lblGrossAnnuity = null;
        private DataDynamics.ActiveReports.Label lblYear = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox fldYear = null;
        private DataDynamics.ActiveReports.TextBox fldFund = null;
        private DataDynamics.ActiveReports.TextBox fldLifeExpectancy = null;
        private DataDynamics.ActiveReports.TextBox fldGrossAnnuity = null;
        /// <summary>
        /// Has no DataField and is hidden, so the NetAnnuity field filled in FetchData does not
        /// appear in the table.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldNetAnnuity = null;
        private DataDynamics.ActiveReports.Line Line20 = null;
        private DataDynamics.ActiveReports.Line Line21 = null;
        private DataDynamics.ActiveReports.Line Line22 = null;
        private DataDynamics.ActiveReports.Line Line23 = null;
        private DataDynamics.ActiveReports.Line Line24 = null;
        private DataDynamics.ActiveReports.Line Line25 = null;
        private DataDynamics.ActiveReports.GroupFooter gfFooter = null;

        /// <summary>
        /// Sets all four border sides to no line with black colour.
        /// </summary>
        private static void SetNoBorder(DataDynamics.ActiveReports.ARControl control)
        {
            control.Border.BottomColor = System.Drawing.Color.Black;
            control.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.LeftColor = System.Drawing.Color.Black;
            control.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.RightColor = System.Drawing.Color.Black;
            control.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.TopColor = System.Drawing.Color.Black;
            control.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }

        /// <summary>
        /// Places a line by its two endpoints, taking Left and Top from the start point and Width
        /// and Height as differences. A horizontal line therefore gets Height 0 and a vertical one
        /// gets Width 0; for example, Line19 from x 0.28125 to 7.333333 gets width 7.052083.
        /// </summary>
        private static void SetupLine(DataDynamics.ActiveReports.Line line, string name, float x1, float y1, float x2, float y2)
        {
            SetNoBorder(line);
            line.Height = y2 - y1;
            line.Left = x1;
            line.LineWeight = 1F;
            line.Name = name;
            line.Top = y1;
            line.Width = x2 - x1;
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
        }

        /// <summary>
        /// Creates the sections and controls and adds header, detail and footer in that order. The
        /// data and format events are attached last.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P10_IncomeAndFundAccountScheduleNonRSA));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.fldMainHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.Line14 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.lblLifeExpectancy = new DataDynamics.ActiveReports.Label();
            this.lblFundAccount = new DataDynamics.ActiveReports.Label();
            this.lblGrossAnnuity = new DataDynamics.ActiveReports.Label();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldFund = new DataDynamics.ActiveReports.TextBox();
            this.fldLifeExpectancy = new DataDynamics.ActiveReports.TextBox();
            this.fldGrossAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.fldNetAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeExpectancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeExpectancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.fldYear,
                        this.fldFund,
                        this.fldLifeExpectancy,
                        this.fldGrossAnnuity,
                        this.fldNetAnnuity,
                        this.Line20,
                        this.Line21,
                        this.Line22,
                        this.Line23,
                        this.Line24,
                        this.Line25});
            this.Detail.Height = 0.2388889F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Line19,
                        this.fldMainHeader,
                        this.fldAnnexure,
                        this.Line39,
                        this.Line12,
                        this.Line17,
                        this.Line16,
                        this.Line15,
                        this.Line14,
                        this.Line13,
                        this.lblLifeExpectancy,
                        this.lblFundAccount,
                        this.lblGrossAnnuity,
                        this.lblYear});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 1.295833F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.1354167F;
            this.gfFooter.Name = "gfFooter";
            // 
            // Line19
            // 
            SetupLine(this.Line19, "Line19", 0.28125F, 1.286458F, 7.333333F, 1.286458F);
            this.Line19.Height = 0F;
            this.Line19.Width = 7.052083F;
            // 
            // fldMainHeader
            // 
            SetNoBorder(this.fldMainHeader);
            this.fldMainHeader.CanShrink = true;
            this.fldMainHeader.Height = 0.4270833F;
            this.fldMainHeader.Left = 0.03125F;
            this.fldMainHeader.Name = "fldMainHeader";
            this.fldMainHeader.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: 'BaseNine'; ";
            this.fldMainHeader.Text = null;
            this.fldMainHeader.Top = 0.3125F;
            this.fldMainHeader.Width = 7.520833F;
            // 
            // fldAnnexure
            // 
            SetNoBorder(this.fldAnnexure);
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "text-align: right; font-weight: bold; vertical-align: middle; ";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.03194445F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // Line39
            // 
            SetupLine(this.Line39, "Line39", 0F, 0.015625F, 7.5F, 0.015625F);
            this.Line39.Height = 0F;
            this.Line39.Width = 7.5F;
            // 
            // Line12
            // 
            SetupLine(this.Line12, "Line12", 0.28125F, 0.828125F, 7.333333F, 0.828125F);
            this.Line12.Height = 0F;
            this.Line12.Width = 7.052083F;
            // 
            // Line17
            // 
            SetupLine(this.Line17, "Line17", 7.328472F, 0.8315972F, 7.328472F, 1.282986F);
            this.Line17.Height = 0.451389F;
            this.Line17.Width = 0F;
            // 
            // Line16
            // 
            SetupLine(this.Line16, "Line16", 5.425694F, 0.8315972F, 5.425694F, 1.282986F);
            this.Line16.Height = 0.451389F;
            this.Line16.Width = 0F;
            // 
            // Line15
            // 
            SetupLine(this.Line15, "Line15", 3.563889F, 0.8315972F, 3.563889F, 1.282986F);
            this.Line15.Height = 0.451389F;
            this.Line15.Width = 0F;
            // 
            // Line14
            // 
            SetupLine(this.Line14, "Line14", 0.28125F, 0.828125F, 0.28125F, 1.286458F);
            this.Line14.Height = 0.4583334F;
            this.Line14.Width = 0F;
            // 
            // Line13
            // 
            SetupLine(this.Line13, "Line13", 1.931944F, 0.8315972F, 1.931944F, 1.282986F);
            this.Line13.Height = 0.451389F;
            this.Line13.Width = 0F;
            // 
            // lblLifeExpectancy
            // 
            SetNoBorder(this.lblLifeExpectancy);
            this.lblLifeExpectancy.Height = 0.3770833F;
            this.lblLifeExpectancy.HyperLink = null;
            this.lblLifeExpectancy.Left = 5.491666F;
            this.lblLifeExpectancy.Name = "lblLifeExpectancy";
            this.lblLifeExpectancy.Style = "text-align: center; font-weight: bold; ";
            this.lblLifeExpectancy.Text = "Lewensverwagting aan die begin van die jaar";
            this.lblLifeExpectancy.Top = 0.8565972F;
            this.lblLifeExpectancy.Width = 1.7875F;
            // 
            // lblFundAccount
            // 
            SetNoBorder(this.lblFundAccount);
            this.lblFundAccount.Height = 0.3770833F;
            this.lblFundAccount.HyperLink = null;
            this.lblFundAccount.Left = 3.6375F;
            this.lblFundAccount.Name = "lblFundAccount";
            this.lblFundAccount.Style = "text-align: center; font-weight: bold; ";
            this.lblFundAccount.Text = "Balans in Fondsrekening aan die einde van die jaar";
            this.lblFundAccount.Top = 0.8565972F;
            this.lblFundAccount.Width = 1.730556F;
            // 
            // lblGrossAnnuity
            // 
            SetNoBorder(this.lblGrossAnnuity);
            this.lblGrossAnnuity.Height = 0.3854167F;
            this.lblGrossAnnuity.HyperLink = null;
            this.lblGrossAnnuity.Left = 1.972917F;
            this.lblGrossAnnuity.Name = "lblGrossAnnuity";
            this.lblGrossAnnuity.Style = "text-align: center; font-weight: bold; ";
            this.lblGrossAnnuity.Text = "Bruto maandelikse lyfrente";
            this.lblGrossAnnuity.Top = 0.8565972F;
            this.lblGrossAnnuity.Width = 1.533333F;
            // 
            // lblYear
            // 
            SetNoBorder(this.lblYear);
            this.lblYear.Height = 0.3770833F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0.5944443F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "text-align: center; font-weight: bold; ";
            this.lblYear.Text = "Jaar";
            this.lblYear.Top = 0.8565972F;
            this.lblYear.Width = 1.009028F;
            // 
            // fldYear
            // 
            SetNoBorder(this.fldYear);
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.2048611F;
            this.fldYear.Left = 0.3090278F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle; ";
            this.fldYear.Text = "01/12/2001 - 01/11/2002";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.604861F;
            // 
            // fldFund
            // 
            SetNoBorder(this.fldFund);
            this.fldFund.CanGrow = false;
            this.fldFund.DataField = "FundAccount";
            this.fldFund.Height = 0.2048611F;
            this.fldFund.Left = 3.821528F;
            this.fldFund.Name = "fldFund";
            this.fldFund.OutputFormat = resources.GetString("fldFund.OutputFormat");
            this.fldFund.Style = "text-align: right; vertical-align: middle; ";
            this.fldFund.Text = "0";
            this.fldFund.Top = 0F;
            this.fldFund.Width = 1.238194F;
            // 
            // fldLifeExpectancy
            // 
            SetNoBorder(this.fldLifeExpectancy);
            this.fldLifeExpectancy.CanGrow = false;
            this.fldLifeExpectancy.DataField = "LifeExpectancy";
            this.fldLifeExpectancy.Height = 0.2083333F;
            this.fldLifeExpectancy.Left = 6.041667F;
            this.fldLifeExpectancy.Name = "fldLifeExpectancy";
            this.fldLifeExpectancy.OutputFormat = resources.GetString("fldLifeExpectancy.OutputFormat");
            this.fldLifeExpectancy.Style = "text-align: right; vertical-align: middle; ";
            this.fldLifeExpectancy.Text = "0";
            this.fldLifeExpectancy.Top = 0F;
            this.fldLifeExpectancy.Width = 0.5520833F;
            // 
            // fldGrossAnnuity
            // 
            SetNoBorder(this.fldGrossAnnuity);
            this.fldGrossAnnuity.CanGrow = false;
            this.fldGrossAnnuity.DataField = "GrossAnnuity";
            this.fldGrossAnnuity.Height = 0.2048611F;
            this.fldGrossAnnuity.Left = 2.008333F;
            this.fldGrossAnnuity.Name = "fldGrossAnnuity";
            this.fldGrossAnnuity.OutputFormat = resources.GetString("fldGrossAnnuity.OutputFormat");
            this.fldGrossAnnuity.Style = "text-align: right; vertical-align: middle; ";
            this.fldGrossAnnuity.Text = "0";
            this.fldGrossAnnuity.Top = 0F;
            this.fldGrossAnnuity.Width = 1.041667F;
            // 
            // fldNetAnnuity
            // 
            SetNoBorder(this.fldNetAnnuity);
            this.fldNetAnnuity.CanGrow = false;
            this.fldNetAnnuity.Height = 0.2048611F;
            this.fldNetAnnuity.Left = 2.2875F;
            this.fldNetAnnuity.Name = "fldNetAnnuity";
            this.fldNetAnnuity.OutputFormat = resources.GetString("fldNetAnnuity.OutputFormat");
            this.fldNetAnnuity.Style = "text-align: right; vertical-align: middle; ";
            this.fldNetAnnuity.Text = null;
            this.fldNetAnnuity.Top = 0F;
            this.fldNetAnnuity.Visible = false;
            this.fldNetAnnuity.Width = 1.041667F;
            // 
            // Line20
            // 
            SetupLine(this.Line20, "Line20", 1.931944F, 0F, 1.931944F, 0.2298611F);
            this.Line20.Height = 0.2298611F;
            this.Line20.Width = 0F;
            // 
            // Line21
            // 
            SetupLine(this.Line21, "Line21", 0.28125F, 0F, 0.28125F, 0.2298611F);
            this.Line21.Height = 0.2298611F;
            this.Line21.Width = 0F;
            // 
            // Line22
            // 
            SetupLine(this.Line22, "Line22", 3.563889F, 0F, 3.563889F, 0.2298611F);
            this.Line22.Height = 0.2298611F;
            this.Line22.Width = 0F;
            // 
            // Line23
            // 
            SetupLine(this.Line23, "Line23", 5.425694F, 0F, 5.425694F, 0.2298611F);
            this.Line23.Height = 0.2298611F;
            this.Line23.Width = 0F;
            // 
            // Line24
            // 
            SetupLine(this.Line24, "Line24", 7.328472F, 0F, 7.328472F, 0.2298611F);
            this.Line24.Height = 0.2298611F;
            this.Line24.Width = 0F;
            // 
            // Line25
            // 
            SetupLine(this.Line25, "Line25", 0.28125F, 0.2291667F, 7.333333F, 0.2291667F);
            this.Line25.Height = 0F;
            this.Line25.Width = 7.052083F;
            // 
            // P10_IncomeAndFundAccountScheduleNonRSA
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
            ((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeExpectancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeExpectancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.P10_IncomeAndFundAccountScheduleNonRSA_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P10_IncomeAndFundAccountScheduleNonRSA_FetchData);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
        #endregion

        public override void PopulateData()
        {
            fldAnnexure.Text = string.Format(DalroRel.Reports.ReportsRes.P_AnnexureNumber, m_annexureNb);
            fldMainHeader.Text = ReportsRes.P10_1_MainHeader;
            lblYear.Text = ReportsRes.P10_1_Year;
            lblFundAccount.Text = ReportsRes.P10_1_FundAccount;
            lblLifeExpectancy.Text = ReportsRes.P10_1_LifeExpectancy;

            // Code "0" selects the annual heading; any other code puts the frequency text into the
            // gross annuity heading.
            if (CurrentQuote.FrequencyCode.Code != "0")
                lblGrossAnnuity.Text = String.Format(ReportsRes.P10_2_GrossAnnuity, CurrentQuote.FrequencyCode.Text);
            else
                lblGrossAnnuity.Text = ReportsRes.P10_1_GrossAnnuityAnnual;
        }
    }
}
