/*
 * Lays out a report section describing a loyalty bonus and its table of percentages for one quote,
 * with each table value shown as a percentage. The constructor first builds all controls through
 * InitializeComponent, then stores the quote, then calls PopulateData. PopulateData replaces the
 * designer's sample text with resource strings and hands off to PopulateGrid, which fills the
 * right-hand table column from the quote's rule values. The call order matters: controls must
 * exist and CurrentQuote must be set before either populate method runs.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
	/// <summary>
	/// Summary description for F3E_LoyaltyBonus.
	/// </summary>
	public class F3E_LoyaltyBonus : AbstractReport
	{
		#region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Detail detail = null;
        private DataDynamics.ActiveReports.Label lblHeading;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1 = null;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1 = null;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2 = null;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2 = null;
        private DataDynamics.ActiveReports.Line line1;
        /// <summary>
        /// These five text boxes form the table's right column, each placed at about the same Top
        /// as one of the anniversary labels label14 to label18.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtFivePercent;
        private DataDynamics.ActiveReports.TextBox txtTenPercent;
        private DataDynamics.ActiveReports.TextBox txtFifteenPercent;
        private DataDynamics.ActiveReports.TextBox txtTwentyPercent;
        private DataDynamics.ActiveReports.TextBox txtTwentyFivePercent;
        /// <summary>
        /// Declared as a TextBox even though the other label fields are Labels; PopulateData sets
        /// its Text like theirs.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox label11;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line3;

        #endregion

		#region Public Constructors

		public F3E_LoyaltyBonus(Quote quote)
		{
			// Must run before PopulateData, because that method writes to controls that are only
			// created here.
			InitializeComponent();
			
			//Store the quote passed in.
			CurrentQuote = quote;

			PopulateData();

		}

		#endregion

		#region Public Methods

        /// <summary>
        /// Populate all the data on the report that needs to be dynamically populated at
        /// report run time.
        /// </summary>
        public override void PopulateData()
        {
            // These assignments overwrite the designer text set in InitializeComponent, so the
            // printed wording comes from ReportsRes. The row numbers in label14 to label17 are the
            // only texts left as the designer set them.
            lblHeading.Text = ReportsRes.F3_E_Heading;
            label2.Text = ReportsRes.F3_E_LoyaltyBonus_1;
            label4.Text = ReportsRes.F3_E_LoyaltyBonus_2;
            label6.Text = ReportsRes.F3_E_LoyaltyBonus_3;
            label12.Text = ReportsRes.F3_E_LoyaltyBonus_4;
            label13.Text = ReportsRes.F3_E_LoyaltyBonus_5;
            label18.Text = ReportsRes.F3_E_LoyaltyBonus_6;
            label9.Text = ReportsRes.F3_E_LoyaltyBonus_7;
            label11.Text = ReportsRes.F3_E_LoyaltyBonus_8;
            
            PopulateGrid();
            
        }

        /// <summary>
        /// Populate all data on the grid on the report.
        /// </summary>
		private void PopulateGrid()
        {
            // An empty list leaves every percentage cell with its designer value of null, so it
            // prints blank. Otherwise indexes 0 to 4 are read, so the list needs at least five
            // entries, and any entries after the fifth are not shown.
            if (CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages.Count != 0)
            {
                // Index 0 fills the anniversary-5 row and index 4 fills the "25 and every 5 years"
                // row; for example, a value of 10 prints as "10%".
                txtFivePercent.Text = String.Format("{0}%", CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages[0].ToString());
                txtTenPercent.Text = String.Format("{0}%", CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages[1].ToString());
                txtFifteenPercent.Text = String.Format("{0}%", CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages[2].ToString());
                txtTwentyPercent.Text = String.Format("{0}%", CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages[3].ToString());
                txtTwentyFivePercent.Text = String.Format("{0}%", CurrentQuote.ProductRuleValues.LoyaltyBonusAllocationPercentages[4].ToString());  
            }  
        }

		#endregion
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sections are added heading first: groupHeader2 holds the heading and top rule, and
        /// groupHeader1 holds the body text and table. GroupKeepTogether.All is set on both
        /// headers, and the detail and footer sections have zero height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F3E_LoyaltyBonus));
            this.lblHeading = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.txtFivePercent = new DataDynamics.ActiveReports.TextBox();
            this.txtTenPercent = new DataDynamics.ActiveReports.TextBox();
            this.txtFifteenPercent = new DataDynamics.ActiveReports.TextBox();
            this.txtTwentyPercent = new DataDynamics.ActiveReports.TextBox();
            this.txtTwentyFivePercent = new DataDynamics.ActiveReports.TextBox();
            this.label11 = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFivePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFifteenPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwentyPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwentyFivePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lblHeading
            // 
            this.lblHeading.Height = 0.1666667F;
            this.lblHeading.HyperLink = null;
            this.lblHeading.Left = 0F;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeading.Text = "Loyalty Bonus";
            this.lblHeading.Top = 0.07F;
            this.lblHeading.Width = 7.269001F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label2,
            this.label4,
            this.label6,
            this.label9,
            this.label12,
            this.label13,
            this.line4,
            this.line5,
            this.line7,
            this.line8,
            this.line12,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.txtFivePercent,
            this.txtTenPercent,
            this.txtFifteenPercent,
            this.txtTwentyPercent,
            this.txtTwentyFivePercent,
            this.label11,
            this.line2,
            this.line11,
            this.line9,
            this.line6,
            this.line3});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader1.Height = 5.042359F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label2
            // 
            this.label2.Height = 0.346F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.509F;
            this.label2.Name = "label2";
            this.label2.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label2.Text = "Contoso Life will add a loyalty bonus to the investment fund on the policy anniver" +
                "saries indicated below.";
            this.label2.Top = 0.02F;
            this.label2.Width = 6.760001F;
            // 
            // label4
            // 
            this.label4.Height = 0.73F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.509F;
            this.label4.Name = "label4";
            this.label4.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label4.Text = resources.GetString("label4.Text");
            this.label4.Top = 0.431F;
            this.label4.Width = 6.760001F;
            // 
            // label6
            // 
            this.label6.Height = 0.3669998F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.509F;
            this.label6.Name = "label6";
            this.label6.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label6.Text = "The table below shows the percentage of the accumulated fund charges that will be" +
                " returned to the policy at different policy anniversaries.";
            this.label6.Top = 1.23F;
            this.label6.Width = 6.760001F;
            // 
            // label9
            // 
            this.label9.Height = 0.5330061F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.509F;
            this.label9.Name = "label9";
            this.label9.Style = ReportsRes.A5_4_PayMethodBankToBank;
            this.label9.Text = resources.GetString("label9.Text");
            this.label9.Top = 3.254F;
            this.label9.Width = 6.760001F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.509F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: center";
            this.label12.Text = "Plan anniversary from inception date";
            this.label12.Top = 1.756F;
            this.label12.Width = 2.731F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 3.442F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center";
            this.label13.Text = "Percentage of fund charges returned";
            this.label13.Top = 1.756F;
            this.label13.Width = 2.867001F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.509F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1.68F;
            this.line4.Width = 5.883F;
            this.line4.X1 = 0.509F;
            this.line4.X2 = 6.392F;
            this.line4.Y1 = 1.68F;
            this.line4.Y2 = 1.68F;
            // 
            // line5
            // 
            this.line5.Height = 1.471001F;
            this.line5.Left = 3.362F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 1.68F;
            this.line5.Width = 0F;
            this.line5.X1 = 3.362F;
            this.line5.X2 = 3.362F;
            this.line5.Y1 = 1.68F;
            this.line5.Y2 = 3.151001F;
            // 
            // line7
            // 
            this.line7.Height = 1.471001F;
            this.line7.Left = 0.509F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.68F;
            this.line7.Width = 0F;
            this.line7.X1 = 0.509F;
            this.line7.X2 = 0.509F;
            this.line7.Y1 = 1.68F;
            this.line7.Y2 = 3.151001F;
            // 
            // line8
            // 
            this.line8.Height = 1.471001F;
            this.line8.Left = 6.392F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 1.68F;
            this.line8.Width = 0F;
            this.line8.X1 = 6.392F;
            this.line8.X2 = 6.392F;
            this.line8.Y1 = 1.68F;
            this.line8.Y2 = 3.151001F;
            // 
            // line12
            // 
            this.line12.Height = 9.536743E-07F;
            this.line12.Left = 0.509F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 3.150999F;
            this.line12.Width = 5.883F;
            this.line12.X1 = 0.509F;
            this.line12.X2 = 6.392F;
            this.line12.Y1 = 3.151F;
            this.line12.Y2 = 3.150999F;
            // 
            // label14
            // 
            this.label14.Height = 0.148F;
            this.label14.HyperLink = null;
            this.label14.Left = 1.516F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center";
            this.label14.Text = "5";
            this.label14.Top = 2.066F;
            this.label14.Width = 0.552F;
            // 
            // label15
            // 
            this.label15.Height = 0.1480002F;
            this.label15.HyperLink = null;
            this.label15.Left = 1.516F;
            this.label15.Name = "label15";
            this.label15.Style = "text-align: center";
            this.label15.Text = "10";
            this.label15.Top = 2.297F;
            this.label15.Width = 0.552F;
            // 
            // label16
            // 
            this.label16.Height = 0.148F;
            this.label16.HyperLink = null;
            this.label16.Left = 1.516F;
            this.label16.Name = "label16";
            this.label16.Style = "text-align: center";
            this.label16.Text = "15";
            this.label16.Top = 2.535F;
            this.label16.Width = 0.552F;
            // 
            // label17
            // 
            this.label17.Height = 0.1629991F;
            this.label17.HyperLink = null;
            this.label17.Left = 1.516F;
            this.label17.Name = "label17";
            this.label17.Style = "text-align: center";
            this.label17.Text = "20";
            this.label17.Top = 2.758F;
            this.label17.Width = 0.552F;
            // 
            // label18
            // 
            this.label18.Height = 0.1999998F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.7500001F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center";
            this.label18.Text = "25 and every 5 years thereafter";
            this.label18.Top = 2.941F;
            this.label18.Width = 1.989F;
            // 
            // txtFivePercent
            // 
            this.txtFivePercent.Height = 0.148F;
            this.txtFivePercent.Left = 4.426F;
            this.txtFivePercent.Name = "txtFivePercent";
            this.txtFivePercent.Style = "text-align: center";
            this.txtFivePercent.Text = null;
            this.txtFivePercent.Top = 2.066F;
            this.txtFivePercent.Width = 0.552F;
            // 
            // txtTenPercent
            // 
            this.txtTenPercent.Height = 0.148F;
            this.txtTenPercent.Left = 4.426F;
            this.txtTenPercent.Name = "txtTenPercent";
            this.txtTenPercent.Style = "text-align: center";
            this.txtTenPercent.Text = null;
            this.txtTenPercent.Top = 2.317F;
            this.txtTenPercent.Width = 0.5520001F;
            // 
            // txtFifteenPercent
            // 
            this.txtFifteenPercent.Height = 0.148F;
            this.txtFifteenPercent.Left = 4.426F;
            this.txtFifteenPercent.Name = "txtFifteenPercent";
            this.txtFifteenPercent.Style = "text-align: center";
            this.txtFifteenPercent.Text = null;
            this.txtFifteenPercent.Top = 2.545F;
            this.txtFifteenPercent.Width = 0.5520001F;
            // 
            // txtTwentyPercent
            // 
            this.txtTwentyPercent.Height = 0.148F;
            this.txtTwentyPercent.Left = 4.426F;
            this.txtTwentyPercent.Name = "txtTwentyPercent";
            this.txtTwentyPercent.Style = "text-align: center";
            this.txtTwentyPercent.Text = null;
            this.txtTwentyPercent.Top = 2.758F;
            this.txtTwentyPercent.Width = 0.5520001F;
            // 
            // txtTwentyFivePercent
            // 
            this.txtTwentyFivePercent.Height = 0.148F;
            this.txtTwentyFivePercent.Left = 4.426F;
            this.txtTwentyFivePercent.Name = "txtTwentyFivePercent";
            this.txtTwentyFivePercent.Style = "text-align: center";
            this.txtTwentyFivePercent.Text = null;
            this.txtTwentyFivePercent.Top = 2.973F;
            this.txtTwentyFivePercent.Width = 0.5520001F;
            // 
            // label11
            // 
            this.label11.Height = 1.009F;
            this.label11.Left = 0.509F;
            this.label11.Name = "label11";
            this.label11.Text = resources.GetString("label11.Text");
            this.label11.Top = 3.891F;
            this.label11.Width = 6.760001F;
            // 
            // line2
            // 
            this.line2.Height = 9.536743E-07F;
            this.line2.Left = 0.509F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.940999F;
            this.line2.Width = 5.883F;
            this.line2.X1 = 0.509F;
            this.line2.X2 = 6.392F;
            this.line2.Y1 = 2.941F;
            this.line2.Y2 = 2.940999F;
            // 
            // line11
            // 
            this.line11.Height = 9.536743E-07F;
            this.line11.Left = 0.509F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 2.737999F;
            this.line11.Width = 5.883F;
            this.line11.X1 = 0.509F;
            this.line11.X2 = 6.392F;
            this.line11.Y1 = 2.738F;
            this.line11.Y2 = 2.737999F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.509F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 2.515F;
            this.line9.Width = 5.883F;
            this.line9.X1 = 0.509F;
            this.line9.X2 = 6.392F;
            this.line9.Y1 = 2.515F;
            this.line9.Y2 = 2.515F;
            // 
            // line6
            // 
            this.line6.Height = 1.430511E-06F;
            this.line6.Left = 0.509F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 2.286999F;
            this.line6.Width = 5.883F;
            this.line6.X1 = 0.509F;
            this.line6.X2 = 6.392F;
            this.line6.Y1 = 2.287F;
            this.line6.Y2 = 2.286999F;
            // 
            // line3
            // 
            this.line3.Height = 9.536743E-07F;
            this.line3.Left = 0.509F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.045999F;
            this.line3.Width = 5.883F;
            this.line3.X1 = 0.509F;
            this.line3.X2 = 6.392F;
            this.line3.Y1 = 2.046F;
            this.line3.Y2 = 2.045999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanShrink = true;
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeading,
            this.line1});
            this.groupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader2.Height = 0.3020833F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // line1
            // 
            this.line1.Height = 0.001000002F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.517F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.517F;
            this.line1.Y1 = 0.001000002F;
            this.line1.Y2 = 0F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // F3E_LoyaltyBonus
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
                        "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFivePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFifteenPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwentyPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTwentyFivePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
