/*
 * Fills the single detail section with one subreport. For a quote, the package class picks M2
 * terms and conditions for "O", M3 notes for "P" and M1 notes otherwise. For a portfolio, MG1
 * notes are used.
 */
using System.Data;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;
using DDCssLib;
using DataDynamics.ActiveReports;

namespace DalroRel.Reports.SubReports.Section_M {
	public class Section_M : AbstractReport
	{
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport subExplanatoryNotes;

		public Section_M(DalroRel.Reports.Model.Quote quote)
		{
			// Set the current quote
			this.CurrentQuote = quote;

			// Required for Visual C# designer support
			InitializeComponent();

			// Set the data
			PopulateData();

		}

		/// <summary>
		/// This constructor never sets CurrentQuote and calls the portfolio overload, so the
		/// quote-based PopulateData does not run.
		/// </summary>
		public Section_M(DalroRel.Reports.Model.Portfolio potrfolio)
		{
			// Required for Visual C# designer support
			InitializeComponent();

			// Set the data
			PopulateData( potrfolio );

		}

		#region ActiveReports Designer generated code

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_M));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.subExplanatoryNotes = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.subExplanatoryNotes});
			this.Detail.Height = 0.3847222F;
			this.Detail.Name = "Detail";
			// 
			// subExplanatoryNotes
			// 
			this.subExplanatoryNotes.Border.BottomColor = System.Drawing.Color.Black;
			this.subExplanatoryNotes.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subExplanatoryNotes.Border.LeftColor = System.Drawing.Color.Black;
			this.subExplanatoryNotes.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subExplanatoryNotes.Border.RightColor = System.Drawing.Color.Black;
			this.subExplanatoryNotes.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subExplanatoryNotes.Border.TopColor = System.Drawing.Color.Black;
			this.subExplanatoryNotes.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subExplanatoryNotes.CloseBorder = false;
			this.subExplanatoryNotes.Height = 0.25F;
			this.subExplanatoryNotes.Left = 0.0625F;
			this.subExplanatoryNotes.Name = "subExplanatoryNotes";
			this.subExplanatoryNotes.Report = null;
			this.subExplanatoryNotes.Top = 0.0625F;
			this.subExplanatoryNotes.Width = 7.9375F;
			// 
			// Section_M
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new StyleSheetRule(resources.GetString("$this.StyleSheet"),
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ",
				"Heading1",
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
				": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ",
				"Heading2",
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ",
				"Heading3",
				"Normal"));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Any package class code other than "O" or "P" falls through to M1.
		/// </summary>
		public override void PopulateData()
		{
		    if (CurrentQuote.PackageClass.Code == "O")
		        this.subExplanatoryNotes.Report = new DalroRel.Reports.SubReports.Section_M.M2_TermsAndConditions(this.CurrentQuote);
            else if (CurrentQuote.PackageClass.Code == "P")
		        this.subExplanatoryNotes.Report = new DalroRel.Reports.SubReports.Section_M.M3_ExplanatoryNotes(this.CurrentQuote);
            else
			this.subExplanatoryNotes.Report = new DalroRel.Reports.SubReports.Section_M.M1_ExplanatoryNotes(this.CurrentQuote);
		}

		public void PopulateData( Portfolio portfolio )
		{
			this.subExplanatoryNotes.Report = new DalroRel.Reports.SubReports.Section_M.MG1_ExplanatoryNotes( portfolio );
		}
	}
}
