/*
 * Renders a table with one row per premium year and one column per quote in a portfolio, plus a
 * row total. On DataInitialize it collects the distinct term-premium years, builds per-year
 * premium lists indexed by quote position, sums the totals, and adds header cells and a bound
 * detail cell for each quote at a computed horizontal offset. FetchData then supplies rows one at
 * a time through the report's unbound Fields, stopping after as many rows as there are distinct
 * years. Header and footer Format handlers fill the title, the annexure number and an optional
 * note from resource strings. The dynamic layout reads the designer controls' sizes, so
 * InitializeComponent must run before DataInitialize.
 */
using System;
using System.Collections.Generic;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Schedule of the premiums payable per year for each policy of the portfolio.
    /// </summary>
    public class PG1_PremiumPayable : AbstractReport
    {
        #region Instance Parameters

        private int m_annexureNb;
        /// <summary>
        /// Count of rows already emitted by FetchData; it is also the index into m_total for the
        /// current row.
        /// </summary>
        private int m_yearCount;
        /// <summary>
        /// Set when the portfolio has more than two quotes; it makes the policy labels tall and
        /// rotated.
        /// </summary>
        private bool m_vertical;
        private List<string> policies = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Maps each year string to one premium per quote, in portfolio order; a quote with no
        /// premium for a year keeps 0 in its slot.
        /// </summary>
        private Dictionary<string, List<double>> m_premiums = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        /// <summary>
        /// Distinct years in the order first met across the quotes; m_total holds one entry per
        /// element here.
        /// </summary>
        private List<string> m_years = new System.Collections.Generic.List<string>();
        private List<decimal> aim = new System.Collections.Generic.List<decimal>();
        private List<decimal> m_total = new System.Collections.Generic.List<decimal>();
        /// <summary>
        /// Year cursor for FetchData: the key looked up is counter + 1. It stays at -1 until
        /// DataInitialize sets it to 0.
        /// </summary>
        private int counter = -1;
        #endregion
        /// <summary>
        /// Left edge, in inches, of the next quote column; it moves right by one column width per
        /// quote.
        /// </summary>
        private float lastPolicyPos;
        /// <summary>
        /// When false, the title header drops the rule line and the annexure number.
        /// </summary>
        private bool m_displayHeader = true;
        /// <summary>
        /// The first quote becomes CurrentQuote, so the title and footer note follow its frequency
        /// and AIM codes; the portfolio needs at least one quote.
        /// </summary>
        public PG1_PremiumPayable(Portfolio portfolio, int annexureNb, bool displayHeader)
        {
            m_displayHeader = displayHeader;
            CurrentPortfolio = portfolio;
            CurrentQuote = portfolio[0];
            InitializeComponent();
            m_annexureNb = annexureNb;
        }
        private void PG1_PremiumPayable_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // With the designer sizes this is 0.5 + 0.625 + 1.175 = 2.3 inches.
            lastPolicyPos = lblYear.Left + lblYear.Width + lblPolicy.Width;

            // Populate dynamic columns
            this.Fields.Add("Year");
            this.Fields.Add("Total");

            // Create list of the years
            foreach (Quote quote in CurrentPortfolio)
            {
                for (int i = 0; i < quote.TermPremiums.Count; i++)
                {
                    if (!m_years.Contains(quote.TermPremiums[i].Year))
                    {
                        m_years.Add(quote.TermPremiums[i].Year);
                        // A zero total is added with each new year, keeping m_total the same
                        // length as m_years.
                        m_total.Add(0M);
                    }
                }
            }
            // Create the dictionary and initialize
            for (int i = 0; i < m_years.Count; i++)
            {
                List<double> premiums = new List<double>();
                for (int j = 0; j < CurrentPortfolio.Count; j++)
                {
                    premiums.Add(0);
                }
                m_premiums.Add(m_years[i], premiums);
            }

            // Populate all the premiums
            int policyNb = 0;
            foreach (Quote quote in CurrentPortfolio)
            {
                // Add Years
                for (int i = 0; i < quote.TermPremiums.Count; i++)
                {
                    // Overwrites the zero placed above; if a quote lists the same year twice, the
                    // later premium wins.
                    m_premiums[quote.TermPremiums[i].Year][policyNb] = quote.TermPremiums[i].Premium_Dbl;
                }
                policyNb += 1;
            }
            // Calculate the sums:
            for (int y = 0; y < m_years.Count; y++)
            {
                foreach (Quote quote in CurrentPortfolio)
                {
                    // Totals are summed by position in each quote's TermPremiums, not by year
                    // string, and use Premium rather than Premium_Dbl; a quote with fewer terms
                    // adds nothing to later rows.
                    if (y < quote.TermPremiums.Count)
                        m_total[y] += quote.TermPremiums[y].Premium;
                }
            }
            // Cater for more than two policies
            if (CurrentPortfolio.Count > 2)
            {
                m_vertical = true;
                // Year becomes 1.5 + 0.5 = 2 inches tall, the policy band 1.5 inches, and the AIM
                // band starts at 1.5 below it.
                lblYear.Height = 1.5F + lblAim.Height;
                lblPolicy.Height = 1.5F;
                lblAim.Top = lblPolicy.Height;
                lblTotal.Height = (1.5F + lblAim.Height) / 2;
                lblFrame.Height = 1.5F + lblAim.Height;
            }

            // Concat policies
            for (int i = 0; i < CurrentPortfolio.Count; i++)
            {
                AddPolicyLabel(CurrentPortfolio[i]);
                AddPremiums(CurrentPortfolio[i], i);
                // Each column is (7.5 - 0.5 - 0.625 - 1.175 - 1.4375) / n = 3.7625 / n inches;
                // with two quotes the columns start at 2.3 and 4.18125 and end at 6.0625, where
                // the Total column begins.
                lastPolicyPos += (Line1.Width - 0.5F - lblYear.Width - lblPolicy.Width - lblTotal.Width) / (float)(CurrentPortfolio.Count);
            }
            // Arms FetchData: the first key sought becomes "1" and the row count restarts.
            counter = 0;
            m_yearCount = 0;
        }

        /// <summary>
        /// Adds two stacked header cells for one quote at lastPolicyPos, the policy number over the
        /// premium increase percentage, so it must run before lastPolicyPos is advanced.
        /// </summary>
        private void AddPolicyLabel(Quote currQuote)
        {
            DataDynamics.ActiveReports.Label policySerie = new DataDynamics.ActiveReports.Label();
            DataDynamics.ActiveReports.Label policyAim = new DataDynamics.ActiveReports.Label();

            // Add First policy label
            policySerie.Text = currQuote.PolicyNb;
            policySerie.Visible = true;
            policySerie.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            policySerie.Width = (Line1.Width - 0.5F - lblYear.Width - lblPolicy.Width - lblTotal.Width) / (float)(CurrentPortfolio.Count);
            policySerie.Left = lastPolicyPos;
            policySerie.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            policySerie.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            policySerie.Height = 0.5F;
            policySerie.Top = 0.0F;
            // In vertical mode the number cell matches lblPolicy's 1.5-inch height, so the AIM
            // cell below it lines up with lblAim.
            if (m_vertical)
            {
                policySerie.Height = 1.5F;
                policySerie.Angle = 900;
            }
            // Add second policy with aim %
            policyAim.Text = currQuote.ProductRuleValues.PremiumIncreasePercentage.ToString() + "%";
            policyAim.Visible = true;
            policyAim.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            policyAim.Width = (Line1.Width - 0.5F - lblYear.Width - lblPolicy.Width - lblTotal.Width) / (float)(CurrentPortfolio.Count);
            policyAim.Left = lastPolicyPos;
            policyAim.Top = policySerie.Top + policySerie.Height;
            policyAim.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            policyAim.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            policyAim.Height = 0.5F;

            this.ghPolicyHeader.Controls.Add(policySerie);
            this.ghPolicyHeader.Controls.Add(policyAim);
        }

        /// <summary>
        /// Creates the detail cell for the quote at index counter, which hides the field of the
        /// same name, and registers field "Premium" + counter; FetchData fills that field, so both
        /// names must agree.
        /// </summary>
        private void AddPremiums(Quote currQuote, int counter)
        {
            DataDynamics.ActiveReports.TextBox prem = new DataDynamics.ActiveReports.TextBox();

            prem.OutputFormat = "0.00";
            // Dashes are removed from the policy number to form the control name.
            prem.Name = "fldPolicy" + currQuote.PolicyNb.Replace("-", "");
            prem.DataField = "Premium" + counter.ToString();
            this.Fields.Add("Premium" + counter.ToString());
            prem.Visible = true;
            prem.Width = (Line1.Width - 0.5F - lblYear.Width - lblPolicy.Width - lblTotal.Width) / (float)(CurrentPortfolio.Count);
            prem.Left = lastPolicyPos;
            prem.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
            prem.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            prem.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            // Matches the 0.25-inch Detail section height.
            prem.Height = 0.25F;
            this.Detail.Controls.Add(prem);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Emits one row per call, seeking year keys as consecutive integer strings from "1" and
        /// skipping numbers with no entry. With years "1", "2", "4", rows come out for 1 and 2,
        /// then counter passes 3 and the third row is 4; the next call sees m_yearCount = 3 and
        /// sets EOF.
        /// </summary>
        private void PG1_PremiumPayable_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (m_yearCount >= m_premiums.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                while (!m_premiums.ContainsKey((counter + 1).ToString()))
                {
                    counter += 1;
                }
                if (m_premiums.ContainsKey((counter + 1).ToString()))
                {
                    this.Fields["Year"].Value = (counter + 1).ToString();
                    List<double> premiums = m_premiums[(counter + 1).ToString()];
                    for (int i = 0; i < CurrentPortfolio.Count; i++)
                    {
                        // Premiums are set as text; the spaces in the format are literal
                        // characters placed between digit groups.
                        this.Fields["Premium" + i.ToString()].Value = premiums[i].ToString("# ### ### ##0.00");
                    }
                    // The total is taken by emitted-row index, while the premiums come from the
                    // year key.
                    this.Fields["Total"].Value = m_total[m_yearCount];
                    m_yearCount += 1;
                }
            }
            counter += 1;
            eArgs.EOF = false;

        }

        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.TextBox fldTotal;
        /// <summary>
        /// It has no DataField, so it prints as an empty bordered cell under the Policy and AIM
        /// headings.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TextBox;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        /// <summary>
        /// Its 7.5-inch width is the base for every dynamic column width.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblAssume;
        private DataDynamics.ActiveReports.TextBox lblMainHeader;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Label lblTotal;
        private DataDynamics.ActiveReports.Label lblPolicy;
        private DataDynamics.ActiveReports.Label lblAim;
        private DataDynamics.ActiveReports.TextBox lblFrame;
        private DataDynamics.ActiveReports.TextBox fldAimNote;

        /// <summary>
        /// Picks the title by the first quote's payment frequency code; any code other than "1",
        /// "3", "6" or "0" leaves the designer text.
        /// </summary>
        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            switch (CurrentQuote.FrequencyCode.Code)
            {
                case "1":
                    this.lblMainHeader.Text = ReportsRes.PG1_MainHeader_Label_Monthly;
                    break;
                case "3":
                    this.lblMainHeader.Text = ReportsRes.PG1_MainHeader_Label_Quarterly;
                    break;
                case "6":
                    this.lblMainHeader.Text = ReportsRes.PG1_MainHeader_Label_Half_Yearly;
                    break;
                case "0":
                    this.lblMainHeader.Text = ReportsRes.PG1_MainHeader_Label_Annualy;
                    break;
            }
            if (!m_displayHeader)
            {
                this.Line1.Visible = false;
                this.lblAssume.Text = ReportsRes.PG1_Assume_Label;
                this.fldAnnexure.Visible = false;
            }
            else
            {
                // P_AnnexureNumber is a format string that receives the annexure number.
                this.fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
                this.lblAssume.Text = ReportsRes.PG1_Assume_Label;
            }
        }

        private void ghPolicyHeader_Format(object sender, EventArgs eArgs)
        {
            this.lblYear.Text = ReportsRes.PG1_Year_Label;
            this.lblPolicy.Text = ReportsRes.PG1_Policy_Label;
            this.lblAim.Text = ReportsRes.PG1_AIM_Label;
            this.lblTotal.Text = ReportsRes.PG1_Total_Label;
        }
        DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyHeader;

        private void GroupFooter2_Format(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.AIMTypeCode.Code == "3" 
                || CurrentQuote.AIMTypeCode.Code == "6")
            {
            }
        }

        /// <summary>
        /// fldAimNote starts hidden and can shrink; it shows only for a deferred AIM whose type
        /// code is not "1".
        /// </summary>
        private void gfFooter_Format(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.AIMTypeCode.Code != "1" && CurrentQuote.IsDeferredAIM)
            {
                fldAimNote.Text = ReportsRes.PG1_Aim_Note;
                fldAimNote.Visible = true;
            }
        }

        /// <summary>
        /// Builds the fixed layout and wires DataInitialize and FetchData; sections print in the
        /// order added: title header, column header, detail, note footer, blank footer.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PG1_PremiumPayable));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.fldTotal = new DataDynamics.ActiveReports.TextBox();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblAssume = new DataDynamics.ActiveReports.Label();
            this.lblMainHeader = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPolicyHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblTotal = new DataDynamics.ActiveReports.Label();
            this.lblPolicy = new DataDynamics.ActiveReports.Label();
            this.lblAim = new DataDynamics.ActiveReports.Label();
            this.lblFrame = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.fldAimNote = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox2,
            this.fldTotal,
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
            // fldTotal
            // 
            this.fldTotal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldTotal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldTotal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldTotal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldTotal.DataField = "Total";
            this.fldTotal.Height = 0.25F;
            this.fldTotal.Left = 6.0625F;
            this.fldTotal.Name = "fldTotal";
            this.fldTotal.OutputFormat = resources.GetString("fldTotal.OutputFormat");
            this.fldTotal.Style = "text-align: center; vertical-align: middle";
            this.fldTotal.Text = null;
            this.fldTotal.Top = 0F;
            this.fldTotal.Width = 1.4375F;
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
            this.TextBox.Width = 1.175F;
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.Line1,
            this.lblAssume,
            this.lblMainHeader});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.0625F;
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
            // lblAssume
            // 
            this.lblAssume.Height = 0.375F;
            this.lblAssume.HyperLink = null;
            this.lblAssume.Left = 0F;
            this.lblAssume.Name = "lblAssume";
            this.lblAssume.Style = "text-align: center; vertical-align: middle";
            this.lblAssume.Text = "assuming that premiums increase at a stated AIM rate pa and premium rate increase" +
    " are found to be unnecessary at premium reviews";
            this.lblAssume.Top = 0.6875F;
            this.lblAssume.Width = 7.583333F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: BaseNine; font-size: 16pt; font-weight: bold; text-align: center; dd" +
    "o-char-set: 1";
            this.lblMainHeader.Text = "TextBox1";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.583333F;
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
            this.lblTotal,
            this.lblPolicy,
            this.lblAim,
            this.lblFrame});
            this.ghPolicyHeader.Height = 1F;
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
            this.lblYear.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
    "";
            this.lblYear.Text = "Year";
            this.lblYear.Top = 0F;
            this.lblYear.Width = 0.625F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 1F;
            this.lblTotal.HyperLink = null;
            this.lblTotal.Left = 6.0625F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
    "";
            this.lblTotal.Text = "Total";
            this.lblTotal.Top = 0F;
            this.lblTotal.Width = 1.4375F;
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
            this.lblPolicy.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
    "";
            this.lblPolicy.Text = "Policy";
            this.lblPolicy.Top = 0F;
            this.lblPolicy.Width = 1.175F;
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
            this.lblAim.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle" +
    "";
            this.lblAim.Text = "AIM on Premium";
            this.lblAim.Top = 0.5F;
            this.lblAim.Width = 1.175F;
            // 
            // lblFrame
            // 
            this.lblFrame.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFrame.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFrame.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFrame.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFrame.Height = 1F;
            this.lblFrame.Left = 6.0625F;
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Text = null;
            this.lblFrame.Top = 0F;
            this.lblFrame.Width = 1.4375F;
            // 
            // gfFooter
            // 
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAimNote});
            this.gfFooter.Height = 0.40625F;
            this.gfFooter.Name = "gfFooter";
            this.gfFooter.Format += new System.EventHandler(this.gfFooter_Format);
            // 
            // fldAimNote
            // 
            this.fldAimNote.CanShrink = true;
            this.fldAimNote.Height = 0.375F;
            this.fldAimNote.Left = 0.5F;
            this.fldAimNote.Name = "fldAimNote";
            this.fldAimNote.Style = "font-family: Arial; font-size: 10pt; font-weight: normal; text-align: left; ddo-" +
    "char-set: 1";
            this.fldAimNote.Text = null;
            this.fldAimNote.Top = 0F;
            this.fldAimNote.Visible = false;
            this.fldAimNote.Width = 7.145833F;
            // 
            // PG1_PremiumPayable
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.510417F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghPolicyHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
            "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
            "bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
            "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.PG1_PremiumPayable_FetchData);
            this.DataInitialize += new System.EventHandler(this.PG1_PremiumPayable_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        public override void PopulateData()
        {
            // The premium columns and their positions are set up in DataInitialize
        }
    }
}
