/*
 * Builds a fixed-layout ActiveReports sub-report that lists the policy charges, fees and
 * intermediary remuneration for one quote. The constructor stores the quote, lays out every
 * section and control through InitializeComponent, then calls PopulateData, which writes into
 * those controls. Six of the nine group headers start hidden. PopulateData and its helpers read
 * the package, proposal type, frequency, country and commission codes from the quote, switch on
 * only the sections that apply, and fill them from resource strings formatted with quote values.
 * The remuneration text is built by appending paragraphs in a fixed order, so the order of the
 * checks decides the order of paragraphs on the page.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Util;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
    public class F3D_Fees : AbstractReport
    {
        #region New code
        /// <summary>
        /// PopulateData never hides this header. GroupFooter1 closes it, and GroupKeepTogether
        /// FirstDetail keeps the header on the same page as the content that follows it.
        /// </summary>
        private GroupHeader ghMainHeader;
        private Label lblHeading;
        private TextBox fldHeaderNote;
        private Line Line10;
        /// <summary>
        /// Starts hidden; only PopulatePremiumCharge can make it visible.
        /// </summary>
        private GroupHeader ghPremiumCharge;
        private Label lblPremiumCharge;
        /// <summary>
        /// A colon separator placed at x 2.354 in, between the caption column and the value column
        /// at 2.438 in. Label1, Label16, Label and label3 do the same job in their own sections.
        /// </summary>
        private Label Label2;
        /// <summary>
        /// CanShrink lets the box collapse when the text is short. PopulatePremiumCharge may join
        /// several lines with Environment.NewLine.
        /// </summary>
        private TextBox fldPremiumCharge;
        /// <summary>
        /// The detail band has zero height, so everything the report prints comes from the group
        /// headers.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// Each footer here is empty. Sections are added in mirrored order, so this one closes
        /// ghRemuneration and GroupFooter1 closes ghMainHeader.
        /// </summary>
        private GroupFooter GroupFooter7;
        private GroupFooter GroupFooter6;
        private GroupFooter GroupFooter5;
        private GroupFooter GroupFooter4;
        private GroupFooter GroupFooter3;
        private GroupFooter GroupFooter2;
        /// <summary>
        /// Starts hidden. It is shown either from PopulateData or from PopulateAdminCharge,
        /// depending on the proposal type.
        /// </summary>
        private GroupHeader ghAdminCharge;
        private Label lblAdminCharge;
        private Label Label1;
        private TextBox fldAdminChargeText;
        /// <summary>
        /// Starts visible. PopulateData hides it only for the FCE, FCR and FCS packages.
        /// </summary>
        private GroupHeader ghAssetManagementFee;
        private Label lblAssetManageFees;
        private Label Label16;
        private TextBox fldAssetManageFees;
        /// <summary>
        /// Shown together with ghFundTable, and only when at least one level fund charge percentage
        /// is above zero.
        /// </summary>
        private GroupHeader ghFundCharge;
        private Label Label;
        private TextBox fldFundCharge;
        private Label lblFundCharge;
        /// <summary>
        /// A two-column grid drawn from lines. There are six horizontal rules between 0.045 and
        /// 1.375 in, and three vertical rules at 2.922, 4.797 and 6.322 in. This gives a heading
        /// row plus four band rows.
        /// </summary>
        private GroupHeader ghFundTable;
        private Line Line;
        private Line Line1;
        private Line Line2;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Label lblFundSize;
        private Label lblFirst;
        /// <summary>
        /// Right-aligned percentage cells for the four bands. PopulateGrid fills them from
        /// percentages 0 to 3.
        /// </summary>
        private Label lblTablePercLn1;
        private Line Line7;
        private Line Line8;
        private Line Line9;
        private Label lblSecond;
        private Label lblTablePercLn2;
        private Label lblThird;
        private Label lblTablePercLn3;
        private Label lblAbove;
        private Label lblTablePercLn4;
        private Label lblFundChargeGrid;
        /// <summary>
        /// Visible from the layout and not KeepTogether, so the remuneration text can split across
        /// pages.
        /// </summary>
        private GroupHeader ghRemuneration;
        private Label lblRemunerationHeader;
        /// <summary>
        /// Its text is built entirely by CreateNewCommissionRemuneration.
        /// </summary>
        private TextBox fldRemuneration;
        private Line Line11;
        /// <summary>
        /// Starts hidden; it is shown only for the FCE, FCR and FCS packages with a positive fund
        /// advice fee.
        /// </summary>
        private GroupHeader ghFundAdviceFee;
        private GroupFooter gfFundAdviceFee;
        private Label label3;
        private TextBox txtFundAdviceFee;
        private Label lblFundAdviceFee;
        /// <summary>
        /// Although it is created next to the table controls, this box belongs to ghManagementFee.
        /// </summary>
        private TextBox txtManagementFee;
        private GroupHeader ghManagementFee;
        /// <summary>
        /// The only footer with a non-zero height (0.25 in). By the mirrored section order, it
        /// closes ghManagementFee.
        /// </summary>
        private GroupFooter groupFooter8;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// The order of calls matters. PopulateData reads CurrentQuote and writes to the controls,
        /// so both the assignment and InitializeComponent must come before it.
        /// </summary>
        public F3D_Fees(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }

        /// <summary>
        /// Creates every section and control, sets positions in inches, and sets the default
        /// visibility and the text shown when PopulateData leaves a control unchanged. It then adds
        /// nine headers, Detail, and nine footers in reverse order, so each footer closes the
        /// header at the mirrored position. The paper is 8.27 by 11.69 in (A4). BeginInit and
        /// EndInit bracket the property assignments for each control and for the report.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F3D_Fees));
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
            this.txtManagementFee = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghRemuneration = new DataDynamics.ActiveReports.GroupHeader();
            this.lblRemunerationHeader = new DataDynamics.ActiveReports.Label();
            this.fldRemuneration = new DataDynamics.ActiveReports.TextBox();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFundAdviceFee = new DataDynamics.ActiveReports.GroupHeader();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtFundAdviceFee = new DataDynamics.ActiveReports.TextBox();
            this.lblFundAdviceFee = new DataDynamics.ActiveReports.Label();
            this.gfFundAdviceFee = new DataDynamics.ActiveReports.GroupFooter();
            this.ghManagementFee = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtManagementFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemunerationHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRemuneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundAdviceFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundAdviceFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghMainHeader
            // 
            this.ghMainHeader.CanShrink = true;
            this.ghMainHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeading,
            this.fldHeaderNote,
            this.Line10});
            this.ghMainHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghMainHeader.Height = 0.4375F;
            this.ghMainHeader.KeepTogether = true;
            this.ghMainHeader.Name = "ghMainHeader";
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
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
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
            // 
            // lblPremiumCharge
            // 
            this.lblPremiumCharge.Height = 0.2083333F;
            this.lblPremiumCharge.HyperLink = null;
            this.lblPremiumCharge.Left = 0.5F;
            this.lblPremiumCharge.Name = "lblPremiumCharge";
            this.lblPremiumCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblPremiumCharge.Text = "Premium charge";
            this.lblPremiumCharge.Top = 0F;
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
            this.Label2.Top = 0F;
            this.Label2.Width = 0.07291666F;
            // 
            // fldPremiumCharge
            // 
            this.fldPremiumCharge.CanShrink = true;
            this.fldPremiumCharge.Height = 0.3201389F;
            this.fldPremiumCharge.Left = 2.438F;
            this.fldPremiumCharge.Name = "fldPremiumCharge";
            this.fldPremiumCharge.OutputFormat = resources.GetString("fldPremiumCharge.OutputFormat");
            this.fldPremiumCharge.Text = "R 152.20";
            this.fldPremiumCharge.Top = 0F;
            this.fldPremiumCharge.Width = 4.861111F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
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
            // Label1
            // 
            this.Label1.Height = 0.2083333F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 2.354F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label1.Text = ":";
            this.Label1.Top = 0F;
            this.Label1.Width = 0.07291666F;
            // 
            // fldAdminChargeText
            // 
            this.fldAdminChargeText.CanShrink = true;
            this.fldAdminChargeText.Height = 0.375F;
            this.fldAdminChargeText.Left = 2.438F;
            this.fldAdminChargeText.Name = "fldAdminChargeText";
            this.fldAdminChargeText.OutputFormat = resources.GetString("fldAdminChargeText.OutputFormat");
            this.fldAdminChargeText.Text = "There is a charge with every premium payment, subject to future increases at Cont" +
                "oso’s discretion, of:";
            this.fldAdminChargeText.Top = 0F;
            this.fldAdminChargeText.Width = 5.041667F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.Name = "GroupFooter3";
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
            // 
            // lblAssetManageFees
            // 
            this.lblAssetManageFees.Height = 0.288F;
            this.lblAssetManageFees.HyperLink = null;
            this.lblAssetManageFees.Left = 0.5F;
            this.lblAssetManageFees.Name = "lblAssetManageFees";
            this.lblAssetManageFees.Style = "font-size: 9.5pt; vertical-align: top";
            this.lblAssetManageFees.Text = "Asset management fee";
            this.lblAssetManageFees.Top = 0F;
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
            this.Label16.Top = 0F;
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
            this.fldAssetManageFees.Top = 0.008333334F;
            this.fldAssetManageFees.Width = 5.044445F;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.CanShrink = true;
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.Name = "GroupFooter4";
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
            // 
            // Label
            // 
            this.Label.Height = 0.2083333F;
            this.Label.HyperLink = null;
            this.Label.Left = 2.354F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label.Text = ":";
            this.Label.Top = 0F;
            this.Label.Width = 0.07291666F;
            // 
            // fldFundCharge
            // 
            this.fldFundCharge.CanShrink = true;
            this.fldFundCharge.Height = 0.2777778F;
            this.fldFundCharge.Left = 2.438F;
            this.fldFundCharge.Name = "fldFundCharge";
            this.fldFundCharge.OutputFormat = resources.GetString("fldFundCharge.OutputFormat");
            this.fldFundCharge.Text = "A fund charge will be deducted based on the value of the fund at each policy anniv" +
                "ersary.";
            this.fldFundCharge.Top = 0.008333334F;
            this.fldFundCharge.Width = 5.044445F;
            // 
            // lblFundCharge
            // 
            this.lblFundCharge.Height = 0.2777778F;
            this.lblFundCharge.HyperLink = null;
            this.lblFundCharge.Left = 0.5F;
            this.lblFundCharge.Name = "lblFundCharge";
            this.lblFundCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFundCharge.Text = "Fund Charge";
            this.lblFundCharge.Top = 0F;
            this.lblFundCharge.Width = 1.8125F;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.CanShrink = true;
            this.GroupFooter5.Height = 0F;
            this.GroupFooter5.Name = "GroupFooter5";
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
            this.ghFundTable.Height = 1.45F;
            this.ghFundTable.KeepTogether = true;
            this.ghFundTable.Name = "ghFundTable";
            this.ghFundTable.Visible = false;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 2.922F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.045F;
            this.Line.Width = 3.399875F;
            this.Line.X1 = 2.922F;
            this.Line.X2 = 6.321875F;
            this.Line.Y1 = 0.045F;
            this.Line.Y2 = 0.045F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 2.922F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.31F;
            this.Line1.Width = 3.399875F;
            this.Line1.X1 = 2.922F;
            this.Line1.X2 = 6.321875F;
            this.Line1.Y1 = 0.31F;
            this.Line1.Y2 = 0.31F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 2.922F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.575F;
            this.Line2.Width = 3.399875F;
            this.Line2.X1 = 2.922F;
            this.Line2.X2 = 6.321875F;
            this.Line2.Y1 = 0.575F;
            this.Line2.Y2 = 0.575F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 2.922F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.375F;
            this.Line3.Width = 3.399875F;
            this.Line3.X1 = 2.922F;
            this.Line3.X2 = 6.321875F;
            this.Line3.Y1 = 1.375F;
            this.Line3.Y2 = 1.375F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 2.922F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.105F;
            this.Line4.Width = 3.399875F;
            this.Line4.X1 = 2.922F;
            this.Line4.X2 = 6.321875F;
            this.Line4.Y1 = 1.105F;
            this.Line4.Y2 = 1.105F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 2.922F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.84F;
            this.Line5.Width = 3.399875F;
            this.Line5.X1 = 2.922F;
            this.Line5.X2 = 6.321875F;
            this.Line5.Y1 = 0.84F;
            this.Line5.Y2 = 0.84F;
            // 
            // lblFundSize
            // 
            this.lblFundSize.Height = 0.2083333F;
            this.lblFundSize.HyperLink = null;
            this.lblFundSize.Left = 3.390625F;
            this.lblFundSize.Name = "lblFundSize";
            this.lblFundSize.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
            this.lblFundSize.Text = "Fund Size";
            this.lblFundSize.Top = 0.0625F;
            this.lblFundSize.Width = 1.109375F;
            // 
            // lblFirst
            // 
            this.lblFirst.Height = 0.2083333F;
            this.lblFirst.HyperLink = null;
            this.lblFirst.Left = 3.031F;
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFirst.Text = "First   100 000";
            this.lblFirst.Top = 0.328125F;
            this.lblFirst.Width = 1.688F;
            // 
            // lblTablePercLn1
            // 
            this.lblTablePercLn1.Height = 0.2083333F;
            this.lblTablePercLn1.HyperLink = null;
            this.lblTablePercLn1.Left = 5.171875F;
            this.lblTablePercLn1.Name = "lblTablePercLn1";
            this.lblTablePercLn1.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn1.Text = ReportsRes.String1;
            this.lblTablePercLn1.Top = 0.328125F;
            this.lblTablePercLn1.Width = 0.8591251F;
            // 
            // Line7
            // 
            this.Line7.Height = 1.33F;
            this.Line7.Left = 2.921875F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.04500002F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 2.921875F;
            this.Line7.X2 = 2.921875F;
            this.Line7.Y1 = 0.04500002F;
            this.Line7.Y2 = 1.375F;
            // 
            // Line8
            // 
            this.Line8.Height = 1.33F;
            this.Line8.Left = 4.796875F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.04500002F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 4.796875F;
            this.Line8.X2 = 4.796875F;
            this.Line8.Y1 = 0.04500002F;
            this.Line8.Y2 = 1.375F;
            // 
            // Line9
            // 
            this.Line9.Height = 1.33F;
            this.Line9.Left = 6.321875F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.04500002F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 6.321875F;
            this.Line9.X2 = 6.321875F;
            this.Line9.Y1 = 0.04500002F;
            this.Line9.Y2 = 1.375F;
            // 
            // lblSecond
            // 
            this.lblSecond.Height = 0.2083333F;
            this.lblSecond.HyperLink = null;
            this.lblSecond.Left = 3.031F;
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblSecond.Text = "Volgende 100 000";
            this.lblSecond.Top = 0.609375F;
            this.lblSecond.Width = 1.688F;
            // 
            // lblTablePercLn2
            // 
            this.lblTablePercLn2.Height = 0.2083333F;
            this.lblTablePercLn2.HyperLink = null;
            this.lblTablePercLn2.Left = 5.171875F;
            this.lblTablePercLn2.Name = "lblTablePercLn2";
            this.lblTablePercLn2.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn2.Text = ReportsRes.String1;
            this.lblTablePercLn2.Top = 0.609375F;
            this.lblTablePercLn2.Width = 0.8591251F;
            // 
            // lblThird
            // 
            this.lblThird.Height = 0.2083333F;
            this.lblThird.HyperLink = null;
            this.lblThird.Left = 3.031F;
            this.lblThird.Name = "lblThird";
            this.lblThird.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblThird.Text = "Next   100 000";
            this.lblThird.Top = 0.859375F;
            this.lblThird.Width = 1.688F;
            // 
            // lblTablePercLn3
            // 
            this.lblTablePercLn3.Height = 0.2083333F;
            this.lblTablePercLn3.HyperLink = null;
            this.lblTablePercLn3.Left = 5.171875F;
            this.lblTablePercLn3.Name = "lblTablePercLn3";
            this.lblTablePercLn3.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn3.Text = "1.125%";
            this.lblTablePercLn3.Top = 0.859375F;
            this.lblTablePercLn3.Width = 0.8591251F;
            // 
            // lblAbove
            // 
            this.lblAbove.Height = 0.2083333F;
            this.lblAbove.HyperLink = null;
            this.lblAbove.Left = 3.031F;
            this.lblAbove.Name = "lblAbove";
            this.lblAbove.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblAbove.Text = "Above 300 000";
            this.lblAbove.Top = 1.125F;
            this.lblAbove.Width = 1.688F;
            // 
            // lblTablePercLn4
            // 
            this.lblTablePercLn4.Height = 0.2083333F;
            this.lblTablePercLn4.HyperLink = null;
            this.lblTablePercLn4.Left = 5.171875F;
            this.lblTablePercLn4.Name = "lblTablePercLn4";
            this.lblTablePercLn4.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTablePercLn4.Text = "0.5625%";
            this.lblTablePercLn4.Top = 1.125F;
            this.lblTablePercLn4.Width = 0.8591251F;
            // 
            // lblFundChargeGrid
            // 
            this.lblFundChargeGrid.Height = 0.2083333F;
            this.lblFundChargeGrid.HyperLink = null;
            this.lblFundChargeGrid.Left = 5.171875F;
            this.lblFundChargeGrid.Name = "lblFundChargeGrid";
            this.lblFundChargeGrid.Style = "font-size: 9.5pt; font-weight: bold; vertical-align: middle";
            this.lblFundChargeGrid.Text = "Fund Charge";
            this.lblFundChargeGrid.Top = 0.0625F;
            this.lblFundChargeGrid.Width = 1.015625F;
            // 
            // txtManagementFee
            // 
            this.txtManagementFee.Height = 0.2F;
            this.txtManagementFee.Left = 0.5F;
            this.txtManagementFee.Name = "txtManagementFee";
            this.txtManagementFee.Text = null;
            this.txtManagementFee.Top = 0.05F;
            this.txtManagementFee.Width = 6.982F;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.CanShrink = true;
            this.GroupFooter6.Height = 0F;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // ghRemuneration
            // 
            this.ghRemuneration.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRemunerationHeader,
            this.fldRemuneration,
            this.Line11});
            this.ghRemuneration.Height = 0.53125F;
            this.ghRemuneration.Name = "ghRemuneration";
            // 
            // lblRemunerationHeader
            // 
            this.lblRemunerationHeader.Height = 0.1666667F;
            this.lblRemunerationHeader.HyperLink = null;
            this.lblRemunerationHeader.Left = 0F;
            this.lblRemunerationHeader.Name = "lblRemunerationHeader";
            this.lblRemunerationHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblRemunerationHeader.Text = ReportsRes.String1;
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
            // 
            // ghFundAdviceFee
            // 
            this.ghFundAdviceFee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label3,
            this.txtFundAdviceFee,
            this.lblFundAdviceFee});
            this.ghFundAdviceFee.Height = 0.4319444F;
            this.ghFundAdviceFee.Name = "ghFundAdviceFee";
            this.ghFundAdviceFee.Visible = false;
            // 
            // label3
            // 
            this.label3.Height = 0.2083333F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.354F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.5pt; vertical-align: middle";
            this.label3.Text = ":";
            this.label3.Top = 0.07F;
            this.label3.Width = 0.07291666F;
            // 
            // txtFundAdviceFee
            // 
            this.txtFundAdviceFee.CanShrink = true;
            this.txtFundAdviceFee.Height = 0.2777778F;
            this.txtFundAdviceFee.Left = 2.438F;
            this.txtFundAdviceFee.Name = "txtFundAdviceFee";
            this.txtFundAdviceFee.OutputFormat = resources.GetString("txtFundAdviceFee.OutputFormat");
            this.txtFundAdviceFee.Text = "A fund charge will be deducted based on the value of the fund at each policy anniv" +
                "ersary.";
            this.txtFundAdviceFee.Top = 0.07833333F;
            this.txtFundAdviceFee.Width = 5.044445F;
            // 
            // lblFundAdviceFee
            // 
            this.lblFundAdviceFee.Height = 0.2777778F;
            this.lblFundAdviceFee.HyperLink = null;
            this.lblFundAdviceFee.Left = 0.5F;
            this.lblFundAdviceFee.Name = "lblFundAdviceFee";
            this.lblFundAdviceFee.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFundAdviceFee.Text = "Fund Advice fee";
            this.lblFundAdviceFee.Top = 0.07F;
            this.lblFundAdviceFee.Width = 1.8125F;
            // 
            // gfFundAdviceFee
            // 
            this.gfFundAdviceFee.CanShrink = true;
            this.gfFundAdviceFee.Height = 0F;
            this.gfFundAdviceFee.Name = "gfFundAdviceFee";
            // 
            // ghManagementFee
            // 
            this.ghManagementFee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtManagementFee});
            this.ghManagementFee.Height = 0.3854167F;
            this.ghManagementFee.Name = "ghManagementFee";
            this.ghManagementFee.Visible = false;
            // 
            // groupFooter8
            // 
            this.groupFooter8.Height = 0.25F;
            this.groupFooter8.Name = "groupFooter8";
            // 
            // F3D_Fees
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
            this.Sections.Add(this.ghFundAdviceFee);
            this.Sections.Add(this.ghManagementFee);
            this.Sections.Add(this.ghRemuneration);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter7);
            this.Sections.Add(this.groupFooter8);
            this.Sections.Add(this.gfFundAdviceFee);
            this.Sections.Add(this.GroupFooter6);
            this.Sections.Add(this.GroupFooter5);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                        "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
                        "it", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.txtManagementFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemunerationHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRemuneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFundAdviceFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundAdviceFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// Decides section by section what to show. Two blocks write the admin charge text: the
        /// package-guarded block covers frequency "9", and the later block covers other
        /// frequencies. Sections not switched on keep their hidden layout default.
        /// </summary>
        public override void PopulateData()
        {
            // Replaces the layout's heading and note text with resource strings.
            this.lblHeading.Text = ReportsRes.F3_D_Heading;
            this.fldHeaderNote.Text = ReportsRes.F3_D_HeaderNote;

            // Packages WMM and WMS skip the premium and admin charge set-up here. The fund charge
            // table further down uses the same exclusion.
            if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
            {
                // PopulatePremiumCharge branches on the proposal type itself, so it is called
                // before the split below.
                this.PopulatePremiumCharge();

                if (CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    // For proposal types other than "F", the section is made visible here. Its
                    // text is written here only for frequency "9"; other frequencies get their
                    // text from the block after this if.
                    this.ghAdminCharge.Visible = true;
                    this.lblAdminCharge.Text = ReportsRes.F3_D_AdminCharge;
                    if (CurrentQuote.FrequencyCode.Code == "9")
                    {
                        // Format "n" gives two decimals with culture group separators. For
                        // example, 1234.5 becomes "1,234.50" under an English culture.
                        this.fldAdminChargeText.Text = string.Format(ReportsRes.F3_D_AdminChargeText1, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n"));
                    }
                }
                else
                {
                    // Proposal type "F" goes through PopulateAdminCharge, which may leave the
                    // section hidden.
                    this.PopulateAdminCharge();
                }
            }

            // This test sits outside the WMM/WMS check, so it also runs for those packages. For
            // other packages, it supplies the text that the earlier branch left unset for
            // frequencies other than "9".
            if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.ProposalTypeCode.Code != "F")
            {
                this.ghAdminCharge.Visible = true;
                this.fldAdminChargeText.Text = string.Format(ReportsRes.F3_D_AdminChargeText2, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n"));
            }

            // MF00008887 - The asset management fee is not shown for these packages.
            if ((CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS"))
            {
                // The header starts visible, so these packages must hide it explicitly.
                this.ghAssetManagementFee.Visible = false;
            }
            else
            {
                // Package class "N" gets a different caption and the shorter "#0.00" pattern.
                // Other classes use the space-grouped pattern, for example 1234567.5 as "1 234
                // 567.50".
                if (CurrentQuote.PackageClass.Code != "N")
                {
                    this.lblAssetManageFees.Text = ReportsRes.F3_D_AssetManagementFee;
                    this.fldAssetManageFees.Text = string.Format(ReportsRes.F3_D_AssetManagementFeeText, this.CurrentQuote.ProductRuleValues.FundManagementFee.ToString("# ### ##0.00"));
                }
                else
                {
                    this.lblAssetManageFees.Text = ReportsRes.F3_D_AssetManagementCharge;
                    // Only this branch changes the caption alignment, overriding the top alignment
                    // set in the layout.
                    this.lblAssetManageFees.VerticalAlignment = VerticalTextAlignment.Middle;
                    // "#0.00" keeps at least one integer digit and two decimals, so 0.5 becomes
                    // "0.50".
                    this.fldAssetManageFees.Text = string.Format(ReportsRes.F3_D_AssetManagementFeeText, this.CurrentQuote.ProductRuleValues.FundManagementFee.ToString("#0.00"));
                }
            }

            if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
            {
                // If no level fund charge percentage is positive, both the charge header and the
                // table stay hidden from the layout defaults.
                if (this.LevelFundChargePercentages())
                {
                    this.ghFundCharge.Visible = true;
                    this.lblFundCharge.Text = ReportsRes.F3_D_FundCharge;
                    this.fldFundCharge.Text = ReportsRes.F3_D_FundChargeText;
                    this.ghFundTable.Visible = true;

                    // PopulateGrid reads entries 0 to 3 of the band and percentage lists, so both
                    // lists need at least four items whenever this is reached.
                    this.PopulateGrid();
                }
            }

            if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS")
            {
                var total = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.FundAdviceFee;
                // A zero or negative advice fee leaves the section hidden.
                if (total > 0)
                {
                    this.ghFundAdviceFee.Visible = true;
                    this.txtFundAdviceFee.Text = string.Format(ReportsRes.F3_D_FundAdviceFee, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.FundAdviceFee.ToString("# ### ##0.00"));
                }
            }

            // All remuneration details are processed by the same method, which
            // checks for the additional sections to be added.
            this.CreateNewCommissionRemuneration();

            // The management fee line has separate rules for proposal type "F" and for the other
            // proposal types.
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                // && binds the G7 group test to life cover code "P". So package URO qualifies on
                // company "0" alone, while the four G7 groups also need life cover "P".
                if (CurrentQuote.CompanyCode.Code == "0" && (CurrentQuote.PackageCode.Code == "URO" || ((CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D") && CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P")))
                {
                    this.ghManagementFee.Visible = true;
                    // string.Format with no arguments still parses the resource string. Doubled
                    // braces collapse to single ones, and a {0} placeholder would throw a
                    // FormatException.
                    this.txtManagementFee.Text = string.Format(ReportsRes.F3_D_ManagementFee);
                }
            }
            else
            {
                // For proposal type "F", only the life cover code is checked; company, package and
                // group play no part.
                if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P")
                {
                    this.ghManagementFee.Visible = true;
                    this.txtManagementFee.Text = string.Format(ReportsRes.F3_D_ManagementFee_FLIP);
                }
            }
        }


        /// <summary>
        /// Returns true at the first positive entry. A null list, an empty list, or a list with no
        /// positive entry gives false. For example, {0, 0, 0.5, 0} returns true at index 2.
        /// </summary>
        bool LevelFundChargePercentages()
        {
            // MF00003514 - Don't populate this section if none of the fund charge values are greater than zero
            if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages != null && CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count > 0)
            {
                for (int percentCounter = 0; percentCounter < CurrentQuote.ProductRuleValues.LevelFundChargePercentages.Count; percentCounter++)
                {
                    if (CurrentQuote.ProductRuleValues.LevelFundChargePercentages[percentCounter] > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the premium charge caption, text and visibility. The header starts hidden, so any
        /// path that never sets Visible leaves it hidden. Extra charges are appended as further
        /// lines with Environment.NewLine.
        /// </summary>
        private void PopulatePremiumCharge()
        {
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                this.lblPremiumCharge.Text = ReportsRes.F3_D_PremiumCharge;

                // For frequencies other than "9", the base charge line is shown, followed by up to
                // two extra lines.
                if (CurrentQuote.FrequencyCode.Code != "9")
                {
                    this.ghPremiumCharge.Visible = true;
                    this.fldPremiumCharge.Text = string.Format(ReportsRes.F3_D_PremChargeText, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));

                    // MF00016992 - Show the additional lump sum charge added to the base if it exists
                    if (CurrentQuote.TypeOfInvestment == InvestmentTypes.ConsolidatedPolicy && CurrentQuote.LumpSumTransferCode.Code != "A")
                    {
                        // Added only for consolidated-policy investments whose lump sum transfer
                        // code is not "A". It uses the additional lump sum percentage instead of
                        // the base percentage.
                        this.fldPremiumCharge.Text += Environment.NewLine + string.Format(ReportsRes.F3_D_PremChargeText2, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
                    }
                    // Needs both at least one converted policy and a positive conversion guarantee
                    // expense. A zero expense adds nothing, even when policies were converted.
                    if (CurrentQuote.ConvertedPolicies.Count > 0 && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense > 0)
                    {
                        this.fldPremiumCharge.Text += Environment.NewLine + string.Format(ReportsRes.F3_D_PremChargeText3, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense.ToString("n"));
                    }
                }
                else // Single premium
                {
                    // MF00003514 - same logic as ANNUITY below

                    // The premium charge is only shown when the lump sum transfer type is not 'A'.
                    if (CurrentQuote.LumpSumTransferCode.Code != "A")
                    {
                        this.ghPremiumCharge.Visible = true;
                        this.fldPremiumCharge.Text = string.Format(ReportsRes.F3_D_PremChargeTextSingle, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
                    }
                    // This check is independent of the lump sum test above. It can make the
                    // section visible and append to whatever text the box already holds.
                    if (CurrentQuote.ConvertedPolicies.Count > 0 && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense > 0)
                    {
                        this.ghPremiumCharge.Visible = true;
                        this.fldPremiumCharge.Text += Environment.NewLine + string.Format(ReportsRes.F3_D_PremChargeText3, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.ConversionGuaranteeExpense.ToString("n"));
                    }

                }
            }
            else // ANNUITY
            {
                this.lblPremiumCharge.Text = ReportsRes.F3_D_PremiumCharge;
                // The text is cleared first so that the branches below build from empty. The
                // caption is set even when no branch makes the section visible.
                this.fldPremiumCharge.Text = string.Empty;

                // MF00003514 & MF00019284 - Fixed wording issues
                if (CurrentQuote.FrequencyCode.Code == "9")  // Single Premium
                {
                    this.ghPremiumCharge.Visible = true;
                    this.fldPremiumCharge.Text = string.Format(ReportsRes.F3_D_PremChargeTextSingle, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
                }
                // Either only addition amount, or premium with adition amount.
                else if (CurrentQuote.Premium == CurrentQuote.FLIPValues.Premium && CurrentQuote.InvestmentAmount > 0)
                {
                    // Equal premiums with a positive investment amount show the single-premium
                    // wording with the additional lump sum percentage. For example, Premium 500,
                    // FLIP premium 500 and InvestmentAmount 10000 land here. A premium below the
                    // FLIP premium, or an equal premium with no investment amount, matches no
                    // branch and stays hidden.
                    this.ghPremiumCharge.Visible = true;
                    this.fldPremiumCharge.Text = string.Format(ReportsRes.F3_D_PremChargeTextSingle, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
                }
                else if (CurrentQuote.Premium > CurrentQuote.FLIPValues.Premium)
                {
                    // MF00019284 - change wording
                    this.ghPremiumCharge.Visible = true;
                    // This resource also takes the frequency text. The trailing line break lets
                    // the optional lump sum line start on its own line; when that line is not
                    // added, the break remains at the end.
                    this.fldPremiumCharge.Text = string.Format(ReportsRes.F3_D_PremChargeText_FLIP, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"), CurrentQuote.FrequencyCode.Text) + Environment.NewLine;
                    if (CurrentQuote.InvestmentAmount > 0 && this.CurrentQuote.LumpSumTransferCode.Code != "A")
                    {
                        this.fldPremiumCharge.Text += string.Format(ReportsRes.F3_D_PremChargeText2, this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum.ToString("n"));
                    }
                }
            }
        }

        /// <summary>
        /// Called only from PopulateData, for proposal type "F". The two early returns leave
        /// ghAdminCharge hidden and its text at the layout default for groups G4E, G4F and G4H and
        /// for packages FCE, FCR and FCS.
        /// </summary>
        private void PopulateAdminCharge()
        {
            if (CurrentQuote.PackageGroupCode == "G4E" || CurrentQuote.PackageGroupCode == "G4F" || CurrentQuote.PackageGroupCode == "G4H")
            {
                return;
            }
            else if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS")
            {
                return;
            }
            else
            {
                // Both the upfront and monthly amounts use "n". For example, 50 and 12.5 become
                // "50.00" and "12.50".
                this.ghAdminCharge.Visible = true;
                lblAdminCharge.Text = ReportsRes.F3_D_AdminCharge;
                // Upfront and monthly admin charge
                fldAdminChargeText.Text = string.Format(ReportsRes.F3_D_AdministrativeCharge_1,
                    this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargeUpFront.ToString("n"),
                    this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargeMonthly.ToString("n"));
            }
        }

        #region Remuneration

        /// <summary>
        /// Builds the remuneration text: a base paragraph, then further paragraphs, each after a
        /// blank line. Which paragraphs appear depends on the reinvested commission percentage, the
        /// payment basis code, proposal type, country, frequency, and the risk and investment
        /// flags. Resources ending in "_RSA" are chosen when the country code is "ZAF".
        /// </summary>
        private void CreateNewCommissionRemuneration()
        {
            // Heading depends on whether advice was given
            if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
                this.lblRemunerationHeader.Text = ReportsRes.F3_A_Heading_Annuity_Intermediary;
            else
                this.lblRemunerationHeader.Text = ReportsRes.F3_A_Heading_Annuity_Representative;

            // Everything inside this if runs only when less than 100% of the commission is
            // reinvested. The text is assigned here rather than appended, so later appends build
            // on this base.
            if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
            {
                if (!CurrentQuote.IsNonAdviceNBProcessIndicator)
                    this.fldRemuneration.Text = ReportsRes.F3_C_2_Advice + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;
                else
                    this.fldRemuneration.Text = ReportsRes.F3_C_2_NoAdvice + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;

                // Basis "02" adds the as-and-when paragraph, picking one of four resources from
                // the proposal type and the country.
                if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
                {
                    if (CurrentQuote.ProposalTypeCode.Code != "F")
                    {
                        if (CurrentQuote.CountryCode.Code == "ZAF")
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_4_RSA, CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                        else
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_4, CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                    }
                    else
                    {
                        if (CurrentQuote.CountryCode.Code == "ZAF")
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_4_FLIP_RSA, CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                        else
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_4_FLIP, CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                    }
                }
                // The risk and investment checks are separate ifs, not else-if, so a quote flagged
                // as both gets paragraphs from both.
                if (CurrentQuote.IsRiskPolicyForCommission)
                {
                    if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
                    {
                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_5,
                            CurrentQuote.FrequencyCode.Text.ToLower(),
                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                            Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                    }

                    // For proposal type "F", the resource receives three arguments and no
                    // as-and-when amount.
                    if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
                    {
                        if (CurrentQuote.ProposalTypeCode.Code != "F")
                        {
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6,
                                CurrentQuote.FrequencyCode.Text.ToLower(),
                                Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                        }
                        else
                        {
                            if (CurrentQuote.CountryCode.Code == "ZAF")
                                this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6_FLIP_RSA,
                                CurrentQuote.FrequencyCode.Text.ToLower(),
                                Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim());
                            else
                                this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6_FLIP,
                                CurrentQuote.FrequencyCode.Text.ToLower(),
                                Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim());
                        }
                    }
                }

                if (CurrentQuote.IsInvestmentPolicyForCommission)
                {
                    // && binds tighter than ||, so this reads: (as-and-when above zero and basis
                    // "01") or basis "05". Basis "05" enters even with zero as-and-when
                    // commission.
                    if ((CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission > 0) && CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" || (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05"))
                    {
                        // Without a risk benefit, the paragraphs carry no renewal upfront amount.
                        // The risk benefit branch below adds GetUpFrontRnwCmmAmt.
                        if (!CurrentQuote.IsRiskBenefitPresent)
                        {
                            if (CurrentQuote.ProposalTypeCode.Code != "F")
                            {
                                if (CurrentQuote.CountryCode.Code == "ZAF")
                                {
                                    // If the policy term is within the commission discount period
                                    if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                                    {
                                        // A discount term at least as long as the benefit term
                                        // gets the shorter paragraph. For example, DiscountTerm
                                        // 120 with BenefitTerm 120 lands here.
                                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8_RSA,
                                            CurrentQuote.FrequencyCode.Text.ToLower(),
                                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                    }
                                    else // if the policy term is longer than the commission discount period
                                    {
                                        // Longer benefit terms also show the discount term in
                                        // years and the as-and-when amount after the discount. For
                                        // example, a DiscountTerm of 60 shows as "5.00".
                                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8_5,
                                            CurrentQuote.FrequencyCode.Text.ToLower(),
                                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(),
                                            GetTermInYears(CurrentQuote.ProductRuleValues.Commission.DiscountTerm),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString("# ### ##0.00").Trim());
                                    }
                                }
                                else
                                {
                                    // Outside "ZAF", a benefit term longer than the discount term
                                    // adds no paragraph in this branch.
                                    if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                                    {
                                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8,
                                            CurrentQuote.FrequencyCode.Text.ToLower(),
                                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                    }
                                }
                            }
                            else
                            {
                                // For proposal type "F", the discount term is not compared with
                                // the benefit term.
                                if (CurrentQuote.CountryCode.Code == "ZAF")
                                {
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_5_FLIP_RSA,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                }
                                else
                                {
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_5_FLIP,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                }
                            }
                        }
                        else // risk benefit present
                        {
                            if (CurrentQuote.ProposalTypeCode.Code != "F")
                            {
                                if (CurrentQuote.CountryCode.Code == "ZAF")
                                {
                                    // If the policy term is within the commission discount period
                                    if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                                    {
                                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9_RSA,
                                            CurrentQuote.FrequencyCode.Text.ToLower(),
                                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                    }
                                    else
                                    {
                                        // This resource, F3_C_9_5, is also used for countries
                                        // other than "ZAF" when the benefit term is longer. Here
                                        // the amount after the discount is formatted with the
                                        // default ToString rather than the grouped pattern.
                                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9_5,
                                            CurrentQuote.FrequencyCode.Text.ToLower(),
                                            Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(),
                                            GetTermInYears(CurrentQuote.ProductRuleValues.Commission.DiscountTerm),
                                            CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString().Trim());
                                    }
                                }
                                else if (CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                                {
                                    // Outside "ZAF", a benefit term within the discount term uses
                                    // F3_C_9.
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());

                                }
                                else
                                {
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9_5,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(),
                                        GetTermInYears(CurrentQuote.ProductRuleValues.Commission.DiscountTerm).Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString().Trim());
                                }
                            }
                            else // FLIP where risk benefit present
                            {
                                if (CurrentQuote.CountryCode.Code == "ZAF")
                                {
                                    // Proposal type "F" with a risk benefit reuses the F3_C_6_FLIP
                                    // resources, here with four arguments including the
                                    // as-and-when amount.
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6_FLIP_RSA,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                }
                                else
                                {
                                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6_FLIP,
                                        CurrentQuote.FrequencyCode.Text.ToLower(),
                                        Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        Data.GetUpFrontRnwCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim(),
                                        CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                                }
                            }
                        }
                    }

                    // Regular premiums with upfront commission and no as and when commission.
                    if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" && CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && CurrentQuote.FrequencyCode.Code != "9")
                    {
                        // For FLIP only when the premium exceeds the FLIP premium
                        if (CurrentQuote.ProposalTypeCode.Code != "F" || (CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.Premium > CurrentQuote.FLIPValues.Premium))
                        {
                            // The proposal test reduces to: proposal type other than "F", or a
                            // premium above the FLIP premium. For example, an "F" quote with
                            // premium 400 and FLIP premium 500 is skipped.
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_10,
                                Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim());
                        }
                    }
                }

                // Frequency "9" adds one upfront paragraph. WMM and WMS get F3_C_12; other
                // packages get F3_C_11 only when the lump sum transfer code is not "A".
                if (CurrentQuote.FrequencyCode.Code == "9")
                {
                    if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                    {
                        this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_12, Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim());
                    }
                    else
                    {
                        // Remuneration is only displayed if the lump sum transfer type is not 'A'
                        if (CurrentQuote.LumpSumTransferCode.Code != "A")
                        {
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_11, Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("# ### ##0.00").Trim());
                        }
                    }
                }

                // Additional investment description
                if (CurrentQuote.FrequencyCode.Code != "9"
                    && CurrentQuote.AdditionalInvestment > 0 && CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && CurrentQuote.LumpSumTransferCode.Code != "A")
                {
                    // This paragraph uses the lump sum upfront amount rather than
                    // GetUpFrontNewBsnCmmAmt. It is skipped for basis "04" and for lump sum code
                    // "A".
                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_13, CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum.ToString("# ### ##0.00").Trim());
                }
            }

            // Sits outside the reinvested check, so it applies at any reinvested percentage other
            // than 100. It covers the lump sum code "A" case that the paragraph above excludes.
            if (CurrentQuote.AdditionalInvestment > 0 && CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && CurrentQuote.LumpSumTransferCode.Code == "A"
                && CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage != 100)
            {
                this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_13_5;
            }

            // No commission payable
            if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100 || (CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum == 0 && Data.GetUpFrontNewBsnCmmAmt(CurrentQuote) == 0 && Data.GetUpFrontRnwCmmAmt(CurrentQuote) == 0))
            {
                // Full reinvestment, or all four commission amounts at zero, counts as no
                // commission. The paragraph is still suppressed when proposal type "F" has an
                // additional investment. For example, reinvested 100 with AdditionalInvestment 0
                // adds it.
                if (!(CurrentQuote.AdditionalInvestment > 0 && CurrentQuote.ProposalTypeCode.Code == "F"))
                {
                    this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_14;
                }
            }
            // The closing paragraph is only for country "ZAF" with frequencies other than "9" and
            // less than full reinvestment.
            if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.CountryCode.Code == "ZAF")
            {
                if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
                {
                    if (CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
                    {
                        // For investment policies, the same resource is filled with a different
                        // person wording, chosen by type code "R".
                        if (CurrentQuote.TypeCode.Code == "R") // Fund member
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_15, ReportsRes.Fund_member);
                        else // Policyholder
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_15, ReportsRes.Policy_owner);
                    }
                    else
                    {
                        // Non-investment policies get F3_C_16, except for package NHP.
                        if (CurrentQuote.PackageCode.Code != "NHP")
                        {
                            this.fldRemuneration.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_16;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function gets the term as number of years, changes the total months to total years.
        /// </summary>
        /// <param name="Term">Total term of the policy as months</param>
        /// <returns>Term change to years including any remainder of the months</returns>
        private string GetTermInYears(Decimal Term)
        {
            if (Term > 0)
            {
                // Decimal division keeps the fraction, so 30 months becomes 2.5 and shows as
                // "2.50". Trim removes surrounding spaces from the space-grouped pattern.
                return (Term / 12).ToString("# ### ##0.00").Trim();
            }
            else
            {
                // A zero or negative term returns an empty string, so the caller's placeholder is
                // filled with nothing.
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Fills the four-band table. Indices 0 to 3 of LevelFundChargeBands and
        /// LevelFundChargePercentages are read directly, so a list with fewer than four entries
        /// throws an index exception.
        /// </summary>
        private void PopulateGrid()
        {
            this.lblFundSize.Text = ReportsRes.F3_D_FundSize;
            // Bands use "# ### ##0" without Trim. The first band has its own prefix, while the
            // second and third bands share F3_D_Next100.
            this.lblFirst.Text = string.Format("{0} {1}", ReportsRes.F3_D_First100, this.CurrentQuote.ProductRuleValues.LevelFundChargeBands[0].ToString("# ### ##0"));
            this.lblSecond.Text = string.Format("{0} {1}", ReportsRes.F3_D_Next100, this.CurrentQuote.ProductRuleValues.LevelFundChargeBands[1].ToString("# ### ##0"));
            this.lblThird.Text = string.Format("{0} {1}", ReportsRes.F3_D_Next100, this.CurrentQuote.ProductRuleValues.LevelFundChargeBands[2].ToString("# ### ##0"));
            this.lblAbove.Text = string.Format("{0} {1}", ReportsRes.F3_D_Above300, this.CurrentQuote.ProductRuleValues.LevelFundChargeBands[3].ToString("# ### ##0"));
            // MF00008887 - Change text for FundCharge based on package code
            if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS")
            {
                // For FCE, FCR and FCS, the column heading uses the fund admin fee resource; all
                // other packages use the fund charge resource.
                this.lblFundChargeGrid.Text = ReportsRes.F3_D_FundAdminFee;
            }
            else
            {
                this.lblFundChargeGrid.Text = ReportsRes.F3_D_FundCharge;
            }
            // Percentages keep four decimals, so 1.125 becomes "1.1250%" under a culture that uses
            // a dot separator.
            this.lblTablePercLn1.Text = string.Format("{0}%", this.CurrentQuote.ProductRuleValues.LevelFundChargePercentages[0].ToString("##0.0000"));
            this.lblTablePercLn2.Text = string.Format("{0}%", this.CurrentQuote.ProductRuleValues.LevelFundChargePercentages[1].ToString("##0.0000"));
            this.lblTablePercLn3.Text = string.Format("{0}%", this.CurrentQuote.ProductRuleValues.LevelFundChargePercentages[2].ToString("##0.0000"));
            this.lblTablePercLn4.Text = string.Format("{0}%", this.CurrentQuote.ProductRuleValues.LevelFundChargePercentages[3].ToString("##0.0000"));
        }
    }
}
