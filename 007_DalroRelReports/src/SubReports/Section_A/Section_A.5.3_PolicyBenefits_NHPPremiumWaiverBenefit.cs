/*
 * Renders a sub-report with one detail row for each premium waiver benefit on the current quote.
 * The constructor stores the quote, builds the layout and sets the heading and column labels. When
 * the report runs, DataInitialize registers the unbound fields and copies the benefits whose code
 * is "PV" into policyBenefits. FetchData then walks that list with counter, filling the fields for
 * one row per call. Detail_Format swaps empty values for a dash before each row is drawn.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A5_3_PolicyBenefits_NHPPremiumWaiverBenefit.
	/// </summary>
	public class A5_3_PolicyBenefits_NHPPremiumWaiverBenefit : AbstractReport
	{
		/// <summary>
		/// Index of the next benefit to emit; it stays at -1 until DataInitialize sets it to 0, and
		/// FetchData fills no fields while it is still -1.
		/// </summary>
		private int counter = -1;
		/// <summary>
		/// Holds only the "PV" benefits of the quote; DataInitialize rebuilds it, so a rerun starts
		/// from an empty list.
		/// </summary>
		private DalroRel.Reports.Model.BenefitList policyBenefits = new DalroRel.Reports.Model.BenefitList();
		
		public A5_3_PolicyBenefits_NHPPremiumWaiverBenefit(DalroRel.Reports.Model.Quote quote)
		{
			//
			// Required for Windows Form Designer support
			//
			this.CurrentQuote = quote;
			InitializeComponent();
			// PopulateData has to follow InitializeComponent, because it writes to the controls
			// that InitializeComponent creates.
			PopulateData();
		}

		/// <summary>
		/// Runs for each detail row after FetchData has set the field values.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (fldBenSumNHP.Value == null)
			{
				fldBenSumNHP.Text = "-";
			}
			else
			{               
				fldBenSumNHP.Text = string.Format(fldBenSumNHP.Text,"n");	
			}

			// FetchData stores the term in whole years, so a term of 1188 months arrives as 99 and
			// is shown as whole life.
			if (fldBenTermNHP.Value == null)
			{
				fldBenTermNHP.Text = "-";
			}
			else if (fldBenTermNHP.Text == "99")
			{
				fldBenTermNHP.Text = "Whole life";
			}
	
			if (fldPremiumNHP.Value == null)
			{
				fldPremiumNHP.Text = "-";
			}
			else
			{                
				fldPremiumNHP.Text = string.Format(fldPremiumNHP.Text,"n");	
			}

			if (lblDOBNHP.Value == null)
			{
				lblDOBNHP.Text = "-";
			}
		}

		private void A5_3_PolicyBenefits_NHPDataInitialize(object sender, System.EventArgs eArgs)
		{
			//
			// Initialize Benefits 
			//
			this.policyBenefits = new DalroRel.Reports.Model.BenefitList();
			// The detail text boxes bind to these field names through their DataField.
			base.Fields.Add("BenLifeNHP");
			base.Fields.Add("BenTermNHP");
			base.Fields.Add("PremBenTermNHP");
			base.Fields.Add("BenSumNHP");
			base.Fields.Add("BenDOBNHP");
			base.Fields.Add("BenPremiumNHP");
			//Strip out all Premium Waiver (PV) Benefits from Pol Benefit collection
			for (int i=0 ; i<CurrentQuote.Benefits.Count ; i++)
			{
				if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "PV")
				{
					this.policyBenefits.Add(this.CurrentQuote.Benefits[i]);
				}
			}
			counter = 0;
		}

		private void A5_3_PolicyBenefits_NHPFetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			// Setting EOF once counter reaches the list length ends the detail band, so an empty
			// list ends it on the first call with no rows.
			if (counter == this.policyBenefits.Count)
			{
				eArgs.EOF = true; //stop the band from repeating
				return;
			}
			if (counter > -1)
			{
				// Name, premium and date of birth all come from the first client detail of the
				// benefit; its insured life is cast to Person to read the DOB.
				base.Fields["BenLifeNHP"].Value = this.policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
				base.Fields["BenSumNHP"].Value = this.policyBenefits[counter].SumInsured;
				// A zero term clears the field, so the row shows a dash.
				if (this.policyBenefits[counter].BenefitTerm != 0)
				{
					// Terms are held in months and integer division gives whole years, e.g. both
					// 240 and 250 become 20.
					base.Fields["BenTermNHP"].Value = this.policyBenefits[counter].BenefitTerm / 12;
				}
				else
				{
					base.Fields["BenTermNHP"].Value = null;
				}
				if (this.policyBenefits[counter].PremiumTerm > 0)
				{
					base.Fields["PremBenTermNHP"].Value = this.policyBenefits[counter].PremiumTerm / 12;
				}
				base.Fields["BenPremiumNHP"].Value = this.policyBenefits[counter].ClientBenefitDetails[0].Premium.ToString();
                DateTime dob = ((DalroRel.Reports.Model.Person)this.policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client).DOB;
                base.Fields["BenDOBNHP"].Value = dob.ToString("dd MMMM yyy");
				eArgs.EOF = false;
			}
			// Moves to the next benefit; when counter is -1 this only brings it to 0.
			counter ++;
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.TextBox fldDateOfBirthNHP = null;
		private DataDynamics.ActiveReports.TextBox lblDOBNHP = null;
		private DataDynamics.ActiveReports.TextBox fldPremiumNHP = null;
		private DataDynamics.ActiveReports.TextBox lblPremiumNHP = null;
		private DataDynamics.ActiveReports.TextBox lblPremTermHeaderNHP = null;
		private DataDynamics.ActiveReports.TextBox fldPremBenTermNHP = null;
		private DataDynamics.ActiveReports.GroupHeader ghBenefitsNHP = null;
		private DataDynamics.ActiveReports.TextBox fldHeadingNHP = null;
		private DataDynamics.ActiveReports.Line Line36 = null;
		private DataDynamics.ActiveReports.GroupHeader ghFamilyBenefitNHP = null;
		private DataDynamics.ActiveReports.TextBox lblSumAssuredHeaderNHP = null;
		private DataDynamics.ActiveReports.TextBox lblTermHeaderNHP = null;
		private DataDynamics.ActiveReports.TextBox lblInsuredNHP = null;
		private DataDynamics.ActiveReports.Detail DetailNHP = null;
		private DataDynamics.ActiveReports.TextBox fldBenTermNHP = null;
		private DataDynamics.ActiveReports.TextBox fldBenSumNHP = null;
		private DataDynamics.ActiveReports.TextBox fldBenLifeNHP = null;
		private DataDynamics.ActiveReports.GroupFooter gfFamilyBenefitNHP = null;
		private DataDynamics.ActiveReports.GroupFooter gfBenefitsNHP = null;
		/// <summary>
		/// Adds the sections in order: heading, column headers, detail, then the two footers. It
		/// also wires FetchData, DataInitialize and Detail_Format to the handlers above.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_3_PolicyBenefits_NHPPremiumWaiverBenefit));
			this.DetailNHP = new DataDynamics.ActiveReports.Detail();
			this.fldBenTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenSumNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldBenLifeNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldDateOfBirthNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldPremiumNHP = new DataDynamics.ActiveReports.TextBox();
			this.fldPremBenTermNHP = new DataDynamics.ActiveReports.TextBox();
			this.ghBenefitsNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.fldHeadingNHP = new DataDynamics.ActiveReports.TextBox();
			this.Line36 = new DataDynamics.ActiveReports.Line();
			this.gfBenefitsNHP = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFamilyBenefitNHP = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSumAssuredHeaderNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblInsuredNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblDOBNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblPremiumNHP = new DataDynamics.ActiveReports.TextBox();
			this.lblPremTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
			this.gfFamilyBenefitNHP = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).BeginInit();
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
            this.fldPremBenTermNHP});
			this.DetailNHP.Height = 0.25975F;
			this.DetailNHP.Name = "DetailNHP";
			this.DetailNHP.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldBenTermNHP
			// 
			this.fldBenTermNHP.CanShrink = true;
			this.fldBenTermNHP.DataField = "BenTermNHP";
			this.fldBenTermNHP.Height = 0.208F;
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
			this.fldBenSumNHP.Height = 0.208F;
			this.fldBenSumNHP.Left = 5.64F;
			this.fldBenSumNHP.Name = "fldBenSumNHP";
			this.fldBenSumNHP.OutputFormat = resources.GetString("fldBenSumNHP.OutputFormat");
			this.fldBenSumNHP.Style = "text-align: right; vertical-align: middle";
			this.fldBenSumNHP.Text = null;
			this.fldBenSumNHP.Top = 0F;
			this.fldBenSumNHP.Width = 0.875F;
			// 
			// fldBenLifeNHP
			// 
			this.fldBenLifeNHP.CanShrink = true;
			this.fldBenLifeNHP.DataField = "BenLifeNHP";
			this.fldBenLifeNHP.Height = 0.2083333F;
			this.fldBenLifeNHP.Left = 0.4F;
			this.fldBenLifeNHP.Name = "fldBenLifeNHP";
			this.fldBenLifeNHP.Style = "vertical-align: middle";
			this.fldBenLifeNHP.Text = "Miss quote testing";
			this.fldBenLifeNHP.Top = 0F;
			this.fldBenLifeNHP.Width = 1.749F;
			// 
			// fldDateOfBirthNHP
			// 
			this.fldDateOfBirthNHP.CanShrink = true;
			this.fldDateOfBirthNHP.DataField = "benDOBNHP";
			this.fldDateOfBirthNHP.Height = 0.208F;
			this.fldDateOfBirthNHP.Left = 2.301F;
			this.fldDateOfBirthNHP.Name = "fldDateOfBirthNHP";
			this.fldDateOfBirthNHP.Style = "vertical-align: middle";
			this.fldDateOfBirthNHP.Text = null;
			this.fldDateOfBirthNHP.Top = 0F;
			this.fldDateOfBirthNHP.Width = 1.4F;
			// 
			// fldPremiumNHP
			// 
			this.fldPremiumNHP.CanShrink = true;
			this.fldPremiumNHP.DataField = "BenPremiumNHP";
			this.fldPremiumNHP.Height = 0.208F;
			this.fldPremiumNHP.Left = 6.588F;
			this.fldPremiumNHP.Name = "fldPremiumNHP";
			this.fldPremiumNHP.OutputFormat = resources.GetString("fldPremiumNHP.OutputFormat");
			this.fldPremiumNHP.Style = "text-align: right; vertical-align: middle";
			this.fldPremiumNHP.Text = null;
			this.fldPremiumNHP.Top = 0F;
			this.fldPremiumNHP.Width = 0.722F;
			// 
			// fldPremBenTermNHP
			// 
			this.fldPremBenTermNHP.CanShrink = true;
			this.fldPremBenTermNHP.DataField = "PremBenTermNHP";
			this.fldPremBenTermNHP.Height = 0.208F;
			this.fldPremBenTermNHP.Left = 4.656F;
			this.fldPremBenTermNHP.Name = "fldPremBenTermNHP";
			this.fldPremBenTermNHP.Style = "text-align: right; vertical-align: middle";
			this.fldPremBenTermNHP.Text = null;
			this.fldPremBenTermNHP.Top = 0F;
			this.fldPremBenTermNHP.Width = 0.65F;
			// 
			// ghBenefitsNHP
			// 
			this.ghBenefitsNHP.CanShrink = true;
			this.ghBenefitsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeadingNHP,
            this.Line36});
			this.ghBenefitsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghBenefitsNHP.Height = 0.216F;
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
			this.fldHeadingNHP.Top = 0.03F;
			this.fldHeadingNHP.Width = 7.395833F;
			// 
			// Line36
			// 
			this.Line36.Height = 0F;
			this.Line36.Left = 0F;
			this.Line36.LineWeight = 1F;
			this.Line36.Name = "Line36";
			this.Line36.Top = 0F;
			this.Line36.Visible = false;
			this.Line36.Width = 7.480556F;
			this.Line36.X1 = 0F;
			this.Line36.X2 = 7.480556F;
			this.Line36.Y1 = 0F;
			this.Line36.Y2 = 0F;
			// 
			// gfBenefitsNHP
			// 
			this.gfBenefitsNHP.Height = 0.1F;
			this.gfBenefitsNHP.Name = "gfBenefitsNHP";
			// 
			// ghFamilyBenefitNHP
			// 
			this.ghFamilyBenefitNHP.CanShrink = true;
			this.ghFamilyBenefitNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSumAssuredHeaderNHP,
            this.lblTermHeaderNHP,
            this.lblInsuredNHP,
            this.lblDOBNHP,
            this.lblPremiumNHP,
            this.lblPremTermHeaderNHP});
			this.ghFamilyBenefitNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghFamilyBenefitNHP.Height = 0.3796666F;
			this.ghFamilyBenefitNHP.Name = "ghFamilyBenefitNHP";
			// 
			// lblSumAssuredHeaderNHP
			// 
			this.lblSumAssuredHeaderNHP.Height = 0.208F;
			this.lblSumAssuredHeaderNHP.Left = 5.64F;
			this.lblSumAssuredHeaderNHP.Name = "lblSumAssuredHeaderNHP";
			this.lblSumAssuredHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
			"middle";
			this.lblSumAssuredHeaderNHP.Text = "Sum Insured";
			this.lblSumAssuredHeaderNHP.Top = 0.145F;
			this.lblSumAssuredHeaderNHP.Width = 0.875F;
			// 
			// lblTermHeaderNHP
			// 
			this.lblTermHeaderNHP.Height = 0.208F;
			this.lblTermHeaderNHP.Left = 3.783F;
			this.lblTermHeaderNHP.Name = "lblTermHeaderNHP";
			this.lblTermHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
			"middle";
			this.lblTermHeaderNHP.Text = "Term";
			this.lblTermHeaderNHP.Top = 0.145F;
			this.lblTermHeaderNHP.Width = 0.753F;
			// 
			// lblInsuredNHP
			// 
			this.lblInsuredNHP.Height = 0.2083333F;
			this.lblInsuredNHP.Left = 0.4000002F;
			this.lblInsuredNHP.Name = "lblInsuredNHP";
			this.lblInsuredNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblInsuredNHP.Text = "Insured life";
			this.lblInsuredNHP.Top = 0.145F;
			this.lblInsuredNHP.Width = 1.749F;
			// 
			// lblDOBNHP
			// 
			this.lblDOBNHP.Height = 0.208F;
			this.lblDOBNHP.Left = 2.301F;
			this.lblDOBNHP.Name = "lblDOBNHP";
			this.lblDOBNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblDOBNHP.Text = "DOB";
			this.lblDOBNHP.Top = 0.145F;
			this.lblDOBNHP.Width = 1.4F;
			// 
			// lblPremiumNHP
			// 
			this.lblPremiumNHP.Height = 0.208F;
			this.lblPremiumNHP.Left = 6.588F;
			this.lblPremiumNHP.Name = "lblPremiumNHP";
			this.lblPremiumNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
			" middle";
			this.lblPremiumNHP.Text = "Premium";
			this.lblPremiumNHP.Top = 0.145F;
			this.lblPremiumNHP.Width = 0.722F;
			// 
			// lblPremTermHeaderNHP
			// 
			this.lblPremTermHeaderNHP.Height = 0.353F;
			this.lblPremTermHeaderNHP.Left = 4.646F;
			this.lblPremTermHeaderNHP.Name = "lblPremTermHeaderNHP";
			this.lblPremTermHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
			": middle";
			this.lblPremTermHeaderNHP.Text = "Premium Term";
			this.lblPremTermHeaderNHP.Top = 0F;
			this.lblPremTermHeaderNHP.Width = 0.65F;
			// 
			// gfFamilyBenefitNHP
			// 
			this.gfFamilyBenefitNHP.Height = 0F;
			this.gfFamilyBenefitNHP.Name = "gfFamilyBenefitNHP";
			this.gfFamilyBenefitNHP.Visible = false;
			// 
			// A5_3_PolicyBenefits_NHPPremiumWaiverBenefit
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghBenefitsNHP);
			this.Sections.Add(this.ghFamilyBenefitNHP);
			this.Sections.Add(this.DetailNHP);
			this.Sections.Add(this.gfFamilyBenefitNHP);
			this.Sections.Add(this.gfBenefitsNHP);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
			"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
			"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
			"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_3_PolicyBenefits_NHPFetchData);
			this.DataInitialize += new System.EventHandler(this.A5_3_PolicyBenefits_NHPDataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Replaces the designer text of the heading and column labels with strings from
		/// ReportsRes.
		/// </summary>
		public override void PopulateData()
		{
			fldHeadingNHP.Text = ReportsRes.A5_2_PremiumWaiverDeathBenefit;
			lblTermHeaderNHP.Text = ReportsRes.A5_Term;
			lblSumAssuredHeaderNHP.Text = ReportsRes.A1_SumInsuredHeader;
			lblInsuredNHP.Text = ReportsRes.A5_Insured;
			lblDOBNHP.Text = ReportsRes.A5_2_DOB;
			lblPremiumNHP.Text = ReportsRes.A5_2_Premium;
		}
	}
}
