using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.SubReports.Section_P;

namespace DalroRel.Reports.SubReports.Section_P {
	/// <summary>
	/// Summary description for Section_P.
	/// </summary>
	partial class Section_P : DalroRel.Reports.AbstractReport
	{
		private DataDynamics.ActiveReports.SubReport SubReport_P17;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.PageBreak PageBreak;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter gfP17;
		private DataDynamics.ActiveReports.GroupHeader ghP1;
		private DataDynamics.ActiveReports.SubReport SubReport_P1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.GroupHeader ghP2;
		private DataDynamics.ActiveReports.SubReport SubReport_P2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupHeader ghP2_1;
		private DataDynamics.ActiveReports.SubReport SubReport_P2_1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		private DataDynamics.ActiveReports.GroupHeader ghP4;
		private DataDynamics.ActiveReports.SubReport SubReport_P4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
		private DataDynamics.ActiveReports.GroupHeader ghP4_1;
		private DataDynamics.ActiveReports.SubReport SubReport_P4_1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
		private DataDynamics.ActiveReports.GroupHeader ghP4_2;
		private DataDynamics.ActiveReports.SubReport SubReport_P4_2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter8;
		private DataDynamics.ActiveReports.GroupHeader ghP5;
		private DataDynamics.ActiveReports.SubReport SubReport_P5;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter9;
		private DataDynamics.ActiveReports.GroupHeader ghP5_1;
		private DataDynamics.ActiveReports.SubReport SubReport_P5_1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter31;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter23;
		private DataDynamics.ActiveReports.GroupHeader ghP5_2;
		private DataDynamics.ActiveReports.SubReport SubReport_P5_2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter30;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter10;
		private DataDynamics.ActiveReports.GroupHeader ghP6;
		private DataDynamics.ActiveReports.SubReport SubReport_P6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter11;
		private DataDynamics.ActiveReports.GroupHeader ghP7_1;
		private DataDynamics.ActiveReports.SubReport SubReport_P7_1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter12;
		private DataDynamics.ActiveReports.GroupHeader ghP7_2;
		private DataDynamics.ActiveReports.SubReport SubReport_P7_2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter13;
		private DataDynamics.ActiveReports.GroupHeader ghP3;
		private DataDynamics.ActiveReports.SubReport SubReport_P3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter14;
		private DataDynamics.ActiveReports.GroupHeader ghP8;
		private DataDynamics.ActiveReports.SubReport SubReport_P8;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter15;
		private DataDynamics.ActiveReports.GroupHeader ghP9;
		private DataDynamics.ActiveReports.SubReport SubReport_P9;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter16;
		private DataDynamics.ActiveReports.GroupHeader ghP10_1;
		private DataDynamics.ActiveReports.SubReport SubReport_P10_1;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter17;
		private DataDynamics.ActiveReports.GroupHeader ghP10_2;
		private DataDynamics.ActiveReports.SubReport SubReport_P10_2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter18;
		private DataDynamics.ActiveReports.GroupHeader ghP11;
		private DataDynamics.ActiveReports.SubReport SubReport_P11;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter19;
		private DataDynamics.ActiveReports.GroupHeader ghP12;
		private DataDynamics.ActiveReports.SubReport SubReport_P12;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter20;
		private DataDynamics.ActiveReports.GroupHeader ghP13;
		private DataDynamics.ActiveReports.SubReport SubReport_P13;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter21;
		private DataDynamics.ActiveReports.GroupHeader ghP14;
		private DataDynamics.ActiveReports.SubReport SubReport_P14;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter22;
		private DataDynamics.ActiveReports.GroupHeader ghP15;
		private DataDynamics.ActiveReports.SubReport SubReport_P15;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter25;
		private DataDynamics.ActiveReports.GroupHeader ghP16;
		private DataDynamics.ActiveReports.SubReport SubReport_P16;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter26;
		private DataDynamics.ActiveReports.GroupHeader ghPG1Monthly;
		private DataDynamics.ActiveReports.SubReport SubReport_PGMonthly;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter27;
		private DataDynamics.ActiveReports.GroupHeader ghPG1Quarterly;
		private DataDynamics.ActiveReports.SubReport SubReport_PGQuarterly;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter28;
		private DataDynamics.ActiveReports.GroupHeader ghPG1HalfYearly;
		private DataDynamics.ActiveReports.SubReport SubReport_PGHalfYearly;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter29;
		private DataDynamics.ActiveReports.GroupHeader ghPG1Annualy;
		private DataDynamics.ActiveReports.SubReport SubReport_PGAnnualy;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter24;
		private DataDynamics.ActiveReports.GroupHeader ghPG2;
		private DataDynamics.ActiveReports.SubReport SubReport_PG2;
		private DataDynamics.ActiveReports.GroupHeader ghPG2GR1;
		private DataDynamics.ActiveReports.SubReport SubReport_PG2GR1;
		private DataDynamics.ActiveReports.GroupHeader ghPG3;
		private DataDynamics.ActiveReports.SubReport SubReport_PG3;
		private DataDynamics.ActiveReports.GroupHeader ghPG4;
		private DataDynamics.ActiveReports.SubReport SubReport_PG4;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_P));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.PageBreak = new DataDynamics.ActiveReports.PageBreak();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP2_1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P2_1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP4 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P4 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP4_1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P4_1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP4_2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P4_2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP5 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P5 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter9 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP5_1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P5_1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter23 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP5_2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P5_2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter10 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP6 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P6 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter11 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP7_1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P7_1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter12 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP7_2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P7_2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP3 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P3 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter13 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP8 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P8 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter14 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP9 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P9 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter15 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP10_1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P10_1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter16 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP10_2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P10_2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter17 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP11 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P11 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter18 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP12 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P12 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter19 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP13 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P13 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter20 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP14 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P14 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter21 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP15 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P15 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter30 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghP16 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_P16 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter31 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG1Monthly = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PGMonthly = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter22 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG1Quarterly = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PGQuarterly = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter25 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG1HalfYearly = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PGHalfYearly = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter26 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG1Annualy = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PGAnnualy = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter27 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PG2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter24 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG2GR1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PG2GR1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter28 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG3 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PG3 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter29 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPG4 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_PG4 = new DataDynamics.ActiveReports.SubReport();
            this.gfP17 = new DataDynamics.ActiveReports.GroupFooter();
            this.SubReport_P17 = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.PageBreak});
            this.GroupHeader1.Height = 0.09375F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // PageBreak
            // 
            this.PageBreak.Height = 0.05555556F;
            this.PageBreak.Left = 0F;
            this.PageBreak.Name = "PageBreak";
            this.PageBreak.Size = new System.Drawing.SizeF(6.5F, 0.05555556F);
            this.PageBreak.Top = 0F;
            this.PageBreak.Width = 6.5F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // ghP1
            // 
            this.ghP1.CanShrink = true;
            this.ghP1.ColumnGroupKeepTogether = true;
            this.ghP1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P1});
            this.ghP1.Height = 0.25F;
            this.ghP1.Name = "ghP1";
            this.ghP1.Visible = false;
            // 
            // SubReport_P1
            // 
            this.SubReport_P1.CloseBorder = false;
            this.SubReport_P1.Height = 0.25F;
            this.SubReport_P1.Left = 0F;
            this.SubReport_P1.Name = "SubReport_P1";
            this.SubReport_P1.Report = null;
            this.SubReport_P1.ReportName = "P1_PremiumPayable";
            this.SubReport_P1.Top = 0F;
            this.SubReport_P1.Width = 8.438F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // ghP2
            // 
            this.ghP2.CanShrink = true;
            this.ghP2.ColumnGroupKeepTogether = true;
            this.ghP2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P2});
            this.ghP2.Height = 0.25F;
            this.ghP2.Name = "ghP2";
            this.ghP2.Visible = false;
            // 
            // SubReport_P2
            // 
            this.SubReport_P2.CloseBorder = false;
            this.SubReport_P2.Height = 0.25F;
            this.SubReport_P2.Left = 0F;
            this.SubReport_P2.Name = "SubReport_P2";
            this.SubReport_P2.Report = null;
            this.SubReport_P2.ReportName = "P2_IllustrativeFundValues";
            this.SubReport_P2.Top = 0F;
            this.SubReport_P2.Width = 8.438F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Visible = false;
            // 
            // ghP2_1
            // 
            this.ghP2_1.CanShrink = true;
            this.ghP2_1.ColumnGroupKeepTogether = true;
            this.ghP2_1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P2_1});
            this.ghP2_1.Height = 0.25F;
            this.ghP2_1.Name = "ghP2_1";
            this.ghP2_1.Visible = false;
            // 
            // SubReport_P2_1
            // 
            this.SubReport_P2_1.CloseBorder = false;
            this.SubReport_P2_1.Height = 0.25F;
            this.SubReport_P2_1.Left = 0F;
            this.SubReport_P2_1.Name = "SubReport_P2_1";
            this.SubReport_P2_1.Report = null;
            this.SubReport_P2_1.ReportName = "P2_1_IllustrativeFundValues";
            this.SubReport_P2_1.Top = 0F;
            this.SubReport_P2_1.Width = 8.438F;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.CanShrink = true;
            this.GroupFooter5.Height = 0F;
            this.GroupFooter5.Name = "GroupFooter5";
            this.GroupFooter5.Visible = false;
            // 
            // ghP4
            // 
            this.ghP4.ColumnGroupKeepTogether = true;
            this.ghP4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P4});
            this.ghP4.Height = 0.25F;
            this.ghP4.Name = "ghP4";
            this.ghP4.Visible = false;
            // 
            // SubReport_P4
            // 
            this.SubReport_P4.CloseBorder = false;
            this.SubReport_P4.Height = 0.25F;
            this.SubReport_P4.Left = 0F;
            this.SubReport_P4.Name = "SubReport_P4";
            this.SubReport_P4.Report = null;
            this.SubReport_P4.ReportName = "P4_IllustrativePolicyValues";
            this.SubReport_P4.Top = 0F;
            this.SubReport_P4.Width = 8.438F;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.CanShrink = true;
            this.GroupFooter6.Height = 0F;
            this.GroupFooter6.Name = "GroupFooter6";
            this.GroupFooter6.Visible = false;
            // 
            // ghP4_1
            // 
            this.ghP4_1.CanShrink = true;
            this.ghP4_1.ColumnGroupKeepTogether = true;
            this.ghP4_1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P4_1});
            this.ghP4_1.Height = 0.25F;
            this.ghP4_1.Name = "ghP4_1";
            this.ghP4_1.Visible = false;
            // 
            // SubReport_P4_1
            // 
            this.SubReport_P4_1.CloseBorder = false;
            this.SubReport_P4_1.Height = 0.25F;
            this.SubReport_P4_1.Left = 0F;
            this.SubReport_P4_1.Name = "SubReport_P4_1";
            this.SubReport_P4_1.Report = null;
            this.SubReport_P4_1.ReportName = "P4_1_IllustrativePolicyValues";
            this.SubReport_P4_1.Top = 0F;
            this.SubReport_P4_1.Width = 8.438F;
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.CanShrink = true;
            this.GroupFooter7.Height = 0F;
            this.GroupFooter7.Name = "GroupFooter7";
            this.GroupFooter7.Visible = false;
            // 
            // ghP4_2
            // 
            this.ghP4_2.CanShrink = true;
            this.ghP4_2.ColumnGroupKeepTogether = true;
            this.ghP4_2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P4_2});
            this.ghP4_2.Height = 0.25F;
            this.ghP4_2.Name = "ghP4_2";
            this.ghP4_2.Visible = false;
            // 
            // SubReport_P4_2
            // 
            this.SubReport_P4_2.CloseBorder = false;
            this.SubReport_P4_2.Height = 0.25F;
            this.SubReport_P4_2.Left = 0F;
            this.SubReport_P4_2.Name = "SubReport_P4_2";
            this.SubReport_P4_2.Report = null;
            this.SubReport_P4_2.ReportName = "P4_2_IllustrativeLifeCoverAndPolicyValues";
            this.SubReport_P4_2.Top = 0F;
            this.SubReport_P4_2.Width = 8.438F;
            // 
            // GroupFooter8
            // 
            this.GroupFooter8.CanShrink = true;
            this.GroupFooter8.Height = 0F;
            this.GroupFooter8.Name = "GroupFooter8";
            this.GroupFooter8.Visible = false;
            // 
            // ghP5
            // 
            this.ghP5.CanShrink = true;
            this.ghP5.ColumnGroupKeepTogether = true;
            this.ghP5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P5});
            this.ghP5.Height = 0.25F;
            this.ghP5.Name = "ghP5";
            this.ghP5.Visible = false;
            // 
            // SubReport_P5
            // 
            this.SubReport_P5.CloseBorder = false;
            this.SubReport_P5.Height = 0.25F;
            this.SubReport_P5.Left = 0F;
            this.SubReport_P5.Name = "SubReport_P5";
            this.SubReport_P5.Report = null;
            this.SubReport_P5.ReportName = "P5_IllustrativePolicyValues";
            this.SubReport_P5.Top = 0F;
            this.SubReport_P5.Width = 8.438F;
            // 
            // GroupFooter9
            // 
            this.GroupFooter9.CanShrink = true;
            this.GroupFooter9.Height = 0F;
            this.GroupFooter9.Name = "GroupFooter9";
            this.GroupFooter9.Visible = false;
            // 
            // ghP5_1
            // 
            this.ghP5_1.CanShrink = true;
            this.ghP5_1.ColumnGroupKeepTogether = true;
            this.ghP5_1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P5_1});
            this.ghP5_1.Height = 0.25F;
            this.ghP5_1.Name = "ghP5_1";
            this.ghP5_1.Visible = false;
            // 
            // SubReport_P5_1
            // 
            this.SubReport_P5_1.CloseBorder = false;
            this.SubReport_P5_1.Height = 0.25F;
            this.SubReport_P5_1.Left = 0F;
            this.SubReport_P5_1.Name = "SubReport_P5_1";
            this.SubReport_P5_1.Report = null;
            this.SubReport_P5_1.ReportName = "P5_1_IllustrativePolicyValues";
            this.SubReport_P5_1.Top = 0F;
            this.SubReport_P5_1.Width = 8.438F;
            // 
            // GroupFooter23
            // 
            this.GroupFooter23.Height = 0F;
            this.GroupFooter23.Name = "GroupFooter23";
            this.GroupFooter23.Visible = false;
            // 
            // ghP5_2
            // 
            this.ghP5_2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P5_2});
            this.ghP5_2.Height = 0.25F;
            this.ghP5_2.Name = "ghP5_2";
            this.ghP5_2.Visible = false;
            // 
            // SubReport_P5_2
            // 
            this.SubReport_P5_2.CloseBorder = false;
            this.SubReport_P5_2.Height = 0.25F;
            this.SubReport_P5_2.Left = 0F;
            this.SubReport_P5_2.Name = "SubReport_P5_2";
            this.SubReport_P5_2.Report = null;
            this.SubReport_P5_2.ReportName = "P5_1_IllustrativePolicyValues";
            this.SubReport_P5_2.Top = 0F;
            this.SubReport_P5_2.Width = 8.438F;
            // 
            // GroupFooter10
            // 
            this.GroupFooter10.CanShrink = true;
            this.GroupFooter10.Height = 0F;
            this.GroupFooter10.Name = "GroupFooter10";
            this.GroupFooter10.Visible = false;
            // 
            // ghP6
            // 
            this.ghP6.CanShrink = true;
            this.ghP6.ColumnGroupKeepTogether = true;
            this.ghP6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P6});
            this.ghP6.Height = 0.25F;
            this.ghP6.Name = "ghP6";
            this.ghP6.Visible = false;
            // 
            // SubReport_P6
            // 
            this.SubReport_P6.CloseBorder = false;
            this.SubReport_P6.Height = 0.25F;
            this.SubReport_P6.Left = 0F;
            this.SubReport_P6.Name = "SubReport_P6";
            this.SubReport_P6.Report = null;
            this.SubReport_P6.ReportName = "P6_IllustrativeLifeCoverValues";
            this.SubReport_P6.Top = 0F;
            this.SubReport_P6.Width = 8.438F;
            // 
            // GroupFooter11
            // 
            this.GroupFooter11.CanShrink = true;
            this.GroupFooter11.Height = 0F;
            this.GroupFooter11.Name = "GroupFooter11";
            this.GroupFooter11.Visible = false;
            // 
            // ghP7_1
            // 
            this.ghP7_1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P7_1});
            this.ghP7_1.Height = 0.25F;
            this.ghP7_1.Name = "ghP7_1";
            this.ghP7_1.Visible = false;
            // 
            // SubReport_P7_1
            // 
            this.SubReport_P7_1.CloseBorder = false;
            this.SubReport_P7_1.Height = 0.25F;
            this.SubReport_P7_1.Left = 0F;
            this.SubReport_P7_1.Name = "SubReport_P7_1";
            this.SubReport_P7_1.Report = null;
            this.SubReport_P7_1.ReportName = "P7_IllustrativeFuneralBenefitLifeCoverValues ";
            this.SubReport_P7_1.Top = 0F;
            this.SubReport_P7_1.Width = 8.438F;
            // 
            // GroupFooter12
            // 
            this.GroupFooter12.CanShrink = true;
            this.GroupFooter12.Height = 0F;
            this.GroupFooter12.Name = "GroupFooter12";
            this.GroupFooter12.Visible = false;
            // 
            // ghP7_2
            // 
            this.ghP7_2.CanShrink = true;
            this.ghP7_2.ColumnGroupKeepTogether = true;
            this.ghP7_2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P7_2});
            this.ghP7_2.Height = 0.25F;
            this.ghP7_2.Name = "ghP7_2";
            this.ghP7_2.Visible = false;
            // 
            // SubReport_P7_2
            // 
            this.SubReport_P7_2.CloseBorder = false;
            this.SubReport_P7_2.Height = 0.25F;
            this.SubReport_P7_2.Left = 0F;
            this.SubReport_P7_2.Name = "SubReport_P7_2";
            this.SubReport_P7_2.Report = null;
            this.SubReport_P7_2.ReportName = "P7_IllustrativeFuneralBenefitLifeCoverValues ";
            this.SubReport_P7_2.Top = 0F;
            this.SubReport_P7_2.Width = 8.438F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.CanShrink = true;
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.Name = "GroupFooter4";
            this.GroupFooter4.Visible = false;
            // 
            // ghP3
            // 
            this.ghP3.ColumnGroupKeepTogether = true;
            this.ghP3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P3});
            this.ghP3.Height = 0.25F;
            this.ghP3.KeepTogether = true;
            this.ghP3.Name = "ghP3";
            this.ghP3.Visible = false;
            // 
            // SubReport_P3
            // 
            this.SubReport_P3.CloseBorder = false;
            this.SubReport_P3.Height = 0.25F;
            this.SubReport_P3.Left = 0F;
            this.SubReport_P3.Name = "SubReport_P3";
            this.SubReport_P3.Report = null;
            this.SubReport_P3.ReportName = "P3_IllustratedCashWithdrawalBenefitValuesRC";
            this.SubReport_P3.Top = 0F;
            this.SubReport_P3.Width = 8.438F;
            // 
            // GroupFooter13
            // 
            this.GroupFooter13.CanShrink = true;
            this.GroupFooter13.Height = 0F;
            this.GroupFooter13.Name = "GroupFooter13";
            this.GroupFooter13.Visible = false;
            // 
            // ghP8
            // 
            this.ghP8.CanShrink = true;
            this.ghP8.ColumnGroupKeepTogether = true;
            this.ghP8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P8});
            this.ghP8.Height = 0.25F;
            this.ghP8.Name = "ghP8";
            this.ghP8.Visible = false;
            // 
            // SubReport_P8
            // 
            this.SubReport_P8.CloseBorder = false;
            this.SubReport_P8.Height = 0.25F;
            this.SubReport_P8.Left = 0F;
            this.SubReport_P8.Name = "SubReport_P8";
            this.SubReport_P8.Report = null;
            this.SubReport_P8.ReportName = "P8_BonusHistory";
            this.SubReport_P8.Top = 0F;
            this.SubReport_P8.Width = 8.438F;
            // 
            // GroupFooter14
            // 
            this.GroupFooter14.CanShrink = true;
            this.GroupFooter14.Height = 0F;
            this.GroupFooter14.Name = "GroupFooter14";
            this.GroupFooter14.Visible = false;
            // 
            // ghP9
            // 
            this.ghP9.CanShrink = true;
            this.ghP9.ColumnGroupKeepTogether = true;
            this.ghP9.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P9});
            this.ghP9.Height = 0.25F;
            this.ghP9.Name = "ghP9";
            this.ghP9.Visible = false;
            // 
            // SubReport_P9
            // 
            this.SubReport_P9.CloseBorder = false;
            this.SubReport_P9.Height = 0.25F;
            this.SubReport_P9.Left = 0F;
            this.SubReport_P9.Name = "SubReport_P9";
            this.SubReport_P9.Report = null;
            this.SubReport_P9.ReportName = "P9_IncomeSchedule";
            this.SubReport_P9.Top = 0F;
            this.SubReport_P9.Width = 8.438F;
            // 
            // GroupFooter15
            // 
            this.GroupFooter15.CanShrink = true;
            this.GroupFooter15.Height = 0F;
            this.GroupFooter15.Name = "GroupFooter15";
            this.GroupFooter15.Visible = false;
            // 
            // ghP10_1
            // 
            this.ghP10_1.CanShrink = true;
            this.ghP10_1.ColumnGroupKeepTogether = true;
            this.ghP10_1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P10_1});
            this.ghP10_1.Height = 0.25F;
            this.ghP10_1.Name = "ghP10_1";
            this.ghP10_1.Visible = false;
            // 
            // SubReport_P10_1
            // 
            this.SubReport_P10_1.CloseBorder = false;
            this.SubReport_P10_1.Height = 0.25F;
            this.SubReport_P10_1.Left = 0F;
            this.SubReport_P10_1.Name = "SubReport_P10_1";
            this.SubReport_P10_1.Report = null;
            this.SubReport_P10_1.ReportName = "P10_IncomeAndFundAccountSchedule";
            this.SubReport_P10_1.Top = 0F;
            this.SubReport_P10_1.Width = 8.438F;
            // 
            // GroupFooter16
            // 
            this.GroupFooter16.CanShrink = true;
            this.GroupFooter16.Height = 0F;
            this.GroupFooter16.Name = "GroupFooter16";
            this.GroupFooter16.Visible = false;
            // 
            // ghP10_2
            // 
            this.ghP10_2.CanShrink = true;
            this.ghP10_2.ColumnGroupKeepTogether = true;
            this.ghP10_2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P10_2});
            this.ghP10_2.Height = 0.25F;
            this.ghP10_2.Name = "ghP10_2";
            this.ghP10_2.Visible = false;
            // 
            // SubReport_P10_2
            // 
            this.SubReport_P10_2.CloseBorder = false;
            this.SubReport_P10_2.Height = 0.25F;
            this.SubReport_P10_2.Left = 0F;
            this.SubReport_P10_2.Name = "SubReport_P10_2";
            this.SubReport_P10_2.Report = null;
            this.SubReport_P10_2.ReportName = "P11_BonusHistory";
            this.SubReport_P10_2.Top = 0F;
            this.SubReport_P10_2.Width = 8.438F;
            // 
            // GroupFooter17
            // 
            this.GroupFooter17.CanShrink = true;
            this.GroupFooter17.Height = 0F;
            this.GroupFooter17.Name = "GroupFooter17";
            this.GroupFooter17.Visible = false;
            // 
            // ghP11
            // 
            this.ghP11.CanShrink = true;
            this.ghP11.ColumnGroupKeepTogether = true;
            this.ghP11.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P11});
            this.ghP11.Height = 0.25F;
            this.ghP11.Name = "ghP11";
            this.ghP11.Visible = false;
            // 
            // SubReport_P11
            // 
            this.SubReport_P11.CloseBorder = false;
            this.SubReport_P11.Height = 0.25F;
            this.SubReport_P11.Left = 0F;
            this.SubReport_P11.Name = "SubReport_P11";
            this.SubReport_P11.Report = null;
            this.SubReport_P11.ReportName = "P12_GrossAnnuityPayments";
            this.SubReport_P11.Top = 0F;
            this.SubReport_P11.Width = 8.438F;
            // 
            // GroupFooter18
            // 
            this.GroupFooter18.CanShrink = true;
            this.GroupFooter18.Height = 0F;
            this.GroupFooter18.Name = "GroupFooter18";
            this.GroupFooter18.Visible = false;
            // 
            // ghP12
            // 
            this.ghP12.CanShrink = true;
            this.ghP12.ColumnGroupKeepTogether = true;
            this.ghP12.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P12});
            this.ghP12.Height = 0.25F;
            this.ghP12.Name = "ghP12";
            this.ghP12.Visible = false;
            // 
            // SubReport_P12
            // 
            this.SubReport_P12.CloseBorder = false;
            this.SubReport_P12.Height = 0.25F;
            this.SubReport_P12.Left = 0F;
            this.SubReport_P12.Name = "SubReport_P12";
            this.SubReport_P12.Report = null;
            this.SubReport_P12.ReportName = "P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated ";
            this.SubReport_P12.Top = 0F;
            this.SubReport_P12.Width = 8.438F;
            // 
            // GroupFooter19
            // 
            this.GroupFooter19.CanShrink = true;
            this.GroupFooter19.Height = 0F;
            this.GroupFooter19.Name = "GroupFooter19";
            this.GroupFooter19.Visible = false;
            // 
            // ghP13
            // 
            this.ghP13.CanShrink = true;
            this.ghP13.ColumnGroupKeepTogether = true;
            this.ghP13.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P13});
            this.ghP13.Height = 0.25F;
            this.ghP13.Name = "ghP13";
            this.ghP13.Visible = false;
            // 
            // SubReport_P13
            // 
            this.SubReport_P13.CloseBorder = false;
            this.SubReport_P13.Height = 0.25F;
            this.SubReport_P13.Left = 0F;
            this.SubReport_P13.Name = "SubReport_P13";
            this.SubReport_P13.Report = null;
            this.SubReport_P13.ReportName = "P14_IllustrativeCashValues";
            this.SubReport_P13.Top = 0F;
            this.SubReport_P13.Width = 8.438F;
            // 
            // GroupFooter20
            // 
            this.GroupFooter20.CanShrink = true;
            this.GroupFooter20.Height = 0F;
            this.GroupFooter20.Name = "GroupFooter20";
            this.GroupFooter20.Visible = false;
            // 
            // ghP14
            // 
            this.ghP14.CanShrink = true;
            this.ghP14.ColumnGroupKeepTogether = true;
            this.ghP14.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P14});
            this.ghP14.Height = 0.25F;
            this.ghP14.Name = "ghP14";
            this.ghP14.Visible = false;
            // 
            // SubReport_P14
            // 
            this.SubReport_P14.CloseBorder = false;
            this.SubReport_P14.Height = 0.25F;
            this.SubReport_P14.Left = 0F;
            this.SubReport_P14.Name = "SubReport_P14";
            this.SubReport_P14.Report = null;
            this.SubReport_P14.ReportName = "P14_IllustrativeCashValues";
            this.SubReport_P14.Top = 0F;
            this.SubReport_P14.Width = 8.438F;
            // 
            // GroupFooter21
            // 
            this.GroupFooter21.Height = 0F;
            this.GroupFooter21.Name = "GroupFooter21";
            // 
            // ghP15
            // 
            this.ghP15.CanShrink = true;
            this.ghP15.ColumnGroupKeepTogether = true;
            this.ghP15.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P15});
            this.ghP15.Height = 0.25F;
            this.ghP15.Name = "ghP15";
            this.ghP15.Visible = false;
            // 
            // SubReport_P15
            // 
            this.SubReport_P15.CloseBorder = false;
            this.SubReport_P15.Height = 0.25F;
            this.SubReport_P15.Left = 0F;
            this.SubReport_P15.Name = "SubReport_P15";
            this.SubReport_P15.Report = null;
            this.SubReport_P15.ReportName = "P15_EarlyTerminationCharges";
            this.SubReport_P15.Top = 0F;
            this.SubReport_P15.Width = 8.438F;
            // 
            // GroupFooter30
            // 
            this.GroupFooter30.Height = 0F;
            this.GroupFooter30.Name = "GroupFooter30";
            // 
            // ghP16
            // 
            this.ghP16.CanShrink = true;
            this.ghP16.ColumnGroupKeepTogether = true;
            this.ghP16.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P16});
            this.ghP16.Height = 0.25F;
            this.ghP16.Name = "ghP16";
            this.ghP16.Visible = false;
            // 
            // SubReport_P16
            // 
            this.SubReport_P16.CloseBorder = false;
            this.SubReport_P16.Height = 0.25F;
            this.SubReport_P16.Left = 0F;
            this.SubReport_P16.Name = "SubReport_P16";
            this.SubReport_P16.Report = null;
            this.SubReport_P16.ReportName = "P16_EffectOfCompoundInterest";
            this.SubReport_P16.Top = 0F;
            this.SubReport_P16.Width = 8.438F;
            // 
            // GroupFooter31
            // 
            this.GroupFooter31.Height = 0F;
            this.GroupFooter31.Name = "GroupFooter31";
            // 
            // ghPG1Monthly
            // 
            this.ghPG1Monthly.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PGMonthly});
            this.ghPG1Monthly.Height = 0.25F;
            this.ghPG1Monthly.Name = "ghPG1Monthly";
            this.ghPG1Monthly.Visible = false;
            // 
            // SubReport_PGMonthly
            // 
            this.SubReport_PGMonthly.CloseBorder = false;
            this.SubReport_PGMonthly.Height = 0.25F;
            this.SubReport_PGMonthly.Left = 0F;
            this.SubReport_PGMonthly.Name = "SubReport_PGMonthly";
            this.SubReport_PGMonthly.Report = null;
            this.SubReport_PGMonthly.ReportName = "PG1_PremiumPayable";
            this.SubReport_PGMonthly.Top = 0F;
            this.SubReport_PGMonthly.Width = 8.4375F;
            // 
            // GroupFooter22
            // 
            this.GroupFooter22.Height = 0F;
            this.GroupFooter22.Name = "GroupFooter22";
            // 
            // ghPG1Quarterly
            // 
            this.ghPG1Quarterly.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PGQuarterly});
            this.ghPG1Quarterly.Height = 0.25F;
            this.ghPG1Quarterly.Name = "ghPG1Quarterly";
            this.ghPG1Quarterly.Visible = false;
            // 
            // SubReport_PGQuarterly
            // 
            this.SubReport_PGQuarterly.CloseBorder = false;
            this.SubReport_PGQuarterly.Height = 0.25F;
            this.SubReport_PGQuarterly.Left = 0F;
            this.SubReport_PGQuarterly.Name = "SubReport_PGQuarterly";
            this.SubReport_PGQuarterly.Report = null;
            this.SubReport_PGQuarterly.ReportName = "PG1_PremiumPayable";
            this.SubReport_PGQuarterly.Top = 0F;
            this.SubReport_PGQuarterly.Width = 8.4375F;
            // 
            // GroupFooter25
            // 
            this.GroupFooter25.Height = 0F;
            this.GroupFooter25.Name = "GroupFooter25";
            // 
            // ghPG1HalfYearly
            // 
            this.ghPG1HalfYearly.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PGHalfYearly});
            this.ghPG1HalfYearly.Height = 0.25F;
            this.ghPG1HalfYearly.Name = "ghPG1HalfYearly";
            this.ghPG1HalfYearly.Visible = false;
            // 
            // SubReport_PGHalfYearly
            // 
            this.SubReport_PGHalfYearly.CloseBorder = false;
            this.SubReport_PGHalfYearly.Height = 0.25F;
            this.SubReport_PGHalfYearly.Left = 0F;
            this.SubReport_PGHalfYearly.Name = "SubReport_PGHalfYearly";
            this.SubReport_PGHalfYearly.Report = null;
            this.SubReport_PGHalfYearly.ReportName = "PG1_PremiumPayable";
            this.SubReport_PGHalfYearly.Top = 0F;
            this.SubReport_PGHalfYearly.Width = 8.4375F;
            // 
            // GroupFooter26
            // 
            this.GroupFooter26.Height = 0F;
            this.GroupFooter26.Name = "GroupFooter26";
            // 
            // ghPG1Annualy
            // 
            this.ghPG1Annualy.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PGAnnualy});
            this.ghPG1Annualy.Height = 0.25F;
            this.ghPG1Annualy.Name = "ghPG1Annualy";
            this.ghPG1Annualy.Visible = false;
            // 
            // SubReport_PGAnnualy
            // 
            this.SubReport_PGAnnualy.CloseBorder = false;
            this.SubReport_PGAnnualy.Height = 0.25F;
            this.SubReport_PGAnnualy.Left = 0F;
            this.SubReport_PGAnnualy.Name = "SubReport_PGAnnualy";
            this.SubReport_PGAnnualy.Report = null;
            this.SubReport_PGAnnualy.ReportName = "PG1_PremiumPayable";
            this.SubReport_PGAnnualy.Top = 0F;
            this.SubReport_PGAnnualy.Width = 8.4375F;
            // 
            // GroupFooter27
            // 
            this.GroupFooter27.Height = 0F;
            this.GroupFooter27.Name = "GroupFooter27";
            // 
            // ghPG2
            // 
            this.ghPG2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PG2});
            this.ghPG2.Height = 0.25F;
            this.ghPG2.Name = "ghPG2";
            this.ghPG2.Visible = false;
            // 
            // SubReport_PG2
            // 
            this.SubReport_PG2.CloseBorder = false;
            this.SubReport_PG2.Height = 0.25F;
            this.SubReport_PG2.Left = 0F;
            this.SubReport_PG2.Name = "SubReport_PG2";
            this.SubReport_PG2.Report = null;
            this.SubReport_PG2.ReportName = "PG2_Cover";
            this.SubReport_PG2.Top = 0F;
            this.SubReport_PG2.Width = 8.4375F;
            // 
            // GroupFooter24
            // 
            this.GroupFooter24.Height = 0F;
            this.GroupFooter24.Name = "GroupFooter24";
            // 
            // ghPG2GR1
            // 
            this.ghPG2GR1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PG2GR1});
            this.ghPG2GR1.Height = 0.25F;
            this.ghPG2GR1.Name = "ghPG2GR1";
            this.ghPG2GR1.Visible = false;
            // 
            // SubReport_PG2GR1
            // 
            this.SubReport_PG2GR1.CloseBorder = false;
            this.SubReport_PG2GR1.Height = 0.25F;
            this.SubReport_PG2GR1.Left = 0F;
            this.SubReport_PG2GR1.Name = "SubReport_PG2GR1";
            this.SubReport_PG2GR1.Report = null;
            this.SubReport_PG2GR1.ReportName = "PG2_Cover";
            this.SubReport_PG2GR1.Top = 0F;
            this.SubReport_PG2GR1.Width = 8.4375F;
            // 
            // GroupFooter28
            // 
            this.GroupFooter28.Height = 0F;
            this.GroupFooter28.Name = "GroupFooter28";
            // 
            // ghPG3
            // 
            this.ghPG3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PG3});
            this.ghPG3.Height = 0.25F;
            this.ghPG3.Name = "ghPG3";
            this.ghPG3.Visible = false;
            // 
            // SubReport_PG3
            // 
            this.SubReport_PG3.CloseBorder = false;
            this.SubReport_PG3.Height = 0.25F;
            this.SubReport_PG3.Left = 0F;
            this.SubReport_PG3.Name = "SubReport_PG3";
            this.SubReport_PG3.Report = null;
            this.SubReport_PG3.ReportName = "PG2_Cover";
            this.SubReport_PG3.Top = 0F;
            this.SubReport_PG3.Width = 8.4375F;
            // 
            // GroupFooter29
            // 
            this.GroupFooter29.Height = 0F;
            this.GroupFooter29.Name = "GroupFooter29";
            // 
            // ghPG4
            // 
            this.ghPG4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_PG4});
            this.ghPG4.Height = 0.25F;
            this.ghPG4.Name = "ghPG4";
            this.ghPG4.Visible = false;
            // 
            // SubReport_PG4
            // 
            this.SubReport_PG4.CloseBorder = false;
            this.SubReport_PG4.Height = 0.25F;
            this.SubReport_PG4.Left = 0F;
            this.SubReport_PG4.Name = "SubReport_PG4";
            this.SubReport_PG4.Report = null;
            this.SubReport_PG4.ReportName = "PG4_CriticalIllness";
            this.SubReport_PG4.Top = 0F;
            this.SubReport_PG4.Width = 8.4375F;
            // 
            // gfP17
            // 
            this.gfP17.CanShrink = true;
            this.gfP17.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_P17});
            this.gfP17.Height = 0.25F;
            this.gfP17.Name = "gfP17";
            this.gfP17.Visible = false;
            // 
            // SubReport_P17
            // 
            this.SubReport_P17.CloseBorder = false;
            this.SubReport_P17.Height = 0.25F;
            this.SubReport_P17.Left = 0F;
            this.SubReport_P17.Name = "SubReport_P17";
            this.SubReport_P17.Report = null;
            this.SubReport_P17.ReportName = "P17_CPOValues";
            this.SubReport_P17.Top = 0F;
            this.SubReport_P17.Width = 8.438F;
            // 
            // Section_P
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.ghP1);
            this.Sections.Add(this.ghP2);
            this.Sections.Add(this.ghP2_1);
            this.Sections.Add(this.ghP4);
            this.Sections.Add(this.ghP4_1);
            this.Sections.Add(this.ghP4_2);
            this.Sections.Add(this.ghP5);
            this.Sections.Add(this.ghP5_1);
            this.Sections.Add(this.ghP5_2);
            this.Sections.Add(this.ghP6);
            this.Sections.Add(this.ghP7_1);
            this.Sections.Add(this.ghP7_2);
            this.Sections.Add(this.ghP3);
            this.Sections.Add(this.ghP8);
            this.Sections.Add(this.ghP9);
            this.Sections.Add(this.ghP10_1);
            this.Sections.Add(this.ghP10_2);
            this.Sections.Add(this.ghP11);
            this.Sections.Add(this.ghP12);
            this.Sections.Add(this.ghP13);
            this.Sections.Add(this.ghP14);
            this.Sections.Add(this.ghP15);
            this.Sections.Add(this.ghP16);
            this.Sections.Add(this.ghPG1Monthly);
            this.Sections.Add(this.ghPG1Quarterly);
            this.Sections.Add(this.ghPG1HalfYearly);
            this.Sections.Add(this.ghPG1Annualy);
            this.Sections.Add(this.ghPG2);
            this.Sections.Add(this.ghPG2GR1);
            this.Sections.Add(this.ghPG3);
            this.Sections.Add(this.ghPG4);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfP17);
            this.Sections.Add(this.GroupFooter29);
            this.Sections.Add(this.GroupFooter28);
            this.Sections.Add(this.GroupFooter24);
            this.Sections.Add(this.GroupFooter27);
            this.Sections.Add(this.GroupFooter26);
            this.Sections.Add(this.GroupFooter25);
            this.Sections.Add(this.GroupFooter22);
            this.Sections.Add(this.GroupFooter31);
            this.Sections.Add(this.GroupFooter30);
            this.Sections.Add(this.GroupFooter21);
            this.Sections.Add(this.GroupFooter20);
            this.Sections.Add(this.GroupFooter19);
            this.Sections.Add(this.GroupFooter18);
            this.Sections.Add(this.GroupFooter17);
            this.Sections.Add(this.GroupFooter16);
            this.Sections.Add(this.GroupFooter15);
            this.Sections.Add(this.GroupFooter14);
            this.Sections.Add(this.GroupFooter13);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter12);
            this.Sections.Add(this.GroupFooter11);
            this.Sections.Add(this.GroupFooter10);
            this.Sections.Add(this.GroupFooter23);
            this.Sections.Add(this.GroupFooter9);
            this.Sections.Add(this.GroupFooter8);
            this.Sections.Add(this.GroupFooter7);
            this.Sections.Add(this.GroupFooter6);
            this.Sections.Add(this.GroupFooter5);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Section_P_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
