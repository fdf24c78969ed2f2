/*
 * Builds a cover-levels table for a portfolio of quotes, with one row per selected policy year and
 * one column per quote, each cell holding that quote's basic-benefit high cover value for the
 * year. The constructor lays out the report, then PopulateData picks the years to show from each
 * quote's maturity-value image. When the report runs, DataInitialize merges those years into a
 * year-to-values map and adds a header label pair and a detail text box for each quote. FetchData
 * then emits the years in ascending numeric order. Format handlers fill the header text and choose
 * which footer notes show from the current quote's codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class PG2_Cover : AbstractReport
    {
        #region Data

        private List<string> policies = new List<string>();
        /// <summary>
        /// Maps a year string to one high cover value per quote, indexed like CurrentPortfolio; any
        /// year a quote lacks stays at 0.
        /// </summary>
        private Dictionary<string, List<double>> m_cover = new Dictionary<string, List<double>>();
        //List of count and cover
        private List<List<LifeCoverValues>> m_lifeCoverValues;
        /// <summary>
        /// Distinct years across all quotes, in order of first appearance; used only to create the
        /// keys of m_cover.
        /// </summary>
        private List<string> m_years = new List<string>();
        private List<decimal> aim = new List<decimal>();
        private int m_annexureNb = 1;
        /// <summary>
        /// Rows already emitted by FetchData; reaching m_cover.Count ends the data.
        /// </summary>
        private int m_yearCount = 0;
        /// <summary>
        /// Year cursor for FetchData, where the next row is the first key above this value; it
        /// stays -1 until DataInitialize sets it to 0.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Set when there are more than two quotes, so the header labels are drawn taller and the
        /// policy labels are rotated.
        /// </summary>
        private bool m_vertical = false;
        /// <summary>
        /// Left edge of the next quote column; it starts at the right edge of the Policy label and
        /// advances one column width per quote.
        /// </summary>
        private float lastPolicyPos = 0f;

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Label lblAssume;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyHeader;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Label lblPolicy;
        private DataDynamics.ActiveReports.Label lblAim;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.TextBox fldCPI;
        private DataDynamics.ActiveReports.TextBox fldAimNote;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        #endregion



        #region Constructor

        public PG2_Cover(Portfolio portfolio, int annexureNB)
            : base()
        {
            CurrentPortfolio = portfolio;
            CurrentQuote = portfolio[0];
            // InitializeComponent must run before PopulateData, which reads the lblYear and
            // lblPolicy positions.
            InitializeComponent();
            // PopulateData reassigns CurrentQuote to each quote in turn, so afterwards it holds
            // the portfolio's last quote, which the Format handlers read.
            PopulateData();
            m_annexureNb = annexureNB;

        }

        #endregion


        #region Methods

        private void PG2_Cover_DataInitialize(object sender, EventArgs eArgs)
        {
            // With the designed sizes this is 0.5 + 0.625 + 1.185 = 2.31, the right edge of the
            // Policy and AIM header labels.
            lastPolicyPos = lblYear.Left + lblYear.Width + lblPolicy.Width;
            Fields.Add("Year");
            //Set up Dict
            for (int i = 0; i < m_lifeCoverValues.Count; i++)
            {
                for (int j = 0; j < m_lifeCoverValues[i].Count; j++)
                {
                    if (!m_years.Contains(m_lifeCoverValues[i][j].Year))
                        m_years.Add(m_lifeCoverValues[i][j].Year);
                }

            }
            for (int i = 0; i < m_years.Count; i++)
            {
                // One slot per quote, so a quote without a value for this year shows 0.
                List<double> tmp = new List<double>();
                for (int j = 0; j < CurrentPortfolio.Count; j++)
                {
                    tmp.Add(0.0);
                }
                m_cover.Add(m_years[i], tmp);
            }

            //Populate Dict
            for (int i = 0; i < m_lifeCoverValues.Count; i++)
            {
                for (int j = 0; j < m_lifeCoverValues[i].Count; j++)
                {
                    // Index i is the quote's position in the portfolio, since PopulateData adds
                    // one list per quote, even an empty one.
                    m_cover[m_lifeCoverValues[i][j].Year][i] = (double)(m_lifeCoverValues[i][j].HighValue);
                    
                }
            }

            // With three or more quotes each column is narrower (5.19 / 3 = 1.73), so the header
            // grows: Year spans 2.0, Policy 1.5, and AIM starts at 1.5.
            if (CurrentPortfolio.Count > 2)
            {
                m_vertical = true;
                lblYear.Height = 1.5f + lblAim.Height;
                lblPolicy.Height = 1.5f;
                lblAim.Top = lblPolicy.Height;

            }
            for (int i = 0; i < CurrentPortfolio.Count; i++)
            {
                AddPolicyLabel(CurrentPortfolio[i]);
                AddPremiums(CurrentPortfolio[i], i);
                // Column width is (7.5 - 0.5 - 0.625 - 1.185) / count = 5.19 / count; the label
                // and text box just added share that width, so the cursor moves only after both
                // are placed.
                lastPolicyPos += (Line1.Width - 0.5f - lblYear.Width - lblPolicy.Width) / CurrentPortfolio.Count;
            }

            // Primes FetchData so the year search starts at key "1".
            counter = 0;
            m_yearCount = 0;
        }

        private void PG2_Cover_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Every year in m_cover has been emitted.
            if (m_yearCount >= m_cover.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                // Skips to the next existing year key. Keys are year numbers from 1, so with keys
                // 1-5, 10, 15 and 20, the call after year 5 starts with counter 5 and advances to
                // 9, giving year 10. The m_yearCount check above ensures a larger key remains, so
                // the loop ends.
                while (!m_cover.ContainsKey((counter + 1).ToString()))
                {
                    counter++;
                }
                if (m_cover.ContainsKey((counter + 1).ToString()))
                {
                    Fields["Year"].Value = (counter + 1).ToString();
                    List<double> tmp = m_cover[(counter + 1).ToString()];
                    for (int i = 0; i < CurrentPortfolio.Count; i++)
                    {
                        // Fills the field registered by AddPremiums for quote i, as text with two
                        // decimals.
                        Fields["Cover" + i.ToString()].Value = tmp[i].ToString("# ### ### ##0.00");
                    }
                    m_yearCount++;
                }
            }
            // Moves past the emitted year so the next call searches above it.
            counter++;
            eArgs.EOF = false;
        }

        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeader.Text = ReportsRes.PG2_MainHeader_Label;
            if (CurrentQuote.PackageGroupCode == "GR1")
                lblAssume.Text = ReportsRes.PG2_Assume_Label_GR1;
            else
                lblAssume.Text = ReportsRes.PG2_Assume_Label;
        }

        private void ghPolicyHeader_Format(object sender, EventArgs eArgs)
        {
            lblYear.Text = ReportsRes.PG1_Year_Label;
            lblPolicy.Text = ReportsRes.PG2_Policy_Label;
            lblAim.Text = ReportsRes.PG2_AIM_Label;
        }

        private void GroupFooter2_Format(object sender, EventArgs eArgs)
        {
            // Cleared first so that the CPI note below is either appended to the revolve note or
            // set on its own.
            fldCPI.Text = string.Empty;

            // Any of these portfolio flags or the FBL or MLC package code shows the
            // PG1_Revolve_Note text.
            if((CurrentQuote.PortfolioHasRHC || CurrentQuote.PortfolioHasRLC || CurrentQuote.PortfolioHasPHC || CurrentQuote.PortfolioHasPLC
                        || CurrentQuote.PortfolioHasLowSteppedCover || CurrentQuote.PortfolioHasHiSteppedCover || CurrentQuote.PackageCode.Code == "FBL"
                        || CurrentQuote.PackageCode.Code == "MLC")
                        )
            {
                fldCPI.Text = ReportsRes.PG1_Revolve_Note;
                fldCPI.Visible = true;
            }

            // AIM type codes 3 and 6 add the CPI note, on a new line under any text already set.
            if (CurrentQuote.AIMTypeCode.Code == "3" || CurrentQuote.AIMTypeCode.Code == "6")
            {
                if (fldCPI.Text.Trim().Length > 0)
                    fldCPI.Text = fldCPI.Text.Trim() + Environment.NewLine + ReportsRes.PG2_CPI;
                else
                    fldCPI.Text = ReportsRes.PG2_CPI;
                fldCPI.Visible = true;
            }

            if (CurrentQuote.AIMTypeCode.Code != "1" && CurrentQuote.IsDeferredAIM)
            {
                // If no CPI text is shown, the AIM note moves up into fldCPI's slot so no blank
                // gap is left; GroupFooter2 can shrink around it.
                if (!fldCPI.Visible)
                    fldAimNote.Top = fldCPI.Top;

                fldAimNote.Visible = true;
            }
        }

        #endregion

        #region Initialize Report
        /// <summary>
        /// Creates the controls, adds the sections in the order header, policy header, detail,
        /// GroupFooter2, GroupFooter1, and hooks FetchData, DataInitialize and the Format handlers.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PG2_Cover));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblAssume = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPolicyHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblPolicy = new DataDynamics.ActiveReports.Label();
            this.lblAim = new DataDynamics.ActiveReports.Label();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.fldCPI = new DataDynamics.ActiveReports.TextBox();
            this.fldAimNote = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox2,
            this.TextBox});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // TextBox2
            // 
            this.TextBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox2.DataField = "Year";
            this.TextBox2.Height = 0.25F;
            this.TextBox2.Left = 0.5F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "text-align: center; vertical-align: middle";
            this.TextBox2.Text = null;
            this.TextBox2.Top = 0F;
            this.TextBox2.Width = 0.625F;
            // 
            // TextBox
            // 
            this.TextBox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TextBox.Height = 0.25F;
            this.TextBox.Left = 1.125F;
            this.TextBox.Name = "TextBox";
            this.TextBox.Style = "vertical-align: middle";
            this.TextBox.Text = null;
            this.TextBox.Top = 0F;
            this.TextBox.Width = 1.185F;
            // 
            // ghHeader
            // 
            this.ghHeader.ColumnGroupKeepTogether = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.Line1,
            this.lblMainHeader,
            this.lblAssume});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.145833F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.01066667F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; " +
    "vertical-align: middle";
            this.lblMainHeader.Text = "Basic cover levels";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.583333F;
            // 
            // lblAssume
            // 
            this.lblAssume.Height = 0.375F;
            this.lblAssume.HyperLink = null;
            this.lblAssume.Left = 0F;
            this.lblAssume.Name = "lblAssume";
            this.lblAssume.Style = "text-align: center; vertical-align: middle; white-space: inherit";
            this.lblAssume.Text = "assuming cover incerases at the stated AIM rate pa and premium rate increases are" +
    " found to be unnecessary at premium reviews.";
            this.lblAssume.Top = 0.6875F;
            this.lblAssume.Width = 7.583333F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghPolicyHeader
            // 
            this.ghPolicyHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYear,
            this.lblPolicy,
            this.lblAim});
            this.ghPolicyHeader.Height = 0.25F;
            this.ghPolicyHeader.Name = "ghPolicyHeader";
            this.ghPolicyHeader.Format += new System.EventHandler(this.ghPolicyHeader_Format);
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Height = 1F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0.5F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYear.Text = "Year";
            this.lblYear.Top = 0F;
            this.lblYear.Width = 0.625F;
            // 
            // lblPolicy
            // 
            this.lblPolicy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Height = 0.5F;
            this.lblPolicy.HyperLink = null;
            this.lblPolicy.Left = 1.125F;
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblPolicy.Text = "Policy";
            this.lblPolicy.Top = 0F;
            this.lblPolicy.Width = 1.185F;
            // 
            // lblAim
            // 
            this.lblAim.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblAim.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblAim.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblAim.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblAim.Height = 0.5F;
            this.lblAim.HyperLink = null;
            this.lblAim.Left = 1.125F;
            this.lblAim.Name = "lblAim";
            this.lblAim.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblAim.Text = "AIM on Cover";
            this.lblAim.Top = 0.5F;
            this.lblAim.Width = 1.185F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCPI,
            this.fldAimNote});
            this.GroupFooter2.Height = 0.6340278F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Format += new System.EventHandler(this.GroupFooter2_Format);
            // 
            // fldCPI
            // 
            this.fldCPI.Height = 0.1875F;
            this.fldCPI.Left = 0.5F;
            this.fldCPI.Name = "fldCPI";
            this.fldCPI.Text = "Cover has been selected to increase at a proportion of the rate of CPI.";
            this.fldCPI.Top = 0.02200001F;
            this.fldCPI.Visible = false;
            this.fldCPI.Width = 6.9375F;
            // 
            // fldAimNote
            // 
            this.fldAimNote.Height = 0.3125F;
            this.fldAimNote.Left = 0.5F;
            this.fldAimNote.Name = "fldAimNote";
            this.fldAimNote.Text = resources.GetString("fldAimNote.Text");
            this.fldAimNote.Top = 0.242F;
            this.fldAimNote.Visible = false;
            this.fldAimNote.Width = 6.9375F;
            // 
            // PG2_Cover
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghPolicyHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font" +
                        "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
                        "t", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.PG2_Cover_FetchData);
            this.DataInitialize += new System.EventHandler(this.PG2_Cover_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Populate Data

        public override void PopulateData()
        {
            // One list per quote, in portfolio order, is added even when a quote has no BB cover,
            // so each list index matches the portfolio index.
            m_lifeCoverValues = new List<List<LifeCoverValues>>();
            lastPolicyPos = lblYear.Left + lblYear.Width + lblPolicy.Width;
            Fields.Add("Year");
            foreach (Quote q in CurrentPortfolio)
            {
                List<LifeCoverValues> tmp = new List<LifeCoverValues>();
                CurrentQuote = q;
                int i;
                int j;
                MaturityValueImage aImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
                if (aImage.Cover.ContainsKey("BB"))
                {
                    // A term of 1199 limits the shown years to 30; otherwise the term in months
                    // becomes whole years, so 240 months gives 20.
                    if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
                    {
                        j = 30;
                    }
                    else
                    {
                        j = CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
                    }
                    int lastPolicyYear = GetLastPolicyYear();

                    for (int k = 0; k < aImage.Cover["BB"].Count; k++)
                    {
                        // Only the first 30 years are shown. A year is kept if it lies within the
                        // benefit term, and year 30 is also kept when the last policy year is past
                        // 30.
                        if (k < 30)
                        {
                            if (k < j || (k == (29) && lastPolicyYear > 30))
                            {
                                LifeCoverValues tmpValue;
                                // Of those, years 1-5, every fifth year and the last policy year
                                // are kept. For example, a 240-month term (j = 20) with last
                                // policy year 18 gives years 1-5, 10, 15, 18 and 20.
                                if (k < 5 || ((k > 4 && (k + 1) % 5 == 0) || (k + 1) == lastPolicyYear))
                                {
                                    tmpValue = new LifeCoverValues();
                                    i = k + 1;
                                    tmpValue.Year = i.ToString();
                                    tmpValue.LowValue = aImage.Cover["BB"][k].LowValue;
                                    tmpValue.HighValue = aImage.Cover["BB"][k].HighValue;
                                    tmp.Add(tmpValue);
                                }
                            }
                        }
                    }
                }
                m_lifeCoverValues.Add(tmp);
            }
        }

        /// <summary>
        /// Returns CurrentQuote's last policy year in whole years: the benefit term for type codes
        /// E and R, the premium term otherwise, with 1199 months read as 90. For example, a premium
        /// term of 180 months gives 15.
        /// </summary>
        private int GetLastPolicyYear()
        {
            int basicBenefit = 0;

            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
                basicBenefit = 90;
            else
                basicBenefit = (CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12);


            if(CurrentQuote.TypeCode.Code == "E" || CurrentQuote.TypeCode.Code == "R")
                return basicBenefit;                    
            if (CurrentQuote.Benefits.BasicBenefit.PremiumTerm == 1199)
                return 90;
            else
                return CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;

        }

        /// <summary>
        /// Adds a header column for one quote at lastPolicyPos, with its policy number on top and
        /// its cover increase percentage below.
        /// </summary>
        private void AddPolicyLabel(Quote currQuote)
        {
            Label aLbl = new Label();
            Label aLbl2 = new Label();
            aLbl.Text = currQuote.PolicyNb;
            aLbl.Visible = true;
            aLbl.Border.Style = BorderLineStyle.Solid;
            aLbl.Width = (Line1.Width - 0.5f - lblYear.Width - lblPolicy.Width) / CurrentPortfolio.Count;
            aLbl.Left = lastPolicyPos;
            aLbl.Alignment = TextAlignment.Center;
            aLbl.VerticalAlignment = VerticalTextAlignment.Middle;
            aLbl.Height = 0.5f;
            aLbl.Top = 0;
            // In vertical mode the policy label is 1.5 tall with Angle 900, matching the taller
            // Policy header set in DataInitialize.
            if (m_vertical)
            {
                aLbl.Height = 1.5f;
                aLbl.Angle = 900;
            }

            aLbl2.Text = currQuote.ProductRuleValues.CoverIncreasePercentage.ToString() + "%";
            aLbl2.Visible = true;
            aLbl2.Border.Style = BorderLineStyle.Solid;
            aLbl2.Width = (Line1.Width - 0.5f - lblYear.Width - lblPolicy.Width) / CurrentPortfolio.Count;
            aLbl2.Left = lastPolicyPos;
            // Placed under the policy label, at 0.5 or 1.5, in line with lblAim.Top.
            aLbl2.Top = aLbl.Top + aLbl.Height;
            aLbl2.Alignment = TextAlignment.Center;
            aLbl2.VerticalAlignment = VerticalTextAlignment.Middle;
            aLbl2.Height = 0.5f;
            ghPolicyHeader.Controls.Add(aLbl);
            ghPolicyHeader.Controls.Add(aLbl2);
        }

        /// <summary>
        /// Adds the detail text box for one quote column. The parameter counter is the quote's
        /// portfolio index and hides the field of the same name. The field name Cover plus that
        /// index links this box to the values FetchData writes.
        /// </summary>
        private void AddPremiums(Quote currQuote, int counter)
        {
            TextBox aLbl = new TextBox();
            aLbl.OutputFormat = "0.00";
            aLbl.Name = "fldCover" + currQuote.PolicyNb.Replace("-", "");
            aLbl.DataField = "Cover" + counter.ToString();
            Fields.Add("Cover" + counter.ToString());
            aLbl.Visible = true;
            aLbl.Width = (Line1.Width - 0.5f - lblYear.Width - lblPolicy.Width) / CurrentPortfolio.Count;
            aLbl.Left = lastPolicyPos;
            aLbl.Alignment = TextAlignment.Center;
            aLbl.VerticalAlignment = VerticalTextAlignment.Middle;
            aLbl.Border.Style = BorderLineStyle.Solid;
            aLbl.Height = 0.25f;
            Detail.Controls.Add(aLbl);
        }

        #endregion
    }
}
