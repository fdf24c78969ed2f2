/*
 * Provides the Section D wrapper report: a single Detail section holding two subreport slots.
 * PopulateData places a D10_StandardExclusions built from the same quote into SubReport_D1.
 * SubReport_DG2 stays hidden and has no report assigned.
 */
using System;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_D
{
	/// <summary>
	/// Summary description for Section_D.
	/// </summary>
	public class Section_D : AbstractReport
	{
		#region Private Member Variables

		private Detail Detail;
		private SubReport SubReport_D1;
		private SubReport SubReport_DG2;

		#endregion

		#region Public Methodology

		/// <summary>
		/// Construction Logic.
		/// </summary>
		/// <param name="quote"></param>
		public Section_D(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#endregion

		#region Mail Event Handlers

		private void Section_D_ReportStart(object sender, System.EventArgs eArgs)
		{
	
		}

		#endregion

		#region Designer Generated Code

		/// <summary>
		/// Required method for the ActiveReports Designer
		/// It can be modified using the ActiveReports Designer.
		/// Do not modify it using the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_D));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.SubReport_D1 = new DataDynamics.ActiveReports.SubReport();
			this.SubReport_DG2 = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.SubReport_D1,
																						  this.SubReport_DG2});
			this.Detail.Height = 0.625F;
			this.Detail.Name = "Detail";
			// 
			// SubReport_D1
			// 
			this.SubReport_D1.Border.BottomColor = System.Drawing.Color.Black;
			this.SubReport_D1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_D1.Border.LeftColor = System.Drawing.Color.Black;
			this.SubReport_D1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_D1.Border.RightColor = System.Drawing.Color.Black;
			this.SubReport_D1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_D1.Border.TopColor = System.Drawing.Color.Black;
			this.SubReport_D1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_D1.CloseBorder = false;
			this.SubReport_D1.Height = 0.25F;
			this.SubReport_D1.Left = 0F;
			this.SubReport_D1.Name = "SubReport_D1";
			this.SubReport_D1.Report = null;
			this.SubReport_D1.ReportName = "A1_Benefits";
			this.SubReport_D1.Top = 0F;
			this.SubReport_D1.Width = 8.4375F;
			// 
			// SubReport_DG2
			// 
			this.SubReport_DG2.Border.BottomColor = System.Drawing.Color.Black;
			this.SubReport_DG2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_DG2.Border.LeftColor = System.Drawing.Color.Black;
			this.SubReport_DG2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_DG2.Border.RightColor = System.Drawing.Color.Black;
			this.SubReport_DG2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_DG2.Border.TopColor = System.Drawing.Color.Black;
			this.SubReport_DG2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.SubReport_DG2.CloseBorder = false;
			this.SubReport_DG2.Height = 0.25F;
			this.SubReport_DG2.Left = 0F;
			this.SubReport_DG2.Name = "SubReport_DG2";
			this.SubReport_DG2.Report = null;
			this.SubReport_DG2.ReportName = "A1_Benefits";
			this.SubReport_DG2.Top = 0.3125F;
			this.SubReport_DG2.Visible = false;
			this.SubReport_DG2.Width = 8.4375F;
			// 
			// Section_D
			// 

			base.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
				"eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; " +
				"", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-we" +
				"ight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.Section_D_ReportStart);
		}

		#endregion

		#region Overrriden Methodology

		public override void PopulateData()
		{
			// The child report fills its text in its own constructor, so its content is fixed when
			// this line runs. InitializeComponent must run first so the SubReport_D1 control
			// exists.
			SubReport_D1.Report = new D10_StandardExclusions(CurrentQuote);
		}

		#endregion
	}
}
