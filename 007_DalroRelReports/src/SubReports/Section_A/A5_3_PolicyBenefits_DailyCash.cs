/*
 * Lays out and fills a report section listing daily cash benefits for one quote. The constructor
 * stores the quote, builds the controls, and then PopulateData sets the heading and label text.
 * PopulateData may also reveal footer sections that hold sub-reports for future children or a
 * future spouse. When the report runs, DataInitialize flattens the quote's H1 and HP benefits into
 * a list of DailyBenefit rows. FetchData then hands out one row per call, tracked by counter, and
 * Detail_Format adjusts each row's sum and term text. DataInitialize has to run before FetchData,
 * because only DataInitialize resets counter to 0.
 */
using System;
using DalroRel.Reports.Model;
using System.Collections;
using System.Collections.Generic;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A5_3_PolicyBenefits_DailyCash.
	/// </summary>
	public class A5_3_PolicyBenefits_DailyCash : AbstractReport
	{
		private DataDynamics.ActiveReports.TextBox fldDateOfBirthNHP;
		private DataDynamics.ActiveReports.TextBox lblDOBNHP;
		private DataDynamics.ActiveReports.TextBox fldPremiumNHP;
		private DataDynamics.ActiveReports.TextBox lblNHPPremium;
		private DataDynamics.ActiveReports.SubReport subReportNHPChild;
		private DataDynamics.ActiveReports.GroupHeader ghNHP;
		private DataDynamics.ActiveReports.GroupFooter gfNHP;
		private DataDynamics.ActiveReports.SubReport subReportNHPSpouse;
		private DataDynamics.ActiveReports.TextBox lblPremiumTermNHPHdr;
		private DataDynamics.ActiveReports.TextBox fldBenPremTermNHP;
		private DataDynamics.ActiveReports.GroupHeader ghBenefitsNHP;
		private DataDynamics.ActiveReports.TextBox fldHeadingNHP;
		private DataDynamics.ActiveReports.GroupHeader ghInsuredDetailsNHP;
		private DataDynamics.ActiveReports.TextBox lblDailyBenefitNHPHeader;
		private DataDynamics.ActiveReports.TextBox lblTermNHPHeader;
		private DataDynamics.ActiveReports.TextBox lblInsuredNHP;
		private DataDynamics.ActiveReports.Detail DetailNHP;
		private DataDynamics.ActiveReports.TextBox fldBenTermNHP;
		private DataDynamics.ActiveReports.TextBox fldBenSumNHP;
		private DataDynamics.ActiveReports.TextBox fldBenLifeNHP;
		private DataDynamics.ActiveReports.GroupFooter gfInsuredDetailsNHP;
		private DataDynamics.ActiveReports.GroupFooter gfBenefitsNHP;

		/// <summary>
		/// Starts at -1 and becomes 0 only at the end of DataInitialize; FetchData uses it as an
		/// index into m_dailyBenefits.
		/// </summary>
		private int counter    = -1;
		private IList<DailyBenefit> m_dailyBenefits = new List<DailyBenefit>();

		public A5_3_PolicyBenefits_DailyCash(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			// Must follow InitializeComponent, because PopulateData writes to controls created
			// there.
			PopulateData();
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// A row with no sum shows "-" in place of a blank cell.
			if (fldBenSumNHP.Value == null)
			{
				fldBenSumNHP.Text = "-";
			}
			else
			{
				fldBenSumNHP.Text = String.Format(fldBenSumNHP.Text, "n");
			}
			
			// The term is compared as text after binding; a BenefitTerm of 1188 becomes 99 in
			// DataInitialize, which shows here as "Whole life".
			if(fldBenTermNHP.Text =="99")
			{
				fldBenTermNHP.Text = "Whole life";
			}
		}

		#region ActiveReports Designer generated code
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_3_PolicyBenefits_DailyCash));
			this.DetailNHP = new DataDynamics.ActiveReports.Detail();
			this.fldBenTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenSumNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenLifeNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldDateOfBirthNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldPremiumNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenPremTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.subReportNHPChild = new DataDynamics.ActiveReports.SubReport();
			this.ghBenefitsNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.fldHeadingNHP = new DataDynamics.ActiveReports.TextBox();
			this.gfBenefitsNHP = new DataDynamics.ActiveReports.GroupFooter();
			this.ghInsuredDetailsNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.lblDailyBenefitNHPHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblTermNHPHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblInsuredNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblDOBNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblNHPPremium = new DataDynamics.ActiveReports.TextBox();
			this.lblPremiumTermNHPHdr = new DataDynamics.ActiveReports.TextBox();
			this.gfInsuredDetailsNHP = new DataDynamics.ActiveReports.GroupFooter();
			this.ghNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.gfNHP = new DataDynamics.ActiveReports.GroupFooter();
			this.subReportNHPSpouse = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenPremTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyBenefitNHPHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermNHPHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNHPPremium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumTermNHPHdr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// DetailNHP
			// 
			this.DetailNHP.CanShrink = true;
			this.DetailNHP.ColumnSpacing = 0F;
			this.DetailNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldBenTermNHP,
						this.fldBenSumNHP,
						this.fldBenLifeNHP,
						this.fldDateOfBirthNHP,
						this.fldPremiumNHP,
						this.fldBenPremTermNHP});
			this.DetailNHP.Height = 0.2495834F;
			this.DetailNHP.Name = "DetailNHP";
			this.DetailNHP.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldBenTermNHP
			// 
			this.fldBenTermNHP.CanShrink = true;
			this.fldBenTermNHP.DataField = "BenTermNHP";
			this.fldBenTermNHP.Height = 0.198F;
			this.fldBenTermNHP.Left = 3.783F;
			this.fldBenTermNHP.Name = "fldBenTermNHP";
			this.fldBenTermNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenTermNHP.Text = null;
			this.fldBenTermNHP.Top = 0F;
			this.fldBenTermNHP.Width = 0.753F;
			// 
			// fldBenSumNHP
			// 
			this.fldBenSumNHP.CanGrow = false;
			this.fldBenSumNHP.DataField = "BenSumNHP";
			this.fldBenSumNHP.Height = 0.198F;
			this.fldBenSumNHP.Left = 5.406F;
			this.fldBenSumNHP.Name = "fldBenSumNHP";
			this.fldBenSumNHP.OutputFormat = resources.GetString("fldBenSumNHP.OutputFormat");
			this.fldBenSumNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenSumNHP.Text = null;
			this.fldBenSumNHP.Top = 0F;
			this.fldBenSumNHP.Width = 1.109F;
			// 
			// fldBenLifeNHP
			// 
			this.fldBenLifeNHP.CanShrink = true;
			this.fldBenLifeNHP.DataField = "BenLifeNHP";
			this.fldBenLifeNHP.Height = 0.198F;
			this.fldBenLifeNHP.Left = 0.4000008F;
			this.fldBenLifeNHP.Name = "fldBenLifeNHP";
			this.fldBenLifeNHP.Style = "vertical-align: middle";
			this.fldBenLifeNHP.Text = null;
			this.fldBenLifeNHP.Top = 0F;
			this.fldBenLifeNHP.Width = 1.749F;
			// 
			// fldDateOfBirthNHP
			// 
			this.fldDateOfBirthNHP.CanShrink = true;
			this.fldDateOfBirthNHP.DataField = "DateOfBirthNHP";
			this.fldDateOfBirthNHP.Height = 0.198F;
			this.fldDateOfBirthNHP.Left = 2.281F;
			this.fldDateOfBirthNHP.Name = "fldDateOfBirthNHP";
			this.fldDateOfBirthNHP.Style = "vertical-align: middle";
			this.fldDateOfBirthNHP.Text = null;
			this.fldDateOfBirthNHP.Top = 1.490116E-08F;
			this.fldDateOfBirthNHP.Width = 1.4F;
			// 
			// fldPremiumNHP
			// 
			this.fldPremiumNHP.CanShrink = true;
			this.fldPremiumNHP.DataField = "PremiumNHP";
			this.fldPremiumNHP.Height = 0.198F;
			this.fldPremiumNHP.Left = 6.588F;
			this.fldPremiumNHP.Name = "fldPremiumNHP";
			this.fldPremiumNHP.OutputFormat = resources.GetString("fldPremiumNHP.OutputFormat");
			this.fldPremiumNHP.Style = "text-align: right; vertical-align: middle";
			this.fldPremiumNHP.Text = null;
			this.fldPremiumNHP.Top = 0F;
			this.fldPremiumNHP.Width = 0.722F;
			// 
			// fldBenPremTermNHP
			// 
			this.fldBenPremTermNHP.CanShrink = true;
			this.fldBenPremTermNHP.DataField = "BenPremTermNHP";
			this.fldBenPremTermNHP.Height = 0.198F;
			this.fldBenPremTermNHP.Left = 4.646F;
			this.fldBenPremTermNHP.Name = "fldBenPremTermNHP";
			this.fldBenPremTermNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenPremTermNHP.Text = null;
			this.fldBenPremTermNHP.Top = 0F;
			this.fldBenPremTermNHP.Width = 0.65F;
			// 
			// subReportNHPChild
			// 
			this.subReportNHPChild.CloseBorder = false;
			this.subReportNHPChild.Height = 0.208F;
			this.subReportNHPChild.Left = 0F;
			this.subReportNHPChild.Name = "subReportNHPChild";
			this.subReportNHPChild.Report = null;
			this.subReportNHPChild.ReportName = "A5_3_1_PolicyBenefits_DailyCashFutureChildren";
			this.subReportNHPChild.Top = 0F;
			this.subReportNHPChild.Width = 7.344F;
			// 
			// ghBenefitsNHP
			// 
			this.ghBenefitsNHP.CanShrink = true;
			this.ghBenefitsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldHeadingNHP});
			this.ghBenefitsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghBenefitsNHP.Height = 0.21F;
			this.ghBenefitsNHP.Name = "ghBenefitsNHP";
			// 
			// fldHeadingNHP
			// 
			this.fldHeadingNHP.CanShrink = true;
			this.fldHeadingNHP.Height = 0.2083333F;
			this.fldHeadingNHP.Left = 0F;
			this.fldHeadingNHP.Name = "fldHeadingNHP";
			this.fldHeadingNHP.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.fldHeadingNHP.Text = "<Unknown>";
			this.fldHeadingNHP.Top = 0F;
			this.fldHeadingNHP.Width = 7.395833F;
			// 
			// gfBenefitsNHP
			// 
			this.gfBenefitsNHP.CanShrink = true;
			this.gfBenefitsNHP.Height = 0.1F;
			this.gfBenefitsNHP.Name = "gfBenefitsNHP";
			// 
			// ghInsuredDetailsNHP
			// 
			this.ghInsuredDetailsNHP.CanShrink = true;
			this.ghInsuredDetailsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblDailyBenefitNHPHeader,
						this.lblTermNHPHeader,
						this.lblInsuredNHP,
						this.lblDOBNHP,
						this.lblNHPPremium,
						this.lblPremiumTermNHPHdr});
			this.ghInsuredDetailsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghInsuredDetailsNHP.Height = 0.3908332F;
			this.ghInsuredDetailsNHP.Name = "ghInsuredDetailsNHP";
			// 
			// lblDailyBenefitNHPHeader
			// 
			this.lblDailyBenefitNHPHeader.Height = 0.354F;
			this.lblDailyBenefitNHPHeader.Left = 5.406F;
			this.lblDailyBenefitNHPHeader.Name = "lblDailyBenefitNHPHeader";
			this.lblDailyBenefitNHPHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; text-justify: a" +
				"uto; vertical-align: bottom";
			this.lblDailyBenefitNHPHeader.Text = "Initial Daily Benefit Amount";
			this.lblDailyBenefitNHPHeader.Top = 0F;
			this.lblDailyBenefitNHPHeader.Width = 1.109001F;
			// 
			// lblTermNHPHeader
			// 
			this.lblTermNHPHeader.Height = 0.197F;
			this.lblTermNHPHeader.Left = 3.783F;
			this.lblTermNHPHeader.Name = "lblTermNHPHeader";
			this.lblTermNHPHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
				": middle";
			this.lblTermNHPHeader.Text = "Term";
			this.lblTermNHPHeader.Top = 0.157F;
			this.lblTermNHPHeader.Width = 0.753F;
			// 
			// lblInsuredNHP
			// 
			this.lblInsuredNHP.Height = 0.208F;
			this.lblInsuredNHP.Left = 0.4F;
			this.lblInsuredNHP.Name = "lblInsuredNHP";
			this.lblInsuredNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblInsuredNHP.Text = "Insured life";
			this.lblInsuredNHP.Top = 0.145F;
			this.lblInsuredNHP.Width = 1.749F;
			// 
			// lblDOBNHP
			// 
			this.lblDOBNHP.Height = 0.208F;
			this.lblDOBNHP.Left = 2.281F;
			this.lblDOBNHP.Name = "lblDOBNHP";
			this.lblDOBNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblDOBNHP.Text = "DOB";
			this.lblDOBNHP.Top = 0.146F;
			this.lblDOBNHP.Width = 1.4F;
			// 
			// lblNHPPremium
			// 
			this.lblNHPPremium.Height = 0.208F;
			this.lblNHPPremium.Left = 6.588F;
			this.lblNHPPremium.Name = "lblNHPPremium";
			this.lblNHPPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
				": middle";
			this.lblNHPPremium.Text = "Premium";
			this.lblNHPPremium.Top = 0.145F;
			this.lblNHPPremium.Width = 0.722F;
			// 
			// lblPremiumTermNHPHdr
			// 
			this.lblPremiumTermNHPHdr.Height = 0.353F;
			this.lblPremiumTermNHPHdr.Left = 4.646F;
			this.lblPremiumTermNHPHdr.Name = "lblPremiumTermNHPHdr";
			this.lblPremiumTermNHPHdr.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
				": bottom";
			this.lblPremiumTermNHPHdr.Text = "Premium Term";
			this.lblPremiumTermNHPHdr.Top = 0F;
			this.lblPremiumTermNHPHdr.Width = 0.65F;
			// 
			// gfInsuredDetailsNHP
			// 
			this.gfInsuredDetailsNHP.CanShrink = true;
			this.gfInsuredDetailsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.subReportNHPChild});
			this.gfInsuredDetailsNHP.Height = 0.21F;
			this.gfInsuredDetailsNHP.Name = "gfInsuredDetailsNHP";
			this.gfInsuredDetailsNHP.Visible = false;
			// 
			// ghNHP
			// 
			this.ghNHP.CanShrink = true;
			this.ghNHP.Height = 0F;
			this.ghNHP.Name = "ghNHP";
			this.ghNHP.Visible = false;
			// 
			// gfNHP
			// 
			this.gfNHP.CanShrink = true;
			this.gfNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.subReportNHPSpouse});
			this.gfNHP.Height = 0.21F;
			this.gfNHP.Name = "gfNHP";
			this.gfNHP.Visible = false;
			// 
			// subReportNHPSpouse
			// 
			this.subReportNHPSpouse.CloseBorder = false;
			this.subReportNHPSpouse.Height = 0.208F;
			this.subReportNHPSpouse.Left = 0F;
			this.subReportNHPSpouse.Name = "subReportNHPSpouse";
			this.subReportNHPSpouse.Report = null;
			this.subReportNHPSpouse.ReportName = "A5_3_1_PolicyBenefits_DailyCashFutureSpouse";
			this.subReportNHPSpouse.Top = 0F;
			this.subReportNHPSpouse.Width = 7.344F;
			// 
			// A5_3_PolicyBenefits_DailyCash
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghBenefitsNHP);
			this.Sections.Add(this.ghInsuredDetailsNHP);
			this.Sections.Add(this.ghNHP);
			this.Sections.Add(this.DetailNHP);
			this.Sections.Add(this.gfNHP);
			this.Sections.Add(this.gfInsuredDetailsNHP);
			this.Sections.Add(this.gfBenefitsNHP);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
						"t: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "He" +
						"ading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fon" +
						"t-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
						"t", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weigh" +
						"t: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "He" +
						"ading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_3_PolicyBenefitsDailyCash_FetchData);
			this.DataInitialize += new System.EventHandler(this.A5_3_PolicyBenefitsDailyCash_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenPremTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDailyBenefitNHPHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermNHPHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNHPPremium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumTermNHPHdr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		
		public override void PopulateData()
		{
			//SECTION A - DAILY CASH BENEFIT	
			fldHeadingNHP.Text = ReportsRes.A5_3_Daily_Cash_Benefit;
			lblInsuredNHP.Text = ReportsRes.A5_Insured;
			lblDOBNHP.Text = ReportsRes.A5_3_DOB;
			lblTermNHPHeader.Text = ReportsRes.A5_Term;
			lblPremiumTermNHPHdr.Text = ReportsRes.A5_3_PremiumTerm;
			lblDailyBenefitNHPHeader.Text = ReportsRes.A5_SumAssured;
			lblNHPPremium.Text = ReportsRes.A5_3_Premium;

			// Only the first benefit's cover option code decides which footers appear; code 8
			// passes both this test and the spouse test below.
			if (CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "7" || CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "8")
			{
				bool children = false;
				foreach( InsuredLife life in CurrentQuote.InsuredLives)
				{
					if(life.ProductRelationCode.Code.StartsWith("M"))
					{
						children = true;
					}
				}
				// The children footer and sub-report are shown only when no insured life has a
				// relation code starting with "M".
				if(children == false)
				{
					this.gfInsuredDetailsNHP.Visible= true; 
					this.subReportNHPChild.Report = new A5_3_1_PolicyBenefits_DailyCashFutureChildren (CurrentQuote);
				} 
			}
			if (CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "6" || CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "8")
			{
				// The spouse footer and sub-report are shown only when the quote has no second
				// life.
				if(CurrentQuote.InsuredLives.SecondLife == null)
				{
					this.gfNHP.Visible= true; 
					this.subReportNHPSpouse.Report = new A5_3_1_PolicyBenefits_DailyCashFutureSpouse(CurrentQuote);
				}
			}
		}
		
		private void A5_3_PolicyBenefitsDailyCash_DataInitialize(object sender, EventArgs e)
		{
			// Recreated on each data initialization so that a second run does not add duplicate
			// rows.
			m_dailyBenefits = new List<DailyBenefit>();

			// These names match the DataField values of the detail text boxes, and FetchData
			// writes values under the same names.
			Fields.Add("BenLifeNHP");
			Fields.Add("BenTermNHP");
			Fields.Add("BenPremTermNHP");
			Fields.Add("BenSumNHP");
			Fields.Add("DateOfBirthNHP");
			Fields.Add("PremiumNHP");

			for(int i=0; i < CurrentQuote.Benefits.Count; i++)
			{
				if(CurrentQuote.Benefits[i].BenefitCode.Code=="H1" || CurrentQuote.Benefits[i].BenefitCode.Code=="HP")
				{
					// Each client detail of an H1 or HP benefit becomes one row, so a benefit
					// covering two lives yields two rows.
					for (int j=0; j < CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
					{
						DailyBenefit dailyBenefit = new DailyBenefit();

						dailyBenefit.BenLifeNHP = CurrentQuote.Benefits[i].ClientBenefitDetails[j].InsuredLife.Client.DisplayName;
						dailyBenefit.BenSumNHP = CurrentQuote.Benefits[i].SumInsured;

						// Positive terms are divided by 12 (240 gives 20); zero or negative terms
						// pass through unchanged.
						if(CurrentQuote.Benefits[i].BenefitTerm>0)
						{
							dailyBenefit.BenTermNHP = CurrentQuote.Benefits[i].BenefitTerm/12;
						}
						else
						{
							dailyBenefit.BenTermNHP = CurrentQuote.Benefits[i].BenefitTerm;
						}

						if(CurrentQuote.Benefits[i].PremiumTerm>0)
						{
							dailyBenefit.BenPremTermNHP = CurrentQuote.Benefits[i].PremiumTerm/12;
						}
						else
						{
							dailyBenefit.BenPremTermNHP = CurrentQuote.Benefits[i].PremiumTerm;
						}

						// The cast assumes that every insured client on these benefits is a
						// Person.
						System.DateTime dob = ((Person)CurrentQuote.Benefits[i].ClientBenefitDetails[j].InsuredLife.Client).DOB;
						dailyBenefit.BenDOBNHP = dob.ToString("dd MMMM yyy");

						// A premium is copied only for relation V01 or codes starting with "I";
						// other rows keep whatever DailyBenefit holds by default.
						if(CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code=="V01" || CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code.StartsWith("I"))
						{
							dailyBenefit.BenPremiumNHP = CurrentQuote.Benefits[i].ClientBenefitDetails[j].Premium;
						}
					
						// For V01 on H1, the office premiums of FA, RB and HD are added when
						// present, so 100 plus 20 plus 5 shows as 125.
						if(CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code=="V01" && CurrentQuote.Benefits[i].BenefitCode.Code=="H1")
						{
							decimal benLifePremium = dailyBenefit.BenPremiumNHP;
							if(CurrentQuote.Benefits.FA!=null) 
							{
								benLifePremium = benLifePremium + CurrentQuote.Benefits.FA.OfficePremium;
							}
							if(CurrentQuote.Benefits.RB!=null)
							{
								benLifePremium = benLifePremium + CurrentQuote.Benefits.RB.OfficePremium;
							}
							if(CurrentQuote.Benefits.HD !=null)
							{
								benLifePremium = benLifePremium + CurrentQuote.Benefits.HD.OfficePremium;
							} 
							dailyBenefit.BenPremiumNHP = benLifePremium;
						}
					
						m_dailyBenefits.Add(dailyBenefit);
					}
				}
			}
			counter = 0;
		}

		private void A5_3_PolicyBenefitsDailyCash_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			// Ends the data once every row has been handed out; each earlier call binds the
			// current row and advances counter.
			if (counter == m_dailyBenefits.Count)
			{
				eArgs.EOF = true;
				return;
			} 
			else if (counter < m_dailyBenefits.Count) 
			{
				Fields["BenLifeNHP"].Value = m_dailyBenefits[counter].BenLifeNHP;
				Fields["BenSumNHP"].Value = m_dailyBenefits[counter].BenSumNHP;
				Fields["BenTermNHP"].Value = m_dailyBenefits[counter].BenTermNHP;
				Fields["BenPremTermNHP"].Value = m_dailyBenefits[counter].BenPremTermNHP;
				Fields["DateOfBirthNHP"].Value = m_dailyBenefits[counter].BenDOBNHP;

				// A zero premium is shown as an empty cell.
				if (m_dailyBenefits[counter].BenPremiumNHP == 0)
				{
					Fields["PremiumNHP"].Value = "";
				}
				else
				{
					Fields["PremiumNHP"].Value = m_dailyBenefits[counter].BenPremiumNHP;
				}
				eArgs.EOF = false;
			}
			counter++;
		}
	}
}
