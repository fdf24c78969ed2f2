/*
 * Builds the retirement-benefits section of a quote report. The constructor stores the quote,
 * creates the designer layout, then fills the labels and attaches up to two subreports chosen by
 * package group and proposal type. When the header is formatted, the second subreport is placed
 * under the first.
 */
namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A6_IllustrativeRetirementValues.
	/// </summary>
	public class A6_IllustrativeRetirementValues : AbstractReport
	{
		public A6_IllustrativeRetirementValues(Model.Quote quote)
		{
            this.CurrentQuote = quote;
			InitializeComponent();
            // PopulateData must run after InitializeComponent, because it writes to the controls
            // that method creates.
            this.PopulateData();
		}

		private void A6_IllustrativeRetirementValues_ReportStart(object sender, System.EventArgs eArgs)
		{
		}

		private void ghRetirementBenefit_Format(object sender, System.EventArgs eArgs)
		{
			// Places the second subreport directly under the first; for example, Top 0.375 plus
			// Height 0.2048611 gives 0.5798611.
			sarRetireBnf2.Top = sarRetireBnf1.Top + sarRetireBnf1.Height;
		}

		public override void PopulateData()
		{
            // For example, age next birthday 40 and last policy year 25 give 40 - 1 + 25 = 64,
            // which is below 69, so both notes stay visible.
            int lastPolicyAge = this.CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.LastPolicyYear;

            lblRetirement.Text = ReportsRes.A6_Header;
            lblRetNote2.Text = ReportsRes.A6_Note;
            lblNB.Text = ReportsRes.A6_NB;
            

            if (lastPolicyAge >= 69)
            {
                this.lblRetNote2.Visible = false;
                this.lblNB.Visible = false;
            }
            else
            {
                this.lblRetNote2.Visible = true;
                this.lblNB.Visible = true;
            }



            // Subreport 1 is attached for G7R, or for GURA unless the proposal type code is F;
            // subreport 2 is attached for either group.
            if ((this.CurrentQuote.PackageGroupCode == "GURA" && this.CurrentQuote.ProposalTypeCode.Code != "F") || CurrentQuote.PackageGroupCode == "G7R") 
			{
                sarRetireBnf1.Report = new A6_Sub_RetireBenefit1(this.CurrentQuote);
			}

			if(this.CurrentQuote.PackageGroupCode == "GURA" || CurrentQuote.PackageGroupCode == "G7R") 
			{
				sarRetireBnf2.Report = new A6_Sub_RetireBenefit2(this.CurrentQuote);
			}
		}

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.GroupHeader ghRetirementBenefit;
		private DataDynamics.ActiveReports.Label lblRetirement;
		private DataDynamics.ActiveReports.Line Line32;
		private DataDynamics.ActiveReports.SubReport sarRetireBnf1;
		private DataDynamics.ActiveReports.SubReport sarRetireBnf2;
		private DataDynamics.ActiveReports.Label lblRetNote2;
        private DataDynamics.ActiveReports.Label lblNB;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A6_IllustrativeRetirementValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghRetirementBenefit = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblRetirement = new DataDynamics.ActiveReports.Label();
            this.Line32 = new DataDynamics.ActiveReports.Line();
            this.sarRetireBnf1 = new DataDynamics.ActiveReports.SubReport();
            this.sarRetireBnf2 = new DataDynamics.ActiveReports.SubReport();
            this.lblRetNote2 = new DataDynamics.ActiveReports.Label();
            this.lblNB = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetirement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";

            // 
            // ghRetirementBenefit
            // 
            this.ghRetirementBenefit.CanShrink = true;
            this.ghRetirementBenefit.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRetirement,
            this.Line32,
            this.sarRetireBnf1,
            this.sarRetireBnf2,
            this.lblRetNote2,
            this.lblNB});
            this.ghRetirementBenefit.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghRetirementBenefit.Height = 1.25F;
            this.ghRetirementBenefit.Name = "ghRetirementBenefit";
            this.ghRetirementBenefit.Format += new System.EventHandler(this.ghRetirementBenefit_Format);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0.1034722F;
            this.GroupFooter1.Name = "GroupFooter1";

            // 
            // lblRetirement
            // 
            this.lblRetirement.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRetirement.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetirement.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRetirement.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetirement.Border.RightColor = System.Drawing.Color.Black;
            this.lblRetirement.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetirement.Border.TopColor = System.Drawing.Color.Black;
            this.lblRetirement.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetirement.Height = 0.1875F;
            this.lblRetirement.HyperLink = null;
            this.lblRetirement.Left = 0F;
            this.lblRetirement.Name = "lblRetirement";
            this.lblRetirement.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblRetirement.Text = "Projected retirement benefits";
            this.lblRetirement.Top = 0.0625F;
            this.lblRetirement.Width = 7.479167F;
            // 
            // Line32
            // 
            this.Line32.Border.BottomColor = System.Drawing.Color.Black;
            this.Line32.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line32.Border.LeftColor = System.Drawing.Color.Black;
            this.Line32.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line32.Border.RightColor = System.Drawing.Color.Black;
            this.Line32.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line32.Border.TopColor = System.Drawing.Color.Black;
            this.Line32.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line32.Height = 0F;
            this.Line32.Left = 0F;
            this.Line32.LineWeight = 1F;
            this.Line32.Name = "Line32";
            this.Line32.Top = 0F;
            this.Line32.Width = 7.479167F;
            this.Line32.X1 = 0F;
            this.Line32.X2 = 7.479167F;
            this.Line32.Y1 = 0F;
            this.Line32.Y2 = 0F;
            // 
            // sarRetireBnf1
            // 
            this.sarRetireBnf1.Border.BottomColor = System.Drawing.Color.Black;
            this.sarRetireBnf1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf1.Border.LeftColor = System.Drawing.Color.Black;
            this.sarRetireBnf1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf1.Border.RightColor = System.Drawing.Color.Black;
            this.sarRetireBnf1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf1.Border.TopColor = System.Drawing.Color.Black;
            this.sarRetireBnf1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf1.CloseBorder = false;
            this.sarRetireBnf1.Height = 0.2048611F;
            this.sarRetireBnf1.Left = 0.5F;
            this.sarRetireBnf1.Name = "sarRetireBnf1";
            this.sarRetireBnf1.Report = null;
            this.sarRetireBnf1.Top = 0.375F;
            this.sarRetireBnf1.Width = 7.480556F;
            // 
            // sarRetireBnf2
            // 
            this.sarRetireBnf2.Border.BottomColor = System.Drawing.Color.Black;
            this.sarRetireBnf2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf2.Border.LeftColor = System.Drawing.Color.Black;
            this.sarRetireBnf2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf2.Border.RightColor = System.Drawing.Color.Black;
            this.sarRetireBnf2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf2.Border.TopColor = System.Drawing.Color.Black;
            this.sarRetireBnf2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarRetireBnf2.CloseBorder = false;
            this.sarRetireBnf2.Height = 0.2131944F;
            this.sarRetireBnf2.Left = 0.5F;
            this.sarRetireBnf2.Name = "sarRetireBnf2";
            this.sarRetireBnf2.Report = null;
            this.sarRetireBnf2.Top = 0.5625F;
            this.sarRetireBnf2.Width = 7.480556F;
            // 
            // lblRetNote2
            // 
            this.lblRetNote2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRetNote2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetNote2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRetNote2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetNote2.Border.RightColor = System.Drawing.Color.Black;
            this.lblRetNote2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetNote2.Border.TopColor = System.Drawing.Color.Black;
            this.lblRetNote2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRetNote2.Height = 0.19375F;
            this.lblRetNote2.HyperLink = null;
            this.lblRetNote2.Left = 0.53125F;
            this.lblRetNote2.Name = "lblRetNote2";
            this.lblRetNote2.Style = "font-weight: bold; font-size: 8.5pt; ";
            this.lblRetNote2.Text = "* projected retirement values in respect of late retirement are available on requ" +
                "est";
            this.lblRetNote2.Top = 1.077778F;
            this.lblRetNote2.Width = 5.740972F;
            // 
            // lblNB
            // 
            this.lblNB.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNB.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNB.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNB.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNB.Border.RightColor = System.Drawing.Color.Black;
            this.lblNB.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNB.Border.TopColor = System.Drawing.Color.Black;
            this.lblNB.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNB.Height = 0.1472222F;
            this.lblNB.HyperLink = null;
            this.lblNB.Left = 0.53125F;
            this.lblNB.Name = "lblNB";
            this.lblNB.Style = "text-decoration: underline; font-weight: bold; font-size: 8.5pt; ";
            this.lblNB.Text = "NB";
            this.lblNB.Top = 0.9055555F;
            this.lblNB.Width = 0.5819445F;
            // 
            // A6_IllustrativeRetirementValues
            // 
            this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghRetirementBenefit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A6_IllustrativeRetirementValues_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblRetirement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
