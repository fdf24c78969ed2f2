/*
 * Builds a quote's projected surrender value table as an unbound ActiveReports subreport. The
 * constructor stores the quote and annexure number, builds the layout and then fills the header
 * captions from resources. When the report runs, DataInitialize turns each configured cash-value
 * duration into an H1CashValues row. FetchData then feeds those rows, one per call, into the Year,
 * NoClaim and Loyalty fields that the detail text boxes bind to.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
	public class P14_IllustrativeCashValues : AbstractReport
	{
		#region Private fields

		private IList<H1CashValues> m_cashValues;
		private Label lblNB;
        private TextBox lblNote;
		private int m_annexureNb;
        private GroupHeader GroupHeader1;
        private Line Line39;
        private TextBox fldAnnexure;
        private Label lblMainHeader;
        private Label lblYear;
        private Label lblBon1;
        private Label lblBon2;
        private Detail Detail;
        private TextBox fldYear;
        private TextBox fldLoyalty;
        private TextBox fldNoClaim;
        private GroupFooter GroupFooter1;

		#endregion

		#region Constructors and Destructors

		public P14_IllustrativeCashValues(Quote quote, int annexureNb)
		{
			CurrentQuote = quote;

			m_annexureNb = annexureNb;

			// The quote and annexure number are set first. PopulateData must follow
			// InitializeComponent because it writes to controls created there.
			InitializeComponent();

			PopulateData();
		}

		#endregion
		#region Report events

		private void P14_IllustrativeCashValues_DataInitialize(object sender, EventArgs eArgs)
		{
			m_cashValues = new List<H1CashValues>();

			// With no surrender values the list stays empty and no fields are added.
			if(CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues == null ||
				CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues.Count == 0)
			{
				return;
			}

			H1CashValues cashValue;
			MaturityValueImage policyImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;

			Fields.Add("Year");
			Fields.Add("NoClaim");
			Fields.Add("Loyalty");

			for (int iCounter = 0; iCounter < cashValueDurations.Value.Count; iCounter++)
			{
				cashValue = new H1CashValues();
				cashValue.Year = cashValueDurations.Value[iCounter];
				// A duration is a one-based year, so year 5 reads element 4. HighValue feeds the
				// no-claim column and LowValue the loyalty column.
				cashValue.NoClaimBonus = policyImage.PolicySurenderValues[cashValueDurations.Value[iCounter] - 1].HighValue;
				cashValue.LoyaltyBonus = policyImage.PolicySurenderValues[cashValueDurations.Value[iCounter] - 1].LowValue;

				m_cashValues.Add(cashValue);
			}

			// Row reading begins at index 0 on the next FetchData call.
			counter = 0;
		}

		private int counter = -1;

		private void P14_IllustrativeCashValues_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
		{
			// Each call publishes row counter and then advances. With 3 rows, the calls at 0, 1
			// and 2 emit rows and the fourth ends the data.
			if (counter == m_cashValues.Count)
			{
				eArgs.EOF = true;
				return;
			}

			if (counter > -1)
			{
				this.Fields["Year"].Value = m_cashValues[counter].Year;
				this.Fields["NoClaim"].Value = m_cashValues[counter].NoClaimBonus;
				this.Fields["Loyalty"].Value = m_cashValues[counter].LoyaltyBonus;
				
				eArgs.EOF = false;
			}

			counter++;
		}
		
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// A value that rounds to zero under Convert.ToInt32, such as 0.4, also shows a dash.
			if (fldNoClaim.Value == null ||
                fldNoClaim.Value.ToString() == "" ||
                Convert.ToInt32(fldNoClaim.Value) == 0 )
			{
				fldNoClaim.Text = "-";
			}
            if (fldLoyalty.Value == null ||
               fldLoyalty.Value.ToString() == "" ||
                Convert.ToInt32(fldLoyalty.Value) == 0)
            {
				fldLoyalty.Text = "-";
			}
		}

		#endregion
		#region Active Reports Designer generated code

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P14_IllustrativeCashValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldLoyalty = new DataDynamics.ActiveReports.TextBox();
            this.fldNoClaim = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblBon1 = new DataDynamics.ActiveReports.Label();
            this.lblBon2 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblNB = new DataDynamics.ActiveReports.Label();
            this.lblNote = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLoyalty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldLoyalty,
            this.fldNoClaim});
            this.Detail.Height = 0.2388889F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldYear
            // 
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.1965278F;
            this.fldYear.Left = 1.3125F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: right; vertical-align: middle";
            this.fldYear.Text = "<Unknown>";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.229167F;
            // 
            // fldLoyalty
            // 
            this.fldLoyalty.CanGrow = false;
            this.fldLoyalty.DataField = "Loyalty";
            this.fldLoyalty.Height = 0.1965278F;
            this.fldLoyalty.Left = 4.883333F;
            this.fldLoyalty.Name = "fldLoyalty";
            this.fldLoyalty.OutputFormat = resources.GetString("fldLoyalty.OutputFormat");
            this.fldLoyalty.Style = "text-align: right; vertical-align: middle";
            this.fldLoyalty.Text = "<Unknown>";
            this.fldLoyalty.Top = 0F;
            this.fldLoyalty.Width = 1.238889F;
            // 
            // fldNoClaim
            // 
            this.fldNoClaim.CanGrow = false;
            this.fldNoClaim.DataField = "NoClaim";
            this.fldNoClaim.Height = 0.1965278F;
            this.fldNoClaim.Left = 2.849306F;
            this.fldNoClaim.Name = "fldNoClaim";
            this.fldNoClaim.OutputFormat = resources.GetString("fldNoClaim.OutputFormat");
            this.fldNoClaim.Style = "text-align: right; vertical-align: middle";
            this.fldNoClaim.Text = "<Unknown>";
            this.fldNoClaim.Top = 0F;
            this.fldNoClaim.Width = 1.254861F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblYear,
            this.lblBon1,
            this.lblBon2});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 1.052083F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0.0625F;
            this.Line39.Width = 7.5F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.5F;
            this.Line39.Y1 = 0.0625F;
            this.Line39.Y2 = 0.0625F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.002778F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.125F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.3611111F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.375F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle";
            this.lblMainHeader.Text = "Projected surrender values";
            this.lblMainHeader.Top = 0.3784722F;
            this.lblMainHeader.Width = 7.586805F;
            // 
            // lblYear
            // 
            this.lblYear.Height = 0.1965278F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 1.019F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " bottom";
            this.lblYear.Text = "Aan die einde van jaar";
            this.lblYear.Top = 0.822F;
            this.lblYear.Width = 1.523F;
            // 
            // lblBon1
            // 
            this.lblBon1.Height = 0.1965278F;
            this.lblBon1.HyperLink = null;
            this.lblBon1.Left = 2.877083F;
            this.lblBon1.Name = "lblBon1";
            this.lblBon1.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " bottom";
            this.lblBon1.Text = "No-claim bonus";
            this.lblBon1.Top = 0.8215278F;
            this.lblBon1.Width = 1.229861F;
            // 
            // lblBon2
            // 
            this.lblBon2.Height = 0.1965278F;
            this.lblBon2.HyperLink = null;
            this.lblBon2.Left = 4.443056F;
            this.lblBon2.Name = "lblBon2";
            this.lblBon2.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblBon2.Text = "Loyalty Bonus";
            this.lblBon2.Top = 0.8215278F;
            this.lblBon2.Width = 1.681944F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNB,
            this.lblNote});
            this.GroupFooter1.Height = 1.40225F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lblNB
            // 
            this.lblNB.Height = 0.187F;
            this.lblNB.HyperLink = null;
            this.lblNB.Left = 0.375F;
            this.lblNB.Name = "lblNB";
            this.lblNB.Style = "font-size: 10pt; font-weight: bold; text-decoration: underline; ddo-char-set: 1";
            this.lblNB.Text = "Please note:";
            this.lblNB.Top = 0.21F;
            this.lblNB.Width = 2.759F;
            // 
            // lblNote
            // 
            this.lblNote.CanShrink = true;
            this.lblNote.Height = 0.8385001F;
            this.lblNote.Left = 0.375F;
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = resources.GetString("lblNote.Text");
            this.lblNote.Top = 0.4074999F;
            this.lblNote.Width = 7.197917F;
            // 
            // P14_IllustrativeCashValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P14_IllustrativeCashValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P14_IllustrativeCashValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLoyalty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region AbstractReport implementation

		public override void PopulateData()
		{
			// These resource texts replace the designer's fixed captions.
			fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
			lblMainHeader.Text = ReportsRes.P14_MainHeader;
			lblYear.Text = ReportsRes.P14_Year;
			lblBon1.Text = ReportsRes.P14_NoClaim;
			lblBon2.Text = ReportsRes.P14_Loyalty;
		}

		#endregion
	}

	/// <summary>
	/// Holds one table row: the year and its two bonus amounts.
	/// </summary>
	internal class H1CashValues
	{
		private int m_year;
		private decimal m_noClaimBonus;
		private decimal m_loyaltyBonus;

		#region Properties

		public int Year
		{
			get { return m_year; }  
			set { m_year = value; }
		}
		
		public decimal NoClaimBonus
		{
			get { return m_noClaimBonus; }	
			set { m_noClaimBonus = value; } 
		}

		public decimal LoyaltyBonus
		{
			get { return m_loyaltyBonus; }	
			set { m_loyaltyBonus = value; } 
		}

		#endregion
	}
}
