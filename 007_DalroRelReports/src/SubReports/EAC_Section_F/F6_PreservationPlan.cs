/*
 * Builds the charges-and-fees page of a quote as a layout of stacked group sections, then fills
 * its text from resource templates and values on the quote. The constructor stores the quote,
 * creates the controls and then calls PopulateData, which reads that quote. PopulateData writes
 * the fixed lines and can reveal three sections that start hidden: the guarantee-charge note for
 * some fund codes, and the fund-charge text with its banded table when any level fund charge
 * percentage is positive. PopulateGrid fills that four-row table from two parallel lists on the
 * quote's product rule values.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    public class F6_PreservationPlan : AbstractReport
    {
        public F6_PreservationPlan(DalroRel.Reports.Model.Quote quote)
        {
            // Assigned before PopulateData runs, because every value it formats comes from
            // CurrentQuote.
            CurrentQuote = quote;
            InitializeComponent();
            // Must follow InitializeComponent; the controls it writes to are created there and
            // would still be null before it.
            PopulateData();
        }

        /// <summary>
        /// Populates the data.
        /// </summary>
        //
        //  ---------------------------------------------------------------------------
        #region Data related methods
        //
        //  ---------------------------------------------------------------------------


        public override void PopulateData()
        {
            lblCharges.Text = ReportsRes.F6_PP_ChargesAndFees;
            fldHeaderNote.Text = ReportsRes.F6_PP_HeaderNote;
            // The "n" format gives grouped digits with the culture's default decimals, so 3.5
            // prints as "3.50" under a culture with two decimal digits.
            fldInitialCharge.Text = String.Format(ReportsRes.F6_PP_InitialCharge, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
            
            // New Ledger Adjustments for BCI and No for PPL
            if (CurrentQuote.PackageClass.Code=="P")
                {

                    // Package class "P" picks a different template; both branches format the same
                    // year-one admin charge value.
                    fldAdminCharge.Text = String.Format(ReportsRes.F6_PP_AdminCharge2, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n"));

                }
            else
                {

                   fldAdminCharge.Text = String.Format(ReportsRes.F6_PP_AdminCharge, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n"));
                }


            // "#0.00" keeps at least one integer digit and exactly two decimals: 0.5 becomes
            // "0.50" and 1.234 becomes "1.23".
            fldFundCharge.Text = String.Format(ReportsRes.F6_FundCharge, CurrentQuote.ProductRuleValues.FundManagementFee.ToString("#0.00"));
            fldFundCharge2.Text = ReportsRes.F6_FundChargeNonSmoothBonus;
            // Short-circuit order guards the null benefit, the null list and the empty list before
            // index 0 is read. Only the first selected fund decides.
            if (CurrentQuote.Benefits.BasicBenefit != null &&  CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList != null &&
                CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList.Count > 0 &&
               (CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "3" ||
                CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "5"))
            {
                // Replaces the default text set just above. ghHeader7 is hidden in
                // InitializeComponent, so the guarantee charge line appears only in this branch.
                fldFundCharge2.Text = ReportsRes.F6_FundChargeSmoothBonus;
                ghHeader7.Visible = true; 
                fldGuaranteeCharge.Text = String.Format(ReportsRes.F6_GuaranteeCharge, CurrentQuote.ProductRuleValues.SmoothBonusCharge.ToString("n"));
            }
            //New BCI Fund Cost Disclosure
            if (LevelFundChargePercentages())
            {
                // Both fund sections start hidden and are shown together, so the text and its
                // table never appear apart.
                ghFundCharge.Visible = true;
                lblNewFundCharge.Text = ReportsRes.F3_D_FundCharge;
                fldNewFundCharge.Text = ReportsRes.F3_PCaF_FundChargeNewText;
                ghFundTable.Visible = true;
                // Runs only after LevelFundChargePercentages returned true, which already shows
                // that the percentage list is non-null and non-empty.
                PopulateGrid();
            }


            fldAssetManagementFee.Text = ReportsRes.F6_AssetManagementFee;
            // The trailing newlines add blank space below the text inside the shrinkable field.
            fldAssetManagementFee2.Text = ReportsRes.F6_PP_Ln7_5 + Environment.NewLine;
            fldManagementFee.Text = ReportsRes.F6_PP_Ln8_5 + Environment.NewLine + Environment.NewLine +
                                              ReportsRes.F6_PP_Ln9;
        }

        /// <summary>
        /// Returns true as soon as one entry is above zero. A null list, an empty list or a list of
        /// zeros and negatives gives false. For [0, 0, 0.5, 0] it returns true at index 2.
        /// </summary>
        private bool LevelFundChargePercentages()
        {
            if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages != null && CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count > 0)
            {
                for (int i = 0; i < CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count; i++)
                {
                    if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages[i] > 0M)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void PopulateGrid()
        {
            lblFundSize.Text = ReportsRes.F3_D_FundSize;
            // Reads indices 0 to 3 of both LevelFundChargeBands and LevelFundChargePercentages, so
            // each list needs at least four entries. The spaces in "# ### ##0" are literal
            // characters, so a value such as 100000 shows with spaces between digit groups
            // whatever the culture.
            lblFirst.Text = string.Format("{0} {1}", ReportsRes.F3_D_First100, CurrentQuote.ProductRuleValues.LevelFundChargeBands[0].ToString("# ### ##0"));
            lblSecond.Text = string.Format("{0} {1}", ReportsRes.F3_D_Next100, CurrentQuote.ProductRuleValues.LevelFundChargeBands[1].ToString("# ### ##0"));
            lblThird.Text = string.Format("{0} {1}", ReportsRes.F3_D_Next100, CurrentQuote.ProductRuleValues.LevelFundChargeBands[2].ToString("# ### ##0"));
            lblAbove.Text = string.Format("{0} {1}", ReportsRes.F3_D_Above300, CurrentQuote.ProductRuleValues.LevelFundChargeBands[3].ToString("# ### ##0"));
            // The "%" sign is added as plain text rather than as a format specifier, which would
            // multiply by 100. The value is taken as already a percentage, so 1.125 prints as
            // "1.1250%".
            lblTablePercLn1.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.LevelFundChargePercentages[0].ToString("##0.0000"));
            lblTablePercLn2.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.LevelFundChargePercentages[1].ToString("##0.0000"));
            lblTablePercLn3.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.LevelFundChargePercentages[2].ToString("##0.0000"));
            lblTablePercLn4.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.LevelFundChargePercentages[3].ToString("##0.0000"));
        }

        //
        //  ---------------------------------------------------------------------------
        #endregion
        //
        //  ---------------------------------------------------------------------------
        #region IDisposable Implementation
        //
        //  ---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases nothing of its own and only forwards to the base report.
            base.Dispose(disposing);
        }
        //
        //  ---------------------------------------------------------------------------
        #endregion
        //

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghHeader1;
        private DataDynamics.ActiveReports.GroupFooter gfFooter1;
        private DataDynamics.ActiveReports.GroupHeader ghHeader2;
        private DataDynamics.ActiveReports.GroupFooter gfFooter2;
        private DataDynamics.ActiveReports.Label lblCharges;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.TextBox fldHeaderNote;
        private DataDynamics.ActiveReports.GroupHeader ghHeader3;
        private DataDynamics.ActiveReports.GroupFooter gfFooter3;
        private DataDynamics.ActiveReports.GroupHeader ghHeader4;
        private DataDynamics.ActiveReports.GroupFooter gfFooter4;
        private DataDynamics.ActiveReports.GroupHeader ghHeader5;
        private DataDynamics.ActiveReports.GroupFooter gfFooter5;
        private DataDynamics.ActiveReports.GroupHeader ghHeader6;
        private DataDynamics.ActiveReports.GroupFooter gfFooter6;
        /// <summary>
        /// Hidden at design time; PopulateData makes it visible only for the matching fund codes.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghHeader7;
        private DataDynamics.ActiveReports.GroupFooter gfFooter7;
        private DataDynamics.ActiveReports.Label lblInitialCharge;
        private DataDynamics.ActiveReports.TextBox fldInitialCharge;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label lblAdminCharge;
        private DataDynamics.ActiveReports.TextBox fldAdminCharge;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label lblFundCharge;
        private DataDynamics.ActiveReports.TextBox fldFundCharge;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.TextBox fldAssetManagementFee;
        private DataDynamics.ActiveReports.TextBox fldFundCharge2;
        private DataDynamics.ActiveReports.TextBox fldGuaranteeCharge;
        private DataDynamics.ActiveReports.GroupHeader ghHeader8;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox fldManagementFee;
        private DataDynamics.ActiveReports.TextBox fldAssetManagementFee2;
        /// <summary>
        /// ghFundCharge and ghFundTable are hidden at design time and shown together by
        /// PopulateData.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghFundCharge;
        private DataDynamics.ActiveReports.GroupFooter gfFundCharge;
        private DataDynamics.ActiveReports.GroupHeader ghFundTable;
        private DataDynamics.ActiveReports.GroupFooter gfFundTable;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.TextBox fldNewFundCharge;
        private DataDynamics.ActiveReports.Label lblNewFundCharge;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label lblFundSize;
        private DataDynamics.ActiveReports.Label lblFirst;
        private DataDynamics.ActiveReports.Label lblTablePercLn1;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Label lblSecond;
        private DataDynamics.ActiveReports.Label lblTablePercLn2;
        private DataDynamics.ActiveReports.Label lblThird;
        private DataDynamics.ActiveReports.Label lblTablePercLn3;
        private DataDynamics.ActiveReports.Label lblAbove;
        private DataDynamics.ActiveReports.Label lblTablePercLn4;
        private DataDynamics.ActiveReports.Label lblFundChargeGrid;

        /// <summary>
        /// Creates every control and section, sets its position in inches and adds the sections to
        /// the report. Headers are added in page order and footers in reverse, so each header pairs
        /// with its footer as nested groups. The fund-charge text and table sit between the
        /// portfolio charge and the asset management note. Design-time texts are replaced by
        /// PopulateData for the fields it sets.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F6_PreservationPlan));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCharges = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeaderNote = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblInitialCharge = new DataDynamics.ActiveReports.Label();
            this.fldInitialCharge = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.gfFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblAdminCharge = new DataDynamics.ActiveReports.Label();
            this.fldAdminCharge = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.gfFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader5 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFundCharge = new DataDynamics.ActiveReports.Label();
            this.fldFundCharge = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.fldFundCharge2 = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader6 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAssetManagementFee = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader7 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldGuaranteeCharge = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader8 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldManagementFee = new DataDynamics.ActiveReports.TextBox();
            this.fldAssetManagementFee2 = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFundCharge = new DataDynamics.ActiveReports.GroupHeader();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.fldNewFundCharge = new DataDynamics.ActiveReports.TextBox();
            this.lblNewFundCharge = new DataDynamics.ActiveReports.Label();
            this.gfFundCharge = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFundTable = new DataDynamics.ActiveReports.GroupHeader();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.lblFundSize = new DataDynamics.ActiveReports.Label();
            this.lblFirst = new DataDynamics.ActiveReports.Label();
            this.lblTablePercLn1 = new DataDynamics.ActiveReports.Label();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.lblSecond = new DataDynamics.ActiveReports.Label();
            this.lblTablePercLn2 = new DataDynamics.ActiveReports.Label();
            this.lblThird = new DataDynamics.ActiveReports.Label();
            this.lblTablePercLn3 = new DataDynamics.ActiveReports.Label();
            this.lblAbove = new DataDynamics.ActiveReports.Label();
            this.lblTablePercLn4 = new DataDynamics.ActiveReports.Label();
            this.lblFundChargeGrid = new DataDynamics.ActiveReports.Label();
            this.gfFundTable = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInitialCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInitialCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundCharge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldManagementFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewFundCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNewFundCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundChargeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCharges,
            this.Line19});
            this.ghHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblCharges
            // 
            this.lblCharges.Height = 0.2131944F;
            this.lblCharges.HyperLink = null;
            this.lblCharges.Left = 0F;
            this.lblCharges.Name = "lblCharges";
            this.lblCharges.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblCharges.Text = "<Unknown>";
            this.lblCharges.Top = 0.008333334F;
            this.lblCharges.Width = 7.480556F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0F;
            this.Line19.Width = 7.5F;
            this.Line19.X1 = 0F;
            this.Line19.X2 = 7.5F;
            this.Line19.Y1 = 0F;
            this.Line19.Y2 = 0F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0.125F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // ghHeader2
            // 
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeaderNote});
            this.ghHeader2.Height = 0.25F;
            this.ghHeader2.Name = "ghHeader2";
            // 
            // fldHeaderNote
            // 
            this.fldHeaderNote.Height = 0.2083333F;
            this.fldHeaderNote.Left = 0.5F;
            this.fldHeaderNote.Name = "fldHeaderNote";
            this.fldHeaderNote.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
            this.fldHeaderNote.Style = "vertical-align: middle";
            this.fldHeaderNote.Text = "The following charge(s), are levied against the plan:";
            this.fldHeaderNote.Top = 0F;
            this.fldHeaderNote.Width = 6.864583F;
            // 
            // gfFooter2
            // 
            this.gfFooter2.Height = 0F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // ghHeader3
            // 
            this.ghHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblInitialCharge,
            this.fldInitialCharge,
            this.label3});
            this.ghHeader3.Height = 0.25F;
            this.ghHeader3.Name = "ghHeader3";
            // 
            // lblInitialCharge
            // 
            this.lblInitialCharge.Height = 0.2083333F;
            this.lblInitialCharge.HyperLink = null;
            this.lblInitialCharge.Left = 0.5F;
            this.lblInitialCharge.Name = "lblInitialCharge";
            this.lblInitialCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblInitialCharge.Text = "Initial charge";
            this.lblInitialCharge.Top = 0F;
            this.lblInitialCharge.Width = 1.708333F;
            // 
            // fldInitialCharge
            // 
            this.fldInitialCharge.CanShrink = true;
            this.fldInitialCharge.Height = 0.2083333F;
            this.fldInitialCharge.Left = 2.4375F;
            this.fldInitialCharge.Name = "fldInitialCharge";
            this.fldInitialCharge.OutputFormat = resources.GetString("fldInitialCharge.OutputFormat");
            this.fldInitialCharge.Text = resources.GetString("fldInitialCharge.Text");
            this.fldInitialCharge.Top = 0F;
            this.fldInitialCharge.Width = 5.041667F;
            // 
            // label3
            // 
            this.label3.Height = 0.2083333F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.354167F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.5pt; vertical-align: middle";
            this.label3.Text = ":";
            this.label3.Top = 0F;
            this.label3.Width = 0.07291666F;
            // 
            // gfFooter3
            // 
            this.gfFooter3.Height = 0F;
            this.gfFooter3.Name = "gfFooter3";
            // 
            // ghHeader4
            // 
            this.ghHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAdminCharge,
            this.fldAdminCharge,
            this.Label1});
            this.ghHeader4.Height = 0.2499999F;
            this.ghHeader4.Name = "ghHeader4";
            // 
            // lblAdminCharge
            // 
            this.lblAdminCharge.Height = 0.2083333F;
            this.lblAdminCharge.HyperLink = null;
            this.lblAdminCharge.Left = 0.5F;
            this.lblAdminCharge.Name = "lblAdminCharge";
            this.lblAdminCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblAdminCharge.Text = "Administrative charge";
            this.lblAdminCharge.Top = 0F;
            this.lblAdminCharge.Width = 1.708333F;
            // 
            // fldAdminCharge
            // 
            this.fldAdminCharge.CanShrink = true;
            this.fldAdminCharge.Height = 0.2083333F;
            this.fldAdminCharge.Left = 2.4375F;
            this.fldAdminCharge.Name = "fldAdminCharge";
            this.fldAdminCharge.OutputFormat = resources.GetString("fldAdminCharge.OutputFormat");
            this.fldAdminCharge.Text = resources.GetString("fldAdminCharge.Text");
            this.fldAdminCharge.Top = 0F;
            this.fldAdminCharge.Width = 5.041667F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.2083333F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 2.354167F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label1.Text = ":";
            this.Label1.Top = 0F;
            this.Label1.Width = 0.07291666F;
            // 
            // gfFooter4
            // 
            this.gfFooter4.Height = 0F;
            this.gfFooter4.Name = "gfFooter4";
            // 
            // ghHeader5
            // 
            this.ghHeader5.CanShrink = true;
            this.ghHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFundCharge,
            this.fldFundCharge,
            this.label5,
            this.fldFundCharge2});
            this.ghHeader5.Height = 0.4479167F;
            this.ghHeader5.Name = "ghHeader5";
            // 
            // lblFundCharge
            // 
            this.lblFundCharge.Height = 0.2083333F;
            this.lblFundCharge.HyperLink = null;
            this.lblFundCharge.Left = 0.5F;
            this.lblFundCharge.Name = "lblFundCharge";
            this.lblFundCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFundCharge.Text = "Portfolio specific charge";
            this.lblFundCharge.Top = 0F;
            this.lblFundCharge.Width = 1.708333F;
            // 
            // fldFundCharge
            // 
            this.fldFundCharge.CanShrink = true;
            this.fldFundCharge.Height = 0.2083333F;
            this.fldFundCharge.Left = 2.4375F;
            this.fldFundCharge.Name = "fldFundCharge";
            this.fldFundCharge.OutputFormat = resources.GetString("fldFundCharge.OutputFormat");
            this.fldFundCharge.Text = "< Query 208>% of the fund per year.";
            this.fldFundCharge.Top = 0F;
            this.fldFundCharge.Width = 5.041667F;
            // 
            // label5
            // 
            this.label5.Height = 0.2083333F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.354167F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.5pt; vertical-align: middle";
            this.label5.Text = ":";
            this.label5.Top = 0F;
            this.label5.Width = 0.07291666F;
            // 
            // fldFundCharge2
            // 
            this.fldFundCharge2.CanShrink = true;
            this.fldFundCharge2.Height = 0.2083333F;
            this.fldFundCharge2.Left = 2.438F;
            this.fldFundCharge2.Name = "fldFundCharge2";
            this.fldFundCharge2.OutputFormat = resources.GetString("fldFundCharge2.OutputFormat");
            this.fldFundCharge2.Text = "(incl. asset management fee* and guarantee charge**)";
            this.fldFundCharge2.Top = 0.208F;
            this.fldFundCharge2.Width = 5.041667F;
            // 
            // gfFooter5
            // 
            this.gfFooter5.Height = 0F;
            this.gfFooter5.Name = "gfFooter5";
            // 
            // ghHeader6
            // 
            this.ghHeader6.CanShrink = true;
            this.ghHeader6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAssetManagementFee});
            this.ghHeader6.Height = 0.3437501F;
            this.ghHeader6.Name = "ghHeader6";
            // 
            // fldAssetManagementFee
            // 
            this.fldAssetManagementFee.CanShrink = true;
            this.fldAssetManagementFee.Height = 0.309F;
            this.fldAssetManagementFee.Left = 0.5F;
            this.fldAssetManagementFee.Name = "fldAssetManagementFee";
            this.fldAssetManagementFee.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
            this.fldAssetManagementFee.Style = "font-style: italic; vertical-align: middle";
            this.fldAssetManagementFee.Text = "*The yearly asset management fee is levied against the gross value of assets by t" +
    "he asset manager before determining a unit price.";
            this.fldAssetManagementFee.Top = 0.02F;
            this.fldAssetManagementFee.Width = 6.979001F;
            // 
            // gfFooter6
            // 
            this.gfFooter6.Height = 0F;
            this.gfFooter6.Name = "gfFooter6";
            // 
            // ghHeader7
            // 
            this.ghHeader7.CanShrink = true;
            this.ghHeader7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldGuaranteeCharge});
            this.ghHeader7.Height = 0.28125F;
            this.ghHeader7.Name = "ghHeader7";
            this.ghHeader7.Visible = false;
            // 
            // fldGuaranteeCharge
            // 
            this.fldGuaranteeCharge.Height = 0.2083333F;
            this.fldGuaranteeCharge.Left = 0.5F;
            this.fldGuaranteeCharge.Name = "fldGuaranteeCharge";
            this.fldGuaranteeCharge.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
            this.fldGuaranteeCharge.Style = "font-style: italic; vertical-align: middle";
            this.fldGuaranteeCharge.Text = "Crestline Assurance may charge a transaction fee, subject to legislative limits, in the " +
    "event of a full surrender, transfer and/or partial withdrawal.";
            this.fldGuaranteeCharge.Top = 0.03F;
            this.fldGuaranteeCharge.Width = 6.979001F;
            // 
            // gfFooter7
            // 
            this.gfFooter7.Height = 0F;
            this.gfFooter7.Name = "gfFooter7";
            // 
            // ghHeader8
            // 
            this.ghHeader8.CanShrink = true;
            this.ghHeader8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldManagementFee,
            this.fldAssetManagementFee2});
            this.ghHeader8.Height = 0.552F;
            this.ghHeader8.Name = "ghHeader8";
            // 
            // fldManagementFee
            // 
            this.fldManagementFee.Height = 0.1979167F;
            this.fldManagementFee.Left = 0.5F;
            this.fldManagementFee.Name = "fldManagementFee";
            this.fldManagementFee.Text = null;
            this.fldManagementFee.Top = 0.358F;
            this.fldManagementFee.Width = 6.979001F;
            // 
            // fldAssetManagementFee2
            // 
            this.fldAssetManagementFee2.CanShrink = true;
            this.fldAssetManagementFee2.Height = 0.219F;
            this.fldAssetManagementFee2.Left = 0.5F;
            this.fldAssetManagementFee2.Name = "fldAssetManagementFee2";
            this.fldAssetManagementFee2.OutputFormat = resources.GetString("fldAssetManagementFee2.OutputFormat");
            this.fldAssetManagementFee2.Style = "font-style: normal; vertical-align: middle";
            this.fldAssetManagementFee2.Text = null;
            this.fldAssetManagementFee2.Top = 0.079F;
            this.fldAssetManagementFee2.Width = 6.979F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ghFundCharge
            // 
            this.ghFundCharge.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label,
            this.fldNewFundCharge,
            this.lblNewFundCharge});
            this.ghFundCharge.Height = 0.4046667F;
            this.ghFundCharge.Name = "ghFundCharge";
            this.ghFundCharge.Visible = false;
            // 
            // Label
            // 
            this.Label.Height = 0.2083333F;
            this.Label.HyperLink = null;
            this.Label.Left = 2.354167F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label.Text = ":";
            this.Label.Top = 0.09F;
            this.Label.Width = 0.07291666F;
            // 
            // fldNewFundCharge
            // 
            this.fldNewFundCharge.CanShrink = true;
            this.fldNewFundCharge.Height = 0.2777778F;
            this.fldNewFundCharge.Left = 2.4375F;
            this.fldNewFundCharge.Name = "fldNewFundCharge";
            this.fldNewFundCharge.OutputFormat = resources.GetString("fldNewFundCharge.OutputFormat");
            this.fldNewFundCharge.Text = "A fund charge will be deducted based on the value of the fund at each policy anniv" +
    "ersary.";
            this.fldNewFundCharge.Top = 0.09F;
            this.fldNewFundCharge.Width = 5.041667F;
            // 
            // lblNewFundCharge
            // 
            this.lblNewFundCharge.Height = 0.2777778F;
            this.lblNewFundCharge.HyperLink = null;
            this.lblNewFundCharge.Left = 0.5F;
            this.lblNewFundCharge.Name = "lblNewFundCharge";
            this.lblNewFundCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblNewFundCharge.Text = "Fund charge";
            this.lblNewFundCharge.Top = 0.09F;
            this.lblNewFundCharge.Width = 1.708F;
            // 
            // gfFundCharge
            // 
            this.gfFundCharge.Height = 0F;
            this.gfFundCharge.Name = "gfFundCharge";
            // 
            // ghFundTable
            // 
            this.ghFundTable.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.Line1,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.lblFundSize,
            this.lblFirst,
            this.lblTablePercLn1,
            this.Line7,
            this.Line8,
            this.Line9,
            this.lblSecond,
            this.lblTablePercLn2,
            this.lblThird,
            this.lblTablePercLn3,
            this.lblAbove,
            this.lblTablePercLn4,
            this.lblFundChargeGrid});
            this.ghFundTable.Height = 1.383333F;
            this.ghFundTable.Name = "ghFundTable";
            this.ghFundTable.Visible = false;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 2.438F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 3.399876F;
            this.Line.X1 = 2.438F;
            this.Line.X2 = 5.837876F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 2.438F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.265F;
            this.Line1.Width = 3.399876F;
            this.Line1.X1 = 2.438F;
            this.Line1.X2 = 5.837876F;
            this.Line1.Y1 = 0.265F;
            this.Line1.Y2 = 0.265F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 2.438F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.5300002F;
            this.Line2.Width = 3.399876F;
            this.Line2.X1 = 2.438F;
            this.Line2.X2 = 5.837876F;
            this.Line2.Y1 = 0.5300002F;
            this.Line2.Y2 = 0.5300002F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 2.438F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.33F;
            this.Line3.Width = 3.399875F;
            this.Line3.X1 = 2.438F;
            this.Line3.X2 = 5.837875F;
            this.Line3.Y1 = 1.33F;
            this.Line3.Y2 = 1.33F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 2.438F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.06F;
            this.Line4.Width = 3.399876F;
            this.Line4.X1 = 2.438F;
            this.Line4.X2 = 5.837876F;
            this.Line4.Y1 = 1.06F;
            this.Line4.Y2 = 1.06F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 2.438F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.7950001F;
            this.Line5.Width = 3.399876F;
            this.Line5.X1 = 2.438F;
            this.Line5.X2 = 5.837876F;
            this.Line5.Y1 = 0.7950001F;
            this.Line5.Y2 = 0.7950001F;
            // 
            // lblFundSize
            // 
            this.lblFundSize.Height = 0.2083333F;
            this.lblFundSize.HyperLink = null;
            this.lblFundSize.Left = 2.906625F;
            this.lblFundSize.Name = "lblFundSize";
            this.lblFundSize.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
            this.lblFundSize.Text = "Fund Size";
            this.lblFundSize.Top = 0.01749999F;
            this.lblFundSize.Width = 1.109375F;
            // 
            // lblFirst
            // 
            this.lblFirst.Height = 0.2083333F;
            this.lblFirst.HyperLink = null;
            this.lblFirst.Left = 2.547F;
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFirst.Text = "First   100 000";
            this.lblFirst.Top = 0.283125F;
            this.lblFirst.Width = 1.688F;
            // 
            // lblTablePercLn1
            // 
            this.lblTablePercLn1.Height = 0.2083333F;
            this.lblTablePercLn1.HyperLink = null;
            this.lblTablePercLn1.Left = 4.687876F;
            this.lblTablePercLn1.Name = "lblTablePercLn1";
            this.lblTablePercLn1.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn1.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblTablePercLn1.Top = 0.283125F;
            this.lblTablePercLn1.Width = 0.859125F;
            // 
            // Line7
            // 
            this.Line7.Height = 1.33F;
            this.Line7.Left = 2.437875F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 2.437875F;
            this.Line7.X2 = 2.437875F;
            this.Line7.Y1 = 0F;
            this.Line7.Y2 = 1.33F;
            // 
            // Line8
            // 
            this.Line8.Height = 1.33F;
            this.Line8.Left = 4.312876F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 4.312876F;
            this.Line8.X2 = 4.312876F;
            this.Line8.Y1 = 0F;
            this.Line8.Y2 = 1.33F;
            // 
            // Line9
            // 
            this.Line9.Height = 1.33F;
            this.Line9.Left = 5.837876F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 5.837876F;
            this.Line9.X2 = 5.837876F;
            this.Line9.Y1 = 0F;
            this.Line9.Y2 = 1.33F;
            // 
            // lblSecond
            // 
            this.lblSecond.Height = 0.2083333F;
            this.lblSecond.HyperLink = null;
            this.lblSecond.Left = 2.547F;
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblSecond.Text = "Volgende 100 000";
            this.lblSecond.Top = 0.564375F;
            this.lblSecond.Width = 1.688F;
            // 
            // lblTablePercLn2
            // 
            this.lblTablePercLn2.Height = 0.2083333F;
            this.lblTablePercLn2.HyperLink = null;
            this.lblTablePercLn2.Left = 4.687876F;
            this.lblTablePercLn2.Name = "lblTablePercLn2";
            this.lblTablePercLn2.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn2.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblTablePercLn2.Top = 0.564375F;
            this.lblTablePercLn2.Width = 0.859125F;
            // 
            // lblThird
            // 
            this.lblThird.Height = 0.2083333F;
            this.lblThird.HyperLink = null;
            this.lblThird.Left = 2.547F;
            this.lblThird.Name = "lblThird";
            this.lblThird.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblThird.Text = "Next   100 000";
            this.lblThird.Top = 0.814375F;
            this.lblThird.Width = 1.688F;
            // 
            // lblTablePercLn3
            // 
            this.lblTablePercLn3.Height = 0.2083333F;
            this.lblTablePercLn3.HyperLink = null;
            this.lblTablePercLn3.Left = 4.687876F;
            this.lblTablePercLn3.Name = "lblTablePercLn3";
            this.lblTablePercLn3.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn3.Text = "1.125%";
            this.lblTablePercLn3.Top = 0.814375F;
            this.lblTablePercLn3.Width = 0.859125F;
            // 
            // lblAbove
            // 
            this.lblAbove.Height = 0.2083333F;
            this.lblAbove.HyperLink = null;
            this.lblAbove.Left = 2.547F;
            this.lblAbove.Name = "lblAbove";
            this.lblAbove.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblAbove.Text = "Above 300 000";
            this.lblAbove.Top = 1.08F;
            this.lblAbove.Width = 1.688F;
            // 
            // lblTablePercLn4
            // 
            this.lblTablePercLn4.Height = 0.2083333F;
            this.lblTablePercLn4.HyperLink = null;
            this.lblTablePercLn4.Left = 4.687876F;
            this.lblTablePercLn4.Name = "lblTablePercLn4";
            this.lblTablePercLn4.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn4.Text = "0.5625%";
            this.lblTablePercLn4.Top = 1.08F;
            this.lblTablePercLn4.Width = 0.859125F;
            // 
            // lblFundChargeGrid
            // 
            this.lblFundChargeGrid.Height = 0.2083333F;
            this.lblFundChargeGrid.HyperLink = null;
            this.lblFundChargeGrid.Left = 4.687876F;
            this.lblFundChargeGrid.Name = "lblFundChargeGrid";
            this.lblFundChargeGrid.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
            this.lblFundChargeGrid.Text = "Fund Charge";
            this.lblFundChargeGrid.Top = 0.01749999F;
            this.lblFundChargeGrid.Width = 1.015625F;
            // 
            // gfFundTable
            // 
            this.gfFundTable.Height = 0F;
            this.gfFundTable.Name = "gfFundTable";
            // 
            // F6_PreservationPlan
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.ghHeader3);
            this.Sections.Add(this.ghHeader4);
            this.Sections.Add(this.ghHeader5);
            this.Sections.Add(this.ghFundCharge);
            this.Sections.Add(this.ghFundTable);
            this.Sections.Add(this.ghHeader6);
            this.Sections.Add(this.ghHeader7);
            this.Sections.Add(this.ghHeader8);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.gfFooter7);
            this.Sections.Add(this.gfFooter6);
            this.Sections.Add(this.gfFundTable);
            this.Sections.Add(this.gfFundCharge);
            this.Sections.Add(this.gfFooter5);
            this.Sections.Add(this.gfFooter4);
            this.Sections.Add(this.gfFooter3);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
            "t-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
            "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInitialCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInitialCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundCharge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldManagementFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewFundCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNewFundCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTablePercLn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundChargeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
