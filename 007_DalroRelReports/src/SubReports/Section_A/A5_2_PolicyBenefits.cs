/*
 * Builds a policy-benefits section for one quote. The constructor stores the quote, builds the
 * layout, then calls PopulateData, which fills the heading and reference text and decides which
 * child subreports to attach. The first subreport pair (hospital cash / daily cash) is always
 * shown. Three more pairs are shown only when the quote has a benefit with code EF, OL or PV. In
 * every pair, package code "NHP" selects the A5_3 report and hides the A5_2 slot, and any other
 * package code does the opposite.
 */
using System;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A5_2_PolicyBenefits : AbstractReport
    {
        /// <summary>
        /// The subreport fields come in pairs that share a group header; at run time only one slot
        /// of a pair gets a Report, and the other is made invisible.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReport_A5_2_1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_2_2;
        private DataDynamics.ActiveReports.TextBox fldHeading;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_2_3;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_2_4;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_3_1;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_3_2;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_3_3;
        private DataDynamics.ActiveReports.SubReport SubReport_A5_3;
        private DataDynamics.ActiveReports.GroupHeader ghBenefits;
        private DataDynamics.ActiveReports.GroupHeader ghInsuredDetails;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter gfInsuredDetails;
        private DataDynamics.ActiveReports.Label lblrefer;
        private DataDynamics.ActiveReports.GroupFooter gfBenefits;

        public A5_2_PolicyBenefits(Quote quote)
        {
            // CurrentQuote must be assigned first because PopulateData reads its package code and
            // benefits. PopulateData must run after InitializeComponent because the controls it
            // writes are created there.
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }
        /// <summary>
        /// The Detail section is hidden with zero height, so all content comes from group headers.
        /// groupHeader1 to groupHeader3 start with Visible = false and only PopulateData turns them
        /// on. Headers are added outermost first and footers in reverse order, so each footer
        /// closes the header it pairs with.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DalroRel.Reports.SubReports.Section_A.A5_2_PolicyBenefits));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeading = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghInsuredDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_A5_2_1 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_A5_3 = new DataDynamics.ActiveReports.SubReport();
            this.gfInsuredDetails = new DataDynamics.ActiveReports.GroupFooter();
            this.lblrefer = new DataDynamics.ActiveReports.Label();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_A5_2_2 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_A5_3_1 = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_A5_2_3 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_A5_3_2 = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_A5_2_4 = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_A5_3_3 = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblrefer)).BeginInit();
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
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading,
            this.Line36});
            this.ghBenefits.Height = 0.295F;
            this.ghBenefits.KeepTogether = true;
            this.ghBenefits.Name = "ghBenefits";
            // 
            // fldHeading
            // 
            this.fldHeading.CanShrink = true;
            this.fldHeading.Height = 0.2083333F;
            this.fldHeading.Left = 0F;
            this.fldHeading.Name = "fldHeading";
            this.fldHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.fldHeading.Text = "<Unknown>";
            this.fldHeading.Top = 0.03F;
            this.fldHeading.Width = 7.395833F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.480556F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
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
            this.ghInsuredDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_A5_2_1,
            this.SubReport_A5_3});
            this.ghInsuredDetails.Height = 0.5625001F;
            this.ghInsuredDetails.KeepTogether = true;
            this.ghInsuredDetails.Name = "ghInsuredDetails";
            // 
            // SubReport_A5_2_1
            // 
            this.SubReport_A5_2_1.CloseBorder = false;
            this.SubReport_A5_2_1.Height = 0.25F;
            this.SubReport_A5_2_1.Left = 0F;
            this.SubReport_A5_2_1.Name = "SubReport_A5_2_1";
            this.SubReport_A5_2_1.Report = null;
            this.SubReport_A5_2_1.ReportName = "A5_2_PolicyBenefits_HospitalCash";
            this.SubReport_A5_2_1.Top = 0F;
            this.SubReport_A5_2_1.Width = 8.4375F;
            // 
            // SubReport_A5_3
            // 
            this.SubReport_A5_3.CloseBorder = false;
            this.SubReport_A5_3.Height = 0.25F;
            this.SubReport_A5_3.Left = 0F;
            this.SubReport_A5_3.Name = "SubReport_A5_3";
            this.SubReport_A5_3.Report = null;
            this.SubReport_A5_3.ReportName = "A5_3_PolicyBenefits_DailyCash";
            this.SubReport_A5_3.Top = 0.25F;
            this.SubReport_A5_3.Width = 8.438F;
            // 
            // gfInsuredDetails
            // 
            this.gfInsuredDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblrefer});
            this.gfInsuredDetails.Height = 0.2F;
            this.gfInsuredDetails.Name = "gfInsuredDetails";
            // 
            // lblrefer
            // 
            this.lblrefer.Height = 0.2F;
            this.lblrefer.HyperLink = null;
            this.lblrefer.Left = 0.4F;
            this.lblrefer.Name = "lblrefer";
            this.lblrefer.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.lblrefer.Text = "Please refer to annexure (no) which shows the Daily Benefit amounts payable in fu" +
    "ture policy years.";
            this.lblrefer.Top = 0F;
            this.lblrefer.Width = 6.684722F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_A5_2_2,
            this.SubReport_A5_3_1});
            this.groupHeader1.Height = 0.5625F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Visible = false;
            // 
            // SubReport_A5_2_2
            // 
            this.SubReport_A5_2_2.CloseBorder = false;
            this.SubReport_A5_2_2.Height = 0.25F;
            this.SubReport_A5_2_2.Left = 0F;
            this.SubReport_A5_2_2.Name = "SubReport_A5_2_2";
            this.SubReport_A5_2_2.Report = null;
            this.SubReport_A5_2_2.ReportName = "A5_2_PolicyBenefits_FamilyBenefit";
            this.SubReport_A5_2_2.Top = 0F;
            this.SubReport_A5_2_2.Width = 8.4375F;
            // 
            // SubReport_A5_3_1
            // 
            this.SubReport_A5_3_1.CloseBorder = false;
            this.SubReport_A5_3_1.Height = 0.25F;
            this.SubReport_A5_3_1.Left = 0F;
            this.SubReport_A5_3_1.Name = "SubReport_A5_3_1";
            this.SubReport_A5_3_1.Report = null;
            this.SubReport_A5_3_1.ReportName = "A5_3_PolicyBenefits_NHP_FamilyBenefit";
            this.SubReport_A5_3_1.Top = 0.252F;
            this.SubReport_A5_3_1.Width = 8.4375F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Visible = false;
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanShrink = true;
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_A5_2_3,
            this.SubReport_A5_3_2});
            this.groupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader2.Height = 0.5625F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Visible = false;
            // 
            // SubReport_A5_2_3
            // 
            this.SubReport_A5_2_3.CloseBorder = false;
            this.SubReport_A5_2_3.Height = 0.25F;
            this.SubReport_A5_2_3.Left = 0F;
            this.SubReport_A5_2_3.Name = "SubReport_A5_2_3";
            this.SubReport_A5_2_3.Report = null;
            this.SubReport_A5_2_3.ReportName = "A5_2_PolicyBenefits_AccidentBenefit";
            this.SubReport_A5_2_3.Top = 0F;
            this.SubReport_A5_2_3.Width = 8.4375F;
            // 
            // SubReport_A5_3_2
            // 
            this.SubReport_A5_3_2.CloseBorder = false;
            this.SubReport_A5_3_2.Height = 0.25F;
            this.SubReport_A5_3_2.Left = 0F;
            this.SubReport_A5_3_2.Name = "SubReport_A5_3_2";
            this.SubReport_A5_3_2.Report = null;
            this.SubReport_A5_3_2.ReportName = "A5_3_PolicyBenefits_NHP_AccidentBenefit";
            this.SubReport_A5_3_2.Top = 0.252F;
            this.SubReport_A5_3_2.Width = 8.4375F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Visible = false;
            // 
            // groupHeader3
            // 
            this.groupHeader3.CanShrink = true;
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_A5_2_4,
            this.SubReport_A5_3_3});
            this.groupHeader3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.groupHeader3.Height = 0.5625F;
            this.groupHeader3.Name = "groupHeader3";
            this.groupHeader3.Visible = false;
            // 
            // SubReport_A5_2_4
            // 
            this.SubReport_A5_2_4.CloseBorder = false;
            this.SubReport_A5_2_4.Height = 0.25F;
            this.SubReport_A5_2_4.Left = 0F;
            this.SubReport_A5_2_4.Name = "SubReport_A5_2_4";
            this.SubReport_A5_2_4.Report = null;
            this.SubReport_A5_2_4.ReportName = "A5_2_PolicyBenefits_PremiumWaiverBenefit";
            this.SubReport_A5_2_4.Top = 0F;
            this.SubReport_A5_2_4.Width = 8.4375F;
            // 
            // SubReport_A5_3_3
            // 
            this.SubReport_A5_3_3.CloseBorder = false;
            this.SubReport_A5_3_3.Height = 0.25F;
            this.SubReport_A5_3_3.Left = 0F;
            this.SubReport_A5_3_3.Name = "SubReport_A5_3_3";
            this.SubReport_A5_3_3.Report = null;
            this.SubReport_A5_3_3.ReportName = "A5_3_PolicyBenefits_NHP_PremiumWaiverBenefit";
            this.SubReport_A5_3_3.Top = 0.3125F;
            this.SubReport_A5_3_3.Width = 8.4375F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Visible = false;
            // 
            // A5_2_PolicyBenefits
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.ghInsuredDetails);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.gfInsuredDetails);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
                        " font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A5_2_PolicyBenefits_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblrefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            fldHeading.Text = ReportsRes.A5_Header;
            // The NHP text is passed to string.Format with no arguments; every other package fills
            // the A5_Refer format with the argument 1.
            if (this.CurrentQuote.PackageCode.Code == "NHP")
                lblrefer.Text = string.Format(ReportsRes.A5_Refer_NHP);
            else
                lblrefer.Text = string.Format(ReportsRes.A5_Refer, 1);

            // Each flag turns true if any benefit has that code, and repeated codes just set it
            // again. An empty Benefits list leaves all three flags false, so the three optional
            // groups stay hidden.
            bool bIsBenefitEF = false;
            bool bIsBenefitOL = false;
            bool bIsBenefitPV = false;
            // The ghInsuredDetails pair has no benefit check, so one of its two reports always
            // appears.
            if (this.CurrentQuote.PackageCode.Code == "NHP")
            {
                SubReport_A5_2_1.Visible = false;
                this.SubReport_A5_3.Report = new A5_3_PolicyBenefits_DailyCash(this.CurrentQuote);
            }
            else
            {
                SubReport_A5_3.Visible = false;
                this.SubReport_A5_2_1.Report = new A5_2_PolicyBenefits_HospitalCash(this.CurrentQuote);
            }
            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "EF")
                {
                    bIsBenefitEF = true;
                }
                if (benefit.BenefitCode.Code == "OL")
                {
                    bIsBenefitOL = true;
                }
                if (benefit.BenefitCode.Code == "PV")
                {
                    bIsBenefitPV = true;
                }
            }

            // For example, a quote with EF and PV benefits but no OL shows groupHeader1 and
            // groupHeader3, while groupHeader2 keeps its hidden state from InitializeComponent.
            if (bIsBenefitEF)
            {
                groupHeader1.Visible = true;
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    SubReport_A5_2_2.Visible = false;
                    SubReport_A5_3_1.Report = new A5_3_PolicyBenefits_NHP_FamilyBenefit(this.CurrentQuote);
                }
                else
                {
                    SubReport_A5_3_1.Visible = false;
                    this.SubReport_A5_2_2.Report = new A5_2_PolicyBenefits_FamilyBenefit(this.CurrentQuote);
                }
            }

            if (bIsBenefitOL)
            {
                groupHeader2.Visible = true;
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    SubReport_A5_2_3.Visible = false;
                    this.SubReport_A5_3_2.Report = new A5_3_PolicyBenefits_NHP_AccidentBenefit(this.CurrentQuote);
                }
                else
                {
                    SubReport_A5_3_2.Visible = false;
                    this.SubReport_A5_2_3.Report = new A5_2_PolicyBenefits_AccidentBenefit(this.CurrentQuote);
                }
            }

            if (bIsBenefitPV)
            {
                groupHeader3.Visible = true;
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    SubReport_A5_2_4.Visible = false;
                    this.SubReport_A5_3_3.Report = new A5_3_PolicyBenefits_NHPPremiumWaiverBenefit(this.CurrentQuote);
                }
                else
                {
                    SubReport_A5_3_3.Visible = false;
                    this.SubReport_A5_2_4.Report = new A5_2_PolicyBenefits_PremiumWaiverBenefit(this.CurrentQuote);
                }
            }
        }

        /// <summary>
        /// This handler is attached to ReportStart in InitializeComponent and has an empty body.
        /// </summary>
        private void A5_2_PolicyBenefits_ReportStart(object sender, System.EventArgs e)
        {
        }
    }
}
