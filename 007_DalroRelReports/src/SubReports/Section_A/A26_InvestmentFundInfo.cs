/*
 * Builds a report section that shows a quote's investment details, choosing sub-reports and footer
 * notes by the quote's package code and class. The constructor stores the quote, creates the
 * controls, then fills them. PopulateData picks exactly one of three layouts and returns early
 * from the first two.
 */
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
	public class A26_InvestmentFundInfo : AbstractReport
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblHeader;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.TextBox fldNote1;
		private DataDynamics.ActiveReports.TextBox fldNote2;
		private DataDynamics.ActiveReports.TextBox fldNote3;
		private DataDynamics.ActiveReports.TextBox fldNoteHeader;
		private DataDynamics.ActiveReports.SubReport SubInvestments;
		private DataDynamics.ActiveReports.SubReport SubPerformance;

		public A26_InvestmentFundInfo(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			// Must follow InitializeComponent, because PopulateData writes to controls it creates.
			PopulateData();
		}

		public override void PopulateData()
		{
			lblHeader.Text = ReportsRes.A26_Header;
			fldNoteHeader.Text = ReportsRes.A26_NotesHeader; 

			// Package codes FCE, FCR and FCS get one note and the funds sub-report only.
			if (CurrentQuote.PackageCode.Code == "FCE" ||
				CurrentQuote.PackageCode.Code == "FCR" ||
				CurrentQuote.PackageCode.Code == "FCS")
			{
				fldNote1.Text = ReportsRes.A26_Note_FCIO;
				fldNote2.Visible = false;
				fldNote3.Visible = false;
				SubInvestments.Report = new A26_c_FCIO_Funds(CurrentQuote);
				SubPerformance.Visible = false;
				groupFooter1.Visible = true;
				return;
			}

			// Class P keeps the footer hidden, as the designer leaves it, so no notes print.
			if (CurrentQuote.PackageClass.Code == "P")
			{
				lblHeader.Text = "Investment portfolio information";
				fldNoteHeader.Visible = false; 
				SubInvestments.Report = new A26_d_Investments(CurrentQuote);
				SubPerformance.Visible = false;
				return;
			}
			
			fldNote1.Text = ReportsRes.A26_Note1;
			fldNote2.Text = ReportsRes.A26_Note2;
			fldNote3.Text = ReportsRes.A26_Note3;
			
			SubInvestments.Report = new A26_a_Investments(CurrentQuote);
			SubPerformance.Report = new A26_b_Performance(CurrentQuote);
			// The footer starts hidden, so this layout must show it for its three notes to print.
			groupFooter1.Visible = true;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A26_InvestmentFundInfo));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.SubInvestments = new DataDynamics.ActiveReports.SubReport();
			this.SubPerformance = new DataDynamics.ActiveReports.SubReport();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblHeader = new DataDynamics.ActiveReports.Label();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldNote1 = new DataDynamics.ActiveReports.TextBox();
			this.fldNote2 = new DataDynamics.ActiveReports.TextBox();
			this.fldNote3 = new DataDynamics.ActiveReports.TextBox();
			this.fldNoteHeader = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNoteHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.SubInvestments,
						this.SubPerformance});
			this.detail.Height = 0.5416666F;
			this.detail.Name = "detail";
			this.detail.CanShrink = true;
			// 
			// SubInvestments
			// 
			this.SubInvestments.CloseBorder = false;
			this.SubInvestments.Height = 0.25F;
			this.SubInvestments.Left = 0F;
			this.SubInvestments.Name = "SubInvestments";
			this.SubInvestments.Report = null;
			this.SubInvestments.ReportName = "SubInvestments";
			this.SubInvestments.Top = 0F;
			this.SubInvestments.Width = 7.395F;
			// 
			// SubPerformance
			// 
			this.SubPerformance.CloseBorder = false;
			this.SubPerformance.Height = 0.25F;
			this.SubPerformance.Left = 0F;
			this.SubPerformance.Name = "SubPerformance";
			this.SubPerformance.Report = null;
			this.SubPerformance.ReportName = "SubPerformance";
			this.SubPerformance.Top = 0.27F;
			this.SubPerformance.Width = 7.395F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblHeader,
						this.Line10});
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.2604158F;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.CanShrink = true;
			// 
			// lblHeader
			// 
			this.lblHeader.Height = 0.1875F;
			this.lblHeader.HyperLink = null;
			this.lblHeader.Left = 0F;
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblHeader.Text = "Investment Fund information";
			this.lblHeader.Top = 0.04F;
			this.lblHeader.Width = 7.0625F;
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.479167F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 7.479167F;
			this.Line10.Y1 = 0F;
			this.Line10.Y2 = 0F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldNote1,
						this.fldNote2,
						this.fldNote3,
						this.fldNoteHeader});
			this.groupFooter1.Height = 0.8854164F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Visible = false;
			// 
			// fldNote1
			// 
			this.fldNote1.Height = 0.2083333F;
			this.fldNote1.Left = 0.5F;
			this.fldNote1.Name = "fldNote1";
			this.fldNote1.OutputFormat = resources.GetString("fldNote1.OutputFormat");
			this.fldNote1.Style = "vertical-align: middle";
			this.fldNote1.Text = "<Unknown>";
			this.fldNote1.Top = 0.2083333F;
			this.fldNote1.Width = 6.895F;
			// 
			// fldNote2
			// 
			this.fldNote2.Height = 0.2083333F;
			this.fldNote2.Left = 0.5F;
			this.fldNote2.Name = "fldNote2";
			this.fldNote2.OutputFormat = resources.GetString("fldNote2.OutputFormat");
			this.fldNote2.Style = "vertical-align: middle";
			this.fldNote2.Text = "<Unknown>";
			this.fldNote2.Top = 0.4166666F;
			this.fldNote2.Width = 6.895F;
			// 
			// fldNote3
			// 
			this.fldNote3.Height = 0.2083333F;
			this.fldNote3.Left = 0.5F;
			this.fldNote3.Name = "fldNote3";
			this.fldNote3.OutputFormat = resources.GetString("fldNote3.OutputFormat");
			this.fldNote3.Style = "vertical-align: middle";
			this.fldNote3.Text = "<Unknown>";
			this.fldNote3.Top = 0.6249999F;
			this.fldNote3.Width = 6.895F;
			// 
			// fldNoteHeader
			// 
			this.fldNoteHeader.CanGrow = false;
			this.fldNoteHeader.Height = 0.2083333F;
			this.fldNoteHeader.Left = 0.5F;
			this.fldNoteHeader.Name = "fldNoteHeader";
			this.fldNoteHeader.OutputFormat = resources.GetString("fldNoteHeader.OutputFormat");
			this.fldNoteHeader.Style = "text-decoration: underline; vertical-align: middle";
			this.fldNoteHeader.Text = "<Unknown>";
			this.fldNoteHeader.Top = 0F;
			this.fldNoteHeader.Width = 2.791667F;
			// 
			// A26_InvestmentFundInfo
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
						": 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
						"ic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNoteHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
