/*
 * Builds a cash-back bonus table for the quotes of a portfolio as an unbound ActiveReports
 * subreport. The constructor lays out the designer controls, then PopulateData copies each quote's
 * cash-back entries into a list per quote. On DataInitialize those lists are pivoted into a table
 * keyed by year, holding one low/high pair per quote. The same handler adds a header group and two
 * detail text boxes for each quote, placed side by side across the page. FetchData then emits one
 * row per distinct year, filling "Year" and the numbered CashBack/AccCashBack fields that those
 * text boxes bind to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
namespace DalroRel.Reports.SubReports.Section_P
{
	public class PG3_CashBackBonus : AbstractReport
    {
        /// <summary>
        /// One list per portfolio quote, in portfolio order; LowValue holds that year's cash back
        /// and HighValue the accumulated cash back.
        /// </summary>
        private List<List<LifeCoverValues>> m_cashBackBonuses;
        /// <summary>
        /// Distinct years across all quotes, in the order first seen; this fixes the row order, and
        /// FetchData indexes it with counter.
        /// </summary>
        private List<string> m_years = new List<string>();
        /// <summary>
        /// Maps each year to one HighLowRange per quote index; a quote that has no entry for a year
        /// keeps 0/0 in that row.
        /// </summary>
        private Dictionary<string, List<HighLowRange>> m_cashBack = new Dictionary<string, List<HighLowRange>>();

        private int m_annexureNb;
        private int m_yearCount;
        /// <summary>
        /// Index into m_years of the next row to emit; it starts at -1, and DataInitialize sets it
        /// to 0 before fetching begins.
        /// </summary>
        private int counter = -1;

        /// <summary>
        /// X position where the next quote's column starts, to the right of the year column.
        /// </summary>
        private float lastPolicyPos;

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblHeading;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyHeader;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.TextBox fldNote1;
        private DataDynamics.ActiveReports.TextBox fldNote2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		public PG3_CashBackBonus(Portfolio portfolio, int annexureNB)
		{
			this.CurrentPortfolio = portfolio;
			// The first quote supplies the cashback percentage that PopulateData writes into the
			// heading and note before its loop reassigns CurrentQuote.
			this.CurrentQuote = portfolio[0];
			// Must run before PopulateData, which reads and writes designer controls such as
			// lblYear, lblHeading and fldNote1.
			InitializeComponent();
			PopulateData();
			m_annexureNb = annexureNB;
        }

        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
        }

        private void PG3_CashBackBonus_DataInitialize(object sender, EventArgs eArgs)
        {

            // Resets the column start to just right of the year column (0 + 0.4375), so column
            // placement does not depend on the value PopulateData left.
            lastPolicyPos = lblYear.Left + lblYear.Width;

            this.Fields.Add("Year");

            // Merges the years of all quotes without duplicates, so a year present for only some
            // quotes still gets a row.
            for (int counter = 0; counter < m_cashBackBonuses.Count; counter++)
            {
                for (int years = 0; years < m_cashBackBonuses[counter].Count; years++)
                {
                    if (!m_years.Contains(m_cashBackBonuses[counter][years].Year))
                    {
                        m_years.Add(m_cashBackBonuses[counter][years].Year);
                    }
                }
            }

            // Pre-fills zeros so every year has a slot for every quote, which lets the loop below
            // index by quote without gaps.
            for (int years = 0; years < m_years.Count; years++)
            {
                List<HighLowRange> list = new List<HighLowRange>();
                for (int quote = 0; quote < CurrentPortfolio.Count; quote++)
                {
                    HighLowRange highLowRange = new HighLowRange(0m, 0m);
                    list.Add(highLowRange);
                }

                m_cashBack.Add(m_years[years], list);
            }

            for (int quote = 0; quote < m_cashBackBonuses.Count; quote++)
            {
                for (int years = 0; years < m_cashBackBonuses[quote].Count; years++)
                {
                    // The quote index here matches the portfolio index because PopulateData built
                    // m_cashBackBonuses in portfolio order.
                    m_cashBack[m_cashBackBonuses[quote][years].Year][quote].HighValue = m_cashBackBonuses[quote][years].HighValue;
                    m_cashBack[m_cashBackBonuses[quote][years].Year][quote].LowValue = m_cashBackBonuses[quote][years].LowValue;
                }
            }




            for (int counter = 0; counter < this.CurrentPortfolio.Count; counter++)
            {
                this.AddPolicyLabel(this.CurrentPortfolio[counter]);
                this.AddBonusses(this.CurrentPortfolio[counter], counter);

                // With two quotes each column is (7.5 - 0.4375) / 2 = 3.53125 wide, so the columns
                // start at 0.4375 and 3.96875, and each is split into two halves of 1.765625.
                lastPolicyPos += (((float)this.Line1.Width - this.lblYear.Width) / this.CurrentPortfolio.Count);
            }
            // Starts FetchData at the first year; while counter stays -1, FetchData fills no
            // fields.
            counter = 0;
            this.m_yearCount = 0;
        }

        private void PG3_CashBackBonus_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Ends the data once every distinct year has been emitted as a row.
            if (m_yearCount >= m_cashBack.Count)
            {
                eArgs.EOF = true;
                return;

            }
            else if (counter > -1)
            {
                // Moves past indexes whose year is not a key in m_cashBack; DataInitialize adds
                // every m_years entry as a key.
                while (!m_cashBack.ContainsKey(m_years[counter]))
                {
                    counter++;
                }
                for (int quote = 0; quote < this.CurrentPortfolio.Count; quote++)
                {

                    Fields["Year"].Value = m_years[counter];
                    // The values are formatted to strings here, with literal spaces between digit
                    // groups and two decimals, so the text boxes' "0.00" OutputFormat receives
                    // text rather than a number.
                    Fields["CashBack" + quote].Value = m_cashBack[m_years[counter]][quote].LowValue.ToString("# ### ### ##0.00");
                    Fields["AccCashBack" + quote].Value = m_cashBack[m_years[counter]][quote].HighValue.ToString("# ### ### ##0.00");
                }
                m_yearCount++;
                

            }
            counter++;

            eArgs.EOF = false;

        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Adds the sections in print order: page heading, policy column headers, detail rows,
        /// notes footer, then an empty footer. It also wires the FetchData and DataInitialize
        /// handlers.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PG3_CashBackBonus));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblHeading = new DataDynamics.ActiveReports.Label();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPolicyHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.fldNote1 = new DataDynamics.ActiveReports.TextBox();
            this.fldNote2 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TextBox2});
            this.Detail.Height = 0.2548611F;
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
            this.TextBox2.Left = 0F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "text-align: center; vertical-align: middle";
            this.TextBox2.Text = null;
            this.TextBox2.Top = 0F;
            this.TextBox2.Width = 0.4375F;
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.fldAnnexure,
            this.lblHeading,
            this.lblMainHeader});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.270833F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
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
            // lblHeading
            // 
            this.lblHeading.Height = 0.5F;
            this.lblHeading.HyperLink = null;
            this.lblHeading.Left = 0F;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Style = "text-align: center; vertical-align: middle";
            this.lblHeading.Text = resources.GetString("lblHeading.Text");
            this.lblHeading.Top = 0.6875F;
            this.lblHeading.Width = 7.5F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle";
            this.lblMainHeader.Text = "CashBack Bonus";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.583333F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1451389F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghPolicyHeader
            // 
            this.ghPolicyHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYear});
            this.ghPolicyHeader.Height = 0.9395834F;
            this.ghPolicyHeader.Name = "ghPolicyHeader";
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Height = 0.94F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYear.Text = "After Year";
            this.lblYear.Top = 0F;
            this.lblYear.Width = 0.4375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNote1,
            this.fldNote2});
            this.GroupFooter2.Height = 0.7916667F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // fldNote1
            // 
            this.fldNote1.CanGrow = false;
            this.fldNote1.DataField = "Number";
            this.fldNote1.Height = 0.3333333F;
            this.fldNote1.Left = 0F;
            this.fldNote1.Name = "fldNote1";
            this.fldNote1.OutputFormat = resources.GetString("fldNote1.OutputFormat");
            this.fldNote1.Style = "font-weight: normal; text-align: left; vertical-align: middle";
            this.fldNote1.Text = resources.GetString("fldNote1.Text");
            this.fldNote1.Top = 0.0625F;
            this.fldNote1.Width = 7.583333F;
            // 
            // fldNote2
            // 
            this.fldNote2.CanGrow = false;
            this.fldNote2.DataField = "Number";
            this.fldNote2.Height = 0.3125F;
            this.fldNote2.Left = 0F;
            this.fldNote2.Name = "fldNote2";
            this.fldNote2.OutputFormat = resources.GetString("fldNote2.OutputFormat");
            this.fldNote2.Style = "font-weight: normal; text-align: left; vertical-align: middle";
            this.fldNote2.Text = resources.GetString("fldNote2.Text");
            this.fldNote2.Top = 0.4375F;
            this.fldNote2.Width = 7.583333F;
            // 
            // PG3_CashBackBonus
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.PG3_CashBackBonus_FetchData);
            this.DataInitialize += new System.EventHandler(this.PG3_CashBackBonus_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion ActiveReports Designer generated code

        #region Private Methods

        public override void PopulateData()
        {
            m_cashBackBonuses = new List<List<LifeCoverValues>>();
            lastPolicyPos = lblYear.Left + lblYear.Width;
            // CurrentQuote is still portfolio[0] at this point, so the heading and the first note
            // show the first quote's cashback percentage.
            lblHeading.Text = String.Format(ReportsRes.PG3_CashBack1, CurrentQuote.ProductRuleValues.CashbackBonusPercentage);
            fldNote1.Text = String.Format(ReportsRes.PG3_CashBack2, CurrentQuote.ProductRuleValues.CashbackBonusPercentage.ToString().Trim());

            this.Fields.Add("Year");

            // Data Init
            foreach (Quote quote in CurrentPortfolio)
            {
                List<LifeCoverValues> bonuses = new List<LifeCoverValues>();
                // Reassigns the shared CurrentQuote, so after the loop it holds the last quote of
                // the portfolio.
                this.CurrentQuote = quote;

                LifeCoverValues bonusValue;
                MaturityValueImage maturityValueImage = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
                for (int cbDetailsCounter = 0; cbDetailsCounter < maturityValueImage.CashBackBonuses.Count; cbDetailsCounter++)
                {
                    bonusValue = new LifeCoverValues();
                    bonusValue.Year = maturityValueImage.CashBackBonuses[cbDetailsCounter].Year;
                    bonusValue.LowValue = maturityValueImage.CashBackBonuses[cbDetailsCounter].CashBack;
                    // Cash back goes to LowValue and accumulated cash back to HighValue; FetchData
                    // reads them back in the same mapping.
                    bonusValue.HighValue = maturityValueImage.CashBackBonuses[cbDetailsCounter].AccumilatedCashBack;
                    bonuses.Add(bonusValue);
                }

                m_cashBackBonuses.Add(bonuses);
            }
        }

        /// <summary>
		/// Adds the label to display the policy's policy number to show to which policy the
		/// following data belongs.
		/// </summary>
		/// <param name="currQuote">The quote for which to draw the policy number</param>
		private void AddPolicyLabel(Quote currQuote)
		{
			// Define new variables.
			Label lblPolicyNb = new Label();
            Label lblHeader1 = new Label();
            Label lblHeader2 = new Label();

            lblPolicyNb.Text = currQuote.PolicyNb;
            lblPolicyNb.Visible = true;
			lblPolicyNb.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			// Each quote gets an equal share of Line1's width after the year column is taken out.
			lblPolicyNb.Width = (((float)this.Line1.Width - this.lblYear.Width) / this.CurrentPortfolio.Count);
			lblPolicyNb.Left = lastPolicyPos;
			lblPolicyNb.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			lblPolicyNb.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;

			lblPolicyNb.Height = 0.375F;
			lblPolicyNb.Top =0F;

            lblHeader1.Text = "CashBack Bonus";
            lblHeader1.Visible = true;
            lblHeader1.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            lblHeader1.Width = lblPolicyNb.Width / 2;
            lblHeader1.Left = lastPolicyPos; 
            // The headers sit below the policy number, and 0.375 + 0.565 = 0.94 matches lblYear's
            // height, so the header rows line up.
            lblHeader1.Top = lblPolicyNb.Top + lblPolicyNb.Height;
            lblHeader1.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            lblHeader1.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            lblHeader1.Height = 0.565F;

            lblHeader2.Text = "Accumulated CashBack Bonus**";
            lblHeader2.Visible = true;
            lblHeader2.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            lblHeader2.Width = lblPolicyNb.Width / 2;
            // The accumulated header takes the right half of the quote's column, next to the
            // cash-back header.
            lblHeader2.Left = lastPolicyPos+ lblHeader1.Width; 
            lblHeader2.Top = lblPolicyNb.Top + lblPolicyNb.Height;
            lblHeader2.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            lblHeader2.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            lblHeader2.Height = 0.565F;

            // Add the Controls.
            this.ghPolicyHeader.Controls.Add(lblPolicyNb);
            this.ghPolicyHeader.Controls.Add(lblHeader1);
            this.ghPolicyHeader.Controls.Add(lblHeader2);
        }

		/// <summary>
		/// Adds the text boxes for the cash back bonuses to be drawn on the report.
		/// </summary>
		/// <param name="currQuote">The quote for which to draw the values</param>
		/// <param name="counter">The index of the quote, used to name the data fields</param>
		private void AddBonusses(Quote currQuote, int counter)
		{
			// Define the variables and fields.
			TextBox txtLowField = new TextBox();
            TextBox txtHighField = new TextBox();

            txtLowField.OutputFormat = "0.00";
            // The control name uses the policy number with hyphens removed, while the data field
            // uses the quote index so FetchData can address it by position.
            txtLowField.Name = "fldCashBack" + currQuote.PolicyNb.Replace("-", "");
            txtLowField.DataField = "CashBack" + counter.ToString();
            // The field must be registered, or the Fields["CashBack" + quote] lookup in FetchData
            // has nothing to find.
            this.Fields.Add("CashBack" + counter.ToString());
            txtLowField.Visible = true;
            txtLowField.Width = ((float)Line1.Width - lblYear.Width) / CurrentPortfolio.Count / 2;
            txtLowField.Left = lastPolicyPos;
            txtLowField.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            txtLowField.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            txtLowField.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            txtLowField.Height = 0.25F;


            txtHighField.OutputFormat = ("0.00");
            txtHighField.Name = "fldAccCashBack" + currQuote.PolicyNb.Replace("-", "");
            txtHighField.DataField = "AccCashBack" + counter.ToString();
            this.Fields.Add("AccCashBack" + counter.ToString());
            txtHighField.Visible = true;
            txtHighField.Width = txtLowField.Width;
            // The accumulated value fills the right half of the column, under lblHeader2.
            txtHighField.Left = lastPolicyPos + txtLowField.Width;
            txtHighField.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
            txtHighField.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
            txtHighField.Border.Style = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            txtHighField.Height = 0.25F;

            // Add the fields to the details.
            this.Detail.Controls.Add(txtLowField);
            this.Detail.Controls.Add(txtHighField);
        }
		#endregion Private Methods
    }
}
