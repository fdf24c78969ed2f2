/*
 * Renders an ActiveReports subreport for one quote: a bold heading, then a four-row table giving a
 * description, term and amount for each row. The constructor stores the quote, builds the layout,
 * then calls PopulateData to fill the heading, the terms and the amounts. The column captions and
 * row labels are overwritten from resource strings later, each time the ghBenefits header is
 * formatted.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A5_1_DepPolicyBenefits : AbstractReport
    {
		#region Fields
		private DataDynamics.ActiveReports.GroupHeader ghBenefits;
		private DataDynamics.ActiveReports.TextBox fldHeading;
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.TextBox fldSumAssuredHeader;
		private DataDynamics.ActiveReports.TextBox fldTermHeader;
		private DataDynamics.ActiveReports.TextBox fldDescriptionHeader;
		private DataDynamics.ActiveReports.TextBox fldTerm1;
		private DataDynamics.ActiveReports.TextBox fldBen1;
		private DataDynamics.ActiveReports.Label lblBen1;
		private DataDynamics.ActiveReports.TextBox fldTerm2;
		private DataDynamics.ActiveReports.TextBox fldBen2;
		private DataDynamics.ActiveReports.Label lblBen2;
		private DataDynamics.ActiveReports.TextBox fldTerm3;
		private DataDynamics.ActiveReports.TextBox fldBen3;
		private DataDynamics.ActiveReports.Label lblBen3;
		private DataDynamics.ActiveReports.TextBox fldTerm4;
		private DataDynamics.ActiveReports.TextBox fldBen4;
		private DataDynamics.ActiveReports.Label lblBen4;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter gfHeader;
		private DataDynamics.ActiveReports.GroupFooter gfBenefits;
		#endregion

		#region Constructors
        public A5_1_DepPolicyBenefits(Quote quote)
        {
			// The quote is set before the two calls that follow because PopulateData reads it.
			// InitializeComponent must run before PopulateData, since PopulateData writes into the
			// controls that InitializeComponent creates.
			CurrentQuote = quote;
			InitializeComponent();
			this.PopulateData();
        }
		#endregion

		#region Methods
		#region Private Methods
		/// <summary>
		/// Wired to Format at the end of InitializeComponent. It replaces the designer's English
		/// captions with resource strings each time the section is formatted.
		/// </summary>
		private void ghBenefits_Format(
			object	sender,
			EventArgs eArgs)
		{
			this.fldTermHeader.Text			=
				ReportsRes.A5_Term;
			this.fldSumAssuredHeader.Text	=
				ReportsRes.A5_InitialAmount;
			this.fldDescriptionHeader.Text	=
				ReportsRes.A5_Description;
			this.lblBen1.Text				=
				ReportsRes.A5_BasicInvestment;
			this.lblBen2.Text				=
				ReportsRes.A5_LegalAssistance;
			this.lblBen3.Text				=
				ReportsRes.A5_HospitalCash;
			this.lblBen4.Text				=
				ReportsRes.A5_EmployeeLifeCover;
		}
		#endregion

		#region Public Methods
		public override void PopulateData()
		{
			this.fldHeading.Text		=
				ReportsRes.A5_Header;
			// Each matching report benefit overwrites the same four term boxes, so the last match
			// wins. With no match, the term boxes keep null text and the amounts keep their
			// designer defaults.
			for(int i=0; i < CurrentQuote.ReportBenefits.Count; i++)
			{
				if(CurrentQuote.ReportBenefits[i].BenefitCode == DalroRel.Reports.Model.BenefitReportCodes.DefaultDependentPolicyBenefits)
				{
					this.fldTerm1.Text	= CurrentQuote.ReportBenefits[i].Term;
					this.fldTerm2.Text	= CurrentQuote.ReportBenefits[i].Term;
					this.fldTerm3.Text	= CurrentQuote.ReportBenefits[i].Term;
					this.fldTerm4.Text	= CurrentQuote.ReportBenefits[i].Term;
					this.fldBen1.Text	= "-";
					this.fldBen2.Text	= "-";
					// A benefit with code HC fills row 3 and one with code CB fills row 4. A later
					// duplicate overwrites an earlier one, and a missing code leaves its box null.
					foreach(Benefit item in CurrentQuote.Benefits)
					{
						if(item.BenefitCode.Code == "HC")
						{
							this.fldBen3.Text = item.SumInsured.ToString();
						}
						else if(item.BenefitCode.Code == "CB")
						{
							this.fldBen4.Text = item.SumInsured.ToString();
						}
					}
				}
			}
		}
		#endregion
		#endregion

		#region ActiveReports Designer generated code
		/// <summary>
		/// ghBenefits is added before ghHeader and Detail has zero height, so the heading prints
		/// above the fixed table.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_1_DepPolicyBenefits));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
			this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
			this.fldHeading = new DataDynamics.ActiveReports.TextBox();
			this.fldSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
			this.fldTermHeader = new DataDynamics.ActiveReports.TextBox();
			this.fldDescriptionHeader = new DataDynamics.ActiveReports.TextBox();
			this.fldTerm1 = new DataDynamics.ActiveReports.TextBox();
			this.fldBen1 = new DataDynamics.ActiveReports.TextBox();
			this.lblBen1 = new DataDynamics.ActiveReports.Label();
			this.fldTerm2 = new DataDynamics.ActiveReports.TextBox();
			this.fldBen2 = new DataDynamics.ActiveReports.TextBox();
			this.lblBen2 = new DataDynamics.ActiveReports.Label();
			this.fldTerm3 = new DataDynamics.ActiveReports.TextBox();
			this.fldBen3 = new DataDynamics.ActiveReports.TextBox();
			this.lblBen3 = new DataDynamics.ActiveReports.Label();
			this.fldTerm4 = new DataDynamics.ActiveReports.TextBox();
			this.fldBen4 = new DataDynamics.ActiveReports.TextBox();
			this.lblBen4 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// Detail
			//
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			//
			// ghBenefits
			//
			this.ghBenefits.CanShrink = true;
			this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldHeading});
			this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghBenefits.Height = 0.21875F;
			this.ghBenefits.Name = "ghBenefits";
			//
			// gfBenefits
			//
			this.gfBenefits.CanShrink = true;
			this.gfBenefits.Height = 0.1354167F;
			this.gfBenefits.Name = "gfBenefits";
			this.gfBenefits.Visible = false;
			//
			// ghHeader
			//
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldSumAssuredHeader,
				this.fldTermHeader,
				this.fldDescriptionHeader,
				this.fldTerm1,
				this.fldBen1,
				this.lblBen1,
				this.fldTerm2,
				this.fldBen2,
				this.lblBen2,
				this.fldTerm3,
				this.fldBen3,
				this.lblBen3,
				this.fldTerm4,
				this.fldBen4,
				this.lblBen4});
			this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghHeader.Height = 1.208333F;
			this.ghHeader.Name = "ghHeader";
			//
			// gfHeader
			//
			this.gfHeader.CanShrink = true;
			this.gfHeader.Height = 0F;
			this.gfHeader.Name = "gfHeader";
			//
			// fldHeading
			//
			this.fldHeading.Border.BottomColor = System.Drawing.Color.Black;
			this.fldHeading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHeading.Border.LeftColor = System.Drawing.Color.Black;
			this.fldHeading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHeading.Border.RightColor = System.Drawing.Color.Black;
			this.fldHeading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHeading.Border.TopColor = System.Drawing.Color.Black;
			this.fldHeading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHeading.CanShrink = true;
			this.fldHeading.Height = 0.2083333F;
			this.fldHeading.Left = 0F;
			this.fldHeading.Name = "fldHeading";
			this.fldHeading.Style = "font-weight: bold; font-family: 'BaseNine'; vertical-align: middle; ";
			this.fldHeading.Text = "<Unknown>";
			this.fldHeading.Top = 0F;
			this.fldHeading.Width = 7.395833F;
			//
			// fldSumAssuredHeader
			//
			this.fldSumAssuredHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.fldSumAssuredHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldSumAssuredHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.fldSumAssuredHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldSumAssuredHeader.Border.RightColor = System.Drawing.Color.Black;
			this.fldSumAssuredHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldSumAssuredHeader.Border.TopColor = System.Drawing.Color.Black;
			this.fldSumAssuredHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldSumAssuredHeader.Height = 0.1965278F;
			this.fldSumAssuredHeader.Left = 3.534028F;
			this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
			this.fldSumAssuredHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
			this.fldSumAssuredHeader.Text = "Aanvanklike Voordeelbedrag ";
			this.fldSumAssuredHeader.Top = 0F;
			this.fldSumAssuredHeader.Width = 2.214583F;
			//
			// fldTermHeader
			//
			this.fldTermHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.fldTermHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTermHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.fldTermHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTermHeader.Border.RightColor = System.Drawing.Color.Black;
			this.fldTermHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTermHeader.Border.TopColor = System.Drawing.Color.Black;
			this.fldTermHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTermHeader.Height = 0.1965278F;
			this.fldTermHeader.Left = 2.763195F;
			this.fldTermHeader.Name = "fldTermHeader";
			this.fldTermHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
			this.fldTermHeader.Text = "Term";
			this.fldTermHeader.Top = 0F;
			this.fldTermHeader.Width = 0.8694444F;
			//
			// fldDescriptionHeader
			//
			this.fldDescriptionHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.fldDescriptionHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldDescriptionHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.fldDescriptionHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldDescriptionHeader.Border.RightColor = System.Drawing.Color.Black;
			this.fldDescriptionHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldDescriptionHeader.Border.TopColor = System.Drawing.Color.Black;
			this.fldDescriptionHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldDescriptionHeader.Height = 0.2048611F;
			this.fldDescriptionHeader.Left = 0.5076389F;
			this.fldDescriptionHeader.Name = "fldDescriptionHeader";
			this.fldDescriptionHeader.Style = "text-decoration: underline; font-weight: bold; vertical-align: middle; ";
			this.fldDescriptionHeader.Text = "Description";
			this.fldDescriptionHeader.Top = 0F;
			this.fldDescriptionHeader.Width = 1.656944F;
			//
			// fldTerm1
			//
			this.fldTerm1.Border.BottomColor = System.Drawing.Color.Black;
			this.fldTerm1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm1.Border.LeftColor = System.Drawing.Color.Black;
			this.fldTerm1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm1.Border.RightColor = System.Drawing.Color.Black;
			this.fldTerm1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm1.Border.TopColor = System.Drawing.Color.Black;
			this.fldTerm1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm1.CanShrink = true;
			this.fldTerm1.DataField = "BenTerm";
			this.fldTerm1.Height = 0.2048611F;
			this.fldTerm1.Left = 3.000695F;
			this.fldTerm1.Name = "fldTerm1";
			this.fldTerm1.OutputFormat = resources.GetString("fldTerm1.OutputFormat");
			this.fldTerm1.Style = "text-align: right; vertical-align: middle; ";
			this.fldTerm1.Text = null;
			this.fldTerm1.Top = 0.2298611F;
			this.fldTerm1.Width = 0.6069444F;
			//
			// fldBen1
			//
			this.fldBen1.Border.BottomColor = System.Drawing.Color.Black;
			this.fldBen1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen1.Border.LeftColor = System.Drawing.Color.Black;
			this.fldBen1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen1.Border.RightColor = System.Drawing.Color.Black;
			this.fldBen1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen1.Border.TopColor = System.Drawing.Color.Black;
			this.fldBen1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen1.CanGrow = false;
			this.fldBen1.DataField = "BenSum";
			this.fldBen1.Height = 0.2048611F;
			this.fldBen1.Left = 4.723611F;
			this.fldBen1.Name = "fldBen1";
			this.fldBen1.OutputFormat = resources.GetString("fldBen1.OutputFormat");
			this.fldBen1.Style = "text-align: right; vertical-align: middle; ";
			this.fldBen1.Text = "-";
			this.fldBen1.Top = 0.2298611F;
			this.fldBen1.Width = 1.016667F;
			//
			// lblBen1
			//
			this.lblBen1.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBen1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen1.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBen1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen1.Border.RightColor = System.Drawing.Color.Black;
			this.lblBen1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen1.Border.TopColor = System.Drawing.Color.Black;
			this.lblBen1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen1.Height = 0.2083333F;
			this.lblBen1.HyperLink = null;
			this.lblBen1.Left = 0.5104166F;
			this.lblBen1.Name = "lblBen1";
			this.lblBen1.Style = "";
			this.lblBen1.Text = "Basic Investment benefit";
			this.lblBen1.Top = 0.2291667F;
			this.lblBen1.Width = 2.416667F;
			//
			// fldTerm2
			//
			this.fldTerm2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldTerm2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldTerm2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm2.Border.RightColor = System.Drawing.Color.Black;
			this.fldTerm2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm2.Border.TopColor = System.Drawing.Color.Black;
			this.fldTerm2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm2.CanShrink = true;
			this.fldTerm2.DataField = "BenTerm";
			this.fldTerm2.Height = 0.21875F;
			this.fldTerm2.Left = 3F;
			this.fldTerm2.Name = "fldTerm2";
			this.fldTerm2.OutputFormat = resources.GetString("fldTerm2.OutputFormat");
			this.fldTerm2.Style = "text-align: right; vertical-align: middle; ";
			this.fldTerm2.Text = null;
			this.fldTerm2.Top = 0.4583333F;
			this.fldTerm2.Width = 0.6041667F;
			//
			// fldBen2
			//
			this.fldBen2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldBen2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldBen2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen2.Border.RightColor = System.Drawing.Color.Black;
			this.fldBen2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen2.Border.TopColor = System.Drawing.Color.Black;
			this.fldBen2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen2.CanGrow = false;
			this.fldBen2.DataField = "BenSum";
			this.fldBen2.Height = 0.21875F;
			this.fldBen2.Left = 4.708333F;
			this.fldBen2.Name = "fldBen2";
			this.fldBen2.OutputFormat = resources.GetString("fldBen2.OutputFormat");
			this.fldBen2.Style = "text-align: right; vertical-align: middle; ";
			this.fldBen2.Text = "-";
			this.fldBen2.Top = 0.4583333F;
			this.fldBen2.Width = 1.03125F;
			//
			// lblBen2
			//
			this.lblBen2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBen2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBen2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen2.Border.RightColor = System.Drawing.Color.Black;
			this.lblBen2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen2.Border.TopColor = System.Drawing.Color.Black;
			this.lblBen2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen2.Height = 0.2215278F;
			this.lblBen2.HyperLink = null;
			this.lblBen2.Left = 0.5076389F;
			this.lblBen2.Name = "lblBen2";
			this.lblBen2.Style = "";
			this.lblBen2.Text = "Legal Assistance Benefit";
			this.lblBen2.Top = 0.4590278F;
			this.lblBen2.Width = 2.419445F;
			//
			// fldTerm3
			//
			this.fldTerm3.Border.BottomColor = System.Drawing.Color.Black;
			this.fldTerm3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm3.Border.LeftColor = System.Drawing.Color.Black;
			this.fldTerm3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm3.Border.RightColor = System.Drawing.Color.Black;
			this.fldTerm3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm3.Border.TopColor = System.Drawing.Color.Black;
			this.fldTerm3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm3.CanShrink = true;
			this.fldTerm3.DataField = "BenTerm";
			this.fldTerm3.Height = 0.2083333F;
			this.fldTerm3.Left = 3F;
			this.fldTerm3.Name = "fldTerm3";
			this.fldTerm3.OutputFormat = resources.GetString("fldTerm3.OutputFormat");
			this.fldTerm3.Style = "text-align: right; vertical-align: middle; ";
			this.fldTerm3.Text = null;
			this.fldTerm3.Top = 0.7083333F;
			this.fldTerm3.Width = 0.6041667F;
			//
			// fldBen3
			//
			this.fldBen3.Border.BottomColor = System.Drawing.Color.Black;
			this.fldBen3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen3.Border.LeftColor = System.Drawing.Color.Black;
			this.fldBen3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen3.Border.RightColor = System.Drawing.Color.Black;
			this.fldBen3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen3.Border.TopColor = System.Drawing.Color.Black;
			this.fldBen3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen3.CanGrow = false;
			this.fldBen3.DataField = "BenSum";
			this.fldBen3.Height = 0.2083333F;
			this.fldBen3.Left = 4.708333F;
			this.fldBen3.Name = "fldBen3";
			this.fldBen3.OutputFormat = resources.GetString("fldBen3.OutputFormat");
			this.fldBen3.Style = "text-align: right; vertical-align: middle; ";
			this.fldBen3.Text = null;
			this.fldBen3.Top = 0.7083333F;
			this.fldBen3.Width = 1.03125F;
			//
			// lblBen3
			//
			this.lblBen3.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBen3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen3.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBen3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen3.Border.RightColor = System.Drawing.Color.Black;
			this.lblBen3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen3.Border.TopColor = System.Drawing.Color.Black;
			this.lblBen3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen3.Height = 0.2083333F;
			this.lblBen3.HyperLink = null;
			this.lblBen3.Left = 0.5104166F;
			this.lblBen3.Name = "lblBen3";
			this.lblBen3.Style = "";
			this.lblBen3.Text = "Hospital Cash benefit";
			this.lblBen3.Top = 0.7083333F;
			this.lblBen3.Width = 2.416667F;
			//
			// fldTerm4
			//
			this.fldTerm4.Border.BottomColor = System.Drawing.Color.Black;
			this.fldTerm4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm4.Border.LeftColor = System.Drawing.Color.Black;
			this.fldTerm4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm4.Border.RightColor = System.Drawing.Color.Black;
			this.fldTerm4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm4.Border.TopColor = System.Drawing.Color.Black;
			this.fldTerm4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldTerm4.CanShrink = true;
			this.fldTerm4.DataField = "BenTerm";
			this.fldTerm4.Height = 0.21875F;
			this.fldTerm4.Left = 3F;
			this.fldTerm4.Name = "fldTerm4";
			this.fldTerm4.OutputFormat = resources.GetString("fldTerm4.OutputFormat");
			this.fldTerm4.Style = "text-align: right; vertical-align: middle; ";
			this.fldTerm4.Text = null;
			this.fldTerm4.Top = 0.9479167F;
			this.fldTerm4.Width = 0.6041667F;
			//
			// fldBen4
			//
			this.fldBen4.Border.BottomColor = System.Drawing.Color.Black;
			this.fldBen4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen4.Border.LeftColor = System.Drawing.Color.Black;
			this.fldBen4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen4.Border.RightColor = System.Drawing.Color.Black;
			this.fldBen4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen4.Border.TopColor = System.Drawing.Color.Black;
			this.fldBen4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldBen4.CanGrow = false;
			this.fldBen4.DataField = "BenSum";
			this.fldBen4.Height = 0.21875F;
			this.fldBen4.Left = 4.708333F;
			this.fldBen4.Name = "fldBen4";
			this.fldBen4.OutputFormat = resources.GetString("fldBen4.OutputFormat");
			this.fldBen4.Style = "text-align: right; vertical-align: middle; ";
			this.fldBen4.Text = null;
			this.fldBen4.Top = 0.9479167F;
			this.fldBen4.Width = 1.03125F;
			//
			// lblBen4
			//
			this.lblBen4.Border.BottomColor = System.Drawing.Color.Black;
			this.lblBen4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen4.Border.LeftColor = System.Drawing.Color.Black;
			this.lblBen4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen4.Border.RightColor = System.Drawing.Color.Black;
			this.lblBen4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen4.Border.TopColor = System.Drawing.Color.Black;
			this.lblBen4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblBen4.Height = 0.21875F;
			this.lblBen4.HyperLink = null;
			this.lblBen4.Left = 0.5104166F;
			this.lblBen4.Name = "lblBen4";
			this.lblBen4.Style = "";
			this.lblBen4.Text = "Employee Life Cover benefit";
			this.lblBen4.Top = 0.9479167F;
			this.lblBen4.Width = 2.416667F;
			//
			// A5_1_DepPolicyBenefits
			//
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.416667F;
			this.Sections.Add(this.ghBenefits);
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfHeader);
			this.Sections.Add(this.gfBenefits);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTerm4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBen4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBen4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ghBenefits.Format += new System.EventHandler(this.ghBenefits_Format);
		}
		#endregion
    }
}
