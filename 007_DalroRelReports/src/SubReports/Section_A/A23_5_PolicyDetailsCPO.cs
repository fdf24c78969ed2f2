/*
 * Builds a sub-report of policy details for one quote: capital contribution, policy term, an
 * optional plan name, commission sacrificed and once-off commission paid. The constructor stores
 * the quote, creates the controls, then fills them in PopulateData. PopulateData writes into
 * controls made by InitializeComponent and reads CurrentQuote, so that order must hold. The rows
 * sit in two group headers, with the plan row hidden unless the package code matches.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A23_5_PolicyDetailsCPO.
    /// </summary>
    public class A23_5_PolicyDetailsCPO : AbstractReport
    {
        #region Declaration

        private Detail detail;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private Label lblPolicyDetailsHeader;
        private Line Line11;
        private Label lblCapitalContribution;
        private Label lblInvestAmountColon;
        private TextBox fldInvestAmount;
        private Label lblPolicyTerm;
        private Label lblPolicyTermColon;
        private TextBox fldPolicyTerm;
        private Label lblPlan;
        private Label lblPlanColon;
        private TextBox fldPlan;
        private GroupHeader ghHeader2;
        private Label lblCommissionSacrificed;
        private Label lblCommissionSacrificedColon;
        private TextBox fldCommissionSacrificed;
        private Label lblCommissionPaid;
        private Label lblCommissionPaidColon;
        private TextBox fldCommissionPaid;
        private GroupFooter gfFooter2;

        #endregion Declaration

        #region Constructors
        public A23_5_PolicyDetailsCPO(DalroRel.Reports.Model.Quote quote)
        {
            // Set before PopulateData runs, because every value it writes is read from this quote.
            CurrentQuote = quote;
            InitializeComponent();

            PopulateData();
        }
        #endregion

        #region Methods

        public override void PopulateData()
        {
            // Populate Section A data
            lblPolicyDetailsHeader.Text = ReportsRes.A23_5_Header;
            lblCapitalContribution.Text = ReportsRes.A23_5_CapitalContribution;
            lblPolicyTerm.Text = ReportsRes.A23_5_PolicyTerm;
            fldPolicyTerm.Text = ReportsRes.A23_5_Life;
            lblPlan.Text = ReportsRes.A23_5_Plan;
            // The plan row is invisible from the designer, so only codes "CPC" and "CPV" show it;
            // any other code leaves all three plan controls hidden.
            if (this.CurrentQuote.PackageCode.Code == "CPC")
            {
                lblPlan.Visible = lblPlanColon.Visible = fldPlan.Visible = true;
                fldPlan.Text = ReportsRes.A23_5_RetirementIncomePlan;
            }
            else
                if (this.CurrentQuote.PackageCode.Code == "CPV")
                {
                    lblPlan.Visible = lblPlanColon.Visible = fldPlan.Visible = true;
                    fldPlan.Text = ReportsRes.A23_5_InvestmentIncomePlan;
                }
            lblCommissionSacrificed.Text = ReportsRes.A23_5_CommissionSacrificed;
            // A zero percentage shows the Nil resource text; otherwise "#0" drops decimals, so 25
            // becomes "25%".
            if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 0)
                fldCommissionSacrificed.Text = ReportsRes.A23_CommSacrificed_Nil;
            else
                fldCommissionSacrificed.Text = CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("#0").Trim() + "%";
            // Trim strips the leading spaces the grouped pattern leaves when the amount has fewer
            // digits than it, so 1500 shows as "1 500.00".
            fldInvestAmount.Text = CurrentQuote.InvestmentAmount.ToString("# ### ##0.00").Trim();
            lblCommissionPaid.Text = ReportsRes.A23_5_CommissionPaid;

            // With a null or empty list, fldCommissionPaid keeps its designer text "<Unknown>".
            if (this.CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList != null && this.CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList.Count > 0)
            {
                decimal initialCapital = 0;
                // Only the first commission entry is used, scaled by the share not reinvested; for
                // example, 3 with 25 reinvested gives 3 × 0.75 = 2.25.
                initialCapital = CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList[0].CommissionTypePercentage * (1 - (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage/100));
                fldCommissionPaid.Text = string.Format(ReportsRes.A23_5_InitialCapital, initialCapital);
            }
             
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion Methods

        #region ActiveReports Designer generated code



        /// <summary>
        /// ghHeader1 keeps its rows together on one page, and the detail section has zero height.
        /// Sections are added as header1, header2, detail, footer2, footer1, so the footers nest
        /// inside the headers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A23_5_PolicyDetailsCPO));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyDetailsHeader = new DataDynamics.ActiveReports.Label();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.lblCapitalContribution = new DataDynamics.ActiveReports.Label();
            this.lblInvestAmountColon = new DataDynamics.ActiveReports.Label();
            this.fldInvestAmount = new DataDynamics.ActiveReports.TextBox();
            this.lblPolicyTerm = new DataDynamics.ActiveReports.Label();
            this.lblPolicyTermColon = new DataDynamics.ActiveReports.Label();
            this.fldPolicyTerm = new DataDynamics.ActiveReports.TextBox();
            this.lblPlan = new DataDynamics.ActiveReports.Label();
            this.lblPlanColon = new DataDynamics.ActiveReports.Label();
            this.fldPlan = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblCommissionSacrificed = new DataDynamics.ActiveReports.Label();
            this.lblCommissionSacrificedColon = new DataDynamics.ActiveReports.Label();
            this.fldCommissionSacrificed = new DataDynamics.ActiveReports.TextBox();
            this.lblCommissionPaid = new DataDynamics.ActiveReports.Label();
            this.lblCommissionPaidColon = new DataDynamics.ActiveReports.Label();
            this.fldCommissionPaid = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetailsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalContribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvestAmountColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInvestAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlanColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificedColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrificed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionPaidColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.CanGrow = false;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // ghHeader1
            // 
            this.ghHeader1.ColumnGroupKeepTogether = true;
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetailsHeader,
            this.Line11,
            this.lblCapitalContribution,
            this.lblInvestAmountColon,
            this.fldInvestAmount,
            this.lblPolicyTerm,
            this.lblPolicyTermColon,
            this.fldPolicyTerm,
            this.lblPlan,
            this.lblPlanColon,
            this.fldPlan});
            this.ghHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader1.Height = 0.972F;
            this.ghHeader1.Name = "ghHeader1";
            this.ghHeader1.CanShrink = true;
            // 
            // lblPolicyDetailsHeader
            // 
            this.lblPolicyDetailsHeader.Height = 0.1875F;
            this.lblPolicyDetailsHeader.HyperLink = null;
            this.lblPolicyDetailsHeader.Left = 0F;
            this.lblPolicyDetailsHeader.Name = "lblPolicyDetailsHeader";
            this.lblPolicyDetailsHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblPolicyDetailsHeader.Text = "<Unknown>";
            this.lblPolicyDetailsHeader.Top = 0.07638889F;
            this.lblPolicyDetailsHeader.Width = 7.479167F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 0F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0F;
            this.Line11.Width = 7.479167F;
            this.Line11.X1 = 0F;
            this.Line11.X2 = 7.479167F;
            this.Line11.Y1 = 0F;
            this.Line11.Y2 = 0F;
            // 
            // lblCapitalContribution
            // 
            this.lblCapitalContribution.Height = 0.2083333F;
            this.lblCapitalContribution.HyperLink = null;
            this.lblCapitalContribution.Left = 0.5F;
            this.lblCapitalContribution.Name = "lblCapitalContribution";
            this.lblCapitalContribution.Style = "vertical-align: middle";
            this.lblCapitalContribution.Text = "Capital contribution";
            this.lblCapitalContribution.Top = 0.2905F;
            this.lblCapitalContribution.Width = 4.104167F;
            // 
            // lblInvestAmountColon
            // 
            this.lblInvestAmountColon.Height = 0.2083333F;
            this.lblInvestAmountColon.HyperLink = null;
            this.lblInvestAmountColon.Left = 4.65F;
            this.lblInvestAmountColon.Name = "lblInvestAmountColon";
            this.lblInvestAmountColon.Style = "text-align: center; vertical-align: middle";
            this.lblInvestAmountColon.Text = ":";
            this.lblInvestAmountColon.Top = 0.2905F;
            this.lblInvestAmountColon.Width = 0.125F;
            // 
            // fldInvestAmount
            // 
            this.fldInvestAmount.CanGrow = false;
            this.fldInvestAmount.Height = 0.2083333F;
            this.fldInvestAmount.Left = 4.770833F;
            this.fldInvestAmount.Name = "fldInvestAmount";
            this.fldInvestAmount.OutputFormat = resources.GetString("fldInvestAmount.OutputFormat");
            this.fldInvestAmount.Style = "text-align: left; vertical-align: middle";
            this.fldInvestAmount.Text = "<Unknown>";
            this.fldInvestAmount.Top = 0.2905F;
            this.fldInvestAmount.Width = 2.791667F;
            // 
            // lblPolicyTerm
            // 
            this.lblPolicyTerm.Height = 0.2083333F;
            this.lblPolicyTerm.HyperLink = null;
            this.lblPolicyTerm.Left = 0.5F;
            this.lblPolicyTerm.Name = "lblPolicyTerm";
            this.lblPolicyTerm.Style = "vertical-align: middle";
            this.lblPolicyTerm.Text = "Policy term (time period of the policy)";
            this.lblPolicyTerm.Top = 0.5190001F;
            this.lblPolicyTerm.Width = 4.104167F;
            // 
            // lblPolicyTermColon
            // 
            this.lblPolicyTermColon.Height = 0.2083333F;
            this.lblPolicyTermColon.HyperLink = null;
            this.lblPolicyTermColon.Left = 4.65F;
            this.lblPolicyTermColon.Name = "lblPolicyTermColon";
            this.lblPolicyTermColon.Style = "text-align: center; vertical-align: middle";
            this.lblPolicyTermColon.Text = ":";
            this.lblPolicyTermColon.Top = 0.5190001F;
            this.lblPolicyTermColon.Width = 0.125F;
            // 
            // fldPolicyTerm
            // 
            this.fldPolicyTerm.CanGrow = false;
            this.fldPolicyTerm.Height = 0.2083333F;
            this.fldPolicyTerm.Left = 4.770833F;
            this.fldPolicyTerm.Name = "fldPolicyTerm";
            this.fldPolicyTerm.OutputFormat = resources.GetString("fldPolicyTerm.OutputFormat");
            this.fldPolicyTerm.Style = "vertical-align: middle";
            this.fldPolicyTerm.Text = "<Unknown>";
            this.fldPolicyTerm.Top = 0.5190001F;
            this.fldPolicyTerm.Width = 2.791667F;
            // 
            // lblPlan
            // 
            this.lblPlan.Height = 0.2083333F;
            this.lblPlan.HyperLink = null;
            this.lblPlan.Left = 0.5F;
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Style = "vertical-align: middle";
            this.lblPlan.Text = "Plan";
            this.lblPlan.Top = 0.748F;
            this.lblPlan.Visible = false;
            this.lblPlan.Width = 4.104167F;
            // 
            // lblPlanColon
            // 
            this.lblPlanColon.Height = 0.2083333F;
            this.lblPlanColon.HyperLink = null;
            this.lblPlanColon.Left = 4.65F;
            this.lblPlanColon.Name = "lblPlanColon";
            this.lblPlanColon.Style = "text-align: center; vertical-align: middle";
            this.lblPlanColon.Text = ":";
            this.lblPlanColon.Top = 0.748F;
            this.lblPlanColon.Visible = false;
            this.lblPlanColon.Width = 0.125F;
            // 
            // fldPlan
            // 
            this.fldPlan.CanGrow = false;
            this.fldPlan.Height = 0.2083333F;
            this.fldPlan.Left = 4.770833F;
            this.fldPlan.Name = "fldPlan";
            this.fldPlan.OutputFormat = resources.GetString("fldPlan.OutputFormat");
            this.fldPlan.Style = "vertical-align: middle";
            this.fldPlan.Text = "<Unknown>";
            this.fldPlan.Top = 0.748F;
            this.fldPlan.Visible = false;
            this.fldPlan.Width = 2.791667F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0.125F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // ghHeader2
            // 
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCommissionSacrificed,
            this.lblCommissionSacrificedColon,
            this.fldCommissionSacrificed,
            this.lblCommissionPaid,
            this.lblCommissionPaidColon,
            this.fldCommissionPaid});
            this.ghHeader2.Height = 0.455F;
            this.ghHeader2.Name = "ghHeader2";
            this.ghHeader2.CanShrink = true;
            // 
            // gfFooter2
            // 
            this.gfFooter2.CanGrow = false;
            this.gfFooter2.Height = 0F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // lblCommissionSacrificed
            // 
            this.lblCommissionSacrificed.Height = 0.2083333F;
            this.lblCommissionSacrificed.HyperLink = null;
            this.lblCommissionSacrificed.Left = 0.5F;
            this.lblCommissionSacrificed.Name = "lblCommissionSacrificed";
            this.lblCommissionSacrificed.Style = "vertical-align: middle";
            this.lblCommissionSacrificed.Text = "Commission sacrificed";
            this.lblCommissionSacrificed.Top = 0.01F;
            this.lblCommissionSacrificed.Width = 4.104167F;
            // 
            // lblCommissionSacrificedColon
            // 
            this.lblCommissionSacrificedColon.Height = 0.2083333F;
            this.lblCommissionSacrificedColon.HyperLink = null;
            this.lblCommissionSacrificedColon.Left = 4.650001F;
            this.lblCommissionSacrificedColon.Name = "lblCommissionSacrificedColon";
            this.lblCommissionSacrificedColon.Style = "text-align: center; vertical-align: middle";
            this.lblCommissionSacrificedColon.Text = ":";
            this.lblCommissionSacrificedColon.Top = 0.01F;
            this.lblCommissionSacrificedColon.Width = 0.125F;
            // 
            // fldCommissionSacrificed
            // 
            this.fldCommissionSacrificed.CanGrow = false;
            this.fldCommissionSacrificed.Height = 0.2083333F;
            this.fldCommissionSacrificed.Left = 4.770834F;
            this.fldCommissionSacrificed.Name = "fldCommissionSacrificed";
            this.fldCommissionSacrificed.OutputFormat = resources.GetString("fldCommissionSacrificed.OutputFormat");
            this.fldCommissionSacrificed.Style = "text-align: left; vertical-align: middle";
            this.fldCommissionSacrificed.Text = "<Unknown>";
            this.fldCommissionSacrificed.Top = 0.01F;
            this.fldCommissionSacrificed.Width = 2.791667F;
            // 
            // lblCommissionPaid
            // 
            this.lblCommissionPaid.Height = 0.2083333F;
            this.lblCommissionPaid.HyperLink = null;
            this.lblCommissionPaid.Left = 0.5F;
            this.lblCommissionPaid.Name = "lblCommissionPaid";
            this.lblCommissionPaid.Style = "vertical-align: middle";
            this.lblCommissionPaid.Text = "Once-off commission paid";
            this.lblCommissionPaid.Top = 0.2379999F;
            this.lblCommissionPaid.Width = 4.104167F;
            // 
            // lblCommissionPaidColon
            // 
            this.lblCommissionPaidColon.Height = 0.2083333F;
            this.lblCommissionPaidColon.HyperLink = null;
            this.lblCommissionPaidColon.Left = 4.650001F;
            this.lblCommissionPaidColon.Name = "lblCommissionPaidColon";
            this.lblCommissionPaidColon.Style = "text-align: center; vertical-align: middle";
            this.lblCommissionPaidColon.Text = ":";
            this.lblCommissionPaidColon.Top = 0.2379999F;
            this.lblCommissionPaidColon.Width = 0.125F;
            // 
            // fldCommissionPaid
            // 
            this.fldCommissionPaid.CanGrow = false;
            this.fldCommissionPaid.Height = 0.2083333F;
            this.fldCommissionPaid.Left = 4.770834F;
            this.fldCommissionPaid.Name = "fldCommissionPaid";
            this.fldCommissionPaid.OutputFormat = resources.GetString("fldCommissionPaid.OutputFormat");
            this.fldCommissionPaid.Style = "text-align: left; vertical-align: middle";
            this.fldCommissionPaid.Text = "<Unknown>";
            this.fldCommissionPaid.Top = 0.2379999F;
            this.fldCommissionPaid.Width = 2.791667F;
            // 
            // A23_5_PolicyDetailsCPO
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetailsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalContribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvestAmountColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInvestAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlanColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificedColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrificed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionPaidColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
