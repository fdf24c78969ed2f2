/*
 * Builds the ActiveReports subreport that lists a quote's policy charges and fees: premium,
 * administrative, asset management and fund charges, a banded fund-charge table, a block of
 * closing paragraphs and a remuneration section. The constructor stores the quote, lays out the
 * controls and then fills them, so all text and visibility are settled before the report runs.
 * Most group headers start hidden, and PopulateData turns each on only when the quote's package,
 * proposal type, frequency and charge values call for it. Text comes from ReportsRes templates
 * filled in with String.Format. Helper methods build the premium charge, the admin charge and the
 * fund grid, and CreateNewCommissionRemuneration fills the remuneration header and text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using System.Text;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    /// <summary>
    /// Summary description for F3_PolicyChargesAndFees.
    /// </summary>
    public class F3_PolicyChargesAndFees : AbstractReport
    {
        #region Constructor

        /// <summary>
        /// Takes the quote whose charges are shown; every later step reads it through CurrentQuote.
        /// </summary>
        public F3_PolicyChargesAndFees(Quote quote)
        {
            // The quote is stored first because PopulateData reads CurrentQuote throughout.
            this.CurrentQuote = quote;
            // Controls must exist before PopulateData writes their Text and Visible properties, so
            // layout runs before population.
            InitializeComponent();
            PopulateData();

        }
        #endregion // Constructor

        #region ActiveReports Designer generated code

		/// <summary>
		/// Always-visible top section holding the heading, the introductory note and a full-width
		/// rule at the top edge.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghMainHeader;
		private DataDynamics.ActiveReports.Label lblHeading;
		private DataDynamics.ActiveReports.TextBox fldHeaderNote;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// Starts hidden; PopulatePremiumCharge makes it visible only for the frequency, transfer
		/// and FLIP cases it handles.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghPremiumCharge;
		private DataDynamics.ActiveReports.Label lblPremiumCharge;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.TextBox fldPremiumCharge;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		/// <summary>
		/// Starts hidden; shown by PopulateData or PopulateAdminCharge depending on package and
		/// proposal type.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghAdminCharge;
		private DataDynamics.ActiveReports.Label lblAdminCharge;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.TextBox fldAdminChargeText;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		/// <summary>
		/// The only charge section that starts visible; PopulateData hides it for the FCE, FCR and
		/// FCS packages.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghAssetManagementFee;
		private DataDynamics.ActiveReports.Label lblAssetManageFees;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.TextBox fldAssetManageFees;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		/// <summary>
		/// Starts hidden; shown together with ghFundTable when at least one level fund charge
		/// percentage is positive.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghFundCharge;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.TextBox fldFundCharge;
		private DataDynamics.ActiveReports.Label lblFundCharge;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		/// <summary>
		/// A four-row grid of band labels and percentages drawn with horizontal and vertical Line
		/// controls; PopulateGrid overwrites the designer placeholder text.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghFundTable;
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
		private GroupFooter GroupFooter6;
		/// <summary>
		/// Starts hidden; CreateNewCommissionRemuneration writes its heading and body text but does
		/// not change its visibility.
		/// </summary>
		private GroupHeader ghRemuneration;
		private Label lblRemunerationHeader;
		private TextBox fldRemuneration;
		private Line Line11;
		/// <summary>
		/// The detail section is hidden with zero height, so the report's visible output comes from
		/// the group headers alone.
		/// </summary>
		private Detail Detail;
		private GroupFooter GroupFooter7;
		/// <summary>
		/// Always-visible section whose single text box receives the closing paragraphs that
		/// PopulateData assembles.
		/// </summary>
		private GroupHeader ghText;
		private TextBox txtManagementFee;
		private GroupFooter gfText;
    

		/// <summary>
		/// Creates every section and control, positions them in inches on an A4 page (8.27 by
		/// 11.69), and adds the sections. Headers are added in display order and footers in reverse
		/// order, which gives ActiveReports the nested header and footer pairs it expects.
		/// GroupFooter7 closes ghRemuneration and gfText closes ghText. All footers are hidden with
		/// zero height. Controls that implement ISupportInitialize are wrapped in BeginInit and
		/// EndInit so their property changes are applied as a batch.
		/// </summary>
		public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F3_PolicyChargesAndFees));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghMainHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.lblHeading = new DataDynamics.ActiveReports.Label();
			this.fldHeaderNote = new DataDynamics.ActiveReports.TextBox();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPremiumCharge = new DataDynamics.ActiveReports.GroupHeader();
			this.lblPremiumCharge = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.fldPremiumCharge = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAdminCharge = new DataDynamics.ActiveReports.GroupHeader();
			this.lblAdminCharge = new DataDynamics.ActiveReports.Label();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.fldAdminChargeText = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssetManagementFee = new DataDynamics.ActiveReports.GroupHeader();
			this.lblAssetManageFees = new DataDynamics.ActiveReports.Label();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.fldAssetManageFees = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFundCharge = new DataDynamics.ActiveReports.GroupHeader();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.fldFundCharge = new DataDynamics.ActiveReports.TextBox();
			this.lblFundCharge = new DataDynamics.ActiveReports.Label();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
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
			this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghRemuneration = new DataDynamics.ActiveReports.GroupHeader();
			this.lblRemunerationHeader = new DataDynamics.ActiveReports.Label();
			this.fldRemuneration = new DataDynamics.ActiveReports.TextBox();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghText = new DataDynamics.ActiveReports.GroupHeader();
			this.txtManagementFee = new DataDynamics.ActiveReports.TextBox();
			this.gfText = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblHeading)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminChargeText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetManageFees)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssetManageFees)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblRemunerationHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRemuneration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManagementFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			// 
			// ghMainHeader
			// 
			this.ghMainHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeading,
            this.fldHeaderNote,
            this.Line10});
			this.ghMainHeader.Height = 0.4375F;
			this.ghMainHeader.Name = "ghMainHeader";
			this.ghMainHeader.CanShrink = true;
			// 
			// lblHeading
			// 
			this.lblHeading.Height = 0.21875F;
			this.lblHeading.HyperLink = null;
			this.lblHeading.Left = 0F;
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblHeading.Text = "Policy Charges and Fees";
			this.lblHeading.Top = 0.03125F;
			this.lblHeading.Width = 7.480556F;
			// 
			// fldHeaderNote
			// 
			this.fldHeaderNote.Height = 0.2083333F;
			this.fldHeaderNote.Left = 0.5F;
			this.fldHeaderNote.Name = "fldHeaderNote";
			this.fldHeaderNote.OutputFormat = resources.GetString("fldHeaderNote.OutputFormat");
			this.fldHeaderNote.Style = "vertical-align: middle";
			this.fldHeaderNote.Text = "The following charge(s), are levied against the policy:";
			this.fldHeaderNote.Top = 0.2291667F;
			this.fldHeaderNote.Width = 6.864583F;
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.5F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 7.5F;
			this.Line10.Y1 = 0F;
			this.Line10.Y2 = 0F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			this.GroupFooter1.CanShrink = true;
			// 
			// ghPremiumCharge
			// 
			this.ghPremiumCharge.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPremiumCharge,
            this.Label2,
            this.fldPremiumCharge});
			this.ghPremiumCharge.Height = 0.3618055F;
			this.ghPremiumCharge.KeepTogether = true;
			this.ghPremiumCharge.Name = "ghPremiumCharge";
			this.ghPremiumCharge.Visible = false;
			this.ghPremiumCharge.CanShrink = true;
			// 
			// lblPremiumCharge
			// 
			this.lblPremiumCharge.Height = 0.2083333F;
			this.lblPremiumCharge.HyperLink = null;
			this.lblPremiumCharge.Left = 0.5000002F;
			this.lblPremiumCharge.Name = "lblPremiumCharge";
			this.lblPremiumCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblPremiumCharge.Text = "Premium charge";
			this.lblPremiumCharge.Top = 0.09F;
			this.lblPremiumCharge.Width = 1.708333F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1458333F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 2.354F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 9.5pt; vertical-align: middle";
			this.Label2.Text = ":";
			this.Label2.Top = 0.09F;
			this.Label2.Width = 0.07291666F;
			// 
			// fldPremiumCharge
			// 
			this.fldPremiumCharge.Height = 0.208F;
			this.fldPremiumCharge.Left = 2.438F;
			this.fldPremiumCharge.Name = "fldPremiumCharge";
			this.fldPremiumCharge.OutputFormat = resources.GetString("fldPremiumCharge.OutputFormat");
			this.fldPremiumCharge.Top = 0.09F;
			this.fldPremiumCharge.Width = 4.861111F;
			this.fldPremiumCharge.CanShrink = true;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Visible = false;
			this.GroupFooter2.CanShrink = true;
			// 
			// ghAdminCharge
			// 
			this.ghAdminCharge.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAdminCharge,
            this.Label1,
            this.fldAdminChargeText});
			this.ghAdminCharge.Height = 0.3645833F;
			this.ghAdminCharge.KeepTogether = true;
			this.ghAdminCharge.Name = "ghAdminCharge";
			this.ghAdminCharge.Visible = false;
			this.ghAdminCharge.CanShrink = true;
			// 
			// lblAdminCharge
			// 
			this.lblAdminCharge.Height = 0.2083333F;
			this.lblAdminCharge.HyperLink = null;
			this.lblAdminCharge.Left = 0.5F;
			this.lblAdminCharge.Name = "lblAdminCharge";
			this.lblAdminCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblAdminCharge.Text = "Administrative charge";
			this.lblAdminCharge.Top = 0.09F;
			this.lblAdminCharge.Width = 1.708333F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.2083333F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 2.354F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 9.5pt; vertical-align: middle";
			this.Label1.Text = ":";
			this.Label1.Top = 0.09F;
			this.Label1.Width = 0.07291666F;
			// 
			// fldAdminChargeText
			// 
			this.fldAdminChargeText.CanShrink = true;
			this.fldAdminChargeText.Height = 0.375F;
			this.fldAdminChargeText.Left = 2.438F;
			this.fldAdminChargeText.Name = "fldAdminChargeText";
			this.fldAdminChargeText.OutputFormat = resources.GetString("fldAdminChargeText.OutputFormat");
			this.fldAdminChargeText.Style = "vertical-align: middle";
			this.fldAdminChargeText.Top = 0.09F;
			this.fldAdminChargeText.Width = 5.041667F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			this.GroupFooter3.Visible = false;
			this.GroupFooter3.CanShrink = true;
			// 
			// ghAssetManagementFee
			// 
			this.ghAssetManagementFee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAssetManageFees,
            this.Label16,
            this.fldAssetManageFees});
			this.ghAssetManagementFee.Height = 0.3020833F;
			this.ghAssetManagementFee.KeepTogether = true;
			this.ghAssetManagementFee.Name = "ghAssetManagementFee";
			this.ghAssetManagementFee.CanShrink = true;
			// 
			// lblAssetManageFees
			// 
			this.lblAssetManageFees.Height = 0.288F;
			this.lblAssetManageFees.HyperLink = null;
			this.lblAssetManageFees.Left = 0.5F;
			this.lblAssetManageFees.Name = "lblAssetManageFees";
			this.lblAssetManageFees.Style = "font-size: 9.5pt; vertical-align: top";
			this.lblAssetManageFees.Text = "Asset management fee";
			this.lblAssetManageFees.Top = 0.09F;
			this.lblAssetManageFees.Width = 1.8125F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.2083333F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 2.354F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-size: 9.5pt; vertical-align: middle";
			this.Label16.Text = ":";
			this.Label16.Top = 0.09F;
			this.Label16.Width = 0.07291666F;
			// 
			// fldAssetManageFees
			// 
			this.fldAssetManageFees.CanShrink = true;
			this.fldAssetManageFees.Height = 0.2777778F;
			this.fldAssetManageFees.Left = 2.438F;
			this.fldAssetManageFees.Name = "fldAssetManageFees";
			this.fldAssetManageFees.OutputFormat = resources.GetString("fldAssetManageFees.OutputFormat");
			this.fldAssetManageFees.Text = "% pa of the fund";
			this.fldAssetManageFees.Top = 0.09833334F;
			this.fldAssetManageFees.Width = 5.044445F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			this.GroupFooter4.Visible = false;
			this.GroupFooter4.CanShrink = true;
			// 
			// ghFundCharge
			// 
			this.ghFundCharge.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label,
            this.fldFundCharge,
            this.lblFundCharge});
			this.ghFundCharge.Height = 0.3125F;
			this.ghFundCharge.KeepTogether = true;
			this.ghFundCharge.Name = "ghFundCharge";
			this.ghFundCharge.Visible = false;
			this.ghFundCharge.CanShrink = true;
			// 
			// Label
			// 
			this.Label.Height = 0.2083333F;
			this.Label.HyperLink = null;
			this.Label.Left = 2.354F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 9.5pt; vertical-align: middle";
			this.Label.Text = ":";
			this.Label.Top = 0.09F;
			this.Label.Width = 0.07291666F;
			// 
			// fldFundCharge
			// 
			this.fldFundCharge.CanShrink = true;
			this.fldFundCharge.Height = 0.2777778F;
			this.fldFundCharge.Left = 2.438F;
			this.fldFundCharge.Name = "fldFundCharge";
			this.fldFundCharge.OutputFormat = resources.GetString("fldFundCharge.OutputFormat");
			this.fldFundCharge.Text = "A fund charge will be deducted based on the value of the fund at each policy anni" +
    "versary.";
			this.fldFundCharge.Top = 0.09833334F;
			this.fldFundCharge.Width = 5.044445F;
			// 
			// lblFundCharge
			// 
			this.lblFundCharge.Height = 0.2777778F;
			this.lblFundCharge.HyperLink = null;
			this.lblFundCharge.Left = 0.5F;
			this.lblFundCharge.Name = "lblFundCharge";
			this.lblFundCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblFundCharge.Text = "Fund charge";
			this.lblFundCharge.Top = 0.09F;
			this.lblFundCharge.Width = 1.8125F;
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			this.GroupFooter5.Visible = false;
			this.GroupFooter5.CanShrink = true;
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
			this.ghFundTable.Height = 1.418751F;
			this.ghFundTable.KeepTogether = true;
			this.ghFundTable.Name = "ghFundTable";
			this.ghFundTable.Visible = false;
			this.ghFundTable.CanShrink = true;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 2.438F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.025F;
			this.Line.Width = 3.399876F;
			this.Line.X1 = 2.438F;
			this.Line.X2 = 5.837876F;
			this.Line.Y1 = 0.025F;
			this.Line.Y2 = 0.025F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 2.438F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.29F;
			this.Line1.Width = 3.399876F;
			this.Line1.X1 = 2.438F;
			this.Line1.X2 = 5.837876F;
			this.Line1.Y1 = 0.29F;
			this.Line1.Y2 = 0.29F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 2.438F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.5550001F;
			this.Line2.Width = 3.399876F;
			this.Line2.X1 = 2.438F;
			this.Line2.X2 = 5.837876F;
			this.Line2.Y1 = 0.5550001F;
			this.Line2.Y2 = 0.5550001F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 2.438F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 1.355F;
			this.Line3.Width = 3.399875F;
			this.Line3.X1 = 2.438F;
			this.Line3.X2 = 5.837875F;
			this.Line3.Y1 = 1.355F;
			this.Line3.Y2 = 1.355F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 2.438F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 1.085F;
			this.Line4.Width = 3.399876F;
			this.Line4.X1 = 2.438F;
			this.Line4.X2 = 5.837876F;
			this.Line4.Y1 = 1.085F;
			this.Line4.Y2 = 1.085F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 2.438F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.8199999F;
			this.Line5.Width = 3.399876F;
			this.Line5.X1 = 2.438F;
			this.Line5.X2 = 5.837876F;
			this.Line5.Y1 = 0.8199999F;
			this.Line5.Y2 = 0.8199999F;
			// 
			// lblFundSize
			// 
			this.lblFundSize.Height = 0.2083333F;
			this.lblFundSize.HyperLink = null;
			this.lblFundSize.Left = 2.906625F;
			this.lblFundSize.Name = "lblFundSize";
			this.lblFundSize.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
			this.lblFundSize.Text = "Fund Size";
			this.lblFundSize.Top = 0.04249999F;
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
			this.lblFirst.Top = 0.308125F;
			this.lblFirst.Width = 1.688F;
			// 
			// lblTablePercLn1
			// 
			this.lblTablePercLn1.Height = 0.2083333F;
			this.lblTablePercLn1.HyperLink = null;
			this.lblTablePercLn1.Left = 4.687875F;
			this.lblTablePercLn1.Name = "lblTablePercLn1";
			this.lblTablePercLn1.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
			this.lblTablePercLn1.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
			this.lblTablePercLn1.Top = 0.308125F;
			this.lblTablePercLn1.Width = 0.8591251F;
			// 
			// Line7
			// 
			this.Line7.Height = 1.33F;
			this.Line7.Left = 2.437875F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.025F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 2.437875F;
			this.Line7.X2 = 2.437875F;
			this.Line7.Y1 = 0.025F;
			this.Line7.Y2 = 1.355F;
			// 
			// Line8
			// 
			this.Line8.Height = 1.33F;
			this.Line8.Left = 4.312875F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.025F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 4.312875F;
			this.Line8.X2 = 4.312875F;
			this.Line8.Y1 = 0.025F;
			this.Line8.Y2 = 1.355F;
			// 
			// Line9
			// 
			this.Line9.Height = 1.33F;
			this.Line9.Left = 5.837876F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.025F;
			this.Line9.Width = 0F;
			this.Line9.X1 = 5.837876F;
			this.Line9.X2 = 5.837876F;
			this.Line9.Y1 = 0.025F;
			this.Line9.Y2 = 1.355F;
			// 
			// lblSecond
			// 
			this.lblSecond.Height = 0.2083333F;
			this.lblSecond.HyperLink = null;
			this.lblSecond.Left = 2.547F;
			this.lblSecond.Name = "lblSecond";
			this.lblSecond.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblSecond.Text = "Volgende 100 000";
			this.lblSecond.Top = 0.589375F;
			this.lblSecond.Width = 1.688F;
			// 
			// lblTablePercLn2
			// 
			this.lblTablePercLn2.Height = 0.2083333F;
			this.lblTablePercLn2.HyperLink = null;
			this.lblTablePercLn2.Left = 4.687875F;
			this.lblTablePercLn2.Name = "lblTablePercLn2";
			this.lblTablePercLn2.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
			this.lblTablePercLn2.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
			this.lblTablePercLn2.Top = 0.589375F;
			this.lblTablePercLn2.Width = 0.8591251F;
			// 
			// lblThird
			// 
			this.lblThird.Height = 0.2083333F;
			this.lblThird.HyperLink = null;
			this.lblThird.Left = 2.547F;
			this.lblThird.Name = "lblThird";
			this.lblThird.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblThird.Text = "Next   100 000";
			this.lblThird.Top = 0.839375F;
			this.lblThird.Width = 1.688F;
			// 
			// lblTablePercLn3
			// 
			this.lblTablePercLn3.Height = 0.2083333F;
			this.lblTablePercLn3.HyperLink = null;
			this.lblTablePercLn3.Left = 4.687875F;
			this.lblTablePercLn3.Name = "lblTablePercLn3";
			this.lblTablePercLn3.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
			this.lblTablePercLn3.Text = "1.125%";
			this.lblTablePercLn3.Top = 0.839375F;
			this.lblTablePercLn3.Width = 0.8591251F;
			// 
			// lblAbove
			// 
			this.lblAbove.Height = 0.2083333F;
			this.lblAbove.HyperLink = null;
			this.lblAbove.Left = 2.547F;
			this.lblAbove.Name = "lblAbove";
			this.lblAbove.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblAbove.Text = "Above 300 000";
			this.lblAbove.Top = 1.105F;
			this.lblAbove.Width = 1.688F;
			// 
			// lblTablePercLn4
			// 
			this.lblTablePercLn4.Height = 0.2083333F;
			this.lblTablePercLn4.HyperLink = null;
			this.lblTablePercLn4.Left = 4.687875F;
			this.lblTablePercLn4.Name = "lblTablePercLn4";
			this.lblTablePercLn4.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
			this.lblTablePercLn4.Text = "0.5625%";
			this.lblTablePercLn4.Top = 1.105F;
			this.lblTablePercLn4.Width = 0.8591251F;
			// 
			// lblFundChargeGrid
			// 
			this.lblFundChargeGrid.Height = 0.2083333F;
			this.lblFundChargeGrid.HyperLink = null;
			this.lblFundChargeGrid.Left = 4.687875F;
			this.lblFundChargeGrid.Name = "lblFundChargeGrid";
			this.lblFundChargeGrid.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
			this.lblFundChargeGrid.Text = "Fund Charge";
			this.lblFundChargeGrid.Top = 0.04249999F;
			this.lblFundChargeGrid.Width = 1.015625F;
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.Height = 0F;
			this.GroupFooter6.Name = "GroupFooter6";
			this.GroupFooter6.Visible = false;
			this.GroupFooter6.CanShrink = true;
			// 
			// ghRemuneration
			// 
			this.ghRemuneration.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRemunerationHeader,
            this.fldRemuneration,
            this.Line11});
			this.ghRemuneration.Height = 0.53125F;
			this.ghRemuneration.Name = "ghRemuneration";
			this.ghRemuneration.Visible = false;
			this.ghRemuneration.CanShrink = true;
			// 
			// lblRemunerationHeader
			// 
			this.lblRemunerationHeader.Height = 0.1666667F;
			this.lblRemunerationHeader.HyperLink = null;
			this.lblRemunerationHeader.Left = 0F;
			this.lblRemunerationHeader.Name = "lblRemunerationHeader";
			this.lblRemunerationHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblRemunerationHeader.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
			this.lblRemunerationHeader.Top = 0.046875F;
			this.lblRemunerationHeader.Width = 6.875F;
			// 
			// fldRemuneration
			// 
			this.fldRemuneration.CanShrink = true;
			this.fldRemuneration.Height = 0.2083333F;
			this.fldRemuneration.Left = 0.5F;
			this.fldRemuneration.Name = "fldRemuneration";
			this.fldRemuneration.Text = null;
			this.fldRemuneration.Top = 0.265625F;
			this.fldRemuneration.Width = 6.895833F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 0F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0F;
			this.Line11.Width = 7.5F;
			this.Line11.X1 = 0F;
			this.Line11.X2 = 7.5F;
			this.Line11.Y1 = 0F;
			this.Line11.Y2 = 0F;
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			this.GroupFooter7.Visible = false;
			this.GroupFooter7.CanShrink = true;
			// 
			// ghText
			// 
			this.ghText.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtManagementFee});
			this.ghText.Height = 0.25F;
			this.ghText.Name = "ghText";
			this.ghText.CanShrink = true;
			// 
			// txtManagementFee
			// 
			this.txtManagementFee.Height = 0.2F;
			this.txtManagementFee.Left = 0.5F;
			this.txtManagementFee.Name = "txtManagementFee";
			this.txtManagementFee.Text = null;
			this.txtManagementFee.Top = 0.09F;
			this.txtManagementFee.Width = 6.982F;
			this.txtManagementFee.CanShrink = true;
			// 
			// gfText
			// 
			this.gfText.Height = 0F;
			this.gfText.Name = "gfText";
			this.gfText.Visible = false;
			this.gfText.CanShrink = true;
			// 
			// F3_PolicyChargesAndFees
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghMainHeader);
			this.Sections.Add(this.ghPremiumCharge);
			this.Sections.Add(this.ghAdminCharge);
			this.Sections.Add(this.ghAssetManagementFee);
			this.Sections.Add(this.ghFundCharge);
			this.Sections.Add(this.ghFundTable);
			this.Sections.Add(this.ghText);
			this.Sections.Add(this.ghRemuneration);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.gfText);
			this.Sections.Add(this.GroupFooter6);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
            "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
            "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblHeading)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminChargeText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetManageFees)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssetManageFees)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.lblRemunerationHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRemuneration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtManagementFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

		/// <summary>
		/// Fills the report from CurrentQuote in the same order as the sections. First come the
		/// heading and note, then the premium and admin charges, then the asset management fee,
		/// then the fund charge and its grid, and last the closing paragraph block. The text of
		/// each visible section depends on package code, proposal type code, frequency code,
		/// converted policies and additional investment. Sections that no branch turns on keep
		/// their designer visibility.
		/// </summary>
		public override void PopulateData()
		{
			// The flag named isSingleCash is true only when the frequency code is exactly "9";
			// later checks also compare against "9" directly.
			bool isSingleCash = CurrentQuote.FrequencyCode.Code == "9";
			//Header
			lblHeading.Text = ReportsRes.F3_EAC_Header;

			//Introductory line
			fldHeaderNote.Text = ReportsRes.F3_PCaF_HeaderNote;

			// Premium and admin charge handling is skipped entirely for the WMM and WMS packages,
			// apart from the frequency-driven admin text below.
			if (CurrentQuote.PackageCode.Code != "WMM" &&
				CurrentQuote.PackageCode.Code != "WMS")
			{
				PopulatePremiumCharge();
				// For proposal types other than "F" the admin section is shown here. Its text is
				// set only for frequency "9"; otherwise the block below supplies it.
				if (CurrentQuote.ProposalTypeCode.Code != "F")
				{
					ghAdminCharge.Visible = true;
					lblAdminCharge.Text = ReportsRes.F3_D_AdminCharge;

					if (isSingleCash)
					{
						// PPRAdminChargePayYear1 is formatted with "n", which uses group
						// separators and two decimals in the current culture, so 1234.5 gives
						// "1,234.50" under en-US.
						fldAdminChargeText.Text = String.Format(ReportsRes.F3_PCaF_AdminChargeText1, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n").Trim());
					}
				}
				else
				{
					// Proposal type "F" delegates to PopulateAdminCharge, which may leave the
					// section hidden for some package groups.
					PopulateAdminCharge();
				}
			}

			// This runs for every package, WMM and WMS included, whenever frequency is not "9" and
			// proposal type is not "F". It is exclusive with the isSingleCash branch above, so at
			// most one of the two admin texts is written.
			if (CurrentQuote.FrequencyCode.Code != "9")
			{
				if (CurrentQuote.ProposalTypeCode.Code != "F")
				{
					ghAdminCharge.Visible = true;
					fldAdminChargeText.Text = String.Format(
						ReportsRes.F3_PCaF_AdminChargeText2,
						CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n").Trim());
				}
			}

			//bullet Point 2
			if (
				CurrentQuote.PackageCode.Code == "FCE" ||
				CurrentQuote.PackageCode.Code == "FCR" ||
				CurrentQuote.PackageCode.Code == "FCS")
			{
				// FCE, FCR and FCS hide the section; the other packages keep it visible from the
				// designer and get their label and text below.
				ghAssetManagementFee.Visible = false;
			}
			else
			{
				// For package classes other than "N" the wording depends only on whether the
				// package is WMM or WMS, not on the selected funds.
				if (CurrentQuote.PackageClass.Code != "N")
				{
					lblAssetManageFees.Text = ReportsRes.F3_D_AssetManagementFee;

                    if (CurrentQuote.PackageCode.Code == "WMM" ||
                        CurrentQuote.PackageCode.Code == "WMS")
                    {
                        // "# ### ##0.00" treats its spaces as literal group gaps, so smaller
                        // values gain leading spaces that Trim removes. For example, 1234.5 gives
                        // "1 234.50" with the current culture's decimal mark.
                        fldAssetManageFees.Text = String.Format(ReportsRes.F3_PCaF_AssetManagementFee_WMM,
                            CurrentQuote.ProductRuleValues.FundManagementFee.ToString("# ### ##0.00").Trim());
                    }
                    else
                    {
                        fldAssetManageFees.Text = String.Format(ReportsRes.F3_PCaF_AssetManagementFee,
                            CurrentQuote.ProductRuleValues.FundManagementFee.ToString("# ### ##0.00").Trim());
                    }
				}
				else
				{
					// Class "N" switches to the charge wording and centres the label vertically,
					// since the designer aligns it to the top.
					lblAssetManageFees.Text = ReportsRes.F3_D_AssetManagementCharge;
					lblAssetManageFees.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;

					// Only the first selected investment fund decides the wording. If the basic
					// benefit or its fund list is null or empty, the field keeps its designer text
					// "% pa of the fund".
					if (CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList !=  null &&
						CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList.Count > 0)
					{
						// Fund codes "3" and "5" use the fee template; the format here is "#0.00"
						// without group gaps, so 1234.5 gives "1234.50".
						if (CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "3" ||
							CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "5")
						{
							fldAssetManageFees.Text = String.Format(ReportsRes.F3_PCaF_AssetManagementFee,
								CurrentQuote.ProductRuleValues.FundManagementFee.ToString("#0.00").Trim());
						}
						else
						{
							// Reached only when the first fund code is neither "3" nor "5", so
							// this test always holds here and selects the charge template.
							if (CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList != null &&
								CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList.Count > 0 &&
								CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code != "3" &&
								CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code != "5")
							{
								fldAssetManageFees.Text = String.Format(ReportsRes.F3_PCaF_AssetManagementCharge,
									CurrentQuote.ProductRuleValues.FundManagementFee.ToString("#0.00").Trim());
							}
						}
					}
				}
			}

			//bullet Point 3
			if (CurrentQuote.PackageCode.Code != "WMM" && 
				CurrentQuote.PackageCode.Code != "WMS")
				if (LevelFundChargePercentages())
				{
					// The enclosing braceless if nests this under the WMM/WMS exclusion, so those
					// packages never show the fund charge or its grid.
					ghFundCharge.Visible = true;
					lblFundCharge.Text = ReportsRes.F3_D_FundCharge;

					// A null or empty ConvertedPolicies list selects the new-business wording; any
					// converted policy selects the alternative resource.
					if (CurrentQuote.ConvertedPolicies == null || CurrentQuote.ConvertedPolicies.Count == 0)
					{
						fldFundCharge.Text = ReportsRes.F3_PCaF_FundChargeNewText;
					}
					else
					{
						fldFundCharge.Text = ReportsRes.F3_D_FundChargeNewText;
					}

					// The grid is shown only in this branch, and PopulateGrid relies on the
					// percentage list already being non-empty.
					ghFundTable.Visible = true;
					PopulateGrid();
				}

			// Collects the closing paragraphs. Each one except the last is followed by a blank
			// line, so the last text appended ends the block without trailing newlines.
			StringBuilder bul7text = new StringBuilder();
			// The four checks for frequencies other than "9" split on AdditionalInvestment being
			// zero or positive and on converted policies being absent or present. Each combination
			// appends exactly one of Ln_7_3 to Ln_7_6. A negative AdditionalInvestment matches
			// none of them.
			if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.AdditionalInvestment == 0)
			{
				if (CurrentQuote.ConvertedPolicies == null || CurrentQuote.ConvertedPolicies.Count == 0)
				{
					bul7text.Append(ReportsRes.F3_PCaF_Ln_7_3 + Environment.NewLine + Environment.NewLine);
				}
			}
			if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.AdditionalInvestment > 0)
			{
				if (CurrentQuote.ConvertedPolicies == null || CurrentQuote.ConvertedPolicies.Count == 0)
				{
					bul7text.Append(ReportsRes.F3_PCaF_Ln_7_4 + Environment.NewLine + Environment.NewLine);
				}
			}
			if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.AdditionalInvestment == 0 && CurrentQuote.ConvertedPolicies != null && CurrentQuote.ConvertedPolicies.Count > 0)
			{
				bul7text.Append(ReportsRes.F3_PCaF_Ln_7_5 + Environment.NewLine + Environment.NewLine);
			}
			if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.AdditionalInvestment > 0 && CurrentQuote.ConvertedPolicies != null && CurrentQuote.ConvertedPolicies.Count > 0)
			{
				bul7text.Append(ReportsRes.F3_PCaF_Ln_7_6 + Environment.NewLine + Environment.NewLine);
			}

			// Frequency "9" gets its own paragraph instead of any of the four above.
			if (CurrentQuote.FrequencyCode.Code == "9")
			{
				bul7text.Append(ReportsRes.F3_PCaF_Ln_7_9 + Environment.NewLine + Environment.NewLine);
			}
			// The URO package and the G7R, G7E, G7H and G7D package groups add one more paragraph
			// on top of the frequency-driven ones.
			if (CurrentQuote.PackageCode.Code == "URO" || CurrentQuote.PackageGroupCode == "G7R" ||
			    CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7H" ||
			    CurrentQuote.PackageGroupCode == "G7D")
			{
				bul7text.Append(ReportsRes.F3_PCaF_Ln8 + Environment.NewLine + Environment.NewLine);
			}
			// Ln9 is always appended last, whatever the earlier branches added.
			bul7text.Append(ReportsRes.F3_PCaF_Ln9);
			
			txtManagementFee.Text = bul7text.ToString();
		}

		/// <summary>
		/// This method checks if there are any fund charge percentages
		/// </summary>
		private bool LevelFundChargePercentages()
		{
			// Returns true as soon as any percentage is greater than zero. A null list, an empty
			// list, or a list of zeros or negatives returns false.
			if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages != null &&
				CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count > 0)
			{
				for (int i = 0; i < CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count; i++)
				{
					if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages[i] > 0)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Chooses the premium charge text from proposal type, frequency, lump sum transfer code,
		/// converted policies and FLIP values, and shows the section only in branches that set
		/// text. Lines are joined with Environment.NewLine so each condition adds its own line to
		/// the field.
		/// </summary>
		private void PopulatePremiumCharge() 
		{
			// Non-"F" proposals always get the label, but the section stays hidden unless one of
			// the branches below turns it on.
			if (CurrentQuote.ProposalTypeCode.Code != "F")
			{
				lblPremiumCharge.Text = ReportsRes.F3_D_PremiumCharge;

				if (CurrentQuote.FrequencyCode.Code != "9")
				{
					// For frequencies other than "9" the section is always shown, starting from
					// the PPRPctOfPremiumCharge line.
					ghPremiumCharge.Visible = true;
					fldPremiumCharge.Text = String.Format(ReportsRes.F3_D_PremChargeText, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));

					// The extra lump sum line is added only for an AdditionalLumpSum investment
					// not on transfer code "A" with a conversion guarantee expense of zero.
					// Because of that zero test it never combines with the Text3 or Text4 lines
					// below.
					if (CurrentQuote.TypeOfInvestment == InvestmentTypes.AdditionalLumpSum &&
						CurrentQuote.LumpSumTransferCode.Code != "A" && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue
							.PolicyImage.ConversionGuaranteeExpense == 0)
					{
						fldPremiumCharge.Text = fldPremiumCharge.Text + Environment.NewLine
							+ String.Format(ReportsRes.F3_D_PremChargeText2,
								CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
					}

					// Text3 requires converted policies, a positive conversion guarantee expense
					// and a zero additional lump sum percentage.
					if (CurrentQuote.ConvertedPolicies.Count > 0)
					{
						if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense > 0 &&
							CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum == 0)
						{
							fldPremiumCharge.Text = fldPremiumCharge.Text + Environment.NewLine
								+ String.Format(ReportsRes.F3_D_PremChargeText3,
									CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense.ToString("n"));
						}
					}

					// Text4 needs both the expense and the additional lump sum percentage to be
					// positive, so it and Text3 are mutually exclusive.
					if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense > 0
						&& CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum > 0)
					{
						fldPremiumCharge.Text = fldPremiumCharge.Text + Environment.NewLine
							+ String.Format(ReportsRes.F3_D_PremChargeText4,
								CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"),
								CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense.ToString("n"));
					}
				}
				else
				{
					// With frequency "9" and transfer code "A" no single-premium line is written,
					// and the section may still appear if the converted-policy test below passes.
					if (CurrentQuote.LumpSumTransferCode.Code != "A")
					{
						ghPremiumCharge.Visible = true;
						fldPremiumCharge.Text = String.Format(ReportsRes.F3_D_PremChargeTextSingle, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
					}
					if (CurrentQuote.ConvertedPolicies.Count > 0)
					{
						if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense > 0 &&
							CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum == 0)
						{
							// This branch shows the section itself, because the transfer-code
							// branch above may not have done so.
							ghPremiumCharge.Visible = true;
							fldPremiumCharge.Text = fldPremiumCharge.Text + Environment.NewLine
								+ String.Format(ReportsRes.F3_D_PremChargeText3,
									CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense.ToString("n"));
						}
					}
				}
			}
			else
			{
				// Proposal type "F" clears the field first, so a hidden section carries no
				// leftover text.
				lblPremiumCharge.Text = ReportsRes.F3_D_PremiumCharge;
                fldPremiumCharge.Text = string.Empty;

				if (CurrentQuote.FrequencyCode.Code == "9")
				{
					ghPremiumCharge.Visible = true;
					fldPremiumCharge.Text = String.Format(ReportsRes.F3_D_PremChargeTextSingle, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
				}
				else
				{
					//not increase on FLIP
					if (CurrentQuote.Premium == CurrentQuote.FLIPValues.Premium && CurrentQuote.InvestmentAmount > 0)
					{
						ghPremiumCharge.Visible = true;
						fldPremiumCharge.Text = String.Format(ReportsRes.F3_D_PremChargeTextSingle, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
					}
					else if (CurrentQuote.Premium > CurrentQuote.FLIPValues.Premium)
					{
						// A premium above the FLIP premium gets the FLIP wording with the
						// frequency text and a trailing newline, ready for the optional lump sum
						// line. A premium below the FLIP premium, or equal to it with no
						// investment, leaves the section hidden.
						ghPremiumCharge.Visible = true;
						fldPremiumCharge.Text = String.Format(ReportsRes.F3_D_PremChargeText_FLIP, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"), CurrentQuote.FrequencyCode.Text) + Environment.NewLine;

						if (CurrentQuote.InvestmentAmount > 0 && CurrentQuote.LumpSumTransferCode.Code != "A")
						{
							fldPremiumCharge.Text = fldPremiumCharge.Text + String.Format(ReportsRes.F3_D_PremChargeText2, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
						}
					}
				}
			}
		}

		private void PopulateAdminCharge()
		{
			// The G4E, G4F and G4H package groups and the FCE, FCR and FCS packages return early,
			// leaving the admin section hidden and its text unchanged.
			if (CurrentQuote.PackageGroupCode == "G4E" ||
			     CurrentQuote.PackageGroupCode == "G4F" ||
			     CurrentQuote.PackageGroupCode == "G4H" ||
			     CurrentQuote.PackageCode.Code == "FCE" ||
			     CurrentQuote.PackageCode.Code == "FCR" || 
			     CurrentQuote.PackageCode.Code == "FCS")
			{
				return;
			}

			ghAdminCharge.Visible = true;
			lblAdminCharge.Text = ReportsRes.F3_D_AdminCharge;

			// Fills the template with the up-front and monthly admin charges, both formatted with
			// "n".
			fldAdminChargeText.Text = string.Format(
				ReportsRes.F3_D_AdministrativeCharge_1,
				CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargeUpFront.ToString("n"),
				CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargeMonthly.ToString("n"));
		}

		/// <summary>
		/// Writes the remuneration heading and builds the remuneration body paragraph by paragraph.
		/// Each addition is separated from the text before it by a blank line. Most content is
		/// gated on less than 100 percent of commission being reinvested; the lump sum "A" message,
		/// the no-commission paragraph and the closing ZAF paragraphs are evaluated afterwards on
		/// their own conditions.
		/// </summary>
		private void CreateNewCommissionRemuneration()
		{
			// The heading wording depends only on IsNonAdviceNBProcessIndicator.
			if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
			{
				lblRemunerationHeader.Text = ReportsRes.F3_A_Heading_Annuity_Intermediary;
            }
			else
			{
				lblRemunerationHeader.Text = ReportsRes.F3_A_Heading_Annuity_Representative;
			}

			// A reinvested percentage of 100 or more skips this whole block, so no commission
			// detail is written.
			if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
			{
				if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
				{
					fldRemuneration.Text = ReportsRes.F3_C_2_Advice +
					                       Environment.NewLine + Environment.NewLine +
					                       ReportsRes.F3_C_3;
				}
				else
				{
					fldRemuneration.Text = ReportsRes.F3_C_2_NoAdvice +
					                       Environment.NewLine + Environment.NewLine +
					                       ReportsRes.F3_C_3;
				}

				// Payment basis "02" adds one as-and-when paragraph, chosen by proposal type "F"
				// and by whether the country code is "ZAF".
				if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
				{
					if (CurrentQuote.ProposalTypeCode.Code != "F")
					{
						if (CurrentQuote.CountryCode.Code == "ZAF")
						{
							fldRemuneration.Text = fldRemuneration.Text + Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_4_RSA,
								                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
						}
						else
						{
							fldRemuneration.Text = fldRemuneration.Text + Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_4,
								                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
						}
					}
					else
					{
						if (CurrentQuote.CountryCode.Code == "ZAF")
						{
							fldRemuneration.Text = fldRemuneration.Text + Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_4_FLIP_RSA,
								                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
						}
						else
						{
							fldRemuneration.Text = fldRemuneration.Text + Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_4_FLIP,
								                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
						}
					}
				}

				// For risk policies, basis "05" and basis "01" each add their own paragraph. The
				// FLIP variants for "01" receive only the frequency text, the up-front new
				// business amount and the renewal amount.
				if (CurrentQuote.IsRiskPolicyForCommission)
				{
					if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
					{
						fldRemuneration.Text = fldRemuneration.Text +
						                       Environment.NewLine + Environment.NewLine +
						                       String.Format(ReportsRes.F3_C_5,
							                       CurrentQuote.FrequencyCode.Text.ToLower(),
							                       DalroRel.Reports
								                       .Util
								                       .Data
								                       .GetUpFrontNewBsnCmmAmt(
									                       CurrentQuote)
								                       .ToString("# ### ##0.00")
								                       .Trim(),
							                       DalroRel.Reports
								                       .Util
								                       .Data
								                       .GetUpFrontRnwCmmAmt(
									                       CurrentQuote)
								                       .ToString("# ### ##0.00")
								                       .Trim(),
							                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n")
								                       .Trim());
					}

					if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
					{
						if (CurrentQuote.ProposalTypeCode.Code != "F")
						{
							fldRemuneration.Text = fldRemuneration.Text +
							                       Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_6,
								                       CurrentQuote.FrequencyCode.Text.ToLower(),
								                       DalroRel.Reports.Util.Data
									                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
									                       .ToString("# ### ##0.00")
									                       .Trim(),
								                       DalroRel.Reports.Util.Data
									                       .GetUpFrontRnwCmmAmt(CurrentQuote)
									                       .
									                       ToString("# ### ##0.00")
									                       .
									                       Trim(),
								                       CurrentQuote.ProductRuleValues.Commission.
									                       AsAndWhenCommission
									                       .ToString("# ### ##0.00")
									                       .Trim());
						}
						else
						{
							if (CurrentQuote.CountryCode.Code == "ZAF")
							{
								fldRemuneration.Text = fldRemuneration.Text +
								                       Environment.NewLine + Environment.NewLine +
								                       String.Format(ReportsRes.F3_C_6_FLIP_RSA,
									                       CurrentQuote.FrequencyCode.Text.ToLower(),
									                       DalroRel.Reports.Util.Data
										                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
										                       .ToString("# ### ##0.00")
										                       .Trim(),
									                       DalroRel.Reports.Util.Data
										                       .GetUpFrontRnwCmmAmt(CurrentQuote)
										                       .ToString("# ### ##0.00")
										                       .Trim());
							}
							else
							{
								fldRemuneration.Text = fldRemuneration.Text +
								                       Environment.NewLine + Environment.NewLine +
								                       String.Format(ReportsRes.F3_C_6_FLIP,
									                       CurrentQuote.FrequencyCode.Text.ToLower(),
									                       DalroRel.Reports.Util.Data
										                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
										                       .ToString("# ### ##0.00")
										                       .Trim(),
									                       DalroRel.Reports.Util.Data
										                       .GetUpFrontRnwCmmAmt(CurrentQuote)
										                       .ToString("# ### ##0.00")
										                       .Trim());
							}
						}
					}
				}

				if (CurrentQuote.IsInvestmentPolicyForCommission)
				{
					// Because && binds tighter than ||, basis "05" enters this block whatever the
					// as-and-when amount is, while basis "01" needs a positive amount.
					if (CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission > 0 &&
						CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" ||
						CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
					{
						// Without a risk benefit the C_8 wording is used for non-"F" proposals.
						// Outside "ZAF", a discount term shorter than the benefit term appends
						// nothing.
						if (!CurrentQuote.IsRiskBenefitPresent)
						{
							if (CurrentQuote.ProposalTypeCode.Code != "F")
							{
								if (CurrentQuote.CountryCode.Code == "ZAF")
								{
									// When the discount term is at least the benefit term (cast to
									// decimal), the full-term wording is used. Otherwise the C_8_5
									// wording adds the discount term in years and the
									// after-discount amount.
									if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >=
										(decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_8_RSA,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim());
									}
									else
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_8_5,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       GetTermInYears(CurrentQuote.ProductRuleValues.Commission.DiscountTerm),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After
												                       .ToString("# ### ##0.00")
												                       .Trim());
									}
								}
								else
								{
									if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >=
										(decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_8,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim());
									}
								}
							}
							else
							{
								if (CurrentQuote.CountryCode.Code == "ZAF")
								{
									fldRemuneration.Text = fldRemuneration.Text +
									                       Environment.NewLine + Environment.NewLine +
									                       String.Format(ReportsRes.F3_C_5_FLIP_RSA,
										                       CurrentQuote.FrequencyCode.Text.ToLower(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
											                       .ToString("# ### ##0.00")
											                       .Trim());
								}
								else
								{
									fldRemuneration.Text = fldRemuneration.Text +
									                       Environment.NewLine + Environment.NewLine +
									                       String.Format(ReportsRes.F3_C_5_FLIP,
										                       CurrentQuote.FrequencyCode.Text.ToLower(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
											                       .ToString("# ### ##0.00")
											                       .Trim());
								}
							}
						}
						else
						{
							// With a risk benefit present the C_9 family is used, and "F"
							// proposals fall back to the C_6 FLIP wording.
							if (CurrentQuote.ProposalTypeCode.Code != "F")
							{
								if (CurrentQuote.CountryCode.Code == "ZAF")
								{
									if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >=
										(decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_9_RSA,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontRnwCmmAmt(CurrentQuote)
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim());
									}
									else
									{
										// Here the after-discount amount is passed unformatted,
										// and Trim applies only to the formatted paragraph.
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_9_5,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontRnwCmmAmt(CurrentQuote)
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       GetTermInYears(
												                       CurrentQuote.ProductRuleValues.Commission.DiscountTerm)
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission
												                       .AsAndWhenCommissionAmt_After).Trim();
									}
								}
								else
								{
									if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >=
										(decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_9,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontRnwCmmAmt(CurrentQuote)
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim());
									}
									else
									{
										fldRemuneration.Text = fldRemuneration.Text +
										                       Environment.NewLine + Environment.NewLine +
										                       String.Format(ReportsRes.F3_C_9_5,
											                       CurrentQuote.FrequencyCode.Text.ToLower(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontNewBsnCmmAmt(
													                       CurrentQuote)
												                       .ToString(
													                       "# ### ##0.00")
												                       .Trim(),
											                       DalroRel.Reports.Util.Data
												                       .GetUpFrontRnwCmmAmt(CurrentQuote)
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
												                       .ToString("# ### ##0.00")
												                       .Trim(),
											                       GetTermInYears(
												                       CurrentQuote.ProductRuleValues.Commission.DiscountTerm)
												                       .Trim(),
											                       CurrentQuote.ProductRuleValues.Commission
												                       .AsAndWhenCommissionAmt_After).Trim();
									}
								}
							}
							else
							{
								if (CurrentQuote.CountryCode.Code == "ZAF")
								{
									fldRemuneration.Text = fldRemuneration.Text +
									                       Environment.NewLine + Environment.NewLine +
									                       String.Format(ReportsRes.F3_C_6_FLIP_RSA,
										                       CurrentQuote.FrequencyCode.Text.ToLower(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontRnwCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
											                       .ToString("# ### ##0.00")
											                       .Trim());
								}
								else
								{
									fldRemuneration.Text = fldRemuneration.Text +
									                       Environment.NewLine + Environment.NewLine +
									                       String.Format(ReportsRes.F3_C_6_FLIP,
										                       CurrentQuote.FrequencyCode.Text.ToLower(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       DalroRel.Reports.Util.Data
											                       .GetUpFrontRnwCmmAmt(CurrentQuote)
											                       .ToString("# ### ##0.00")
											                       .Trim(),
										                       CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission
											                       .ToString("# ### ##0.00")
											                       .Trim());
								}
							}
						}
					}

					// Basis "01" with no as-and-when commission and a frequency other than "9"
					// adds C_10. The proposal test reads as non-"F", or "F" with a premium above
					// the FLIP premium.
					if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" &&
						CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && CurrentQuote.FrequencyCode.Code != "9")
					{
						if (CurrentQuote.ProposalTypeCode.Code != "F" || CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.Premium > CurrentQuote.FLIPValues.Premium)
						{
							fldRemuneration.Text = fldRemuneration.Text +
							                       Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_10,
								                       DalroRel.Reports.Util.Data
									                       .GetUpFrontNewBsnCmmAmt(CurrentQuote)
									                       .ToString("# ### ##0.00"));
						}
					}
				}

				// Frequency "9" adds C_12 for WMM or WMS packages, and C_11 for other packages
				// unless the transfer code is "A".
				if(CurrentQuote.FrequencyCode.Code == "9")
				{
					if(CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
					{
						fldRemuneration.Text = fldRemuneration.Text +
						                       Environment.NewLine + Environment.NewLine +
						                       String.Format(ReportsRes.F3_C_12,
							                       DalroRel.Reports.Util.Data.GetUpFrontNewBsnCmmAmt(
								                       CurrentQuote).ToString("# ### ##0.00"));
					}
					else
					{
						if (CurrentQuote.LumpSumTransferCode.Code != "A")
						{
							fldRemuneration.Text = fldRemuneration.Text +
							                       Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_11,
								                       DalroRel.Reports.Util.Data.GetUpFrontNewBsnCmmAmt(
									                       CurrentQuote)
								                       .ToString("# ### ##0.00"));
						}
					}
				}

				// A positive additional investment outside frequency "9", basis "04" and transfer
				// code "A" adds the lump sum up-front commission paragraph.
				if (CurrentQuote.FrequencyCode.Code != "9" &&
					CurrentQuote.AdditionalInvestment > 0 &&
					CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" &&
					CurrentQuote.LumpSumTransferCode.Code != "A")
				{
					fldRemuneration.Text = fldRemuneration.Text +
					                       Environment.NewLine + Environment.NewLine +
					                       String.Format(ReportsRes.F3_C_13,
						                       CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum
							                       .ToString("# ### ##0.00")
							                       .Trim());
				}
			}

			/// Custom message for lump sum A route.
			if(CurrentQuote.AdditionalInvestment > 0 &&
				CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" &&
				CurrentQuote.LumpSumTransferCode.Code == "A" &&
				CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage != 100)
			{
				fldRemuneration.Text = fldRemuneration.Text +
				                       Environment.NewLine + Environment.NewLine +
				                       ReportsRes.F3_C_13_5;
			}

			// && binds tighter than ||, so C_14 appears when commission is fully reinvested, or
			// when the as-and-when, lump sum, up-front new business and up-front renewal amounts
			// are all zero.
			if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100 || 
				CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && 
				CurrentQuote.ProductRuleValues.Commission
					.UpfrontNewBusinessCommissionLumpSum == 0 && 
					DalroRel.Reports.Util.Data.GetUpFrontNewBsnCmmAmt(CurrentQuote) == 0 &&
				DalroRel.Reports.Util.Data.GetUpFrontRnwCmmAmt(CurrentQuote) == 0)
			{
				///fix to keep points together.
				if (!(CurrentQuote.AdditionalInvestment > 0 && CurrentQuote.ProposalTypeCode.Code == "F"))
				{
					fldRemuneration.Text = fldRemuneration.Text +
					                       Environment.NewLine + Environment.NewLine +
					                       ReportsRes.F3_C_14;
				}
			}

			// For "ZAF" quotes outside frequency "9" with commission not fully reinvested,
			// investment policies add C_15 and all others add C_16.
			if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.CountryCode.Code == "ZAF")
			{
				if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
				{
					if (CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
					{
						// Type code "R" fills C_15 with the fund member wording; any other type
						// code uses the policy owner wording.
						if (CurrentQuote.TypeCode.Code == "R")
						{
							fldRemuneration.Text = fldRemuneration.Text +
							                       Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_15, ReportsRes.Fund_member);
						}
						else
						{
							fldRemuneration.Text = fldRemuneration.Text +
							                       Environment.NewLine + Environment.NewLine +
							                       String.Format(ReportsRes.F3_C_15, ReportsRes.Policy_owner);
						}
					}
					else
					{
						fldRemuneration.Text = fldRemuneration.Text +
						                       Environment.NewLine + Environment.NewLine +
						                       ReportsRes.F3_C_16;
					}
				}
			}
		}

		/// <summary>
		/// Divides the term by 12 and formats it with two decimals, so 30 gives "2.50" and 60 gives
		/// "5.00". Zero or negative terms return an empty string.
		/// </summary>
		private string GetTermInYears(decimal Term)
		{
			if (Term > 0)
			{
				return
					(Term / 12)
						.ToString("# ### ##0.00")
						.Trim();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Fills the four grid rows from index 0 to 3 of LevelFundChargeBands and
		/// LevelFundChargePercentages, so both lists need at least four entries.
		/// </summary>
		private void PopulateGrid()
		{
			lblFundSize.Text = ReportsRes.F3_D_FundSize;

			// Bands use "# ### ##0" with literal space gaps and are not trimmed, so 100000 becomes
			// " 100 000", including a blank from the unused leading placeholder.
			lblFirst.Text = String.Format("{0} {1}",
				ReportsRes.F3_D_First100,
				CurrentQuote.ProductRuleValues.LevelFundChargeBands[0].ToString("# ### ##0"));

			lblSecond.Text = String.Format("{0} {1}",
				ReportsRes.F3_D_Next100,
				CurrentQuote.ProductRuleValues.LevelFundChargeBands[1].ToString("# ### ##0"));

			lblThird.Text = String.Format("{0} {1}",
				ReportsRes.F3_D_Next100,
				CurrentQuote.ProductRuleValues.LevelFundChargeBands[2].ToString("# ### ##0"));

			lblAbove.Text = String.Format("{0} {1}",
				ReportsRes.F3_D_Above300,
				CurrentQuote.ProductRuleValues.LevelFundChargeBands[3].ToString("# ### ##0"));

			// FCE, FCR and FCS relabel the percentage column with the fund admin fee wording;
			// other packages keep "Fund Charge".
			if (CurrentQuote.PackageCode.Code == "FCE" 
				|| CurrentQuote.PackageCode.Code == "FCR"
				|| CurrentQuote.PackageCode.Code == "FCS")
			{
				lblFundChargeGrid.Text = ReportsRes.F3_D_FundAdminFee;
			}

			// The percent sign is outside the numeric format, so the value is not multiplied by
			// 100; 1.125 prints as "1.1250%".
			lblTablePercLn1.Text = String.Format("{0}%", 
				CurrentQuote.ProductRuleValues.LevelFundChargePercentages[0].ToString("##0.0000"));

			lblTablePercLn2.Text = String.Format("{0}%",
				CurrentQuote.ProductRuleValues.LevelFundChargePercentages[1].ToString("##0.0000"));

			lblTablePercLn3.Text = String.Format("{0}%",
				CurrentQuote.ProductRuleValues.LevelFundChargePercentages[2].ToString("##0.0000"));

			lblTablePercLn4.Text = String.Format("{0}%",
				CurrentQuote.ProductRuleValues.LevelFundChargePercentages[3].ToString("##0.0000"));
		}
	}
}
