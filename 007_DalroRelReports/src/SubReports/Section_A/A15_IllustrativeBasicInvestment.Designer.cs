namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A15_IllustrativeBasicInvestment.
	/// </summary>
	partial class A15_IllustrativeBasicInvestment
	{
		private DataDynamics.ActiveReports.Detail Detail;
		#region ActiveReport Designer generated code

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A15_IllustrativeBasicInvestment));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.subIllustrativeBasicInvestment = new DataDynamics.ActiveReports.SubReport();
			this.subIllustrativeBasicInvestment2 = new DataDynamics.ActiveReports.SubReport();
			this.lblRestriction = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblRestriction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subIllustrativeBasicInvestment,
            this.subIllustrativeBasicInvestment2,
            this.lblRestriction});
			this.Detail.Height = 0.9256945F;
			this.Detail.Name = "Detail";
			// 
			// subIllustrativeBasicInvestment
			// 
			this.subIllustrativeBasicInvestment.Border.BottomColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment.Border.LeftColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment.Border.RightColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment.Border.TopColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment.CloseBorder = false;
			this.subIllustrativeBasicInvestment.Height = 0.25F;
			this.subIllustrativeBasicInvestment.Left = 0F;
			this.subIllustrativeBasicInvestment.Name = "subIllustrativeBasicInvestment";
			this.subIllustrativeBasicInvestment.Report = null;
			this.subIllustrativeBasicInvestment.Top = 0.0625F;
			this.subIllustrativeBasicInvestment.Width = 7.875F;
			// 
			// subIllustrativeBasicInvestment2
			// 
			this.subIllustrativeBasicInvestment2.Border.BottomColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment2.Border.LeftColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment2.Border.RightColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment2.Border.TopColor = System.Drawing.Color.Black;
			this.subIllustrativeBasicInvestment2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.subIllustrativeBasicInvestment2.CloseBorder = false;
			this.subIllustrativeBasicInvestment2.Height = 0.25F;
			this.subIllustrativeBasicInvestment2.Left = 0F;
			this.subIllustrativeBasicInvestment2.Name = "subIllustrativeBasicInvestment2";
			this.subIllustrativeBasicInvestment2.Report = null;
			this.subIllustrativeBasicInvestment2.Top = 0.390625F;
			this.subIllustrativeBasicInvestment2.Width = 7.875F;
			// 
			// lblRestriction
			// 
			this.lblRestriction.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRestriction.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRestriction.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRestriction.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRestriction.Border.RightColor = System.Drawing.Color.Black;
			this.lblRestriction.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRestriction.Border.TopColor = System.Drawing.Color.Black;
			this.lblRestriction.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRestriction.Height = 0.1888889F;
			this.lblRestriction.HyperLink = null;
			this.lblRestriction.Left = 0.5F;
			this.lblRestriction.Name = "lblRestriction";
			this.lblRestriction.Style = "vertical-align: middle; ";
			this.lblRestriction.Text = "Note: Only one withdrawal is allowed during a restricted period.";
			this.lblRestriction.Top = 0.6805556F;
			this.lblRestriction.Visible = false;
			this.lblRestriction.Width = 6.200695F;
			// 
			// A15_IllustrativeBasicInvestment
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.Detail);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblRestriction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private DataDynamics.ActiveReports.SubReport subIllustrativeBasicInvestment;
		private DataDynamics.ActiveReports.SubReport subIllustrativeBasicInvestment2;
		private DataDynamics.ActiveReports.Label lblRestriction;

	}
}
