/*
 * Builds one section of a quote report that lists plan details: the fund name and risk profile,
 * plan type, term, capital sum invested, transferring source, commission sacrificed and once-off
 * commission. The constructor stores the quote, InitializeComponent creates and positions every
 * control, and PopulateData then fills the captions and values from the quote. Each row is a
 * caption label at the left, a ":" label near 4.65 inches and a value text box to its right. The
 * fund and plan-type rows sit in ghPolicyDetails, the money and term rows in groupHeader1, and the
 * detail band has zero height.
 */
namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    using global::DalroRel.Reports.Model;
    using global::DalroRel.Reports.Util;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Summary description for A21_5_PolicyDetails.
    /// </summary>
    public class A21_5_PolicyDetails : AbstractReport
    {
        /// <summary>
        /// The col* labels, Label103 and label2 only show the ":" separator of their row; the fld*
        /// text boxes receive the values.
        /// </summary>
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails;
        private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails;
        private DataDynamics.ActiveReports.Label lblPolicyDetails;
        private DataDynamics.ActiveReports.Label lblClass;
        private DataDynamics.ActiveReports.TextBox fldClass;
        private DataDynamics.ActiveReports.Label colClass;
        private DataDynamics.ActiveReports.Label lblPolType;
        private DataDynamics.ActiveReports.TextBox fldPolType;
        private DataDynamics.ActiveReports.Label colPolType;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label lblTerm;
        private DataDynamics.ActiveReports.Label lblOnceOffCommission;
        private DataDynamics.ActiveReports.TextBox fldTerm;
        private DataDynamics.ActiveReports.Label Label103;
        private DataDynamics.ActiveReports.Label colTaxStatus;
        private DataDynamics.ActiveReports.TextBox fldOnceOffCommission;
        private DataDynamics.ActiveReports.TextBox fldCapitalSumInvested;
        private DataDynamics.ActiveReports.Label lblCapitalSumInvested;
        private DataDynamics.ActiveReports.Label colLevelOfCover;
        private DataDynamics.ActiveReports.Label lblCommissionSacrificed;
        private DataDynamics.ActiveReports.Label colGrtTerm;
        private DataDynamics.ActiveReports.TextBox fldCommissionSacrificed;
        private DataDynamics.ActiveReports.Label lblTransferringSource;
        private DataDynamics.ActiveReports.Label colIncomeLevel;
        private DataDynamics.ActiveReports.TextBox fldTransferringSource;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblRiskProfile;
        private DataDynamics.ActiveReports.TextBox fldRiskProfile;
        private DataDynamics.ActiveReports.Label label2;
        /// <summary>
        /// CurrentQuote must be set before PopulateData reads it. InitializeComponent must run
        /// first, because the controls PopulateData writes are null until it does.
        /// </summary>
        public A21_5_PolicyDetails(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();

        }

        /// <summary>
        /// Captions come from resources and values are derived from CurrentQuote. Any value not set
        /// here keeps its designer text, "&lt;Unknown&gt;", or "0" for the once-off commission.
        /// </summary>
        public override void PopulateData()
        {
            this.lblPolicyDetails.Text = ReportsRes.A21_5_PlanDetails_EAC;
            this.lblClass.Text = ReportsRes.A21_5_InvestmentPortfolio;
            this.lblPolType.Text = ReportsRes.A21_5_PlanType;
            this.lblTerm.Text = ReportsRes.A21_5_Term;
            this.lblCapitalSumInvested.Text = ReportsRes.A21_5_CapitalSumInvested;
            this.lblTransferringSource.Text = ReportsRes.A21_5_TransferringSource;
            this.lblCommissionSacrificed.Text = ReportsRes.A21_5_CommissionSacrificed;

            this.lblOnceOffCommission.Text = ReportsRes.A21_5_OnceOffCommission;

            Benefit basicBenefit1 = CurrentQuote.Benefits.BasicBenefit;
            // Only the first selected fund is shown.
            if (basicBenefit1 != null && basicBenefit1.InvestmentFundSelectedList != null && basicBenefit1.InvestmentFundSelectedList.Count > 0)
            {
                // The fund code text is split at its first '('. For "Alpha Fund (Moderate)"
                // IndexOf gives 11, so Substring(0, 10) yields "Alpha Fund" and drops the space
                // before the bracket. The text needs a '(' at index 1 or later, or the length
                // passed to Substring is negative.
                this.fldClass.Text = (basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).Substring(0, ((basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).IndexOf('(') - 1));
                // The length here leaves out both the '(' and the final character. For the same
                // text it is 21 - (11 + 2) = 8.
                int length = (basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).Length - (((basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).IndexOf('(')) + 2);
                // Starting one past the '(' at 12 and taking 8 characters gives "Moderate" without
                // the closing ')'.
                this.fldRiskProfile.Text = (basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).Substring(((basicBenefit1.InvestmentFundSelectedList[0].InvestmentFundCode.Text).IndexOf('(') + 1), length);

            }

            // A package code other than these three leaves the plan type as "<Unknown>".
            switch (CurrentQuote.PackageCode.Code)
            {
                case "PPR":
                    this.fldPolType.Text = "Preservation Provident Plan";
                    break;
                case "PPE":
                    this.fldPolType.Text = "Preservation Pension Plan";
                    break;
                case "PGE":
                    this.fldPolType.Text = "Preservation Pension Plan- GEPF-edition";
                    break;

            }

            this.fldTerm.Text = string.Format(ReportsRes.A7_PolicyTermField, this.CurrentQuote.PolicyTerm);


            // The capital sum is filled only for frequency code "9".
            if (CurrentQuote.FrequencyCode.Code == "9")
            {
                this.fldCapitalSumInvested.Text = Data.GetNiceString(CurrentQuote.InvestmentAmount);
            }

            // G and K are the codes the transferring source maps to "Preservation Fund". For these
            // codes the commission-sacrificed row shows not applicable instead of a percentage.
            if (CurrentQuote.LumpSumTransferCode.Code == "G" || CurrentQuote.LumpSumTransferCode.Code == "K")
            {
                this.fldCommissionSacrificed.Text = ReportsRes.A12_5_NotApplicable;
            }
            else if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 0)
            {
                this.fldCommissionSacrificed.Text = ReportsRes.A23_CommSacrificed_Nil;

            }
            else
            {
                // A reinvested percentage of 12.5 prints as "12.50%".
                this.fldCommissionSacrificed.Text = CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("#0.00") + "%";

            }

            // Only the first commission entry of the basic benefit is used. With no basic benefit
            // or an empty list, the resource format gets 0.
            if (CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList != null && CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList.Count > 0)
            {
                decimal commissionPercentage = CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList[0].CommissionTypePercentage;
                decimal reinvestedPercentage = CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage;
                // Once-off commission is the first commission percentage less the reinvested
                // share. Example: commissionPercentage = 3 and reinvestedPercentage = 25 give
                // 3 * (1 - 0.25) = 2.25.
                decimal onceOffCommission = (commissionPercentage) * (1 - (reinvestedPercentage / 100m));

                this.fldOnceOffCommission.Text = string.Format(ReportsRes.A23_5_InitialCapital, onceOffCommission);
            }
            else
            {
                this.fldOnceOffCommission.Text = string.Format(ReportsRes.A23_5_InitialCapital, 0);
            }




            // Codes are handled in pairs that show the same source. Any other code leaves
            // "<Unknown>".
            switch (CurrentQuote.LumpSumTransferCode.Code)
            {
                case "G":
                case "K":
                    this.fldTransferringSource.Text = "Preservation Fund";
                    break;
                case "E":
                case "I":
                    this.fldTransferringSource.Text = "Pension Fund";
                    break;
                case "F":
                case "J":
                    this.fldTransferringSource.Text = "Provident Fund";
                    break;
                case "D":
                case "H":
                    this.fldTransferringSource.Text = "GEPF";
                    break;

            }

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Sections are added from outside in as header, header, detail, footer, footer, so
        /// groupHeader1 and groupFooter1 nest inside ghPolicyDetails and gfPolicyDetails. BeginInit
        /// and EndInit bracket all property setting on the controls and the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A21_5_PolicyDetails));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghPolicyDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
            this.lblClass = new DataDynamics.ActiveReports.Label();
            this.fldClass = new DataDynamics.ActiveReports.TextBox();
            this.colClass = new DataDynamics.ActiveReports.Label();
            this.lblPolType = new DataDynamics.ActiveReports.Label();
            this.fldPolType = new DataDynamics.ActiveReports.TextBox();
            this.colPolType = new DataDynamics.ActiveReports.Label();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.lblRiskProfile = new DataDynamics.ActiveReports.Label();
            this.fldRiskProfile = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.gfPolicyDetails = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTerm = new DataDynamics.ActiveReports.Label();
            this.lblOnceOffCommission = new DataDynamics.ActiveReports.Label();
            this.fldTerm = new DataDynamics.ActiveReports.TextBox();
            this.Label103 = new DataDynamics.ActiveReports.Label();
            this.colTaxStatus = new DataDynamics.ActiveReports.Label();
            this.fldOnceOffCommission = new DataDynamics.ActiveReports.TextBox();
            this.fldCapitalSumInvested = new DataDynamics.ActiveReports.TextBox();
            this.lblCapitalSumInvested = new DataDynamics.ActiveReports.Label();
            this.colLevelOfCover = new DataDynamics.ActiveReports.Label();
            this.lblCommissionSacrificed = new DataDynamics.ActiveReports.Label();
            this.colGrtTerm = new DataDynamics.ActiveReports.Label();
            this.fldCommissionSacrificed = new DataDynamics.ActiveReports.TextBox();
            this.lblTransferringSource = new DataDynamics.ActiveReports.Label();
            this.colIncomeLevel = new DataDynamics.ActiveReports.Label();
            this.fldTransferringSource = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOnceOffCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTaxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOnceOffCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCapitalSumInvested)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalSumInvested)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLevelOfCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGrtTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrificed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransferringSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colIncomeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTransferringSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // ghPolicyDetails
            // 
            this.ghPolicyDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetails,
            this.lblClass,
            this.fldClass,
            this.colClass,
            this.lblPolType,
            this.fldPolType,
            this.colPolType,
            this.Line36,
            this.lblRiskProfile,
            this.fldRiskProfile,
            this.label2});
            this.ghPolicyDetails.Height = 0.9062498F;
            this.ghPolicyDetails.Name = "ghPolicyDetails";
            // 
            // lblPolicyDetails
            // 
            this.lblPolicyDetails.Height = 0.2083333F;
            this.lblPolicyDetails.HyperLink = null;
            this.lblPolicyDetails.Left = 0.02083333F;
            this.lblPolicyDetails.Name = "lblPolicyDetails";
            this.lblPolicyDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblPolicyDetails.Text = "<Unknown>";
            this.lblPolicyDetails.Top = 0.02083333F;
            this.lblPolicyDetails.Width = 7.479167F;
            // 
            // lblClass
            // 
            this.lblClass.Height = 0.2048611F;
            this.lblClass.HyperLink = null;
            this.lblClass.Left = 0.5F;
            this.lblClass.Name = "lblClass";
            this.lblClass.Style = "vertical-align: middle";
            this.lblClass.Text = "Class";
            this.lblClass.Top = 0.258F;
            this.lblClass.Width = 4.109722F;
            // 
            // fldClass
            // 
            this.fldClass.Height = 0.2131944F;
            this.fldClass.Left = 4.771528F;
            this.fldClass.Name = "fldClass";
            this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
            this.fldClass.Style = "vertical-align: middle";
            this.fldClass.Text = "<Unknown>";
            this.fldClass.Top = 0.2538334F;
            this.fldClass.Width = 2.8875F;
            // 
            // colClass
            // 
            this.colClass.Height = 0.2131944F;
            this.colClass.HyperLink = null;
            this.colClass.Left = 4.65F;
            this.colClass.Name = "colClass";
            this.colClass.Style = "text-align: center; vertical-align: middle";
            this.colClass.Text = ":";
            this.colClass.Top = 0.2538334F;
            this.colClass.Width = 0.1229167F;
            // 
            // lblPolType
            // 
            this.lblPolType.Height = 0.2131944F;
            this.lblPolType.HyperLink = null;
            this.lblPolType.Left = 0.5F;
            this.lblPolType.Name = "lblPolType";
            this.lblPolType.Style = "vertical-align: middle";
            this.lblPolType.Text = "Type";
            this.lblPolType.Top = 0.6760556F;
            this.lblPolType.Width = 4.109722F;
            // 
            // fldPolType
            // 
            this.fldPolType.Height = 0.2131944F;
            this.fldPolType.Left = 4.771528F;
            this.fldPolType.Name = "fldPolType";
            this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
            this.fldPolType.Style = "vertical-align: middle";
            this.fldPolType.Text = "<Unknown>";
            this.fldPolType.Top = 0.6760556F;
            this.fldPolType.Width = 2.8875F;
            // 
            // colPolType
            // 
            this.colPolType.Height = 0.2131944F;
            this.colPolType.HyperLink = null;
            this.colPolType.Left = 4.65F;
            this.colPolType.Name = "colPolType";
            this.colPolType.Style = "text-align: center; vertical-align: middle";
            this.colPolType.Text = ":";
            this.colPolType.Top = 0.6760556F;
            this.colPolType.Width = 0.1229167F;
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
            // lblRiskProfile
            // 
            this.lblRiskProfile.Height = 0.2131944F;
            this.lblRiskProfile.HyperLink = null;
            this.lblRiskProfile.Left = 0.501F;
            this.lblRiskProfile.Name = "lblRiskProfile";
            this.lblRiskProfile.Style = "vertical-align: middle";
            this.lblRiskProfile.Text = "Risk Profile";
            this.lblRiskProfile.Top = 0.4628611F;
            this.lblRiskProfile.Width = 4.109722F;
            // 
            // fldRiskProfile
            // 
            this.fldRiskProfile.Height = 0.2131944F;
            this.fldRiskProfile.Left = 4.771528F;
            this.fldRiskProfile.Name = "fldRiskProfile";
            this.fldRiskProfile.OutputFormat = resources.GetString("fldRiskProfile.OutputFormat");
            this.fldRiskProfile.Style = "vertical-align: middle";
            this.fldRiskProfile.Text = "<Unknown>";
            this.fldRiskProfile.Top = 0.4628611F;
            this.fldRiskProfile.Width = 2.8875F;
            // 
            // label2
            // 
            this.label2.Height = 0.2131944F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.651F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; vertical-align: middle";
            this.label2.Text = ":";
            this.label2.Top = 0.4628611F;
            this.label2.Width = 0.1229167F;
            // 
            // gfPolicyDetails
            // 
            this.gfPolicyDetails.CanShrink = true;
            this.gfPolicyDetails.Height = 0.125F;
            this.gfPolicyDetails.Name = "gfPolicyDetails";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTerm,
            this.lblOnceOffCommission,
            this.fldTerm,
            this.Label103,
            this.colTaxStatus,
            this.fldOnceOffCommission,
            this.fldCapitalSumInvested,
            this.lblCapitalSumInvested,
            this.colLevelOfCover,
            this.lblCommissionSacrificed,
            this.colGrtTerm,
            this.fldCommissionSacrificed,
            this.lblTransferringSource,
            this.colIncomeLevel,
            this.fldTransferringSource});
            this.groupHeader1.Height = 1.104167F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblTerm
            // 
            this.lblTerm.Height = 0.2048611F;
            this.lblTerm.HyperLink = null;
            this.lblTerm.Left = 0.5F;
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Style = "vertical-align: middle";
            this.lblTerm.Text = "Term";
            this.lblTerm.Top = 0F;
            this.lblTerm.Width = 4.109722F;
            // 
            // lblOnceOffCommission
            // 
            this.lblOnceOffCommission.Height = 0.1979167F;
            this.lblOnceOffCommission.HyperLink = null;
            this.lblOnceOffCommission.Left = 0.5F;
            this.lblOnceOffCommission.Name = "lblOnceOffCommission";
            this.lblOnceOffCommission.Style = "vertical-align: middle";
            this.lblOnceOffCommission.Text = "Once-off commission paid";
            this.lblOnceOffCommission.Top = 0.8899987F;
            this.lblOnceOffCommission.Width = 4.104167F;
            // 
            // fldTerm
            // 
            this.fldTerm.CanGrow = false;
            this.fldTerm.Height = 0.2048611F;
            this.fldTerm.Left = 4.773F;
            this.fldTerm.Name = "fldTerm";
            this.fldTerm.OutputFormat = resources.GetString("fldTerm.OutputFormat");
            this.fldTerm.Style = "vertical-align: middle";
            this.fldTerm.Text = "<Unknown>";
            this.fldTerm.Top = 0F;
            this.fldTerm.Width = 2.788889F;
            // 
            // Label103
            // 
            this.Label103.Height = 0.2048611F;
            this.Label103.HyperLink = null;
            this.Label103.Left = 4.65F;
            this.Label103.Name = "Label103";
            this.Label103.Style = "text-align: center; vertical-align: middle";
            this.Label103.Text = ":";
            this.Label103.Top = 0F;
            this.Label103.Width = 0.1229167F;
            // 
            // colTaxStatus
            // 
            this.colTaxStatus.Height = 0.1972222F;
            this.colTaxStatus.HyperLink = null;
            this.colTaxStatus.Left = 4.65F;
            this.colTaxStatus.Name = "colTaxStatus";
            this.colTaxStatus.Style = "text-align: center; vertical-align: middle";
            this.colTaxStatus.Text = ":";
            this.colTaxStatus.Top = 0.8899987F;
            this.colTaxStatus.Width = 0.1229167F;
            // 
            // fldOnceOffCommission
            // 
            this.fldOnceOffCommission.CanGrow = false;
            this.fldOnceOffCommission.Height = 0.1972222F;
            this.fldOnceOffCommission.Left = 4.773F;
            this.fldOnceOffCommission.Name = "fldOnceOffCommission";
            this.fldOnceOffCommission.Style = "vertical-align: middle";
            this.fldOnceOffCommission.Text = "0";
            this.fldOnceOffCommission.Top = 0.8899987F;
            this.fldOnceOffCommission.Width = 2.788889F;
            // 
            // fldCapitalSumInvested
            // 
            this.fldCapitalSumInvested.CanGrow = false;
            this.fldCapitalSumInvested.Height = 0.2131944F;
            this.fldCapitalSumInvested.Left = 4.773F;
            this.fldCapitalSumInvested.Name = "fldCapitalSumInvested";
            this.fldCapitalSumInvested.OutputFormat = resources.GetString("fldCapitalSumInvested.OutputFormat");
            this.fldCapitalSumInvested.Style = "vertical-align: middle";
            this.fldCapitalSumInvested.Text = "<Unknown>";
            this.fldCapitalSumInvested.Top = 0.2048612F;
            this.fldCapitalSumInvested.Width = 2.788889F;
            // 
            // lblCapitalSumInvested
            // 
            this.lblCapitalSumInvested.Height = 0.2083333F;
            this.lblCapitalSumInvested.HyperLink = null;
            this.lblCapitalSumInvested.Left = 0.5F;
            this.lblCapitalSumInvested.Name = "lblCapitalSumInvested";
            this.lblCapitalSumInvested.Style = "vertical-align: middle";
            this.lblCapitalSumInvested.Text = "Capital sum invested";
            this.lblCapitalSumInvested.Top = 0.2083327F;
            this.lblCapitalSumInvested.Width = 4.104167F;
            // 
            // colLevelOfCover
            // 
            this.colLevelOfCover.Height = 0.2131944F;
            this.colLevelOfCover.HyperLink = null;
            this.colLevelOfCover.Left = 4.65F;
            this.colLevelOfCover.Name = "colLevelOfCover";
            this.colLevelOfCover.Style = "text-align: center; vertical-align: middle";
            this.colLevelOfCover.Text = ":";
            this.colLevelOfCover.Top = 0.1874993F;
            this.colLevelOfCover.Width = 0.1229167F;
            // 
            // lblCommissionSacrificed
            // 
            this.lblCommissionSacrificed.Height = 0.2291667F;
            this.lblCommissionSacrificed.HyperLink = null;
            this.lblCommissionSacrificed.Left = 0.5F;
            this.lblCommissionSacrificed.Name = "lblCommissionSacrificed";
            this.lblCommissionSacrificed.Style = "vertical-align: middle";
            this.lblCommissionSacrificed.Text = "Commission sacrificed";
            this.lblCommissionSacrificed.Top = 0.6499993F;
            this.lblCommissionSacrificed.Width = 4.104167F;
            // 
            // colGrtTerm
            // 
            this.colGrtTerm.Height = 0.2208333F;
            this.colGrtTerm.HyperLink = null;
            this.colGrtTerm.Left = 4.65F;
            this.colGrtTerm.Name = "colGrtTerm";
            this.colGrtTerm.Style = "text-align: center; vertical-align: middle";
            this.colGrtTerm.Text = ":";
            this.colGrtTerm.Top = 0.6499993F;
            this.colGrtTerm.Width = 0.1229167F;
            // 
            // fldCommissionSacrificed
            // 
            this.fldCommissionSacrificed.CanGrow = false;
            this.fldCommissionSacrificed.Height = 0.2208333F;
            this.fldCommissionSacrificed.Left = 4.773F;
            this.fldCommissionSacrificed.Name = "fldCommissionSacrificed";
            this.fldCommissionSacrificed.Style = "vertical-align: middle";
            this.fldCommissionSacrificed.Text = "<Unknown>";
            this.fldCommissionSacrificed.Top = 0.6499993F;
            this.fldCommissionSacrificed.Width = 2.788889F;
            // 
            // lblTransferringSource
            // 
            this.lblTransferringSource.Height = 0.2131944F;
            this.lblTransferringSource.HyperLink = null;
            this.lblTransferringSource.Left = 0.5F;
            this.lblTransferringSource.Name = "lblTransferringSource";
            this.lblTransferringSource.Style = "vertical-align: middle";
            this.lblTransferringSource.Text = "Transferring source";
            this.lblTransferringSource.Top = 0.4299994F;
            this.lblTransferringSource.Width = 4.109028F;
            // 
            // colIncomeLevel
            // 
            this.colIncomeLevel.Height = 0.2131944F;
            this.colIncomeLevel.HyperLink = null;
            this.colIncomeLevel.Left = 4.65F;
            this.colIncomeLevel.Name = "colIncomeLevel";
            this.colIncomeLevel.Style = "text-align: center; vertical-align: middle";
            this.colIncomeLevel.Text = ":";
            this.colIncomeLevel.Top = 0.4299994F;
            this.colIncomeLevel.Width = 0.1229167F;
            // 
            // fldTransferringSource
            // 
            this.fldTransferringSource.Height = 0.2131944F;
            this.fldTransferringSource.Left = 4.773F;
            this.fldTransferringSource.Name = "fldTransferringSource";
            this.fldTransferringSource.Style = "vertical-align: middle";
            this.fldTransferringSource.Text = "<Unknown>";
            this.fldTransferringSource.Top = 0.4299994F;
            this.fldTransferringSource.Width = 2.788889F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanShrink = true;
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // A21_5_PolicyDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghPolicyDetails);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.gfPolicyDetails);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
            "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOnceOffCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTaxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOnceOffCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCapitalSumInvested)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCapitalSumInvested)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLevelOfCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommissionSacrificed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGrtTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrificed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransferringSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colIncomeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTransferringSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


    }
}
