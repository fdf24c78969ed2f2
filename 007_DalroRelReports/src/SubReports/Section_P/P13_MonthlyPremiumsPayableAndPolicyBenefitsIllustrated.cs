/*
 * Builds an annexure page listing, for selected policy years, the monthly premium and four
 * illustrated benefit amounts of the current quote. The constructor stores the quote and annexure
 * number, lays out the sections, then sets captions and visibility from the quote. At run time
 * DataInitialize turns the quote's cash-value durations into PremiumsPayable rows and resets a
 * shared counter. Each FetchData call then copies the row at that counter into the named fields
 * the detail boxes bind to, until the counter reaches the list size.
 */
using System;
using System.Collections.Generic;

using DataDynamics.ActiveReports;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
	#region ===== AnnuityPayments =====

	/// <summary>
	/// Pairs a year label, kept as text, with a gross annuity amount.
	/// </summary>
	internal class AnnuityPayments
	{
		#region getters/setters
		private string m_year;

		public string Year
		{
			get { return m_year; }
			set { m_year = value; }
		}
		private decimal m_grossAnnuity;

		public decimal GrossAnnuity
		{
			get { return m_grossAnnuity; }
			set { m_grossAnnuity = value; }
		}
		#endregion

	}

	#endregion

	public class P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated : AbstractReport
	{
		#region ===== Member Variable Declarations =====
		/// <summary>
		/// Index of the next row FetchData will emit; it is -1 until DataInitialize builds the rows
		/// and resets it to 0.
		/// </summary>
		int counter = -1;
		IList<PremiumsPayable> m_premiums;
		#endregion

		#region ===== Designer Controls =====
		private DataDynamics.ActiveReports.TextBox fldParentsBen;
		private DataDynamics.ActiveReports.Label lblBenParents;
		private DataDynamics.ActiveReports.TextBox fldFFBen;
		private DataDynamics.ActiveReports.Label lblBenFuneral;
		private DataDynamics.ActiveReports.TextBox fldAccidentBen;
		private DataDynamics.ActiveReports.Label lblBenAccident;
		private DataDynamics.ActiveReports.Label lblHospitalCash;
		private DataDynamics.ActiveReports.GroupHeader ghHeader2;
		private DataDynamics.ActiveReports.GroupFooter gfFooter2;
		private DataDynamics.ActiveReports.Label lblNB;
		private DataDynamics.ActiveReports.RichTextBox txtNoteEng;
		private DataDynamics.ActiveReports.RichTextBox txtNoteAfr;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line39;
		private DataDynamics.ActiveReports.TextBox fldAnnexure;
		private DataDynamics.ActiveReports.Label lblMainHeader;
		private DataDynamics.ActiveReports.Label lblYear;
		private DataDynamics.ActiveReports.Label lblPremium;
		private DataDynamics.ActiveReports.Label lblBenBasic;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldYear;
		private DataDynamics.ActiveReports.TextBox fldBen;
		private DataDynamics.ActiveReports.TextBox fldPremium;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		#endregion

		#region ===== P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated (constructor) =====

		public P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated(Quote quote, int annexureNb)
		{
			this.CurrentQuote = quote;
			m_annexureNb = annexureNb;

			InitializeComponent();
			PopulateData();

		}
		#endregion
		
		private int m_annexureNb;

		#region ===== P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_DataInitialize =====

		private void P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_DataInitialize(System.Object sender, EventArgs eArgs)
		{
			m_premiums = new List<PremiumsPayable>();
			PremiumsPayable premiums;
			MaturityValueImage maturityValueImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			CashValueDurations durations = CurrentQuote.ProductRuleValues.CashValueDurations;
			HighLowRangeDictionary cover = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover;

			// These names must match the DataField values set on the detail text boxes, or those
			// boxes get no value.
			Fields.Add("Year");
			Fields.Add("Premium");
			Fields.Add("BenAmtBasic");
			Fields.Add("BenAmtParents");
			Fields.Add("BenAmtFuneral");
			Fields.Add("BenAmtAccident");

			// Each duration is a 1-based policy year used to index 0-based series: a duration of 5
			// reads TermPremiums[4] and element 4 of each cover series, so durations must lie
			// between 1 and the length of those series.
			for (int i = 0; i < durations.Value.Count; i++)
			{
				premiums = new PremiumsPayable();
				premiums.Year = durations.Value[i];
				premiums.Premium = maturityValueImage.TermPremiums[durations.Value[i] - 1];
				// Each benefit column takes the HighValue of its cover key; BB feeds the basic
				// column, and FBL1, FBL2 and DT feed the parents, funeral and accident columns.
				premiums.BenefitAmount = maturityValueImage.Cover["BB"][durations.Value[i] - 1].HighValue;
				premiums.BenefitAmountHP = cover["FBL1"][durations.Value[i] - 1].HighValue; //HP
				premiums.BenefitAmountEF = cover["FBL2"][durations.Value[i] - 1].HighValue; //EF
				premiums.BenefitAmountOL = cover["DT"][durations.Value[i] - 1].HighValue; //OL
				m_premiums.Add(premiums);
			}
			// Starting at 0 lets the first FetchData emit row 0 at once; with no durations, that
			// first call ends the data and no detail rows print.
			counter = 0;
		}
		#endregion

		#region ===== P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_FetchData =====

		private void P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_FetchData(System.Object sender, FetchEventArgs eArgs)
		{
			// Checked first so the call after the last row reports end of data instead of indexing
			// past the list.
			if (counter == m_premiums.Count)
			{
				eArgs.EOF = true;
				return;
			}
			// While the counter is still -1, the call only advances it, so no fields are filled
			// and EOF is left as passed in.
			if (counter > -1)
			{
				Fields["Year"].Value = m_premiums[counter].Year;
				Fields["Premium"].Value = m_premiums[counter].Premium;
				Fields["BenAmtBasic"].Value = m_premiums[counter].BenefitAmount;
				Fields["BenAmtParents"].Value = m_premiums[counter].BenefitAmountHP;
				Fields["BenAmtFuneral"].Value = m_premiums[counter].BenefitAmountEF;
				Fields["BenAmtAccident"].Value = m_premiums[counter].BenefitAmountOL;
				eArgs.EOF = false;
			}
			counter++;
		}
		#endregion

		#region ===== InitializeComponent =====

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldYear = new DataDynamics.ActiveReports.TextBox();
			this.fldBen = new DataDynamics.ActiveReports.TextBox();
			this.fldPremium = new DataDynamics.ActiveReports.TextBox();
			this.fldParentsBen = new DataDynamics.ActiveReports.TextBox();
			this.fldFFBen = new DataDynamics.ActiveReports.TextBox();
			this.fldAccidentBen = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line39 = new DataDynamics.ActiveReports.Line();
			this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
			this.lblMainHeader = new DataDynamics.ActiveReports.Label();
			this.lblYear = new DataDynamics.ActiveReports.Label();
			this.lblPremium = new DataDynamics.ActiveReports.Label();
			this.lblBenBasic = new DataDynamics.ActiveReports.Label();
			this.lblBenParents = new DataDynamics.ActiveReports.Label();
			this.lblBenFuneral = new DataDynamics.ActiveReports.Label();
			this.lblBenAccident = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblHospitalCash = new DataDynamics.ActiveReports.Label();
			this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblNB = new DataDynamics.ActiveReports.Label();
			this.txtNoteEng = new DataDynamics.ActiveReports.RichTextBox();
			this.txtNoteAfr = new DataDynamics.ActiveReports.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldParentsBen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFFBen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAccidentBen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenBasic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenParents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenFuneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenAccident)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHospitalCash)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldBen,
            this.fldPremium,
            this.fldParentsBen,
            this.fldFFBen,
            this.fldAccidentBen});
			this.Detail.Height = 0.2347779F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// fldYear
			// 
			this.fldYear.CanGrow = false;
			this.fldYear.DataField = "Year";
			this.fldYear.Height = 0.2385278F;
			this.fldYear.Left = 0.625F;
			this.fldYear.Name = "fldYear";
			this.fldYear.Style = "text-align: right; vertical-align: middle";
			this.fldYear.Text = null;
			this.fldYear.Top = 0F;
			this.fldYear.Width = 0.411F;
			// 
			// fldBen
			// 
			this.fldBen.CanGrow = false;
			this.fldBen.DataField = "BenAmtBasic";
			this.fldBen.Height = 0.1965278F;
			this.fldBen.Left = 2.279F;
			this.fldBen.Name = "fldBen";
			this.fldBen.OutputFormat = resources.GetString("fldBen.OutputFormat");
			this.fldBen.Style = "text-align: center; vertical-align: middle";
			this.fldBen.Text = "<Unknown>";
			this.fldBen.Top = 0F;
			this.fldBen.Width = 1.105F;
			// 
			// fldPremium
			// 
			this.fldPremium.CanGrow = false;
			this.fldPremium.DataField = "Premium";
			this.fldPremium.Height = 0.1965278F;
			this.fldPremium.Left = 1.152F;
			this.fldPremium.Name = "fldPremium";
			this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
			this.fldPremium.Style = "text-align: right; vertical-align: middle";
			this.fldPremium.Text = "<Unknown>";
			this.fldPremium.Top = 0F;
			this.fldPremium.Width = 1.014861F;
			// 
			// fldParentsBen
			// 
			this.fldParentsBen.CanGrow = false;
			this.fldParentsBen.DataField = "BenAmtParents";
			this.fldParentsBen.Height = 0.1965278F;
			this.fldParentsBen.Left = 3.509F;
			this.fldParentsBen.Name = "fldParentsBen";
			this.fldParentsBen.OutputFormat = resources.GetString("fldParentsBen.OutputFormat");
			this.fldParentsBen.Style = "text-align: center; vertical-align: middle";
			this.fldParentsBen.Text = "<Unknown>";
			this.fldParentsBen.Top = 0F;
			this.fldParentsBen.Width = 1.106F;
			// 
			// fldFFBen
			// 
			this.fldFFBen.CanGrow = false;
			this.fldFFBen.DataField = "BenAmtFuneral";
			this.fldFFBen.Height = 0.1965278F;
			this.fldFFBen.Left = 4.697F;
			this.fldFFBen.Name = "fldFFBen";
			this.fldFFBen.OutputFormat = resources.GetString("fldFFBen.OutputFormat");
			this.fldFFBen.Style = "text-align: center; vertical-align: middle";
			this.fldFFBen.Text = "<Unknown>";
			this.fldFFBen.Top = 0F;
			this.fldFFBen.Width = 1.239F;
			// 
			// fldAccidentBen
			// 
			this.fldAccidentBen.CanGrow = false;
			this.fldAccidentBen.DataField = "BenAmtAccident";
			this.fldAccidentBen.Height = 0.1965278F;
			this.fldAccidentBen.Left = 6.012F;
			this.fldAccidentBen.Name = "fldAccidentBen";
			this.fldAccidentBen.OutputFormat = resources.GetString("fldAccidentBen.OutputFormat");
			this.fldAccidentBen.Style = "text-align: center; vertical-align: middle";
			this.fldAccidentBen.Text = "<Unknown>";
			this.fldAccidentBen.Top = 0F;
			this.fldAccidentBen.Width = 1.197999F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblYear,
            this.lblPremium,
            this.lblBenBasic,
            this.lblBenParents,
            this.lblBenFuneral,
            this.lblBenAccident});
			this.GroupHeader1.Height = 2.401001F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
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
			this.fldAnnexure.Height = 0.2048611F;
			this.fldAnnexure.Left = 6.012154F;
			this.fldAnnexure.Name = "fldAnnexure";
			this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
			this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
			this.fldAnnexure.Text = null;
			this.fldAnnexure.Top = 0.09375F;
			this.fldAnnexure.Width = 1.525694F;
			// 
			// lblMainHeader
			// 
			this.lblMainHeader.Height = 1.237181F;
			this.lblMainHeader.HyperLink = null;
			this.lblMainHeader.Left = 0F;
			this.lblMainHeader.Name = "lblMainHeader";
			this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
				"ertical-align: middle";
			this.lblMainHeader.Text = "Maandelikse premie betaalbaar en illustratiewe polisvoordele in sekere toekomstige" +
				" polisjare \r\n(Met die veronderstelling dat die premies verhoog teen \'n koers van" +
				" {0}% per jaar)";
			this.lblMainHeader.Top = 0.3288195F;
			this.lblMainHeader.Width = 7.25F;
			// 
			// lblYear
			// 
			this.lblYear.Height = 0.1965278F;
			this.lblYear.HyperLink = null;
			this.lblYear.Left = 0.625F;
			this.lblYear.Name = "lblYear";
			this.lblYear.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" bottom";
			this.lblYear.Text = "Year";
			this.lblYear.Top = 2.146F;
			this.lblYear.Width = 0.411F;
			// 
			// lblPremium
			// 
			this.lblPremium.Height = 0.1965278F;
			this.lblPremium.HyperLink = null;
			this.lblPremium.Left = 1.152F;
			this.lblPremium.Name = "lblPremium";
			this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" bottom";
			this.lblPremium.Text = "Total Premium";
			this.lblPremium.Top = 2.146F;
			this.lblPremium.Width = 1.031861F;
			// 
			// lblBenBasic
			// 
			this.lblBenBasic.Height = 0.6669999F;
			this.lblBenBasic.HyperLink = null;
			this.lblBenBasic.Left = 2.279F;
			this.lblBenBasic.Name = "lblBenBasic";
			this.lblBenBasic.Style = "font-weight: bold; text-align: center; text-decoration: underline; vertical-align" +
				": bottom";
			this.lblBenBasic.Text = "Daily Benefit Amount(member/family)";
			this.lblBenBasic.Top = 1.676F;
			this.lblBenBasic.Width = 1.105F;
			// 
			// lblBenParents
			// 
			this.lblBenParents.Height = 0.6670001F;
			this.lblBenParents.HyperLink = null;
			this.lblBenParents.Left = 3.509F;
			this.lblBenParents.Name = "lblBenParents";
			this.lblBenParents.Style = "font-weight: bold; text-align: center; text-decoration: underline; vertical-align" +
				": bottom";
			this.lblBenParents.Text = "Daily benefit amount(parents)";
			this.lblBenParents.Top = 1.676F;
			this.lblBenParents.Width = 1.106F;
			// 
			// lblBenFuneral
			// 
			this.lblBenFuneral.Height = 0.3439169F;
			this.lblBenFuneral.HyperLink = null;
			this.lblBenFuneral.Left = 4.697F;
			this.lblBenFuneral.Name = "lblBenFuneral";
			this.lblBenFuneral.Style = "font-weight: bold; text-align: center; text-decoration: underline; vertical-align" +
				": bottom";
			this.lblBenFuneral.Text = "Family Funeral benefit";
			this.lblBenFuneral.Top = 1.999F;
			this.lblBenFuneral.Width = 1.239F;
			// 
			// lblBenAccident
			// 
			this.lblBenAccident.Height = 0.3440001F;
			this.lblBenAccident.HyperLink = null;
			this.lblBenAccident.Left = 6.012F;
			this.lblBenAccident.Name = "lblBenAccident";
			this.lblBenAccident.Style = "font-weight: bold; text-align: center; text-decoration: underline; vertical-align" +
				": bottom";
			this.lblBenAccident.Text = "Accident benefit";
			this.lblBenAccident.Top = 1.999F;
			this.lblBenAccident.Width = 1.198F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHospitalCash});
			this.GroupFooter1.Height = 0.4150823F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// lblHospitalCash
			// 
			this.lblHospitalCash.Height = 0.3230001F;
			this.lblHospitalCash.HyperLink = null;
			this.lblHospitalCash.Left = 0.625F;
			this.lblHospitalCash.Name = "lblHospitalCash";
			this.lblHospitalCash.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblHospitalCash.Text = global::DalroRel.Reports.ReportsRes.String1;
			this.lblHospitalCash.Top = 0F;
			this.lblHospitalCash.Visible = false;
			this.lblHospitalCash.Width = 7.197917F;
			// 
			// ghHeader2
			// 
			this.ghHeader2.Height = 0F;
			this.ghHeader2.Name = "ghHeader2";
			this.ghHeader2.Visible = false;
			// 
			// gfFooter2
			// 
			this.gfFooter2.CanShrink = true;
			this.gfFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNB,
            this.txtNoteEng,
            this.txtNoteAfr});
			this.gfFooter2.Height = 1.40225F;
			this.gfFooter2.KeepTogether = true;
			this.gfFooter2.Name = "gfFooter2";
			this.gfFooter2.Visible = false;
			// 
			// lblNB
			// 
			this.lblNB.Height = 0.1770833F;
			this.lblNB.HyperLink = null;
			this.lblNB.Left = 0.625F;
			this.lblNB.Name = "lblNB";
			this.lblNB.Style = "font-size: 10pt; font-weight: bold; text-decoration: underline; ddo-char-set: 1";
			this.lblNB.Text = "Please note:";
			this.lblNB.Top = 0.17F;
			this.lblNB.Width = 2.759F;
			// 
			// txtNoteEng
			// 
			this.txtNoteEng.AutoReplaceFields = true;
			this.txtNoteEng.Font = new System.Drawing.Font("Arial", 10F);
			this.txtNoteEng.Height = 0.91F;
			this.txtNoteEng.Left = 0.625F;
			this.txtNoteEng.Name = "txtNoteEng";
			this.txtNoteEng.RTF = resources.GetString("txtNoteEng.RTF");
			this.txtNoteEng.Top = 0.358F;
			this.txtNoteEng.Visible = false;
			this.txtNoteEng.Width = 6.913001F;
			// 
			// txtNoteAfr
			// 
			this.txtNoteAfr.AutoReplaceFields = true;
			this.txtNoteAfr.Font = new System.Drawing.Font("Arial", 10F);
			this.txtNoteAfr.Height = 0.91F;
			this.txtNoteAfr.Left = 0.625F;
			this.txtNoteAfr.Name = "txtNoteAfr";
			this.txtNoteAfr.RTF = resources.GetString("txtNoteAfr.RTF");
			this.txtNoteAfr.Top = 0.358F;
			this.txtNoteAfr.Visible = false;
			this.txtNoteAfr.Width = 6.913001F;
			// 
			// P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 9.417F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.ghHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
						"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
						"ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
						"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_FetchData);
			this.DataInitialize += new System.EventHandler(this.P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldParentsBen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFFBen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAccidentBen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenBasic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenParents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenFuneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBenAccident)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHospitalCash)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		
		#region ===== PopulateData =====

		public override void PopulateData()
		{
			fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
			lblYear.Text = ReportsRes.P13_Year;
			lblPremium.Text = ReportsRes.P13_Premium;
			lblNB.Text = ReportsRes.P13_NoteHeader;
			lblBenAccident.Text = ReportsRes.P13_AccidentBenefit;
			lblBenBasic.Text = ReportsRes.P13_DailyBenefitAmountMemberFamily;
			lblBenFuneral.Text = ReportsRes.P13_FamilyFuneralBenefit;
			lblBenParents.Text = ReportsRes.P13_DailyBenefitAmountParents;
			decimal AimIncreasePercentage = CurrentQuote.AIMIncreasePercentage;
			lblMainHeader.Text = string.Format(ReportsRes.P13_MainHeader, AimIncreasePercentage);

			// Only the GH1 package shows the note footer, in Afrikaans for language code A and in
			// English otherwise.
			if (CurrentQuote.PackageGroupCode == "GH1")
			{
				gfFooter2.Visible = true;
				lblNB.Text = ReportsRes.P13_8_1;
				if (this.CurrentQuote.QuoteLanguageCode == "A")
				{
					txtNoteAfr.Visible = true;
				}
				else
				{
					txtNoteEng.Visible = true;
				}
			}

			// Any EF or HP benefit reveals the footer text; outside the NHP package it also gets
			// the increase-limit text, otherwise the designer text stays.
			foreach (Benefit benefit in CurrentQuote.Benefits)
			{
				if (benefit.BenefitCode.Code == "EF" || benefit.BenefitCode.Code == "HP")
				{
					lblHospitalCash.Visible = true;
					if (CurrentQuote.PackageCode.Code != "NHP")
					{
						lblHospitalCash.Text = ReportsRes.P13_BenefitIncreaseLimit;
					}
				}
			}
            // Runs after the loop, so an NHP quote always ends with the NHP wording, whatever its
            // benefits.
            if (CurrentQuote.PackageCode.Code == "NHP")
            {
                lblHospitalCash.Visible = true;
                lblHospitalCash.Text = ReportsRes.P13_BenefitIncreaseLimit_NHP;
            }
		}
		#endregion

	}
}
