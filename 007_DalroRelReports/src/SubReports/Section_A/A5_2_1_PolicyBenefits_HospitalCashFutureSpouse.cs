/*
 * Builds an unbound sub-report listing the quote's benefits whose code is "H1", one detail row
 * each. On data initialisation the field names are registered, matching benefits are copied into a
 * list and the row counter is reset. Each fetch then fills the fields from the benefit at the
 * counter and advances it, and formatting shows "-" for an empty term or sum.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
	public class A5_2_1_PolicyBenefits_HospitalCashFutureSpouse : AbstractReport
	{
		#region ActiveReports Designer generated code
		private GroupHeader ghBenefits;
		private GroupHeader ghInsuredDetails;
		private Detail Detail;
		private TextBox fldBenTerm;
		private TextBox fldBenSum;
		private TextBox fldBenName;
		private GroupFooter gfInsuredDetails;
        private GroupFooter gfBenefits;
        #endregion

		/// <summary>
		/// Index of the next benefit row for FetchData; DataInitialize sets it to 0 before any
		/// fetch uses it.
		/// </summary>
		private int counter = -1;
		BenefitList policyBenefits = new BenefitList();

		public A5_2_1_PolicyBenefits_HospitalCashFutureSpouse(Quote quote)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			if (fldBenSum.Value == null)
				fldBenSum.Text = "-";
			else
				fldBenSum.Text = string.Format(fldBenSum.Text,"n");

			if (fldBenTerm.Value == null)
				fldBenTerm.Text = "-";
		}

        #region ActiveReports Designer generated code
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_1_PolicyBenefits_HospitalCashFutureSpouse));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldBenTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldBenSum = new DataDynamics.ActiveReports.TextBox();
            this.fldBenName = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghInsuredDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.gfInsuredDetails = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBenTerm,
            this.fldBenSum,
            this.fldBenName});
            this.Detail.Height = 0.203F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldBenTerm
            // 
            this.fldBenTerm.CanShrink = true;
            this.fldBenTerm.DataField = "BenTerm";
            this.fldBenTerm.Height = 0.1972222F;
            this.fldBenTerm.Left = 4.117F;
            this.fldBenTerm.Name = "fldBenTerm";
            this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenTerm.Text = ".";
            this.fldBenTerm.Top = 0F;
            this.fldBenTerm.Width = 0.6809447F;
            // 
            // fldBenSum
            // 
            this.fldBenSum.CanGrow = false;
            this.fldBenSum.DataField = "BenSum";
            this.fldBenSum.Height = 0.1979167F;
            this.fldBenSum.Left = 4.906F;
            this.fldBenSum.Name = "fldBenSum";
            this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
            this.fldBenSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenSum.Text = null;
            this.fldBenSum.Top = 0F;
            this.fldBenSum.Width = 1.427F;
            // 
            // fldBenName
            // 
            this.fldBenName.CanShrink = true;
            this.fldBenName.DataField = "BenName";
            this.fldBenName.Height = 0.2083333F;
            this.fldBenName.Left = 0.5F;
            this.fldBenName.Name = "fldBenName";
            this.fldBenName.Style = "vertical-align: middle";
            this.fldBenName.Text = null;
            this.fldBenName.Top = 0F;
            this.fldBenName.Width = 1.979F;
            // 
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.Height = 0F;
            this.ghBenefits.Name = "ghBenefits";
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            // 
            // gfBenefits
            // 
            this.gfBenefits.CanShrink = true;
            this.gfBenefits.Height = 0F;
            this.gfBenefits.Name = "gfBenefits";
            this.gfBenefits.Visible = false;
            // 
            // ghInsuredDetails
            // 
            this.ghInsuredDetails.CanShrink = true;
            this.ghInsuredDetails.Height = 0F;
            this.ghInsuredDetails.Name = "ghInsuredDetails";
            this.ghInsuredDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            // 
            // gfInsuredDetails
            // 
            this.gfInsuredDetails.CanShrink = true;
            this.gfInsuredDetails.Height = 0F;
            this.gfInsuredDetails.Name = "gfInsuredDetails";
            // 
            // 
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.ghInsuredDetails);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfInsuredDetails);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_1_PolicyBenefits_HospitalCashFutureSpouse_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_2_1_PolicyBenefits_HospitalCashFutureSpouse_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

		
		public override void PopulateData()
		{
			
		}

		private void A5_2_1_PolicyBenefits_HospitalCashFutureSpouse_DataInitialize(object sender, EventArgs e)
		{
			// Rebuilt on every initialisation so that a rerun does not keep earlier rows.
			policyBenefits = new BenefitList();
            this.Fields.Add("BenName");
			this.Fields.Add("BenTerm");
            this.Fields.Add("BenSum");

			for (int i = 0; i < this.CurrentQuote.Benefits.Count; i++)
			{
				if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "H1")
					policyBenefits.Add(this.CurrentQuote.Benefits[i]);
			}

			counter = 0;
		}

		private void A5_2_1_PolicyBenefits_HospitalCashFutureSpouse_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			// With two matching benefits, fetches at counter 0 and 1 fill rows and the fetch at 2
			// ends the data.
			if (counter == policyBenefits.Count)
			{
				eArgs.EOF = true;
				return;
			}
			else if (counter < policyBenefits.Count)
			{
				this.Fields["BenName"].Value = ReportsRes.A5_2_FutureSpouseBenefit;
				// The term is divided by 12, so a term of 120 shows as 10.
				this.Fields["BenTerm"].Value = policyBenefits[counter].BenefitTerm / 12;
				this.Fields["BenSum"].Value = policyBenefits[counter].SumInsured;
				eArgs.EOF = false;
			}
			counter = counter + 1;
		}

		
	}
}
