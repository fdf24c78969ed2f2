/*
 * Builds an ActiveReports subreport that lists the hospital cash benefits on a quote, one row for
 * each insured life. The constructor stores the quote, builds the layout and calls PopulateData,
 * which sets label texts and may attach two nested subreports in footers that start hidden. When
 * the report runs, DataInitialize declares the fields and flattens the matching benefits into a
 * list of HospitalBenefit rows. FetchData then hands out one row per call through a shared
 * counter, and Detail_Format shows a dash for a missing sum or term. FetchData depends on
 * DataInitialize having reset that counter to zero first.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Collections.Generic;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A5_2_PolicyBenefits_HospitalCash.
	/// </summary>
	public class A5_2_PolicyBenefits_HospitalCash : AbstractReport
	{
		public A5_2_PolicyBenefits_HospitalCash(Quote quote)
		{
			// The quote is stored before InitializeComponent and PopulateData run, because
			// PopulateData reads it when deciding which nested subreports to attach.
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region Private Fields
		private DataDynamics.ActiveReports.TextBox fldDateOfBirth;
		private DataDynamics.ActiveReports.TextBox lblDOB;
		private DataDynamics.ActiveReports.TextBox fldPremium;
		private DataDynamics.ActiveReports.TextBox lblPremium;
		private DataDynamics.ActiveReports.SubReport subReport1;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.SubReport subReport2;
		private DataDynamics.ActiveReports.GroupHeader ghBenefits;
		private DataDynamics.ActiveReports.TextBox fldHeading;
		private DataDynamics.ActiveReports.GroupHeader ghInsuredDetails;
		private DataDynamics.ActiveReports.TextBox lblSumAssuredHeader;
		private DataDynamics.ActiveReports.TextBox lblTermHeader;
		private DataDynamics.ActiveReports.TextBox lblInsured;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldBenTerm;
		private DataDynamics.ActiveReports.TextBox fldBenSum;
		private DataDynamics.ActiveReports.TextBox fldBenLife;
		private DataDynamics.ActiveReports.GroupFooter gfInsuredDetails;
		private DataDynamics.ActiveReports.GroupFooter gfBenefits;

		#endregion Private Fields

		#region Private Methods

		/// <summary>
		/// Runs once for each detail row after its fields are bound, so a null sum or term is
		/// replaced by a dash instead of printing empty.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if(fldBenSum.Value == null)
				fldBenSum.Text = "-";
			else
				fldBenSum.Text = string.Format(fldBenSum.Text, "n");
			if(fldBenTerm.Value == null)
				fldBenTerm.Text = "-";
		}

		private string strLumpsumExclusion = "";
		private string strLumpsumInclusion = "";
		#endregion Private Methods

		#region ActiveReports Designer generated code
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_PolicyBenefits_HospitalCash));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldBenTerm = new DataDynamics.ActiveReports.TextBox();
			this.fldBenSum = new DataDynamics.ActiveReports.TextBox();
			this.fldBenLife = new DataDynamics.ActiveReports.TextBox();
			this.fldDateOfBirth = new DataDynamics.ActiveReports.TextBox();
			this.fldPremium = new DataDynamics.ActiveReports.TextBox();
			this.subReport1 = new DataDynamics.ActiveReports.SubReport();
			this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
			this.fldHeading = new DataDynamics.ActiveReports.TextBox();
			this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
			this.ghInsuredDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblTermHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblInsured = new DataDynamics.ActiveReports.TextBox();
			this.lblDOB = new DataDynamics.ActiveReports.TextBox();
			this.lblPremium = new DataDynamics.ActiveReports.TextBox();
			this.gfInsuredDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.subReport2 = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLife)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsured)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.fldBenTerm,
																						  this.fldBenSum,
																						  this.fldBenLife,
																						  this.fldDateOfBirth,
																						  this.fldPremium});
			this.Detail.Height = 0.22F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldBenTerm
			// 
			this.fldBenTerm.CanShrink = true;
			this.fldBenTerm.DataField = "BenTerm";
			this.fldBenTerm.Height = 0.1979167F;
			this.fldBenTerm.Left = 4.121F;
			this.fldBenTerm.Name = "fldBenTerm";
			this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
			this.fldBenTerm.Text = null;
			this.fldBenTerm.Top = 0.01F;
			this.fldBenTerm.Width = 0.6809447F;
			// 
			// fldBenSum
			// 
			this.fldBenSum.CanGrow = false;
			this.fldBenSum.DataField = "BenSum";
			this.fldBenSum.Height = 0.1979167F;
			this.fldBenSum.Left = 4.905001F;
			this.fldBenSum.Name = "fldBenSum";
			this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
			this.fldBenSum.Style = "text-align: right; vertical-align: middle";
			this.fldBenSum.Text = null;
			this.fldBenSum.Top = 0.01F;
			this.fldBenSum.Width = 1.427F;
			// 
			// fldBenLife
			// 
			this.fldBenLife.CanShrink = true;
			this.fldBenLife.DataField = "BenLife";
			this.fldBenLife.Height = 0.1979167F;
			this.fldBenLife.Left = 0.5000005F;
			this.fldBenLife.Name = "fldBenLife";
			this.fldBenLife.Style = "vertical-align: middle";
			this.fldBenLife.Text = "Miss quote testing";
			this.fldBenLife.Top = 0.01F;
			this.fldBenLife.Width = 1.729F;
			// 
			// fldDateOfBirth
			// 
			this.fldDateOfBirth.CanShrink = true;
			this.fldDateOfBirth.DataField = "benDOB";
			this.fldDateOfBirth.Height = 0.1979167F;
			this.fldDateOfBirth.Left = 2.409F;
			this.fldDateOfBirth.Name = "fldDateOfBirth";
			this.fldDateOfBirth.Style = "vertical-align: middle";
			this.fldDateOfBirth.Text = null;
			this.fldDateOfBirth.Top = 0.01F;
			this.fldDateOfBirth.Width = 1.576F;
			// 
			// fldPremium
			// 
			this.fldPremium.CanShrink = true;
			this.fldPremium.DataField = "BenPremium";
			this.fldPremium.Height = 0.1979167F;
			this.fldPremium.Left = 6.455F;
			this.fldPremium.Name = "fldPremium";
			this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
			this.fldPremium.Style = "text-align: right; vertical-align: middle";
			this.fldPremium.Text = null;
			this.fldPremium.Top = 0.01F;
			this.fldPremium.Width = 0.941F;
			// 
			// subReport1
			// 
			this.subReport1.CloseBorder = false;
			this.subReport1.Height = 0.208F;
			this.subReport1.Left = 0F;
			this.subReport1.Name = "subReport1";
			this.subReport1.Report = null;
			this.subReport1.ReportName = "A5_2_1_PolicyBenefits_HospitalCashFutureChildren";
			this.subReport1.Top = 0F;
			this.subReport1.Width = 7.344F;
			// 
			// ghBenefits
			// 
			this.ghBenefits.CanShrink = true;
			this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							 this.fldHeading});
			this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghBenefits.Height = 0.21F;
			this.ghBenefits.Name = "ghBenefits";
			// 
			// fldHeading
			// 
			this.fldHeading.CanShrink = true;
			this.fldHeading.Height = 0.2083333F;
			this.fldHeading.Left = 0F;
			this.fldHeading.Name = "fldHeading";
			this.fldHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.fldHeading.Text = "<Unknown>";
			this.fldHeading.Top = 0F;
			this.fldHeading.Width = 7.395833F;
			// 
			// gfBenefits
			// 
			this.gfBenefits.CanShrink = true;
			this.gfBenefits.Height = 0.1F;
			this.gfBenefits.Name = "gfBenefits";
			// 
			// ghInsuredDetails
			// 
			this.ghInsuredDetails.CanShrink = true;
			this.ghInsuredDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																									this.lblSumAssuredHeader,
																									this.lblTermHeader,
																									this.lblInsured,
																									this.lblDOB,
																									this.lblPremium});
			this.ghInsuredDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghInsuredDetails.Height = 0.37F;
			this.ghInsuredDetails.Name = "ghInsuredDetails";
			// 
			// lblSumAssuredHeader
			// 
			this.lblSumAssuredHeader.Height = 0.354F;
			this.lblSumAssuredHeader.Left = 4.905F;
			this.lblSumAssuredHeader.Name = "lblSumAssuredHeader";
			this.lblSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; text-justify: au" +
				"to; vertical-align: bottom";
			this.lblSumAssuredHeader.Text = "Initial Daily Benefit Amount";
			this.lblSumAssuredHeader.Top = 0.01F;
			this.lblSumAssuredHeader.Width = 1.427F;
			// 
			// lblTermHeader
			// 
			this.lblTermHeader.Height = 0.1965278F;
			this.lblTermHeader.Left = 4.121F;
			this.lblTermHeader.Name = "lblTermHeader";
			this.lblTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" middle";
			this.lblTermHeader.Text = "Term";
			this.lblTermHeader.Top = 0.1674722F;
			this.lblTermHeader.Width = 0.6805556F;
			// 
			// lblInsured
			// 
			this.lblInsured.Height = 0.2083333F;
			this.lblInsured.Left = 0.5F;
			this.lblInsured.Name = "lblInsured";
			this.lblInsured.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblInsured.Text = "Insured life";
			this.lblInsured.Top = 0.1556667F;
			this.lblInsured.Width = 1.729F;
			// 
			// lblDOB
			// 
			this.lblDOB.Height = 0.2083333F;
			this.lblDOB.Left = 2.409F;
			this.lblDOB.Name = "lblDOB";
			this.lblDOB.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblDOB.Text = "DOB";
			this.lblDOB.Top = 0.1556667F;
			this.lblDOB.Width = 1.576F;
			// 
			// lblPremium
			// 
			this.lblPremium.Height = 0.2083333F;
			this.lblPremium.Left = 6.455F;
			this.lblPremium.Name = "lblPremium";
			this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" middle";
			this.lblPremium.Text = "Premium";
			this.lblPremium.Top = 0.1556667F;
			this.lblPremium.Width = 0.941F;
			// 
			// gfInsuredDetails
			// 
			this.gfInsuredDetails.CanShrink = true;
			this.gfInsuredDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								   this.subReport1});
			this.gfInsuredDetails.Height = 0.21F;
			this.gfInsuredDetails.Name = "gfInsuredDetails";
			this.gfInsuredDetails.Visible = false;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Height = 0F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Visible = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanShrink = true;
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.subReport2});
			this.groupFooter1.Height = 0.21F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Visible = false;
			// 
			// subReport2
			// 
			this.subReport2.CloseBorder = false;
			this.subReport2.Height = 0.208F;
			this.subReport2.Left = 0F;
			this.subReport2.Name = "subReport2";
			this.subReport2.Report = null;
			this.subReport2.ReportName = "A5_2_1_PolicyBenefits_HospitalCashFutureSpouse";
			this.subReport2.Top = 0F;
			this.subReport2.Width = 7.344F;
			// 
			// A5_2_PolicyBenefits_HospitalCash
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghBenefits);
			this.Sections.Add(this.ghInsuredDetails);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.gfInsuredDetails);
			this.Sections.Add(this.gfBenefits);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
				"bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font" +
				"-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
				"bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_PolicyBenefitsHospitalCash_FetchData);
			this.DataInitialize += new System.EventHandler(this.A5_2_PolicyBenefitsHospitalCash_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLife)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsured)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Assumes the quote has at least one benefit, since the cover option code is read from
		/// Benefits[0]. A code of "8" passes both tests, so both the children and the spouse
		/// subreports can be attached.
		/// </summary>
		public override void PopulateData()
		{
			fldHeading.Text = ReportsRes.A5_2_HospitalCash;
			lblDOB.Text = ReportsRes.A5_2_DOB;
			lblTermHeader.Text = ReportsRes.A5_Term;
			lblSumAssuredHeader.Text = ReportsRes.A5_SumAssured;
			lblInsured.Text = ReportsRes.A5_Insured;
			lblPremium.Text = ReportsRes.A5_2_Premium;
			fldPremium.Text = ReportsRes.A5_2_Premium;

			strLumpsumExclusion = ReportsRes.A5_ExcludeLumpSum;
			strLumpsumInclusion = ReportsRes.A5_IncludeLumpSum;
			bool found = false;

			if( CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "7" || CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "8")
			{
				foreach(InsuredLife insuredLife in CurrentQuote.InsuredLives)
				{
					// The loop does not stop early, but the result is the same: any relation code
					// starting with "M" suppresses the children subreport.
					if(insuredLife.ProductRelationCode.Code.StartsWith("M"))
						found = true;
				}
				if(found == false)
				{
					// The footer is hidden in InitializeComponent, so it has to be made visible
					// here as well as given a report to render.
					this.gfInsuredDetails.Visible = true;
					subReport1.Report = new A5_2_1_PolicyBenefits_HospitalCashFutureChildren(CurrentQuote);
				}
			}
			if( CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "6" || CurrentQuote.Benefits[0].CoverOptionTypeCode.Code == "8")
			{
				if(CurrentQuote.InsuredLives.SecondLife == null)
				{
					this.groupFooter1.Visible = true;
					subReport2.Report = new A5_2_1_PolicyBenefits_HospitalCashFutureSpouse(CurrentQuote);
				}
			}

		}

		#endregion Public Methods

		#region Events
		private IList<HospitalBenefit> m_hospitalBenefits = new List<HospitalBenefit>();
		/// <summary>
		/// Builds a new list on each call, so running the report again does not duplicate rows.
		/// </summary>
		private void A5_2_PolicyBenefitsHospitalCash_DataInitialize(object sender, EventArgs e)
		{
			m_hospitalBenefits = new List<HospitalBenefit>();
			Fields.Add("BenLife");
			Fields.Add("BenTerm");
			Fields.Add("BenSum");
			Fields.Add("BenDOB");
			Fields.Add("BenPremium");
			for (int j = 0; j < CurrentQuote.Benefits.Count; j++)
			{
				// Only benefits coded "H1" or "HP" produce rows, one for each client benefit
				// detail.
				if (CurrentQuote.Benefits[j].BenefitCode.Code == "H1" || CurrentQuote.Benefits[j].BenefitCode.Code == "HP")
				{
					for (int i = 0; i < CurrentQuote.Benefits[j].ClientBenefitDetails.Count; i++)
					{
						HospitalBenefit m_hospitalBenefit = new HospitalBenefit();
						m_hospitalBenefit.BenLife = CurrentQuote.Benefits[j].ClientBenefitDetails[i].InsuredLife.Client.DisplayName;
						m_hospitalBenefit.BenSum = (decimal)CurrentQuote.Benefits[j].SumInsured;
						// The cast happens before the integer division, so a term of 120 gives 10
						// and 18 gives 1. A zero or negative term is kept unchanged.
						if (CurrentQuote.Benefits[j].BenefitTerm > 0)
							m_hospitalBenefit.BenTerm = (int)CurrentQuote.Benefits[j].BenefitTerm / 12;
						else
							m_hospitalBenefit.BenTerm = (int)CurrentQuote.Benefits[j].BenefitTerm;
						DateTime dtCStart2 = ((Person)CurrentQuote.Benefits[j].ClientBenefitDetails[i].InsuredLife.Client).DOB;
						// For example, a date of birth of 5 March 1980 becomes "05 March 1980".
						m_hospitalBenefit.BenDOB = dtCStart2.ToString("dd MMMM yyy");
						// Rows with any other relation code keep a premium of zero, which
						// FetchData prints as blank.
						if (CurrentQuote.Benefits[j].ClientBenefitDetails[i].ProductRelationCode.Code == "V01" ||
							CurrentQuote.Benefits[j].ClientBenefitDetails[i].ProductRelationCode.Code.StartsWith("I"))
						{
							m_hospitalBenefit.BenPremium = CurrentQuote.Benefits[j].ClientBenefitDetails[i].Premium;
						}
						// On the "H1" benefit, the "V01" row also adds the office premiums of FA,
						// RB and HD when they exist. For example, 100 + 20 + 5 gives 125.
						if (CurrentQuote.Benefits[j].ClientBenefitDetails[i].ProductRelationCode.Code == "V01" && CurrentQuote.Benefits[j].BenefitCode.Code == "H1")
						{
							decimal retValue = m_hospitalBenefit.BenPremium;
							if (CurrentQuote.Benefits.FA != null)
							{
								retValue = retValue + CurrentQuote.Benefits.FA.OfficePremium;
							}
							if (CurrentQuote.Benefits.RB != null)
							{
								retValue = retValue + CurrentQuote.Benefits.RB.OfficePremium;
							}
							if (CurrentQuote.Benefits.HD != null)
							{
								retValue = retValue + CurrentQuote.Benefits.HD.OfficePremium;
							}
							m_hospitalBenefit.BenPremium = retValue;
						}
						m_hospitalBenefits.Add(m_hospitalBenefit);
					}
				}
			}
			counter = 0;
		}

		/// <summary>
		/// Stays at -1 until DataInitialize sets it to 0.
		/// </summary>
		private int counter = -1;
		private void A5_2_PolicyBenefitsHospitalCash_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
		{
			// With two rows, the calls at counter 0 and 1 supply rows and the call at 2 signals
			// the end. With an empty list, the first call signals the end and no detail rows are
			// printed.
			if (counter == m_hospitalBenefits.Count)
				eArgs.EOF = true;
			else
			{
				if (counter < m_hospitalBenefits.Count)
				{
					Fields["BenLife"].Value = m_hospitalBenefits[counter].BenLife;
					Fields["BenSum"].Value = m_hospitalBenefits[counter].BenSum;
					Fields["BenTerm"].Value = m_hospitalBenefits[counter].BenTerm;
					Fields["BenDOB"].Value = m_hospitalBenefits[counter].BenDOB;
					// A zero premium is passed as an empty string so that the cell is left blank.
					if (m_hospitalBenefits[counter].BenPremium == decimal.Zero)
						Fields["BenPremium"].Value = "";
					else
						Fields["BenPremium"].Value = m_hospitalBenefits[counter].BenPremium;
					eArgs.EOF = false;
				}
				counter++;
			}
		}
		#endregion Events
	}
	/// <summary>
	/// Holds the display values for one detail row, which FetchData copies into the report fields.
	/// </summary>
	class HospitalBenefit
	{
		#region members

		private string m_benLife;
		private decimal m_benSum;
		private int m_benTerm;
		private string m_benDOB;
		private decimal m_benPremium;
		#endregion members

		#region public properties

		public string BenLife
		{
			get { return m_benLife; }
			set { m_benLife = value; }
		}


		public decimal BenSum
		{
			get { return m_benSum; }
			set { m_benSum = value; }
		}


		public int BenTerm
		{
			get { return m_benTerm; }
			set { m_benTerm = value; }
		}

		public string BenDOB
		{
			get { return m_benDOB; }
			set { m_benDOB = value; }
		}

		public decimal BenPremium
		{
			get { return m_benPremium; }
			set { m_benPremium = value; }
		}


		#endregion public properties
	}
}
