namespace DalroRel.Reports.SubReports.EAC_Section_F
{
	partial class Section_F
	{
		private DataDynamics.ActiveReports.GroupHeader grpF2;
		private DataDynamics.ActiveReports.SubReport SubReport_F2;
		private DataDynamics.ActiveReports.GroupHeader grpF3A;
		private DataDynamics.ActiveReports.SubReport SubReport_F3A;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupHeader grpF3E;
		private DataDynamics.ActiveReports.SubReport SubReport_F3E;
		private DataDynamics.ActiveReports.GroupFooter groupFooter3;
		private DataDynamics.ActiveReports.GroupHeader grpF4;
		private DataDynamics.ActiveReports.SubReport SubReport_F4;
		private DataDynamics.ActiveReports.GroupFooter grpFooterF4;
		private DataDynamics.ActiveReports.GroupHeader grpF5;
		private DataDynamics.ActiveReports.SubReport SubReport_F5;
		private DataDynamics.ActiveReports.GroupFooter grpFooterF5;
		private DataDynamics.ActiveReports.GroupHeader grpF20;
		private DataDynamics.ActiveReports.SubReport SubReport_F20;
		private DataDynamics.ActiveReports.GroupFooter grpFooterF20;
		private DataDynamics.ActiveReports.GroupHeader grpF30;
		private DataDynamics.ActiveReports.GroupFooter grpFooterF30;
		private DataDynamics.ActiveReports.SubReport SubReport_F30;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		#region ActiveReports Designer generated code
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_F));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpF2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF3A = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F3A = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF3E = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F3E = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF4 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F4 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF4 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF5 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F5 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF5 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF20 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F20 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF20 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF30 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F30 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF30 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.CanShrink = true;
            this.Detail.CanGrow = true;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // grpF2
            // 
            this.grpF2.CanShrink = true;
            this.grpF2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F2
});
            this.grpF2.Height = 0F;
            this.grpF2.Name = "grpF2";
            this.grpF2.Visible = false;
            // 
            // SubReport_F2
            // 
            this.SubReport_F2.CloseBorder = false;
            this.SubReport_F2.Height = 0.25F;
            this.SubReport_F2.Left = 0F;
            this.SubReport_F2.Name = "SubReport_F2";
            this.SubReport_F2.Report = null;
            this.SubReport_F2.ReportName = "A1_Benefits";
            this.SubReport_F2.Top = 0F;
            this.SubReport_F2.Width = 8.4375F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // grpF3A
            // 
            this.grpF3A.CanShrink = true;
            this.grpF3A.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F3A});
            this.grpF3A.Height = 0F;
            this.grpF3A.Name = "grpF3A";
            this.grpF3A.Visible = false;
            // 
            // SubReport_F3A
            // 
            this.SubReport_F3A.CloseBorder = false;
            this.SubReport_F3A.Height = 0.25F;
            this.SubReport_F3A.Left = 0F;
            this.SubReport_F3A.Name = "SubReport_F3A";
            this.SubReport_F3A.Report = null;
            this.SubReport_F3A.ReportName = "A1_Benefits";
            this.SubReport_F3A.Top = 0F;
            this.SubReport_F3A.Width = 8.4375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // grpF3E
            // 
            this.grpF3E.CanShrink = true;
            this.grpF3E.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F3E});
            this.grpF3E.Height = 0.25F;
            this.grpF3E.Name = "grpF3E";
            this.grpF3E.Visible = false;
            // 
            // SubReport_F3E
            // 
            this.SubReport_F3E.CloseBorder = false;
            this.SubReport_F3E.Height = 0.25F;
            this.SubReport_F3E.Left = 0F;
            this.SubReport_F3E.Name = "SubReport_F3E";
            this.SubReport_F3E.Report = null;
            this.SubReport_F3E.ReportName = "F3E_LoyaltyBonus";
            this.SubReport_F3E.Top = 0F;
            this.SubReport_F3E.Visible = false;
            this.SubReport_F3E.Width = 8.437F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.CanShrink = true;
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Visible = false;
            // 
            // grpF4
            // 
            this.grpF4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F4});
            this.grpF4.Height = 0.25F;
            this.grpF4.Name = "grpF4";
            this.grpF4.Visible = false;
            // 
            // SubReport_F4
            // 
            this.SubReport_F4.CloseBorder = false;
            this.SubReport_F4.Height = 0.25F;
            this.SubReport_F4.Left = 0F;
            this.SubReport_F4.Name = "SubReport_F4";
            this.SubReport_F4.Report = null;
            this.SubReport_F4.ReportName = "F4_Surrenders";
            this.SubReport_F4.Top = 0F;
            this.SubReport_F4.Width = 8.437F;
            // 
            // grpFooterF4
            // 
            this.grpFooterF4.CanShrink = true;
            this.grpFooterF4.Height = 0F;
            this.grpFooterF4.Name = "grpFooterF4";
            this.grpFooterF4.Visible = false;
            // 
            // grpF5
            // 
            this.grpF5.CanShrink = true;
            this.grpF5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F5});
            this.grpF5.Height = 0F;
            this.grpF5.Name = "grpF5";
            this.grpF5.Visible = false;
            // 
            // SubReport_F5
            // 
            this.SubReport_F5.CloseBorder = false;
            this.SubReport_F5.Height = 0.25F;
            this.SubReport_F5.Left = 0F;
            this.SubReport_F5.Name = "SubReport_F5";
            this.SubReport_F5.Report = null;
            this.SubReport_F5.ReportName = "F5_CoolingOffPeriod";
            this.SubReport_F5.Top = 0F;
            this.SubReport_F5.Width = 8.437F;
            // 
            // grpFooterF5
            // 
            this.grpFooterF5.CanShrink = true;
            this.grpFooterF5.Height = 0F;
            this.grpFooterF5.Name = "grpFooterF5";
            this.grpFooterF5.Visible = false;
            // 
            // grpF20
            // 
            this.grpF20.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F20});
            this.grpF20.Height = 0.25F;
            this.grpF20.Name = "grpF20";
            this.grpF20.Visible = false;
            // 
            // SubReport_F20
            // 
            this.SubReport_F20.CloseBorder = false;
            this.SubReport_F20.Height = 0.25F;
            this.SubReport_F20.Left = 0F;
            this.SubReport_F20.Name = "SubReport_F20";
            this.SubReport_F20.Report = null;
            this.SubReport_F20.ReportName = "F5_CoolingOffPeriod";
            this.SubReport_F20.Top = 0F;
            this.SubReport_F20.Width = 8.437F;
            // 
            // grpFooterF20
            // 
            this.grpFooterF20.CanShrink = true;
            this.grpFooterF20.Height = 0F;
            this.grpFooterF20.Name = "grpFooterF20";
            this.grpFooterF20.Visible = false;
            // 
            // grpF30
            // 
            this.grpF30.CanShrink = true;
            this.grpF30.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F30});
            this.grpF30.Height = 0.25F;
            this.grpF30.KeepTogether = true;
            this.grpF30.Name = "grpF30";
            this.grpF30.Visible = false;
            // 
            // SubReport_F30
            // 
            this.SubReport_F30.CloseBorder = false;
            this.SubReport_F30.Height = 0.25F;
            this.SubReport_F30.Left = 0F;
            this.SubReport_F30.Name = "SubReport_F30";
            this.SubReport_F30.Report = null;
            this.SubReport_F30.ReportName = "RemunerationOfIntermediary";
            this.SubReport_F30.Top = 0F;
            this.SubReport_F30.Width = 8.437F;
            // 
            // grpFooterF30
            // 
            this.grpFooterF30.CanShrink = true;
            this.grpFooterF30.Height = 0F;
            this.grpFooterF30.Name = "grpFooterF30";
            this.grpFooterF30.Visible = false;
            // 
            // Section_F
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpF2);
            this.Sections.Add(this.grpF3A);
            this.Sections.Add(this.grpF3E);
            this.Sections.Add(this.grpF4);
            this.Sections.Add(this.grpF5);
            this.Sections.Add(this.grpF20);
            this.Sections.Add(this.grpF30);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.grpFooterF30);
            this.Sections.Add(this.grpFooterF20);
            this.Sections.Add(this.grpFooterF5);
            this.Sections.Add(this.grpFooterF4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            base.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            base.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            base.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            base.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Section_F_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
