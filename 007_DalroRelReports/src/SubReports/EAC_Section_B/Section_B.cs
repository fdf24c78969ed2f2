/*
 * Builds a sub-report of eight stacked group-header bands, each holding one sub-report slot, and
 * shows only the first band, filled with an insured-life sub-report chosen by the quote's package
 * class. The portfolio constructor also runs PopulateData, which makes the same choice and
 * collects the portfolio's insured lives into a list with one entry per client. ReportStart, wired
 * in InitializeComponent, assigns a fresh sub-report when the report runs, replacing the one
 * PopulateData set.
 */
#region Usings directives

using System;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

#endregion

namespace DalroRel.Reports.SubReports.EAC_Section_B
{
	public class Section_B : AbstractReport
	{	

		#region Data Members

		/// <summary>
		/// Lives whose relation code starts with "V", one per client key; only the portfolio
		/// constructor creates it.
		/// </summary>
		private InsuredLifeCollection	lives;

		#endregion

		#region Controls type DataDynamics.ActiveReports.GroupHeader

		private DataDynamics.ActiveReports.GroupHeader ghB1;
		private DataDynamics.ActiveReports.SubReport SubReport_B1;
		private DataDynamics.ActiveReports.GroupHeader ghB2;
		private DataDynamics.ActiveReports.SubReport SubReport_B2;
		private DataDynamics.ActiveReports.GroupHeader ghB3;
		private DataDynamics.ActiveReports.SubReport SubReport_B3;
		private DataDynamics.ActiveReports.GroupHeader ghB4;
		private DataDynamics.ActiveReports.SubReport SubReport_B4;
		private DataDynamics.ActiveReports.GroupHeader ghB5;
		private DataDynamics.ActiveReports.SubReport SubReport_B5;
		private DataDynamics.ActiveReports.GroupHeader ghB6;
		private DataDynamics.ActiveReports.SubReport SubReport_B6;
		private DataDynamics.ActiveReports.GroupHeader ghB7;
		private DataDynamics.ActiveReports.SubReport SubReport_B7;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.SubReport subReport_B8;
		private DataDynamics.ActiveReports.GroupFooter groupFooter8;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		#endregion
		public Section_B(Quote quote)
		{
			this.CurrentQuote = quote;
			this.InitializeComponent();
		}

		public Section_B(Portfolio portfolio)
		{
			// portfolio[0] becomes the current quote, so the portfolio needs at least one quote.
			this.CurrentQuote = portfolio[0];
			this.CurrentPortfolio = portfolio;
			this.lives = new InsuredLifeCollection();
			// Must precede PopulateData, which writes to controls created here.
			this.InitializeComponent();
			this.PopulateData();
		}
        /// <summary>
        /// Code "P" selects the investment-provider sub-report and any other code selects the
        /// dynamic-life one; both branches un-hide ghB1 and SubReport_B1.
        /// </summary>
        private void Section_B_ReportStart(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.PackageClass.Code == "P")
            {
                this.ghB1.Visible = true;
                SubReport_B1.Visible = true;
                this.SubReport_B1.Report = new EAC_Section_B.B1_1_InsuredLifeInvProvider(CurrentQuote);

            }
            else
            {
                this.ghB1.Visible = true;
                SubReport_B1.Visible = true;
                this.SubReport_B1.Report = new EAC_Section_B.B1_4_InsuredLifeDynamicLife(CurrentQuote);
            }


        }

		private bool PrintInsuredLives()
		{
			bool isPrintLives = true;
			// && binds before ||, so this is false for a lone type "I" first life, or for any
			// quote with proposal type "F".
			if ( (this.CurrentQuote.InsuredLives.FirstLife.Client.TypeCode.Code == "I") && (this.CurrentQuote.InsuredLives.SecondLife == null) || (this.CurrentQuote.ProposalTypeCode.Code == "F") )
			{
				isPrintLives = false;
			}
			return isPrintLives;
		}
		#region ActiveReport Designer generated code
        /// <summary>
        /// Every band and slot starts hidden with a null Report; footers are added in reverse
        /// header order around a zero-height hidden Detail.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_B));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghB1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B1 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB3 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B3 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB4 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B4 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB5 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B5 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB6 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B6 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghB7 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_B7 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.subReport_B8 = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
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
            // ghB1
            // 
            this.ghB1.CanShrink = true;
            this.ghB1.ColumnGroupKeepTogether = true;
            this.ghB1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B1))});
            this.ghB1.Height = 0.05F;
            this.ghB1.Name = "ghB1";
            this.ghB1.Visible = false;
            // 
            // SubReport_B1
            // 
            this.SubReport_B1.CloseBorder = false;
            this.SubReport_B1.Height = 0.25F;
            this.SubReport_B1.Left = 0F;
            this.SubReport_B1.Name = "SubReport_B1";
            this.SubReport_B1.Report = null;
            this.SubReport_B1.ReportName = "AA1_PolicyDescription";
            this.SubReport_B1.Top = 0F;
            this.SubReport_B1.Visible = false;
            this.SubReport_B1.Width = 8.4375F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // ghB2
            // 
            this.ghB2.CanShrink = true;
            this.ghB2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B2))});
            this.ghB2.Height = 0.05F;
            this.ghB2.Name = "ghB2";
            this.ghB2.Visible = false;
            // 
            // SubReport_B2
            // 
            this.SubReport_B2.CloseBorder = false;
            this.SubReport_B2.Height = 0.25F;
            this.SubReport_B2.Left = 0F;
            this.SubReport_B2.Name = "SubReport_B2";
            this.SubReport_B2.Report = null;
            this.SubReport_B2.ReportName = "A1_Benefits";
            this.SubReport_B2.Top = 0F;
            this.SubReport_B2.Visible = false;
            this.SubReport_B2.Width = 8.4375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // ghB3
            // 
            this.ghB3.CanShrink = true;
            this.ghB3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B3))});
            this.ghB3.Height = 0.05F;
            this.ghB3.Name = "ghB3";
            this.ghB3.Visible = false;
            // 
            // SubReport_B3
            // 
            this.SubReport_B3.CloseBorder = false;
            this.SubReport_B3.Height = 0.25F;
            this.SubReport_B3.Left = 0F;
            this.SubReport_B3.Name = "SubReport_B3";
            this.SubReport_B3.Report = null;
            this.SubReport_B3.ReportName = "B1_4_InsuredLifeDynamicLife";
            this.SubReport_B3.Top = 0F;
            this.SubReport_B3.Visible = false;
            this.SubReport_B3.Width = 8.4375F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Visible = false;
            // 
            // ghB4
            // 
            this.ghB4.CanShrink = true;
            this.ghB4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B4))});
            this.ghB4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghB4.Height = 0.05F;
            this.ghB4.Name = "ghB4";
            this.ghB4.Visible = false;
            // 
            // SubReport_B4
            // 
            this.SubReport_B4.CloseBorder = false;
            this.SubReport_B4.Height = 0.25F;
            this.SubReport_B4.Left = 0F;
            this.SubReport_B4.Name = "SubReport_B4";
            this.SubReport_B4.Report = null;
            this.SubReport_B4.ReportName = "B1_4_InsuredLifeDynamicLife";
            this.SubReport_B4.Top = 0F;
            this.SubReport_B4.Visible = false;
            this.SubReport_B4.Width = 8.4375F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.CanShrink = true;
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.Name = "GroupFooter4";
            this.GroupFooter4.Visible = false;
            // 
            // ghB5
            // 
            this.ghB5.CanShrink = true;
            this.ghB5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B5))});
            this.ghB5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghB5.Height = 0.05F;
            this.ghB5.Name = "ghB5";
            this.ghB5.Visible = false;
            // 
            // SubReport_B5
            // 
            this.SubReport_B5.CloseBorder = false;
            this.SubReport_B5.Height = 0.25F;
            this.SubReport_B5.Left = 0F;
            this.SubReport_B5.Name = "SubReport_B5";
            this.SubReport_B5.Report = null;
            this.SubReport_B5.ReportName = "B1_4_InsuredLifeDynamicLife";
            this.SubReport_B5.Top = 0F;
            this.SubReport_B5.Visible = false;
            this.SubReport_B5.Width = 8.4375F;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.CanShrink = true;
            this.GroupFooter5.Height = 0F;
            this.GroupFooter5.Name = "GroupFooter5";
            this.GroupFooter5.Visible = false;
            // 
            // ghB6
            // 
            this.ghB6.CanShrink = true;
            this.ghB6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B6))});
            this.ghB6.Height = 0.05F;
            this.ghB6.Name = "ghB6";
            this.ghB6.Visible = false;
            // 
            // SubReport_B6
            // 
            this.SubReport_B6.CloseBorder = false;
            this.SubReport_B6.Height = 0.25F;
            this.SubReport_B6.Left = 0F;
            this.SubReport_B6.Name = "SubReport_B6";
            this.SubReport_B6.Report = null;
            this.SubReport_B6.ReportName = "B1_4_InsuredLifeDynamicLife";
            this.SubReport_B6.Top = 0F;
            this.SubReport_B6.Visible = false;
            this.SubReport_B6.Width = 8.4375F;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.CanShrink = true;
            this.GroupFooter6.Height = 0F;
            this.GroupFooter6.Name = "GroupFooter6";
            this.GroupFooter6.Visible = false;
            // 
            // ghB7
            // 
            this.ghB7.CanShrink = true;
            this.ghB7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.SubReport_B7))});
            this.ghB7.Height = 0.05F;
            this.ghB7.Name = "ghB7";
            this.ghB7.Visible = false;
            // 
            // SubReport_B7
            // 
            this.SubReport_B7.CloseBorder = false;
            this.SubReport_B7.Height = 0.25F;
            this.SubReport_B7.Left = 0F;
            this.SubReport_B7.Name = "SubReport_B7";
            this.SubReport_B7.Report = null;
            this.SubReport_B7.ReportName = "B1_4_InsuredLifeDynamicLife";
            this.SubReport_B7.Top = 0F;
            this.SubReport_B7.Visible = false;
            this.SubReport_B7.Width = 8.4375F;
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.CanShrink = true;
            this.GroupFooter7.Height = 0F;
            this.GroupFooter7.Name = "GroupFooter7";
            this.GroupFooter7.Visible = false;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            ((DataDynamics.ActiveReports.ARControl)(this.subReport_B8))});
            this.groupHeader1.Height = 0.05F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Visible = false;
            // 
            // subReport_B8
            // 
            this.subReport_B8.CloseBorder = false;
            this.subReport_B8.Height = 0.25F;
            this.subReport_B8.Left = 0F;
            this.subReport_B8.Name = "subReport_B8";
            this.subReport_B8.Report = null;
            this.subReport_B8.ReportName = "B1_1_InsuredLifeTermAssurance";
            this.subReport_B8.Top = 0F;
            this.subReport_B8.Visible = false;
            this.subReport_B8.Width = 8.4375F;
            // 
            // groupFooter8
            // 
            this.groupFooter8.CanShrink = true;
            this.groupFooter8.Height = 0F;
            this.groupFooter8.Name = "groupFooter8";
            this.groupFooter8.Visible = false;
            // 
            // Section_B
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghB1);
            this.Sections.Add(this.ghB2);
            this.Sections.Add(this.ghB3);
            this.Sections.Add(this.ghB4);
            this.Sections.Add(this.ghB5);
            this.Sections.Add(this.ghB6);
            this.Sections.Add(this.ghB7);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter8);
            this.Sections.Add(this.GroupFooter7);
            this.Sections.Add(this.GroupFooter6);
            this.Sections.Add(this.GroupFooter5);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
                        "bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Section_B_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

        /// <summary>
        /// Reads CurrentPortfolio and lives, which only the portfolio constructor sets; unlike
        /// ReportStart it leaves SubReport_B1 hidden.
        /// </summary>
        public override void PopulateData()
        {
            if (CurrentQuote.PackageClass.Code == "P")
            {
                this.ghB1.Visible = true;
                this.SubReport_B1.Report = new EAC_Section_B.B1_1_InsuredLifeInvProvider(CurrentQuote);

            }
            else
            {
                this.ghB1.Visible = true;
                this.SubReport_B1.Report = new EAC_Section_B.B1_4_InsuredLifeDynamicLife(CurrentQuote);
            }
            foreach (DalroRel.Reports.Model.Quote quote in this.CurrentPortfolio)
            {
                foreach (DalroRel.Reports.Model.InsuredLife life2 in quote.InsuredLives)
                {
                    bool life2Printed = false;
                    // A linear scan on Client.AbsoluteKey drops repeats: if two quotes each carry
                    // a "V" life for client key 42, only the first is added.
                    if (life2.ProductRelationCode.Code.StartsWith("V"))
                    {
                        life2Printed = true;
                        for (int i = 0; i < this.lives.Count; i++)
                        {
                            if (life2.Client.AbsoluteKey == this.lives[i].Client.AbsoluteKey)
                            {
                                life2Printed = false;
                                break;
                            }
                        }
                    }
                    if (life2Printed)
                    {
                        lives.Add(life2);
                    }
                }
            }
        }
    }
}
