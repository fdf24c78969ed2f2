/*
 * An ActiveReports subreport that lists the quote's benefits whose code is "OL", one detail row
 * each with insured life, date of birth, term, sum insured and premium. The constructor stores the
 * quote, builds the layout and then sets the heading texts. When the report runs, DataInitialize
 * registers the unbound fields and filters the benefits. FetchData then supplies one benefit per
 * call, using counter as a cursor, and Detail_Format puts "-" in empty cells before each row
 * prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A5_2_PolicyBenefits_AccidentBenefit.
    /// </summary>
    public class A5_2_PolicyBenefits_AccidentBenefit : AbstractReport
    {
        #region Properties

		#region DataMembers
		/// <summary>
		/// Cursor into policyBenefits. It stays -1 until DataInitialize sets it to 0, so a
		/// FetchData call before that fills no fields and only advances the cursor.
		/// </summary>
		private int counter = -1;
		/// <summary>
		/// Holds only the filtered benefits and is rebuilt on every DataInitialize.
		/// </summary>
		private BenefitList policyBenefits = new BenefitList();	
		#endregion

		#region Fields
		private DataDynamics.ActiveReports.TextBox fldDateOfBirth;
		private DataDynamics.ActiveReports.TextBox lblDOB;
		private DataDynamics.ActiveReports.TextBox fldPremium;
		private DataDynamics.ActiveReports.TextBox lblPremium;
		private DataDynamics.ActiveReports.TextBox fldHeading;
		private DataDynamics.ActiveReports.Line Line36;
		private DataDynamics.ActiveReports.TextBox lblSumAssuredHeader;
		private DataDynamics.ActiveReports.TextBox lblTermHeader;
		private DataDynamics.ActiveReports.TextBox lblInsured;
		private DataDynamics.ActiveReports.TextBox fldBenTerm;
		private DataDynamics.ActiveReports.TextBox fldBenSum;
		private DataDynamics.ActiveReports.TextBox fldBenLife;
		private DataDynamics.ActiveReports.GroupFooter gfBenefits;
		private DataDynamics.ActiveReports.GroupHeader ghAccidentBenefit;
		private DataDynamics.ActiveReports.GroupHeader ghBenefits;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter gfAccidentBenefit;
		#endregion
		#endregion

		#region Constructors
		public A5_2_PolicyBenefits_AccidentBenefit(Quote quote)
        {
			this.CurrentQuote = quote;
            // InitializeComponent must run before PopulateData, which writes into the controls
            // created here.
            InitializeComponent();
            PopulateData();
          
        }
        #endregion

		#region Methods     
        
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
			// A null value prints as "-" rather than blank. For the term, null comes from a zero
			// BenefitTerm.
			if( fldBenSum.Value == null )
			{
				this.fldBenSum.Text = "-";
			}
			else
			{
				this.fldBenSum.Text = String.Format(this.fldBenSum.Text, "n");
			}
			
			if( fldBenTerm.Value == null)
			{
				this.fldBenTerm.Text = "-";
			}
			
			if( fldPremium.Value == null)
			{
				this.fldPremium.Text = "-";
			}
			else
			{
				this.fldPremium.Text = String.Format(this.fldPremium.Text, "n");
			}
        

			if( lblDOB.Value == null)
			{
				lblDOB.Text = "-";
			}

        }

        private void A5_2_PolicyBenefits_DataInitialize(object sender, System.EventArgs eArgs)
        {
			policyBenefits = new BenefitList();
			
			// FetchData fills these unbound fields, and the detail text boxes read them through
			// their DataField names.
			this.Fields.Add("BenLife");
            this.Fields.Add("BenTerm");
            this.Fields.Add("BenSum");
            this.Fields.Add("BenDOB");
            this.Fields.Add("BenPremium");

			for( int i=0; i < this.CurrentQuote.Benefits.Count; i++)
			{
				// Only benefits with code "OL" are kept, in the quote's order.
				if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "OL")
				{
					policyBenefits.Add(this.CurrentQuote.Benefits[i]);
				}
			}

			counter = 0;
        }
        
        private void A5_2_PolicyBenefits_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
			// With two benefits, successive calls read index 0, then 1; the third call finds
			// counter equal to 2 and ends the data. An empty list ends on the first call.
			if (counter == policyBenefits.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {				
				Fields["BenLife"].Value = policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
				
				Fields["BenSum"].Value = policyBenefits[counter].SumInsured;
					
				if( policyBenefits[counter].BenefitTerm != 0)
				{
					// Turns BenefitTerm into the displayed term by dividing by 12, for example 120
					// gives 10.
					Fields["BenTerm"].Value = policyBenefits[counter].BenefitTerm / 12;
				}
				else
				{
					Fields["BenTerm"].Value = null;
				}

				Fields["BenPremium"].Value = policyBenefits[counter].ClientBenefitDetails[0].Premium.ToString();

				DateTime dob = ((Person)policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client).DOB;
				// For a birth date of 5 March 1980 this gives "05 March 1980", with the month name
				// taken from the current culture.
				Fields["BenDOB"].Value = dob.ToString("dd MMMM yyy");
                
				eArgs.EOF = false;
            }

			counter += 1;
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Sections print in the order they are added: both group headers, then the detail, then
        /// the footers.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_PolicyBenefits_AccidentBenefit));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldBenTerm = new DataDynamics.ActiveReports.TextBox();
			this.fldBenSum = new DataDynamics.ActiveReports.TextBox();
			this.fldBenLife = new DataDynamics.ActiveReports.TextBox();
			this.fldDateOfBirth = new DataDynamics.ActiveReports.TextBox();
			this.fldPremium = new DataDynamics.ActiveReports.TextBox();
			this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
			this.fldHeading = new DataDynamics.ActiveReports.TextBox();
			this.Line36 = new DataDynamics.ActiveReports.Line();
			this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAccidentBenefit = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblTermHeader = new DataDynamics.ActiveReports.TextBox();
			this.lblInsured = new DataDynamics.ActiveReports.TextBox();
			this.lblDOB = new DataDynamics.ActiveReports.TextBox();
			this.lblPremium = new DataDynamics.ActiveReports.TextBox();
			this.gfAccidentBenefit = new DataDynamics.ActiveReports.GroupFooter();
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
			this.Detail.Height = 0.213F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// fldBenTerm
			// 
			this.fldBenTerm.CanShrink = true;
			this.fldBenTerm.DataField = "BenTerm";
			this.fldBenTerm.Height = 0.2083333F;
			this.fldBenTerm.Left = 4.158F;
			this.fldBenTerm.Name = "fldBenTerm";
			this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
			this.fldBenTerm.Text = null;
			this.fldBenTerm.Top = 0F;
			this.fldBenTerm.Width = 0.618F;
			// 
			// fldBenSum
			// 
			this.fldBenSum.CanGrow = false;
			this.fldBenSum.DataField = "BenSum";
			this.fldBenSum.Height = 0.2083333F;
			this.fldBenSum.Left = 5.42F;
			this.fldBenSum.Name = "fldBenSum";
			this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
			this.fldBenSum.Style = "text-align: right; vertical-align: middle";
			this.fldBenSum.Text = null;
			this.fldBenSum.Top = 0F;
			this.fldBenSum.Width = 0.8750004F;
			// 
			// fldBenLife
			// 
			this.fldBenLife.CanShrink = true;
			this.fldBenLife.DataField = "BenLife";
			this.fldBenLife.Height = 0.2083333F;
			this.fldBenLife.Left = 0.5F;
			this.fldBenLife.Name = "fldBenLife";
			this.fldBenLife.Style = "vertical-align: middle";
			this.fldBenLife.Text = null;
			this.fldBenLife.Top = 0F;
			this.fldBenLife.Width = 1.749F;
			// 
			// fldDateOfBirth
			// 
			this.fldDateOfBirth.CanShrink = true;
			this.fldDateOfBirth.DataField = "benDOB";
			this.fldDateOfBirth.Height = 0.2083333F;
			this.fldDateOfBirth.Left = 2.421F;
			this.fldDateOfBirth.Name = "fldDateOfBirth";
			this.fldDateOfBirth.Style = "vertical-align: middle";
			this.fldDateOfBirth.Text = null;
			this.fldDateOfBirth.Top = 0F;
			this.fldDateOfBirth.Width = 1.535F;
			// 
			// fldPremium
			// 
			this.fldPremium.CanShrink = true;
			this.fldPremium.DataField = "BenPremium";
			this.fldPremium.Height = 0.2083333F;
			this.fldPremium.Left = 6.674F;
			this.fldPremium.Name = "fldPremium";
			this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
			this.fldPremium.Style = "text-align: right; vertical-align: middle";
			this.fldPremium.Text = null;
			this.fldPremium.Top = 0F;
			this.fldPremium.Width = 0.7220001F;
			// 
			// ghBenefits
			// 
			this.ghBenefits.CanShrink = true;
			this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading,
            this.Line36});
			this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghBenefits.Height = 0.216F;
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
			this.fldHeading.Top = 0.03F;
			this.fldHeading.Width = 7.395833F;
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
			// gfBenefits
			// 
			this.gfBenefits.CanShrink = true;
			this.gfBenefits.Height = 0.1F;
			this.gfBenefits.Name = "gfBenefits";
			// 
			// ghAccidentBenefit
			// 
			this.ghAccidentBenefit.CanShrink = true;
			this.ghAccidentBenefit.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSumAssuredHeader,
            this.lblTermHeader,
            this.lblInsured,
            this.lblDOB,
            this.lblPremium});
			this.ghAccidentBenefit.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghAccidentBenefit.Height = 0.213F;
			this.ghAccidentBenefit.Name = "ghAccidentBenefit";
			// 
			// lblSumAssuredHeader
			// 
			this.lblSumAssuredHeader.Height = 0.2083333F;
			this.lblSumAssuredHeader.Left = 5.42F;
			this.lblSumAssuredHeader.Name = "lblSumAssuredHeader";
			this.lblSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
			this.lblSumAssuredHeader.Text = "Sum Insured";
			this.lblSumAssuredHeader.Top = 0F;
			this.lblSumAssuredHeader.Width = 0.8750004F;
			// 
			// lblTermHeader
			// 
			this.lblTermHeader.Height = 0.2083333F;
			this.lblTermHeader.Left = 4.158F;
			this.lblTermHeader.Name = "lblTermHeader";
			this.lblTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
			this.lblTermHeader.Text = "Term";
			this.lblTermHeader.Top = 0F;
			this.lblTermHeader.Width = 0.6180003F;
			// 
			// lblInsured
			// 
			this.lblInsured.Height = 0.2083333F;
			this.lblInsured.Left = 0.5F;
			this.lblInsured.Name = "lblInsured";
			this.lblInsured.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblInsured.Text = "Insured life";
			this.lblInsured.Top = 0F;
			this.lblInsured.Width = 1.749F;
			// 
			// lblDOB
			// 
			this.lblDOB.Height = 0.2083333F;
			this.lblDOB.Left = 2.421F;
			this.lblDOB.Name = "lblDOB";
			this.lblDOB.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
			this.lblDOB.Text = "DOB";
			this.lblDOB.Top = 0F;
			this.lblDOB.Width = 1.535F;
			// 
			// lblPremium
			// 
			this.lblPremium.Height = 0.2083333F;
			this.lblPremium.Left = 6.674F;
			this.lblPremium.Name = "lblPremium";
			this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
			this.lblPremium.Text = "Premium";
			this.lblPremium.Top = 0F;
			this.lblPremium.Width = 0.7220001F;
			// 
			// gfAccidentBenefit
			// 
			this.gfAccidentBenefit.CanShrink = true;
			this.gfAccidentBenefit.Height = 0F;
			this.gfAccidentBenefit.Name = "gfAccidentBenefit";
			this.gfAccidentBenefit.Visible = false;
			// 
			// A5_2_PolicyBenefits_AccidentBenefit
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghBenefits);
			this.Sections.Add(this.ghAccidentBenefit);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfAccidentBenefit);
			this.Sections.Add(this.gfBenefits);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
            "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
            " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
            "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_PolicyBenefits_FetchData);
			this.DataInitialize += new System.EventHandler(this.A5_2_PolicyBenefits_DataInitialize);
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

		#region PopulateData

		/// <summary>
		/// Populate the text on the report based on the quote's language
		/// </summary>
		public override void PopulateData()
		{	
			// Replaces the layout's placeholder texts with resource strings.
			fldHeading.Text		= ReportsRes.A5_2_AccidentBenefit;
			
			lblTermHeader.Text	= ReportsRes.A5_Term;
			lblSumAssuredHeader.Text	= ReportsRes.A1_SumInsuredHeader;
			lblInsured.Text		= ReportsRes.A5_Insured;		
			lblPremium.Text		= ReportsRes.A5_2_Premium;
			lblDOB.Text			= ReportsRes.A5_2_DOB;
		}

		#endregion
	}
}
