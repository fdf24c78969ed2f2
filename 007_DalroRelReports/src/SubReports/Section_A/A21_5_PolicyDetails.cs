/*
 * Fills a fixed-layout ActiveReports subreport with plan details read from one quote. The
 * constructor stores the quote, builds every control in InitializeComponent, then has PopulateData
 * write each label and value from resource strings and quote fields. Several values come from code
 * lookups: package code to plan type, transfer code to source fund, and frequency code to whether
 * a capital sum shows. Any value a branch does not set keeps the designer text, mostly
 * "<Unknown>".
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DalroRel.Reports.Util;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A21_5_PolicyDetails : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails;
		private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails;
		private DataDynamics.ActiveReports.Label lblPolicyDetails;
		private DataDynamics.ActiveReports.Label lblClass;
		private DataDynamics.ActiveReports.TextBox fldClass;
		/// <summary>
		/// The col* labels and Label103 only print the ":" separators between the label column and
		/// the value column.
		/// </summary>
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

        /// <summary>
        /// CurrentQuote is set and the controls are created before PopulateData because it reads
        /// the quote and writes into those controls.
        /// </summary>
        public A21_5_PolicyDetails(Quote quote)
        {
            CurrentQuote = quote;

            InitializeComponent();

            PopulateData();
        }

        public override void PopulateData()
        {

            #region Labels

			// Resource texts replace the captions the designer set in InitializeComponent.
			lblPolicyDetails.Text = ReportsRes.A21_5_PlanDetails;
			lblClass.Text = ReportsRes.A21_5_InvestmentPortfolio;
			lblPolType.Text = ReportsRes.A21_5_PlanType;
			lblTerm.Text = ReportsRes.A21_5_Term;
			lblCapitalSumInvested.Text = ReportsRes.A21_5_CapitalSumInvested;
			lblTransferringSource.Text = ReportsRes.A21_5_TransferringSource;
			lblCommissionSacrificed.Text = ReportsRes.A21_5_CommissionSacrificed;
			lblOnceOffCommission.Text = ReportsRes.A21_5_OnceOffCommission;


            #endregion

            #region Fields

            //Investment Portfolio
            Benefit basicBenefit = CurrentQuote.Benefits.BasicBenefit;
		    if (basicBenefit != null && basicBenefit.InvestmentFundSelectedList != null &&
		        basicBenefit.InvestmentFundSelectedList.Count > 0)
		    {
		        // Keeps the text before " (". For "Balanced Fund (BF)", IndexOf gives 14 and
		        // Substring(0, 13) gives "Balanced Fund". The text needs a "(" at index 1 or
		        // later, or the length goes negative and Substring throws. With no basic benefit
		        // or no funds, fldClass stays "<Unknown>".
		        fldClass.Text = basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.Substring(0,
					basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.IndexOf("(") - 1);
		    }

		    // Only these three package codes set a plan type; any other code leaves "<Unknown>".
		    string code = this.CurrentQuote.PackageCode.Code;
            switch (code)
            {
                case "PPE":
                    fldPolType.Text = "Preservation Pension Plan";
                    break;
                case "PPR":
                    fldPolType.Text = "Preservation Provident Plan";
                    break;
                case "PGE":
                    fldPolType.Text = "Preservation Pension Plan- GEPF-edition";
                    break;
            }

		    fldTerm.Text = string.Format(ReportsRes.A7_PolicyTermField, this.CurrentQuote.PolicyTerm);

            // The capital sum is filled only for frequency code "9".
            if (this.CurrentQuote.FrequencyCode.Code == "9")
            {
                fldCapitalSumInvested.Text = Data.GetNiceString(this.CurrentQuote.InvestmentAmount);
            }

		    // "G" is tested first, so it shows not applicable even when a reinvested percentage is
		    // set. Otherwise 12.5 formats as "12.50%".
		    if (this.CurrentQuote.LumpSumTransferCode.Code == "G")
		    {
		        fldCommissionSacrificed.Text = ReportsRes.A12_5_NotApplicable;
		    }
		    else if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 0.0M)
		    {
		        fldCommissionSacrificed.Text = ReportsRes.A23_CommSacrificed_Nil;
		    }
		    else
		    {
		        fldCommissionSacrificed.Text =
		            this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("#0.00") + "%";
		    }
            
            decimal commission;
            // Like the portfolio block above, a missing basic benefit is checked here and falls
            // through to the zero commission below.
            if (this.CurrentQuote.Benefits.BasicBenefit != null && this.CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList != null && this.CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList.Count > 0)
		    {
		        // The first commission entry's percentage is reduced by the reinvested share, for
		        // example 3 × (1 − 25/100) = 2.25.
		        commission = this.CurrentQuote.Benefits.BasicBenefit.BenefitCommissionList[0].CommissionTypePercentage * (1 -
		            CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage/100);
		        fldOnceOffCommission.Text = string.Format(ReportsRes.A23_5_InitialCapital, commission);
		    }
		    else
		    {
                fldOnceOffCommission.Text = string.Format(ReportsRes.A23_5_InitialCapital, 0);
		    }

		    // The codes map in pairs to four sources; unlisted codes leave "<Unknown>".
		    switch (this.CurrentQuote.LumpSumTransferCode.Code)
		    {
		        case "G":
		        case "K":
		            fldTransferringSource.Text = "Preservation Fund";
		            break;
                case "E":
                case "I":
                    fldTransferringSource.Text = "Pension Fund";
                    break;
                case "F":
                case "J":
                    fldTransferringSource.Text = "Provident Fund";
                    break;
                case "D":
                case "H":
                    fldTransferringSource.Text = "GEPF";
                    break;
		    }
            #endregion
        }

        /// <summary>
        /// Adds no cleanup of its own and passes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
		/// <summary>
		/// Creates the controls, places them in two header sections, and sets fonts, sizes and
		/// positions on a page 8.5 wide and 11 high. The order of Sections.Add sets the print
		/// order: ghPolicyDetails, groupHeader1, the empty detail of height 0, groupFooter1, then
		/// gfPolicyDetails.
		/// </summary>
		private void InitializeComponent() {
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
            this.Line36});
			this.ghPolicyDetails.Height = 0.6979163F;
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
			this.lblClass.Top = 0.25F;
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
			this.fldClass.Top = 0.25F;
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
			this.colClass.Top = 0.25F;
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
			this.lblPolType.Top = 0.465F;
			this.lblPolType.Width = 4.109722F;
			// 
			// fldPolType
			// 
			this.fldPolType.Height = 0.2131944F;
			this.fldPolType.Left = 4.772F;
			this.fldPolType.Name = "fldPolType";
			this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
			this.fldPolType.Style = "vertical-align: middle";
			this.fldPolType.Text = "<Unknown>";
			this.fldPolType.Top = 0.465F;
			this.fldPolType.Width = 2.879167F;
			// 
			// colPolType
			// 
			this.colPolType.Height = 0.2131944F;
			this.colPolType.HyperLink = null;
			this.colPolType.Left = 4.65F;
			this.colPolType.Name = "colPolType";
			this.colPolType.Style = "text-align: center; vertical-align: middle";
			this.colPolType.Text = ":";
			this.colPolType.Top = 0.465F;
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
			// gfPolicyDetails
			// 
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
			this.fldCapitalSumInvested.Width = 2.797222F;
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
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
