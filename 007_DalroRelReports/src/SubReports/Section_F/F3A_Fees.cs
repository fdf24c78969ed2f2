/*
 * Builds the fees-and-charges page of a quotation as an ActiveReports sub-report, including the
 * text that discloses commission or remuneration. The constructor lays out every section, then
 * fills charge texts and section visibility from the quote, then builds the remuneration
 * paragraph, and finally applies package-based overrides; each step can undo what an earlier one
 * set. Most charge amounts come from the quote's product rule values and their policy image, and
 * wording comes from ReportsRes templates filled with string.Format. Group headers hold all
 * visible content, and each one's Visible flag decides whether its block prints. The report itself
 * is a member of the quote-driven AbstractReport family and reads the quote through CurrentQuote.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
    /// <summary>
    /// Fees and charges section of the quotation, including the remuneration disclosure.
    /// </summary>
    public class F3A_Fees : AbstractReport
    {
        #region Styles
        /// <summary>
        /// Shared style strings and the number format reused by many controls; SpacedFormat also
        /// drives ToSpacedAmount and GetTermInYears, so changing it changes every spaced amount and
        /// year count in the text.
        /// </summary>
        private const string LabelStyle = "font-size: 9.5pt; vertical-align: middle";
        private const string MiddleStyle = "vertical-align: middle";
        private const string CenteredLabelStyle = "font-size: 9.5pt; text-align: center; vertical-align: middle";
        private const string CenteredStyle = "text-align: center; vertical-align: middle";
        private const string SpacedFormat = "# ### ##0.00";
        #endregion

        #region Controls
        /// <summary>
        /// Designer-style control fields; a section's rows are only reachable through these fields,
        /// and PopulateReport, PopulateRenum and SetValues change their Text, Visible and Top
        /// directly.
        /// </summary>
        private GroupHeader GroupHeader1;
        private TextBox fldHeaderNote;
        private Line Line10;
        private Label lblHeading;
        private GroupHeader ghDiscount;
        private Label lblBDO1;
        private TextBox fldBDO;
        private Label Label5;
        private GroupHeader ghUnderwritingFees;
        private Label lblOther10;
        private TextBox fldOther5;
        private Label Label4;
        private GroupHeader ghStampDuty;
        private Label lblOther12;
        private TextBox fldOther6;
        private Label Label3;
        private GroupHeader ghPremiumCharge;
        private Label lblOther14;
        private TextBox fldOther7;
        private Label Label2;
        private GroupHeader ghAdminCharge;
        private Label lblOther2;
        private TextBox fldOther1;
        private Label lblYear1;
        private TextBox fldYear1;
        private Label lblYear2;
        private TextBox fldYear2;
        private Label lblYear3;
        private TextBox fldYear3;
        private Label Label1;
        private Label lblYearX;
        private TextBox fldYearX;
        private GroupHeader ghManageFees;
        private Label lblManageFees;
        private TextBox fldManageFees;
        private Label Label16;
        private Label lblFund;
        private Label lblManagementFee;
        private Label lblReviewFee;
        private Label lblTotal;
        private TextBox fldFund;
        private TextBox fldManagementFee;
        private TextBox fldReviewFee;
        private TextBox fldTotal;
        private Label lblBuyIn;
        private TextBox fldBuyIn;
        private Label Label18;
        private Label lblFundfee;
        private TextBox fldFundfee;
        private Label Label20;
        private GroupHeader ghFundCharge;
        private Label lblOther16;
        private TextBox fldOther9;
        private Label Label6;
        private GroupHeader ghMktExpense;
        private Label lblOther18;
        private TextBox fldOther10;
        private Label Label7;
        private GroupHeader ghL1G1;
        private Label lblGL1;
        private TextBox fldGL1;
        private Label Label8;
        private GroupHeader ghURA;
        private Label lblURA1;
        private TextBox fldURA1;
        private Label lblURA9;
        private TextBox fldURA8;
        private Label lblURA7;
        private TextBox fldURA7;
        private Label Label9;
        private Label Label10;
        private Label Label11;
        private GroupHeader ghGuarDeathBenChg;
        private Label lblGuarDeathBenChg;
        private Label label19;
        private TextBox txtGuarDeathBenChg;
        private GroupHeader ghURO;
        private Label lblURO1;
        private TextBox fldURO1;
        private Label lblURO4;
        private TextBox fldURO3;
        private Label Label12;
        private Label Label13;
        private GroupHeader ghPolicyAlteration;
        private Label lblPolicyAlter;
        private TextBox fldPolicyAlterations;
        private Label Label14;
        private GroupHeader ghNote;
        private Label lblNote1;
        private GroupHeader ghRenum;
        private TextBox fldRenum;
        private Detail Detail;
        private GroupFooter gfRenum;
        private GroupFooter gfNote;
        private GroupFooter gfPolicyAlteration;
        private GroupFooter gfURO;
        private GroupFooter gfURA;
        private GroupFooter gfL1G1;
        private GroupFooter gfMktExpense;
        private GroupFooter gfFundCharge;
        private GroupFooter gfManageFees;
        private GroupFooter gfAdminCharge;
        private GroupFooter gfPremiumCharge;
        private GroupFooter gfStampDuty;
        private GroupFooter gfUnderwritingFees;
        private GroupFooter gfDiscount;
        private GroupHeader ghAdminFeePremBasis1;
        private GroupFooter gfAdminFeePremBasis1;
        private GroupHeader ghAdminFeePremBasis50;
        private GroupFooter gfAdminFeePremBasis50;
        private SubReport SubAdminFeePremBasis1;
        private SubReport SubAdminFeePremBasis50;
        private GroupHeader ghFundAdviceFee;
        private GroupFooter gfFundAdviceFee;
        private Label label15;
        private TextBox txtFundAdviceFee;
        private Label lblFundAdviceFee;
        private TextBox txtManagementFeeA;
        private GroupFooter gfGuarDeathBenChg;
        private GroupFooter GroupFooter1;
        #endregion

        #region Constructor
        /// <summary>
        /// The call order matters: controls must exist before PopulateReport writes to them, and
        /// SetValues runs last so its package-based hiding wins over anything PopulateReport or
        /// PopulateRenum made visible.
        /// </summary>
        public F3A_Fees(Quote quote)
        {
            // Set before anything else, because every helper property and populate method reads
            // CurrentQuote.
            CurrentQuote = quote;
            InitializeComponent();
            PopulateReport();
            PopulateRenum();
            SetValues();
        }
        #endregion

        #region Quote helpers
        /// <summary>
        /// True only when the company code is exactly "0"; many branches below choose between a
        /// local template and an _Intntl template with this flag.
        /// </summary>
        private bool IsLocalCompany
        {
            get { return CurrentQuote.CompanyCode.Code == "0"; }
        }

        /// <summary>
        /// Matches only the four listed package group codes; "G7R" is part of this set but is also
        /// excluded by name in some admin-charge branches.
        /// </summary>
        private bool IsGroup7Package
        {
            get
            {
                string group = CurrentQuote.PackageGroupCode;
                return group == "G7E" || group == "G7R" || group == "G7D" || group == "G7H";
            }
        }

        /// <summary>
        /// True only for package codes "WMM" and "WMS".
        /// </summary>
        private bool IsWealthPackage
        {
            get { return CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS"; }
        }

        /// <summary>
        /// True only for package codes "FCE", "FCR" and "FCS"; these packages get the admin-fee sub
        /// report instead of the plain admin charge text.
        /// </summary>
        private bool IsFlexiCashPackage
        {
            get
            {
                string package = CurrentQuote.PackageCode.Code;
                return package == "FCE" || package == "FCR" || package == "FCS";
            }
        }

        /// <summary>
        /// Compares the investment type with RecurringAndLumpSum; this flag adds a second lump-sum
        /// line to premium charge and remuneration texts.
        /// </summary>
        private bool IsPremiumAndLumpSum
        {
            get { return CurrentQuote.TypeOfInvestment == InvestmentTypes.RecurringAndLumpSum; }
        }

        /// <summary>
        /// Commission payment basis code compared below against "01" to "05" to pick a remuneration
        /// template.
        /// </summary>
        private string BasisCode
        {
            get { return CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code; }
        }

        private string FrequencyText
        {
            // Lower-cased for use inside sentences; PopulateRenum may append "e" to the quote's
            // frequency text first, and later reads here then see the changed text.
            get { return CurrentQuote.FrequencyCode.Text.ToLower(); }
        }

        /// <summary>
        /// Not cached: each read calls Util.Data again with the current quote.
        /// </summary>
        private decimal UpFrontNew
        {
            get { return Util.Data.GetUpFrontNewBsnCmmAmt(CurrentQuote); }
        }

        private decimal UpFrontRenewal
        {
            get { return Util.Data.GetUpFrontRnwCmmAmt(CurrentQuote); }
        }

        /// <summary>
        /// Used both as a year number for the basis "03" admin-charge rows and as an amount for
        /// basis "04" text; zero here combined with basis "04" suppresses remuneration in
        /// PopulateRenum.
        /// </summary>
        private decimal CommissionOption
        {
            get { return Util.Data.GetCommissionOption(CurrentQuote.ProductRuleValues.Commission); }
        }

        /// <summary>
        /// Standard "n" format, two decimals with the culture's group separator, e.g. 1234.5m gives
        /// "1,234.50" under an English culture.
        /// </summary>
        private static string ToAmount(decimal value)
        {
            return value.ToString("n").Trim();
        }

        /// <summary>
        /// Spaces in SpacedFormat are literal characters, and unfilled leading # placeholders can
        /// leave a leading space, so Trim is needed; e.g. 1234.5m gives "1 234.50" with a period
        /// decimal separator.
        /// </summary>
        private static string ToSpacedAmount(decimal value)
        {
            return value.ToString(SpacedFormat).Trim();
        }
        #endregion

        /// <summary>
        /// Runs after PopulateReport and PopulateRenum, so the hiding here overrides any visibility
        /// they set for these packages.
        /// </summary>
        private void SetValues()
        {
            string package = CurrentQuote.PackageCode.Code;
            // For these eight package codes the admin, discount, fund charge, policy alteration
            // and note blocks never print, whatever the quote values are.
            if (package == "FGE" || package == "FGD" || package == "SE" || package == "CPP" || package == "GL1" || package == "GJ1" || package == "CPC" || package == "CPV")
            {
                ghAdminCharge.Visible = false;
                ghDiscount.Visible = false;
                ghFundCharge.Visible = false;
                ghPolicyAlteration.Visible = false;
                ghNote.Visible = false;
            }
            // The guaranteed death benefit block is decided only here: it is hidden first and
            // shown again only when all three conditions below hold.
            ghGuarDeathBenChg.Visible = false;
            // Shown only for country "BWA", a Group7 package group and a basic benefit sum insured
            // of exactly zero; a sum insured of 0.01 keeps it hidden.
            if (CurrentQuote.CountryCode.Code == "BWA" && IsGroup7Package && CurrentQuote.Benefits.BasicBenefit.SumInsured == 0m)
            {
                ghGuarDeathBenChg.Visible = true;
            }
        }

        private void F3A_Fees_ReportStart(object sender, EventArgs eArgs)
        {
        }

        private void ghAdminCharge_Format(object sender, EventArgs eArgs)
        {
        }

        #region Layout
        /// <summary>
        /// ActiveReports positions and sizes are in inches, as are all the numeric layout arguments
        /// in this class.
        /// </summary>
        private static void SetBounds(ARControl control, float left, float top, float width, float height)
        {
            control.Left = left;
            control.Top = top;
            control.Width = width;
            control.Height = height;
        }

        /// <summary>
        /// Clears any hyperlink and applies style, text and bounds in one call so each label takes
        /// a single line in InitializeComponent.
        /// </summary>
        private static void InitLabel(Label label, string name, string text, string style, float left, float top, float width, float height)
        {
            label.Name = name;
            label.HyperLink = null;
            label.Style = style;
            label.Text = text;
            SetBounds(label, left, top, width, height);
        }

        /// <summary>
        /// A null style or output format leaves the control's existing value untouched, so callers
        /// pass null to keep the default rather than to clear it.
        /// </summary>
        private static void InitTextBox(TextBox textBox, string name, string text, string style, string outputFormat, float left, float top, float width, float height)
        {
            textBox.Name = name;
            if (outputFormat != null)
            {
                textBox.OutputFormat = outputFormat;
            }
            if (style != null)
            {
                textBox.Style = style;
            }
            textBox.Text = text;
            SetBounds(textBox, left, top, width, height);
        }

        /// <summary>
        /// Black solid border on all four sides, used for the header and value cells of the
        /// four-column fund fee table inside the management fees block.
        /// </summary>
        private static void SetSolidBorder(ARControl control)
        {
            Color black = Color.FromArgb(0, 0, 0);
            control.Border.BottomColor = black;
            control.Border.BottomStyle = BorderLineStyle.Solid;
            control.Border.LeftColor = black;
            control.Border.LeftStyle = BorderLineStyle.Solid;
            control.Border.RightColor = black;
            control.Border.RightStyle = BorderLineStyle.Solid;
            control.Border.TopColor = black;
            control.Border.TopStyle = BorderLineStyle.Solid;
        }

        /// <summary>
        /// Group footers here carry no controls; height and KeepTogether are all that is set.
        /// </summary>
        private static void InitFooter(GroupFooter footer, string name, float height, bool keepTogether)
        {
            footer.Height = height;
            footer.KeepTogether = keepTogether;
            footer.Name = name;
        }

        /// <summary>
        /// Builds every section and control, positions them, and registers sections in nesting
        /// order; texts set here are design-time defaults that the populate methods overwrite only
        /// on the branches they take.
        /// </summary>
        public void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F3A_Fees));
            Detail = new Detail();
            GroupHeader1 = new GroupHeader();
            fldHeaderNote = new TextBox();
            Line10 = new Line();
            lblHeading = new Label();
            GroupFooter1 = new GroupFooter();
            ghDiscount = new GroupHeader();
            lblBDO1 = new Label();
            fldBDO = new TextBox();
            Label5 = new Label();
            gfDiscount = new GroupFooter();
            ghUnderwritingFees = new GroupHeader();
            lblOther10 = new Label();
            fldOther5 = new TextBox();
            Label4 = new Label();
            gfUnderwritingFees = new GroupFooter();
            ghStampDuty = new GroupHeader();
            lblOther12 = new Label();
            fldOther6 = new TextBox();
            Label3 = new Label();
            gfStampDuty = new GroupFooter();
            ghPremiumCharge = new GroupHeader();
            lblOther14 = new Label();
            fldOther7 = new TextBox();
            Label2 = new Label();
            gfPremiumCharge = new GroupFooter();
            ghAdminCharge = new GroupHeader();
            lblOther2 = new Label();
            fldOther1 = new TextBox();
            lblYear1 = new Label();
            fldYear1 = new TextBox();
            lblYear2 = new Label();
            fldYear2 = new TextBox();
            lblYear3 = new Label();
            fldYear3 = new TextBox();
            Label1 = new Label();
            lblYearX = new Label();
            fldYearX = new TextBox();
            gfAdminCharge = new GroupFooter();
            ghManageFees = new GroupHeader();
            lblManageFees = new Label();
            fldManageFees = new TextBox();
            Label16 = new Label();
            lblFund = new Label();
            lblManagementFee = new Label();
            lblReviewFee = new Label();
            lblTotal = new Label();
            fldFund = new TextBox();
            fldManagementFee = new TextBox();
            fldReviewFee = new TextBox();
            fldTotal = new TextBox();
            lblBuyIn = new Label();
            fldBuyIn = new TextBox();
            Label18 = new Label();
            lblFundfee = new Label();
            fldFundfee = new TextBox();
            Label20 = new Label();
            gfManageFees = new GroupFooter();
            ghFundCharge = new GroupHeader();
            lblOther16 = new Label();
            fldOther9 = new TextBox();
            Label6 = new Label();
            gfFundCharge = new GroupFooter();
            ghMktExpense = new GroupHeader();
            lblOther18 = new Label();
            fldOther10 = new TextBox();
            Label7 = new Label();
            gfMktExpense = new GroupFooter();
            ghL1G1 = new GroupHeader();
            lblGL1 = new Label();
            fldGL1 = new TextBox();
            Label8 = new Label();
            gfL1G1 = new GroupFooter();
            ghURA = new GroupHeader();
            lblURA1 = new Label();
            fldURA1 = new TextBox();
            lblURA9 = new Label();
            fldURA8 = new TextBox();
            lblURA7 = new Label();
            fldURA7 = new TextBox();
            Label9 = new Label();
            Label10 = new Label();
            Label11 = new Label();
            gfURA = new GroupFooter();
            ghURO = new GroupHeader();
            lblURO1 = new Label();
            fldURO1 = new TextBox();
            lblURO4 = new Label();
            fldURO3 = new TextBox();
            Label12 = new Label();
            Label13 = new Label();
            gfURO = new GroupFooter();
            ghPolicyAlteration = new GroupHeader();
            lblPolicyAlter = new Label();
            fldPolicyAlterations = new TextBox();
            Label14 = new Label();
            gfPolicyAlteration = new GroupFooter();
            ghNote = new GroupHeader();
            lblNote1 = new Label();
            gfNote = new GroupFooter();
            ghRenum = new GroupHeader();
            fldRenum = new TextBox();
            txtManagementFeeA = new TextBox();
            gfRenum = new GroupFooter();
            ghAdminFeePremBasis1 = new GroupHeader();
            SubAdminFeePremBasis1 = new SubReport();
            gfAdminFeePremBasis1 = new GroupFooter();
            ghAdminFeePremBasis50 = new GroupHeader();
            SubAdminFeePremBasis50 = new SubReport();
            gfAdminFeePremBasis50 = new GroupFooter();
            ghFundAdviceFee = new GroupHeader();
            label15 = new Label();
            txtFundAdviceFee = new TextBox();
            lblFundAdviceFee = new Label();
            gfFundAdviceFee = new GroupFooter();
            ghGuarDeathBenChg = new GroupHeader();
            lblGuarDeathBenChg = new Label();
            label19 = new Label();
            txtGuarDeathBenChg = new TextBox();
            gfGuarDeathBenChg = new GroupFooter();

            ISupportInitialize[] initializables = new ISupportInitialize[]
            {
                fldHeaderNote, lblHeading, lblBDO1, fldBDO, Label5, lblOther10, fldOther5, Label4,
                lblOther12, fldOther6, Label3, lblOther14, fldOther7, Label2, lblOther2, fldOther1,
                lblYear1, fldYear1, lblYear2, fldYear2, lblYear3, fldYear3, Label1, lblYearX, fldYearX,
                lblManageFees, fldManageFees, Label16, lblFund, lblManagementFee, lblReviewFee, lblTotal,
                fldFund, fldManagementFee, fldReviewFee, fldTotal, lblBuyIn, fldBuyIn, Label18,
                lblFundfee, fldFundfee, Label20, lblOther16, fldOther9, Label6, lblOther18, fldOther10, Label7,
                lblGL1, fldGL1, Label8, lblURA1, fldURA1, lblURA9, fldURA8, lblURA7, fldURA7,
                Label9, Label10, Label11, lblURO1, fldURO1, lblURO4, fldURO3, Label12, Label13,
                lblPolicyAlter, fldPolicyAlterations, Label14, lblNote1, fldRenum, txtManagementFeeA,
                label15, txtFundAdviceFee, lblFundAdviceFee, lblGuarDeathBenChg, label19, txtGuarDeathBenChg,
                this
            };
            foreach (ISupportInitialize item in initializables)
            {
                item.BeginInit();
            }

            // Detail
            Detail.ColumnSpacing = 0f;
            Detail.Height = 0f;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";

            // Heading
            GroupHeader1.CanShrink = true;
            GroupHeader1.Controls.AddRange(new ARControl[] { fldHeaderNote, Line10, lblHeading });
            GroupHeader1.GroupKeepTogether = GroupKeepTogether.All;
            GroupHeader1.Height = 0.59375f;
            GroupHeader1.Name = "GroupHeader1";
            InitTextBox(fldHeaderNote, "fldHeaderNote", "The following charges will be levied against the policy, in addition to the commission or remuneration:", MiddleStyle, resources.GetString("fldHeaderNote.OutputFormat"), 0.5f, 0.3125f, 6.864583f, 0.2083333f);
            Line10.Name = "Line10";
            SetBounds(Line10, 0f, 0f, 7.5f, 0f);
            Line10.LineWeight = 1f;
            Line10.X1 = 0f;
            Line10.X2 = 7.5f;
            Line10.Y1 = 0f;
            Line10.Y2 = 0f;
            InitLabel(lblHeading, "lblHeading", "eeee", "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle", 0f, 0.08333334f, 7.480556f, 0.1666667f);
            GroupFooter1.Height = 0.125f;
            GroupFooter1.Name = "GroupFooter1";

            // Discount
            ghDiscount.CanShrink = true;
            ghDiscount.Controls.AddRange(new ARControl[] { lblBDO1, fldBDO, Label5 });
            ghDiscount.GroupKeepTogether = GroupKeepTogether.All;
            ghDiscount.Height = 0.2076389f;
            ghDiscount.Name = "ghDiscount";
            ghDiscount.Visible = false;
            InitLabel(lblBDO1, "lblBDO1", "Premium discount", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            InitTextBox(fldBDO, "fldBDO", resources.GetString("fldBDO.Text"), MiddleStyle, resources.GetString("fldBDO.OutputFormat"), 2.4375f, 0f, 5.138889f, 0.2083333f);
            InitLabel(Label5, "Label5", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfDiscount, "gfDiscount", 0f, true);

            // Underwriting fees
            ghUnderwritingFees.CanShrink = true;
            ghUnderwritingFees.Controls.AddRange(new ARControl[] { lblOther10, fldOther5, Label4 });
            ghUnderwritingFees.GroupKeepTogether = GroupKeepTogether.All;
            ghUnderwritingFees.Height = 0.2076389f;
            ghUnderwritingFees.Name = "ghUnderwritingFees";
            ghUnderwritingFees.Visible = false;
            InitLabel(lblOther10, "lblOther10", "Underwriting fees", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            fldOther5.CanGrow = false;
            InitTextBox(fldOther5, "fldOther5", "R 152.20 in the first year.", MiddleStyle, resources.GetString("fldOther5.OutputFormat"), 2.4375f, 0f, 5.041667f, 0.2083333f);
            InitLabel(Label4, "Label4", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfUnderwritingFees, "gfUnderwritingFees", 0f, true);

            // Stamp duty
            ghStampDuty.CanShrink = true;
            ghStampDuty.Controls.AddRange(new ARControl[] { lblOther12, fldOther6, Label3 });
            ghStampDuty.GroupKeepTogether = GroupKeepTogether.All;
            ghStampDuty.Height = 0.2076389f;
            ghStampDuty.KeepTogether = true;
            ghStampDuty.Name = "ghStampDuty";
            ghStampDuty.Visible = false;
            InitLabel(lblOther12, "lblOther12", "Stamp duty", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            fldOther6.CanGrow = false;
            InitTextBox(fldOther6, "fldOther6", "R 152.20 in the first year.", null, resources.GetString("fldOther6.OutputFormat"), 2.4375f, 0f, 5.041667f, 0.2083333f);
            InitLabel(Label3, "Label3", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfStampDuty, "gfStampDuty", 0f, true);

            // Premium charge
            ghPremiumCharge.CanShrink = true;
            ghPremiumCharge.Controls.AddRange(new ARControl[] { lblOther14, fldOther7, Label2 });
            ghPremiumCharge.GroupKeepTogether = GroupKeepTogether.All;
            ghPremiumCharge.Height = 0.3222222f;
            ghPremiumCharge.KeepTogether = true;
            ghPremiumCharge.Name = "ghPremiumCharge";
            ghPremiumCharge.Visible = false;
            InitLabel(lblOther14, "lblOther14", "Premium charge", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            fldOther7.CanShrink = true;
            InitTextBox(fldOther7, "fldOther7", "R 152.20", null, resources.GetString("fldOther7.OutputFormat"), 2.4375f, 0f, 4.861111f, 0.3201389f);
            InitLabel(Label2, "Label2", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1458333f);
            InitFooter(gfPremiumCharge, "gfPremiumCharge", 0f, true);

            // Administrative charge
            ghAdminCharge.CanShrink = true;
            ghAdminCharge.Controls.AddRange(new ARControl[] { lblOther2, fldOther1, lblYear1, fldYear1, lblYear2, fldYear2, lblYear3, fldYear3, Label1, lblYearX, fldYearX });
            ghAdminCharge.GroupKeepTogether = GroupKeepTogether.All;
            ghAdminCharge.Height = 1.875f;
            ghAdminCharge.KeepTogether = true;
            ghAdminCharge.Name = "ghAdminCharge";
            ghAdminCharge.Visible = false;
            ghAdminCharge.Format += new EventHandler(ghAdminCharge_Format);
            InitLabel(lblOther2, "lblOther2", "Administrative charge", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            fldOther1.CanShrink = true;
            InitTextBox(fldOther1, "fldOther1", resources.GetString("fldOther1.Text"), null, resources.GetString("fldOther1.OutputFormat"), 2.4375f, 0f, 5.041667f, 1f);
            InitLabel(lblYear1, "lblYear1", "Year one :", LabelStyle, 2.436111f, 0.9923611f, 0.7541667f, 0.2215278f);
            InitTextBox(fldYear1, "fldYear1", "R 15.20 per premium payment.", MiddleStyle, resources.GetString("fldYear1.OutputFormat"), 3.6875f, 0.9895833f, 3.791667f, 0.21875f);
            InitLabel(lblYear2, "lblYear2", "Year two :", LabelStyle, 2.436111f, 1.197222f, 0.7541667f, 0.2298611f);
            InitTextBox(fldYear2, "fldYear2", "R 17.20 per premium payment.", MiddleStyle, resources.GetString("fldYear2.OutputFormat"), 3.6875f, 1.197917f, 3.791667f, 0.2291667f);
            InitLabel(lblYear3, "lblYear3", "Year three onwards :", LabelStyle, 2.436111f, 1.427083f, 1.271528f, 0.2298611f);
            InitTextBox(fldYear3, "fldYear3", "R 21.70 per premium payment.", MiddleStyle, resources.GetString("fldYear3.OutputFormat"), 3.6875f, 1.427083f, 3.791667f, 0.2291667f);
            InitLabel(Label1, "Label1", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.2083333f);
            InitLabel(lblYearX, "lblYearX", "Jaar 99 verder aan", LabelStyle, 2.436111f, 1.648611f, 1.271528f, 0.2298611f);
            lblYearX.Visible = false;
            InitTextBox(fldYearX, "fldYearX", "R 21.70 per premium payment.", MiddleStyle, resources.GetString("fldYearX.OutputFormat"), 3.690972f, 1.648611f, 3.789583f, 0.2131944f);
            fldYearX.Visible = false;
            InitFooter(gfAdminCharge, "gfAdminCharge", 0f, true);

            // Management and investment review fees
            ghManageFees.CanShrink = true;
            ghManageFees.Controls.AddRange(new ARControl[] { lblManageFees, fldManageFees, Label16, lblFund, lblManagementFee, lblReviewFee, lblTotal, fldFund, fldManagementFee, fldReviewFee, fldTotal, lblBuyIn, fldBuyIn, Label18, lblFundfee, fldFundfee, Label20 });
            ghManageFees.GroupKeepTogether = GroupKeepTogether.All;
            ghManageFees.Height = 2.354167f;
            ghManageFees.KeepTogether = true;
            ghManageFees.Name = "ghManageFees";
            ghManageFees.Visible = false;
            InitLabel(lblManageFees, "lblManageFees", "Management and Investment Review fees", LabelStyle, 0.5f, 0f, 1.8125f, 0.2777778f);
            fldManageFees.CanShrink = true;
            InitTextBox(fldManageFees, "fldManageFees", resources.GetString("fldManageFees.Text"), null, resources.GetString("fldManageFees.OutputFormat"), 2.436111f, 0.008333334f, 5.044445f, 0.8368056f);
            InitLabel(Label16, "Label16", ":", LabelStyle, 2.604167f, 0.0006666668f, 0.07291666f, 0.2083333f);
            SetSolidBorder(lblFund);
            InitLabel(lblFund, "lblFund", "Fund", CenteredLabelStyle, 0.5f, 0.9375f, 1.689583f, 0.3527778f);
            SetSolidBorder(lblManagementFee);
            InitLabel(lblManagementFee, "lblManagementFee", "Management fee", CenteredLabelStyle, 2.197222f, 0.9375f, 1.681944f, 0.3527778f);
            SetSolidBorder(lblReviewFee);
            InitLabel(lblReviewFee, "lblReviewFee", "Investment Review fee ", CenteredLabelStyle, 3.879167f, 0.9375f, 1.689583f, 0.3527778f);
            SetSolidBorder(lblTotal);
            InitLabel(lblTotal, "lblTotal", "Total", CenteredLabelStyle, 5.56875f, 0.9375f, 1.689583f, 0.3444445f);
            SetSolidBorder(fldFund);
            InitTextBox(fldFund, "fldFund", "Smooth", CenteredStyle, resources.GetString("fldFund.OutputFormat"), 0.5f, 1.290278f, 1.689583f, 0.2055556f);
            SetSolidBorder(fldManagementFee);
            InitTextBox(fldManagementFee, "fldManagementFee", "2.7% pa", CenteredStyle, null, 2.197222f, 1.290278f, 1.681944f, 0.2055556f);
            SetSolidBorder(fldReviewFee);
            InitTextBox(fldReviewFee, "fldReviewFee", "2.7% pa", CenteredStyle, null, 3.879167f, 1.290278f, 1.689583f, 0.2055556f);
            SetSolidBorder(fldTotal);
            InitTextBox(fldTotal, "fldTotal", "0", CenteredStyle, resources.GetString("fldTotal.OutputFormat"), 5.56875f, 1.290278f, 1.689583f, 0.2055556f);
            InitLabel(lblBuyIn, "lblBuyIn", "Buy-in charge ", LabelStyle, 0.5f, 1.625f, 1.708333f, 0.2083333f);
            InitTextBox(fldBuyIn, "fldBuyIn", "A buy-in charge, up to a maximum of (no)% of each premium invested, is levied to cover costs incurred in buying units in the fund(s).", MiddleStyle, resources.GetString("fldBuyIn.OutputFormat"), 2.436111f, 1.615972f, 5.2f, 0.3277778f);
            InitLabel(Label18, "Label18", ":", LabelStyle, 2.354167f, 1.614583f, 0.07291666f, 0.1666667f);
            InitLabel(lblFundfee, "lblFundfee", "Fund fee", LabelStyle, 0.5f, 1.9375f, 1.708333f, 0.2083333f);
            InitTextBox(fldFundfee, "fldFundfee", "A fund fee, up to a maximum of [no]%, is levied monthly in arrears on each fund. ", MiddleStyle, resources.GetString("fldFundfee.OutputFormat"), 2.4375f, 1.965278f, 5.208333f, 0.2083333f);
            InitLabel(Label20, "Label20", ":", LabelStyle, 2.354167f, 1.96875f, 0.07291666f, 0.2083333f);
            gfManageFees.CanShrink = true;
            InitFooter(gfManageFees, "gfManageFees", 0f, true);

            // Fund charge
            ghFundCharge.CanShrink = true;
            ghFundCharge.Controls.AddRange(new ARControl[] { lblOther16, fldOther9, Label6 });
            ghFundCharge.GroupKeepTogether = GroupKeepTogether.All;
            ghFundCharge.Height = 0.2076389f;
            ghFundCharge.KeepTogether = true;
            ghFundCharge.Name = "ghFundCharge";
            ghFundCharge.Visible = false;
            InitLabel(lblOther16, "lblOther16", "Fund charges ", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            InitTextBox(fldOther9, "fldOther9", "7.5% per jaar van die fonds.", MiddleStyle, resources.GetString("fldOther9.OutputFormat"), 2.4375f, 0f, 5.197917f, 0.2083333f);
            InitLabel(Label6, "Label6", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfFundCharge, "gfFundCharge", 0f, true);

            // Marketing expenses
            ghMktExpense.CanShrink = true;
            ghMktExpense.Controls.AddRange(new ARControl[] { lblOther18, fldOther10, Label7 });
            ghMktExpense.GroupKeepTogether = GroupKeepTogether.All;
            ghMktExpense.Height = 0.2076389f;
            ghMktExpense.KeepTogether = true;
            ghMktExpense.Name = "ghMktExpense";
            ghMktExpense.Visible = false;
            InitLabel(lblOther18, "lblOther18", "Marketing expenses", LabelStyle, 0.5f, 0f, 1.708333f, 0.2083333f);
            fldOther10.CanShrink = true;
            InitTextBox(fldOther10, "fldOther10", "R 5.44", MiddleStyle, resources.GetString("fldOther10.OutputFormat"), 2.4375f, 0f, 5.041667f, 0.2083333f);
            InitLabel(Label7, "Label7", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1875f);
            InitFooter(gfMktExpense, "gfMktExpense", 0f, true);

            // Charge per annuity payment
            ghL1G1.CanShrink = true;
            ghL1G1.Controls.AddRange(new ARControl[] { lblGL1, fldGL1, Label8 });
            ghL1G1.GroupKeepTogether = GroupKeepTogether.All;
            ghL1G1.Height = 0.2076389f;
            ghL1G1.KeepTogether = true;
            ghL1G1.Name = "ghL1G1";
            ghL1G1.Visible = false;
            InitLabel(lblGL1, "lblGL1", "Charge per payment", LabelStyle, 0.5208333f, 0f, 1.729167f, 0.2083333f);
            InitTextBox(fldGL1, "fldGL1", "5.00 sal in berekening gebring word, met elke lyfrente betaling deur Contoso.", MiddleStyle, resources.GetString("fldGL1.OutputFormat"), 2.4375f, 0f, 5.197917f, 0.2083333f);
            InitLabel(Label8, "Label8", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfL1G1, "gfL1G1", 0f, true);

            // Retirement annuity fees
            ghURA.CanShrink = true;
            ghURA.Controls.AddRange(new ARControl[] { lblURA1, fldURA1, lblURA9, fldURA8, lblURA7, fldURA7, Label9, Label10, Label11 });
            ghURA.GroupKeepTogether = GroupKeepTogether.All;
            ghURA.Height = 0.625f;
            ghURA.KeepTogether = true;
            ghURA.Name = "ghURA";
            ghURA.Visible = false;
            InitLabel(lblURA1, "lblURA1", "Initial fee", LabelStyle, 0.5f, 0f, 1.75f, 0.2083333f);
            fldURA1.CanGrow = false;
            InitTextBox(fldURA1, "fldURA1", "7.2 %", MiddleStyle, resources.GetString("fldURA1.OutputFormat"), 2.4375f, 0f, 5.197917f, 0.2083333f);
            InitLabel(lblURA9, "lblURA9", "Fund management charge", LabelStyle, 0.5f, 0.4166667f, 1.770833f, 0.2083333f);
            fldURA8.CanShrink = true;
            InitTextBox(fldURA8, "fldURA8", "Not more than 7.5% per annum", MiddleStyle, resources.GetString("fldURA8.OutputFormat"), 2.4375f, 0.4166667f, 5.197917f, 0.2083333f);
            InitLabel(lblURA7, "lblURA7", "Compulsory fee ", LabelStyle, 0.5f, 0.2083333f, 1.770833f, 0.2083333f);
            fldURA7.CanGrow = false;
            InitTextBox(fldURA7, "fldURA7", "R 99.99", MiddleStyle, resources.GetString("fldURA7.OutputFormat"), 2.4375f, 0.2083333f, 5.197917f, 0.2083333f);
            InitLabel(Label9, "Label9", ":", LabelStyle, 2.354167f, 0.2083333f, 0.07291666f, 0.1666667f);
            InitLabel(Label10, "Label10", ":", LabelStyle, 2.354167f, 0.4166667f, 0.07291666f, 0.1666667f);
            InitLabel(Label11, "Label11", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitFooter(gfURA, "gfURA", 0f, true);

            // Income fund fees
            ghURO.CanShrink = true;
            ghURO.Controls.AddRange(new ARControl[] { lblURO1, fldURO1, lblURO4, fldURO3, Label12, Label13 });
            ghURO.GroupKeepTogether = GroupKeepTogether.All;
            ghURO.Height = 0.4159722f;
            ghURO.KeepTogether = true;
            ghURO.Name = "ghURO";
            ghURO.Visible = false;
            InitLabel(lblURO1, "lblURO1", "Initial fee", LabelStyle, 0.5f, 0f, 1.770833f, 0.2083333f);
            fldURO1.CanShrink = true;
            InitTextBox(fldURO1, "fldURO1", "0.00", MiddleStyle, resources.GetString("fldURO1.OutputFormat"), 2.4375f, 0f, 5.197917f, 0.2083333f);
            InitLabel(lblURO4, "lblURO4", "Fund management charge", LabelStyle, 0.5f, 0.2083333f, 1.770833f, 0.2083333f);
            fldURO3.CanShrink = true;
            InitTextBox(fldURO3, "fldURO3", "3.2 %", MiddleStyle, resources.GetString("fldURO3.OutputFormat"), 2.4375f, 0.2083333f, 5.197917f, 0.2083333f);
            InitLabel(Label12, "Label12", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            InitLabel(Label13, "Label13", ":", LabelStyle, 2.354167f, 0.2083333f, 0.07291666f, 0.1666667f);
            InitFooter(gfURO, "gfURO", 0f, true);

            // Policy alterations
            ghPolicyAlteration.CanShrink = true;
            ghPolicyAlteration.Controls.AddRange(new ARControl[] { lblPolicyAlter, fldPolicyAlterations, Label14 });
            ghPolicyAlteration.GroupKeepTogether = GroupKeepTogether.All;
            ghPolicyAlteration.Height = 0.3125f;
            ghPolicyAlteration.KeepTogether = true;
            ghPolicyAlteration.Name = "ghPolicyAlteration";
            ghPolicyAlteration.Visible = false;
            InitLabel(lblPolicyAlter, "lblPolicyAlter", "Policy alterations ", LabelStyle, 0.5f, 0f, 1.770833f, 0.2083333f);
            fldPolicyAlterations.CanShrink = true;
            InitTextBox(fldPolicyAlterations, "fldPolicyAlterations", "Future policy alterations (including surrendering & making the policy paid-up) may result in additional costs.", MiddleStyle, resources.GetString("fldPolicyAlterations.OutputFormat"), 2.436111f, 0f, 4.978472f, 0.3201389f);
            InitLabel(Label14, "Label14", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.1666667f);
            gfPolicyAlteration.CanShrink = true;
            InitFooter(gfPolicyAlteration, "gfPolicyAlteration", 0f, true);

            // Note
            ghNote.CanShrink = true;
            ghNote.Controls.AddRange(new ARControl[] { lblNote1 });
            ghNote.GroupKeepTogether = GroupKeepTogether.All;
            ghNote.Height = 0.3354167f;
            ghNote.KeepTogether = true;
            ghNote.Name = "ghNote";
            InitLabel(lblNote1, "lblNote1", "Die kostes soos hierbo genoem is nie gewaarborg vir die duur van die polistermyn nie en kan na goeddunke van Contoso verander word.", "font-size: 10pt; vertical-align: middle", 0.5f, 0f, 6.895833f, 0.3333333f);
            InitFooter(gfNote, "gfNote", 0f, true);

            // Remuneration
            ghRenum.CanShrink = true;
            ghRenum.Controls.AddRange(new ARControl[] { fldRenum, txtManagementFeeA });
            ghRenum.GroupKeepTogether = GroupKeepTogether.All;
            ghRenum.Height = 0.6145833f;
            ghRenum.KeepTogether = true;
            ghRenum.Name = "ghRenum";
            fldRenum.CanShrink = true;
            InitTextBox(fldRenum, "fldRenum", null, null, null, 2.354f, 0.0625f, 5.041833f, 0.2083333f);
            InitTextBox(txtManagementFeeA, "txtManagementFeeA", null, null, null, 2.354f, 0.385f, 5.042f, 0.2921667f);
            gfRenum.CanShrink = true;
            InitFooter(gfRenum, "gfRenum", 0.0005000097f, true);

            // Administration fee premium basis sub reports
            ghAdminFeePremBasis1.Controls.AddRange(new ARControl[] { SubAdminFeePremBasis1 });
            ghAdminFeePremBasis1.Height = 0.25f;
            ghAdminFeePremBasis1.Name = "ghAdminFeePremBasis1";
            ghAdminFeePremBasis1.Visible = false;
            SubAdminFeePremBasis1.CloseBorder = false;
            SubAdminFeePremBasis1.Name = "SubAdminFeePremBasis1";
            SubAdminFeePremBasis1.Report = null;
            SubAdminFeePremBasis1.ReportName = "SubAdminFeePremBasis1";
            SetBounds(SubAdminFeePremBasis1, 0.5f, 0f, 7.146f, 0.25f);
            gfAdminFeePremBasis1.CanGrow = false;
            gfAdminFeePremBasis1.Height = 0f;
            gfAdminFeePremBasis1.Name = "gfAdminFeePremBasis1";
            ghAdminFeePremBasis50.Controls.AddRange(new ARControl[] { SubAdminFeePremBasis50 });
            ghAdminFeePremBasis50.Height = 0.25f;
            ghAdminFeePremBasis50.Name = "ghAdminFeePremBasis50";
            ghAdminFeePremBasis50.Visible = false;
            SubAdminFeePremBasis50.CloseBorder = false;
            SubAdminFeePremBasis50.Name = "SubAdminFeePremBasis50";
            SubAdminFeePremBasis50.Report = null;
            SubAdminFeePremBasis50.ReportName = "SubAdminFeePremBasis50";
            SetBounds(SubAdminFeePremBasis50, 0.5f, 0f, 7.146f, 0.25f);
            gfAdminFeePremBasis50.CanGrow = false;
            gfAdminFeePremBasis50.Height = 0f;
            gfAdminFeePremBasis50.Name = "gfAdminFeePremBasis50";

            // Fund advice fee
            ghFundAdviceFee.Controls.AddRange(new ARControl[] { label15, txtFundAdviceFee, lblFundAdviceFee });
            ghFundAdviceFee.Height = 0.2604167f;
            ghFundAdviceFee.Name = "ghFundAdviceFee";
            ghFundAdviceFee.Visible = false;
            InitLabel(label15, "label15", ":", LabelStyle, 2.354167f, 0f, 0.07291666f, 0.2083333f);
            txtFundAdviceFee.CanShrink = true;
            InitTextBox(txtFundAdviceFee, "txtFundAdviceFee", "A fund charge will be deducted based on the value of the fund at each policy anniversary.", null, resources.GetString("txtFundAdviceFee.OutputFormat"), 2.436111f, 0.009000001f, 4.978889f, 0.2777778f);
            InitLabel(lblFundAdviceFee, "lblFundAdviceFee", "Fund advice fee", LabelStyle, 0.5f, 0f, 1.8125f, 0.2777778f);
            gfFundAdviceFee.Height = 0f;
            gfFundAdviceFee.Name = "gfFundAdviceFee";

            // Guaranteed death benefit charge
            ghGuarDeathBenChg.CanShrink = true;
            ghGuarDeathBenChg.Controls.AddRange(new ARControl[] { lblGuarDeathBenChg, label19, txtGuarDeathBenChg });
            ghGuarDeathBenChg.GroupKeepTogether = GroupKeepTogether.All;
            ghGuarDeathBenChg.Height = 0.4270833f;
            ghGuarDeathBenChg.KeepTogether = true;
            ghGuarDeathBenChg.Name = "ghGuarDeathBenChg";
            ghGuarDeathBenChg.Visible = false;
            InitLabel(lblGuarDeathBenChg, "lblGuarDeathBenChg", "Guarantee death benefit charge", LabelStyle, 0.5f, 0f, 1.854f, 0.343f);
            InitLabel(label19, "label19", ":", LabelStyle, 2.354f, 0f, 0.073f, 0.167f);
            txtGuarDeathBenChg.CanShrink = true;
            InitTextBox(txtGuarDeathBenChg, "txtGuarDeathBenChg", "This charge is levied to cover the cost of the death guarantee. This charge is as follows: 1.00 per month for the first three years of the policy contract.", MiddleStyle, resources.GetString("txtGuarDeathBenChg.OutputFormat"), 2.438f, 0f, 5.197917f, 0.401f);
            gfGuarDeathBenChg.Height = 0.25f;
            gfGuarDeathBenChg.Name = "gfGuarDeathBenChg";

            // Report
            MasterReport = false;
            PageSettings.PaperHeight = 11.69f;
            PageSettings.PaperWidth = 8.27f;
            PrintWidth = 8.5f;
            Sections.Add(GroupHeader1);
            Sections.Add(ghDiscount);
            Sections.Add(ghUnderwritingFees);
            Sections.Add(ghStampDuty);
            Sections.Add(ghPremiumCharge);
            Sections.Add(ghAdminCharge);
            Sections.Add(ghManageFees);
            Sections.Add(ghFundCharge);
            Sections.Add(ghAdminFeePremBasis1);
            Sections.Add(ghAdminFeePremBasis50);
            Sections.Add(ghMktExpense);
            Sections.Add(ghL1G1);
            Sections.Add(ghURA);
            Sections.Add(ghGuarDeathBenChg);
            Sections.Add(ghURO);
            Sections.Add(ghPolicyAlteration);
            Sections.Add(ghFundAdviceFee);
            Sections.Add(ghNote);
            Sections.Add(ghRenum);
            Sections.Add(Detail);
            Sections.Add(gfRenum);
            Sections.Add(gfNote);
            Sections.Add(gfFundAdviceFee);
            Sections.Add(gfPolicyAlteration);
            Sections.Add(gfURO);
            Sections.Add(gfGuarDeathBenChg);
            Sections.Add(gfURA);
            Sections.Add(gfL1G1);
            Sections.Add(gfMktExpense);
            Sections.Add(gfAdminFeePremBasis50);
            Sections.Add(gfAdminFeePremBasis1);
            Sections.Add(gfFundCharge);
            Sections.Add(gfManageFees);
            Sections.Add(gfAdminCharge);
            Sections.Add(gfPremiumCharge);
            Sections.Add(gfStampDuty);
            Sections.Add(gfUnderwritingFees);
            Sections.Add(gfDiscount);
            Sections.Add(GroupFooter1);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ReportStart += new EventHandler(F3A_Fees_ReportStart);

            foreach (ISupportInitialize item in initializables)
            {
                item.EndInit();
            }
        }
        #endregion

        /// <summary>
        /// Required by AbstractReport; this report does its filling from the constructor instead.
        /// </summary>
        public override void PopulateData()
        {
        }

        /// <summary>
        /// Hides all four year rows and their values, leaving only the single admin charge text in
        /// that block.
        /// </summary>
        private void HideYearRows()
        {
            lblYear1.Visible = false;
            lblYear2.Visible = false;
            lblYear3.Visible = false;
            lblYearX.Visible = false;
            fldYear1.Visible = false;
            fldYear2.Visible = false;
            fldYear3.Visible = false;
            fldYearX.Visible = false;
        }

        /// <summary>
        /// Applies one visibility value to a whole row (label, colon label and value) at once.
        /// </summary>
        private static void SetVisible(bool visible, params ARControl[] controls)
        {
            foreach (ARControl control in controls)
            {
                control.Visible = visible;
            }
        }

        /// <summary>
        /// Fills charge texts and chooses which blocks print, in two halves: first by proposal type
        /// ("F" or anything else), then by package group, then an illustration override at the end
        /// that can hide blocks shown earlier.
        /// </summary>
        public void PopulateReport()
        {
            var ruleValues = CurrentQuote.ProductRuleValues;
            string package = CurrentQuote.PackageCode.Code;
            string group = CurrentQuote.PackageGroupCode;

            // Pre-fills the initial and compulsory fee values; the block-visibility logic further
            // down decides whether these rows print.
            if (ruleValues.URAMaturityValues != null)
            {
                fldURA1.Text = ruleValues.URAMaturityValues.PPRInitialFee.ToString("n");
                fldURA7.Text = ruleValues.URAMaturityValues.PPRCompulsoryFee.ToString("n");
            }
            if (ruleValues.IncomeFundProjection != null)
            {
                fldURO1.Text = ruleValues.IncomeFundProjection.InitialFee.ToString("n");
            }

            // Policy image values feed most charge amounts below through ToAmount.
            var policyImage = ruleValues.IllustrativeMaturityValue.PolicyImage;

            // Proposal type "F" uses its own set of admin and premium charge templates and never
            // shows the per-year admin rows.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                // The heading depends only on the non-advice indicator: representative wording
                // when it is set, intermediary wording otherwise.
                lblHeading.Text = CurrentQuote.IsNonAdviceNBProcessIndicator ? ReportsRes.F3_A_Heading_Representative : ReportsRes.F3_A_Heading_Intermediary;
                HideYearRows();
                fldOther1.Height = 1300f;

                // Flexi-cash packages skip the admin charge text here and get the admin-fee sub
                // report further down instead.
                if (!IsFlexiCashPackage)
                {
                    // && binds before ||, so this runs for frequency "9", or for
                    // premium-plus-lump-sum quotes whose FLIP premium equals the quote premium.
                    if (CurrentQuote.FrequencyCode.Code == "9" || IsPremiumAndLumpSum && Math.Abs(CurrentQuote.FLIPValues.Premium - CurrentQuote.Premium) == 0m)
                    {
                        if (IsLocalCompany)
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_1, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly));
                        }
                        else
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_Intntl);
                        }
                    }
                    // Runs after the block above and can overwrite its text: with frequency "9"
                    // and a FLIP premium that differs from the quote premium, this branch's
                    // template is the one that remains.
                    if (Math.Abs(CurrentQuote.FLIPValues.Premium - CurrentQuote.Premium) > 0m)
                    {
                        if (!IsLocalCompany)
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_Intntl);
                        }
                        else if (IsPremiumAndLumpSum)
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_2, CurrentQuote.FrequencyCode.Text, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly));
                        }
                        else
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_3, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly));
                        }
                    }
                }

                // Frequency "9" gets the one-rate template; other frequencies name the frequency
                // and may add a lump-sum line on a new line.
                if (CurrentQuote.FrequencyCode.Code == "9")
                {
                    fldOther7.Text = string.Format(ReportsRes.F3_A_PremiumCharge_1, ToAmount(policyImage.PPRPctOfPremiumCharge));
                }
                else
                {
                    fldOther7.Text = string.Format(ReportsRes.F3_A_PremiumCharge_2, ToAmount(policyImage.PPRPctOfPremiumCharge), FrequencyText);
                    if (IsPremiumAndLumpSum)
                    {
                        fldOther7.Text += Environment.NewLine + string.Format(ReportsRes.F3_A_PremiumCharge_3, ToAmount(policyImage.PPRPctOfPremiumChargeAdlLmpSum));
                    }
                }
                // Overrides the premium charge text chosen above: premium-plus-lump-sum quotes
                // with equal FLIP and quote premiums show only the lump-sum rate.
                if (IsPremiumAndLumpSum && Math.Abs(CurrentQuote.FLIPValues.Premium - CurrentQuote.Premium) == 0m)
                {
                    fldOther7.Text = string.Format(ReportsRes.F3_A_PremiumCharge_1, ToAmount(policyImage.PPRPctOfPremiumChargeAdlLmpSum));
                }

                // Fund management fee uses "#0.00", so 1.5m becomes "1.50" with no group
                // separator.
                fldOther9.Text = string.Format(ReportsRes.F3_A_FundChange_1, ruleValues.FundManagementFee.ToString("#0.00"));
                fldOther10.Text = string.Format(ReportsRes.F3_A_MarketExpense_1, ToAmount(policyImage.PPRMktExpenses), ToAmount(policyImage.PPRMktExpensesMthly));

                // Non-local companies keep the note block but hide its only label, so the block
                // prints empty.
                if (IsLocalCompany)
                {
                    lblNote1.Text = ReportsRes.F3_A_Note_1;
                }
                else
                {
                    lblNote1.Visible = false;
                }

                // Wealth packages get the first header note, everything else the second.
                fldHeaderNote.Text = IsWealthPackage ? ReportsRes.F3_A_HeaderNote_1 : ReportsRes.F3_A_HeaderNote_2;

                lblOther2.Text = ReportsRes.F3_A_AdministrativeCharge_Label;
                lblOther14.Text = ReportsRes.F3_A_PremiumCharge_Label;
                lblOther16.Text = ReportsRes.F3_A_FundCharge_Label;
                lblOther18.Text = ReportsRes.F3_A_MarketingExpenses_Label;
                lblPolicyAlter.Text = ReportsRes.F3_A_PolicyAlterations_Label;

                // Policy alterations are always shown for proposal type "F" at this point;
                // SetValues and the illustration check at the end can still hide them.
                ghPolicyAlteration.Visible = true;
                if (IsLocalCompany)
                {
                    fldPolicyAlterations.Text = ReportsRes.F3_A_PolicyAlterations_1;
                }
                else
                {
                    fldPolicyAlterations.Text = string.Format(ReportsRes.F3_A_PolicyAlterations_1_Intntl, ToAmount(policyImage.PPRAdminChargeUpFront));
                }

                // The sub report is created only for flexi-cash packages; its header was hidden in
                // InitializeComponent, so other packages never print it.
                if (IsFlexiCashPackage)
                {
                    ghAdminFeePremBasis1.Visible = true;
                    SubAdminFeePremBasis1.Report = new F_AdminFeePremBasis1(CurrentQuote);
                    // The fund advice fee block prints only when that fee is above zero.
                    if (policyImage.FundAdviceFee > 0m)
                    {
                        ghFundAdviceFee.Visible = true;
                        txtFundAdviceFee.Text = string.Format(ReportsRes.F3_D_FundAdviceFee, ToSpacedAmount(policyImage.FundAdviceFee));
                    }
                }
            }
            else
            {
                // Non-"F" proposals: local companies get the per-year admin rows labelled 1, 2 and
                // 3 onwards; non-local companies hide those rows.
                if (IsLocalCompany)
                {
                    lblYear1.Text = string.Format(ReportsRes.F3_A_Year, 1);
                    lblYear2.Text = string.Format(ReportsRes.F3_A_Year, 2);
                    lblYear3.Text = string.Format(ReportsRes.F3_A_YearOnwards, 3);
                }
                else
                {
                    SetVisible(false, lblYear1, lblYear2, lblYear3, fldYear1, fldYear2, fldYear3);
                }

                // Frequency "9" uses a single combined admin text and hides all year rows.
                if (CurrentQuote.FrequencyCode.Code == "9")
                {
                    // Local groups other than "G7R", "GURA" and "G4F" and packages other than
                    // "URO" get the local template.
                    if (IsLocalCompany && package != "URO" && group != "G7R" && group != "GURA" && group != "G4F")
                    {
                        fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_4, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly), ToAmount(policyImage.PPRAdminChargePayYear1));
                    }
                    // Runs after the local branch and overwrites it: a local quote in group "G7E"
                    // meets both conditions and ends with the international template.
                    if (IsGroup7Package || group == "GURA" || group == "G4F")
                    {
                        fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_International, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly), ToAmount(policyImage.PPRAdminChargePayYear1));
                    }
                    HideYearRows();
                }
                else
                {
                    // Other frequencies: non-local quotes get one combined text, local quotes a
                    // summary plus separate values for years one to three.
                    if (policyImage != null)
                    {
                        if (!IsLocalCompany)
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_5_Intntl, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly), ToAmount(policyImage.PPRAdminChargePayYear1));
                        }
                        else
                        {
                            fldOther1.Text = string.Format(ReportsRes.F3_A_AdministrativeCharge_5, ToAmount(policyImage.PPRAdminChargeUpFront), ToAmount(policyImage.PPRAdminChargeMonthly));
                            fldYear1.Text = string.Format(ReportsRes.F3_A_YearValue, ToAmount(policyImage.PPRAdminChargePayYear1));
                            fldYear2.Text = string.Format(ReportsRes.F3_A_YearValue, ToAmount(policyImage.PPRAdminChargePayYear2));
                            fldYear3.Text = string.Format(ReportsRes.F3_A_YearValue, ToAmount(policyImage.PPRAdminChargePayYear3));
                        }
                    }
                    // Basis "03" for a local company splits the later years in two at the
                    // commission option; e.g. option 10 gives "3 to 9" on the third row and "10
                    // onwards" on the extra row.
                    if (BasisCode == "03" && IsLocalCompany)
                    {
                        lblYearX.Visible = true;
                        fldYearX.Visible = true;
                        lblYear3.Text = string.Format(ReportsRes.F3_A_YearTo, 3, CommissionOption - 1m);
                        lblYearX.Text = string.Format(ReportsRes.F3_A_YearOnwards, CommissionOption);
                        if (policyImage != null)
                        {
                            fldYearX.Text = string.Format(ReportsRes.F3_A_YearValue, ToAmount(policyImage.PPRAdminChargeMaxComTrm));
                        }
                    }
                }

                // The underwriting fee value is always filled when a policy image exists; whether
                // it prints is decided later by ghUnderwritingFees for Group7 packages.
                if (policyImage != null)
                {
                    fldOther5.Text = string.Format(ReportsRes.F3_A_UnderwritingFees, ToAmount(policyImage.PPRUdwFees));
                }

                // Same shape as the "F" branch: one template for frequency "9", otherwise a rate
                // plus an optional lump-sum line.
                if (CurrentQuote.FrequencyCode.Code == "9")
                {
                    if (policyImage != null)
                    {
                        fldOther7.Text = string.Format(ReportsRes.F3_A_PremiumCharge_4, ToAmount(policyImage.PPRPctOfPremiumCharge));
                    }
                }
                else
                {
                    if (policyImage != null)
                    {
                        fldOther7.Text = string.Format(ReportsRes.F3_A_PremiumCharge_5, ToAmount(policyImage.PPRPctOfPremiumCharge));
                    }
                    if (IsPremiumAndLumpSum && policyImage != null)
                    {
                        fldOther7.Text += Environment.NewLine + string.Format(ReportsRes.F3_A_PremiumCharge_6, ToAmount(policyImage.PPRPctOfPremiumChargeAdlLmpSum));
                    }
                }

                // Fund charge, fund management, and fee per payment texts are filled here for any
                // package; the group-based block further down decides which of these blocks print.
                fldOther9.Text = string.Format(ReportsRes.F3_A_FundChange_1, ruleValues.FundManagementFee.ToString("#0.00").Trim());
                if (policyImage != null)
                {
                    fldOther10.Text = string.Format(ReportsRes.F3_A_FundChange_2, ToAmount(policyImage.PPRMktExpenses), ToAmount(policyImage.PPRMktExpensesMthly));
                }
                if (ruleValues.IncomeFundProjection != null)
                {
                    fldURO3.Text = string.Format(ReportsRes.F3_A_URO, ruleValues.IncomeFundProjection.FundManagementFee.ToString("#0.00").Trim());
                }
                fldURA8.Text = string.Format(ReportsRes.F3_A_URA, ruleValues.FundManagementFee.ToString("#0.00").Trim());
                if (ruleValues.IncomeFundProjection != null)
                {
                    fldGL1.Text = string.Format(ReportsRes.F3_A_GL1, ToAmount(ruleValues.IncomeFundProjection.FeePerPayment));
                }

                lblHeading.Text = CurrentQuote.IsNonAdviceNBProcessIndicator ? ReportsRes.F3_A_Heading_Representative : ReportsRes.F3_A_Heading_Intermediary;

                if (IsLocalCompany)
                {
                    lblNote1.Text = ReportsRes.F3_A_Note_1;
                }
                else
                {
                    lblNote1.Visible = false;
                }

                // Wealth packages and illustrations share the third header note; all other quotes
                // get the fourth.
                if (IsWealthPackage || CurrentQuote.QuoteStatus == StatusTypes.Illustration)
                {
                    fldHeaderNote.Text = ReportsRes.F3_A_HeaderNote_3;
                }
                else
                {
                    fldHeaderNote.Text = ReportsRes.F3_A_HeaderNote_4;
                }

                // Local companies outside "LSO" hide the stamp duty row's controls, even if the
                // ghStampDuty header is later made visible.
                if (IsLocalCompany && CurrentQuote.CountryCode.Code != "LSO")
                {
                    SetVisible(false, Label3, fldOther6, lblOther12);
                }
                else
                {
                    Label3.Text = ":";
                    if (policyImage != null)
                    {
                        fldOther6.Text = string.Format(ReportsRes.F3_A_UnderwritingFees, ToAmount(policyImage.PPRStampDuty));
                    }
                    lblOther12.Text = ReportsRes.F3_A_StampDuty_Label;
                }

                // Row labels are replaced with resource texts so the design-time placeholders
                // never print on this path.
                lblOther2.Text = ReportsRes.F3_A_AdministrativeCharge_Label;
                lblOther14.Text = ReportsRes.F3_A_PremiumCharge_Label;
                lblOther16.Text = ReportsRes.F3_A_FundCharge_Label;
                lblOther18.Text = ReportsRes.F3_A_MarketingExpenses_Label;
                lblPolicyAlter.Text = ReportsRes.F3_A_PolicyAlterations_Label;
                lblOther10.Text = ReportsRes.F3_A_UnderwritingFees_Label;
                lblGL1.Text = ReportsRes.F3_A_GL1_Label;
                lblURA1.Text = ReportsRes.F3_A_URA_InitialFee;
                lblURA7.Text = ReportsRes.F3_A_URA_CompulsoryFee;
                lblURA9.Text = ReportsRes.F3_A_URA_FundManagement;
                lblURO1.Text = ReportsRes.F3_A_URO_InitialFee;
                lblURO4.Text = ReportsRes.F3_A_URO_FundManagement;

                // Local "G7R" and "GURA" groups get the first alteration wording; other local
                // quotes, except package "URO", get the second; non-local quotes leave the block
                // as it stands.
                if ((group == "G7R" || group == "GURA") && IsLocalCompany)
                {
                    fldPolicyAlterations.Text = ReportsRes.F3_A_PolicyAlterations_1;
                    ghPolicyAlteration.Visible = true;
                }
                else if (package != "URO" && IsLocalCompany)
                {
                    fldPolicyAlterations.Text = ReportsRes.F3_A_PolicyAlterations_2;
                    ghPolicyAlteration.Visible = true;
                }
            }

            // The management fee note is set only for local companies: for non-"F" proposals only
            // when the package is "URO" or in a Group7 group, for "F" proposals always, each with
            // its own template.
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                if ((package == "URO" || IsGroup7Package) && IsLocalCompany)
                {
                    txtManagementFeeA.Visible = true;
                    txtManagementFeeA.Text = string.Format(ReportsRes.F3_D_ManagementFee);
                }
            }
            else if (IsLocalCompany)
            {
                txtManagementFeeA.Visible = true;
                txtManagementFeeA.Text = string.Format(ReportsRes.F3_A_ManagementFee);
            }

            // Income-style groups show at most one of the URA or URO blocks; Group7 packages go
            // through the else-branch instead, and other groups show neither.
            if (group == "GL1" || group == "GJ1" || group == "GURA" || group == "GURO")
            {
                var incomeFund = ruleValues.IncomeFundProjection;
                // The per-payment charge block prints only for package "URO" with a fee per
                // payment above zero.
                if (package == "URO" && incomeFund != null && incomeFund.FeePerPayment > 0m)
                {
                    ghL1G1.Visible = true;
                }

                if (package == "URA")
                {
                    ghURA.Visible = true;

                    // Rows with a zero fee are hidden and the rows below move up to fill the gap.
                    bool hasInitialFee = ruleValues.URAMaturityValues.PPRInitialFee > 0m;
                    SetVisible(hasInitialFee, fldURA1, lblURA1, Label11);
                    if (!hasInitialFee)
                    {
                        // Moves the compulsory fee row up to the initial fee row's position.
                        fldURA7.Top = fldURA1.Top;
                        lblURA7.Top = lblURA1.Top;
                        Label9.Top = Label11.Top;
                    }

                    // This check reads fldURA7.Top after the move above, so with initial and
                    // compulsory fees both zero the fund management row goes to the top row, Top
                    // 0, instead of 0.2083333.
                    bool hasCompulsoryFee = ruleValues.URAMaturityValues.PPRCompulsoryFee > 0m;
                    SetVisible(hasCompulsoryFee, fldURA7, lblURA7, Label9);
                    if (!hasCompulsoryFee)
                    {
                        fldURA8.Top = fldURA7.Top;
                        lblURA9.Top = lblURA7.Top;
                        Label10.Top = Label9.Top;
                    }

                    // The fund management row stays where the moves above left it and is hidden
                    // only when the fee is zero or negative.
                    SetVisible(ruleValues.FundManagementFee > 0m, fldURA8, lblURA9, Label10);
                }
                else if (package == "URO")
                {
                    ghURO.Visible = true;

                    // A null income fund projection counts as no fee, so both URO rows hide and
                    // only the block header remains.
                    bool hasInitialFee = incomeFund != null && incomeFund.InitialFee > 0m;
                    SetVisible(hasInitialFee, fldURO1, lblURO1, Label12);
                    if (!hasInitialFee)
                    {
                        fldURO3.Top = fldURO1.Top;
                        lblURO4.Top = lblURO1.Top;
                        Label13.Top = Label12.Top;
                    }

                    SetVisible(incomeFund != null && incomeFund.FundManagementFee > 0m, fldURO3, lblURO4, Label13);
                }
            }
            else if (IsGroup7Package)
            {
                // The discount block prints only for a positive discount that boosts the EMV and
                // for packages other than "IPC" and "IPI"; "F" proposals get a different template
                // from the rest.
                if (CurrentQuote.Discount > 0m && CurrentQuote.DiscountBoostsEMV && package != "IPC" && package != "IPI")
                {
                    ghDiscount.Visible = true;
                    lblBDO1.Text = ReportsRes.F3_A_PremiumDiscount_Label;
                    if (CurrentQuote.ProposalTypeCode.Code == "F")
                    {
                        fldBDO.Text = string.Format(ReportsRes.F3_A_PremiumDiscount_1, CurrentQuote.Discount.ToString("n"));
                    }
                    else
                    {
                        fldBDO.Text = string.Format(ReportsRes.F3_A_PremiumDiscount_2, CurrentQuote.Discount.ToString("n"));
                    }
                }

                // Each fee block is shown only when its amount is above zero; either the regular
                // or the lump-sum premium charge rate is enough for the premium charge block.
                if (policyImage != null)
                {
                    if (policyImage.PPRUdwFees > 0m)
                    {
                        ghUnderwritingFees.Visible = true;
                    }
                    if (policyImage.PPRStampDuty > 0m)
                    {
                        ghStampDuty.Visible = true;
                    }
                    if (policyImage.PPRPctOfPremiumCharge > 0m || policyImage.PPRPctOfPremiumChargeAdlLmpSum > 0m)
                    {
                        ghPremiumCharge.Visible = true;
                    }
                }

                // The admin charge shows for wealth packages only with an up-front charge above
                // zero, never for flexi-cash packages from here, and always for any other Group7
                // package.
                if (IsWealthPackage)
                {
                    if (policyImage != null && policyImage.PPRAdminChargeUpFront > 0m)
                    {
                        ghAdminCharge.Visible = true;
                    }
                }
                else if (!IsFlexiCashPackage)
                {
                    ghAdminCharge.Visible = true;
                }

                if (ruleValues.FundManagementFee > 0m && !IsFlexiCashPackage)
                {
                    ghFundCharge.Visible = true;
                }
                if (policyImage != null && policyImage.PPRMktExpenses > 0m)
                {
                    ghMktExpense.Visible = true;
                }
            }

            // Illustrations hide the policy alteration block and set its height to zero; they also
            // hide the URO initial fee row but do not move the fund management row up.
            if (CurrentQuote.QuoteStatus == StatusTypes.Illustration)
            {
                ghPolicyAlteration.Visible = false;
                ghPolicyAlteration.Height = 0f;
                SetVisible(false, lblURO1, Label12, fldURO1);
            }
        }

        /// <summary>
        /// Decides whether remuneration is disclosed, builds fldRenum through the old or new
        /// commission structure, then applies annuity and investment overrides to the header and
        /// sections.
        /// </summary>
        public void PopulateRenum()
        {
            bool showRemuneration = false;
            // A URO review gets one fixed text and returns at once, skipping the commission checks
            // and the annuity overrides below.
            if (CurrentQuote.IsUroReview)
            {
                fldRenum.Text = ReportsRes.F3_A_Renum_1;
                return;
            }

            var commission = CurrentQuote.ProductRuleValues.Commission;
            // Below 100% reinvested, at least one commission amount must be non-zero and the basis
            // rules must match; at 100% or more, remuneration is always shown.
            if (commission.CommissionReinvestedPercentage < 100m)
            {
                // Basis "04" with a commission option of zero counts as unpaid and shows nothing.
                bool isUnpaidOption = BasisCode == "04" && CommissionOption == 0m;
                if (!isUnpaidOption && (UpFrontNew != 0m || UpFrontRenewal != 0m || commission.AsAndWhenCommission != 0m || commission.UpfrontNewBusinessCommissionLumpSum != 0m))
                {
                    // Basis "01" needs an up-front new, up-front renewal or lump-sum amount; "02"
                    // needs an as-and-when or lump-sum amount; any other basis only needs the
                    // combined check above. E.g. basis "02" with only an up-front new amount shows
                    // nothing.
                    if (BasisCode == "01")
                    {
                        showRemuneration = UpFrontNew != 0m || UpFrontRenewal != 0m || commission.UpfrontNewBusinessCommissionLumpSum != 0m;
                    }
                    else if (BasisCode == "02")
                    {
                        showRemuneration = commission.AsAndWhenCommission != 0m || commission.UpfrontNewBusinessCommissionLumpSum != 0m;
                    }
                    else
                    {
                        showRemuneration = true;
                    }
                }
            }
            else
            {
                showRemuneration = true;
            }

            // Returning here also skips the annuity hiding and the investment header note below;
            // SetValues still runs afterwards.
            if (!showRemuneration)
            {
                return;
            }

            // Changes the quote's own frequency text, so later reads through FrequencyText, here
            // and in other reports on the same quote, see the added "e"; the "kse" check stops a
            // second call from adding another.
            if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.FrequencyCode.Text.Contains("ks") && !CurrentQuote.FrequencyCode.Text.Contains("kse"))
            {
                CurrentQuote.FrequencyCode.Set(CurrentQuote.FrequencyCode.Code, CurrentQuote.FrequencyCode.Text + "e");
            }

            // Both builders overwrite fldRenum.Text before appending, so the fixed text design
            // default and any earlier value are discarded.
            if (CurrentQuote.IsNewCommissionStructure)
            {
                CreateNewCommissionRemuneration();
            }
            else
            {
                CreateOldCommissionRemuneration();
            }

            // For the listed annuity packages the admin, discount, fund charge, alteration and
            // note blocks and the header note are hidden, and the heading switches to the annuity
            // wording.
            if (CurrentQuote.QuoteFormType == QuoteFormType.Annuity)
            {
                string package = CurrentQuote.PackageCode.Code;
                if (package == "TAP" || package == "FGE" || package == "FGD" || package == "SE" || package == "CPP" || package == "L1" || package == "J1" || package == "ILA" || package == "CPC" || package == "CPV")
                {
                    ghAdminCharge.Visible = false;
                    ghDiscount.Visible = false;
                    ghFundCharge.Visible = false;
                    fldHeaderNote.Visible = false;
                    ghPolicyAlteration.Visible = false;
                    ghNote.Visible = false;
                    lblHeading.Text = CurrentQuote.IsNonAdviceNBProcessIndicator ? ReportsRes.F3_A_Heading_Annuity_Representative : ReportsRes.F3_A_Heading_Annuity_Intermediary;
                }
            }
            // Investment form quotes always show the header note, even if an earlier step hid it.
            if (CurrentQuote.QuoteFormType == QuoteFormType.Investment)
            {
                fldHeaderNote.Visible = true;
            }
        }

        /// <summary>
        /// Adds one line break before the text; AppendParagraph below adds two so the text starts a
        /// new paragraph.
        /// </summary>
        private void AppendLine(string text)
        {
            fldRenum.Text = fldRenum.Text + Environment.NewLine + text;
        }

        private void AppendParagraph(string text)
        {
            fldRenum.Text = fldRenum.Text + Environment.NewLine + Environment.NewLine + text;
        }

        /// <summary>
        /// Builds remuneration text for quotes not on the new commission structure: an opening
        /// line, then one basis-specific line chosen by proposal type and premium term, then
        /// reinvestment and replacement paragraphs.
        /// </summary>
        private void CreateOldCommissionRemuneration()
        {
            var commission = CurrentQuote.ProductRuleValues.Commission;

            // Quotes at 100% or more reinvested skip the whole basis-specific text and only get
            // the paragraphs further down.
            if (commission.CommissionReinvestedPercentage < 100m)
            {
                fldRenum.Text = ReportsRes.F3_A_Renum_2;
                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    // A premium term below 2 gets a single up-front line, chosen by package and
                    // premium type; basis "04" adds nothing here.
                    if (CurrentQuote.PremiumTerm < 2)
                    {
                        if (BasisCode != "04")
                        {
                            if (IsWealthPackage)
                            {
                                AppendLine(string.Format(ReportsRes.F3_A_Renum_3, ToAmount(UpFrontNew)));
                            }
                            else if (CurrentQuote.Premium == 0m && CurrentQuote.InvestmentAmount > 0m)
                            {
                                // A quote with no premium but a positive investment amount uses
                                // the commission's own up-front new business amount instead of the
                                // computed UpFrontNew.
                                AppendLine(string.Format(ReportsRes.F3_A_Renum_4, ToAmount(commission.UpfrontNewBusinessCommission)));
                            }
                            else
                            {
                                AppendLine(string.Format(ReportsRes.F3_A_Renum_4, ToAmount(UpFrontNew)));
                            }
                        }
                    }
                    else
                    {
                        // Skipped entirely when up-front new, up-front renewal and as-and-when
                        // amounts are all zero, in which case the trailing line break below is not
                        // added either.
                        if (UpFrontNew != 0m || UpFrontRenewal != 0m || commission.AsAndWhenCommission != 0m)
                        {
                            if (BasisCode == "01")
                            {
                                AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_5 : ReportsRes.F3_A_Renum_5_Intntl,
                                    FrequencyText,
                                    Util.Data.GetNiceString(UpFrontNew).Trim(),
                                    Util.Data.GetNiceString(UpFrontRenewal).Trim()));
                            }
                            else if (BasisCode == "02")
                            {
                                AppendLine(string.Format(ReportsRes.F3_A_Renum_6, FrequencyText, ToAmount(commission.AsAndWhenCommission)));
                            }
                            else if (BasisCode == "05")
                            {
                                AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_7 : ReportsRes.F3_A_Renum_7_Intntl,
                                    FrequencyText,
                                    ToAmount(UpFrontNew),
                                    ToAmount(UpFrontRenewal),
                                    ToAmount(commission.AsAndWhenCommission)));
                            }
                            else if (BasisCode == "03")
                            {
                                AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_8 : ReportsRes.F3_A_Renum_8_Intntl,
                                    FrequencyText,
                                    ToAmount(UpFrontNew),
                                    ToAmount(UpFrontRenewal),
                                    ToAmount(commission.AsAndWhenCommission),
                                    CommissionOption.ToString("#0").Trim()));
                            }
                            else if (BasisCode == "04")
                            {
                                AppendLine(string.Format(ReportsRes.F3_A_Renum_9, ToSpacedAmount(CommissionOption)));
                            }
                            // Adds a line break after the basis line, so the lump-sum line below
                            // starts after a blank line.
                            fldRenum.Text = fldRenum.Text + Environment.NewLine;
                        }
                        // The lump-sum line is added for premium-plus-lump-sum quotes even when
                        // the block above was skipped.
                        if (IsPremiumAndLumpSum && BasisCode != "04")
                        {
                            AppendLine(string.Format(ReportsRes.F3_A_Renum_10, ToAmount(commission.UpfrontNewBusinessCommissionLumpSum)));
                        }
                    }
                }
                else if (CurrentQuote.PremiumTerm < 2)
                {
                    // Proposal types other than "F" use spaced amounts, except basis "04", which
                    // uses ToAmount for the commission option.
                    if (IsWealthPackage)
                    {
                        AppendLine(string.Format(ReportsRes.F3_A_Renum_11, ToSpacedAmount(UpFrontNew)));
                    }
                    else
                    {
                        AppendLine(string.Format(ReportsRes.F3_A_Renum_12, ToSpacedAmount(UpFrontNew)));
                    }
                }
                else
                {
                    if (BasisCode == "01")
                    {
                        AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_13 : ReportsRes.F3_A_Renum_13_Intntl,
                            FrequencyText,
                            ToSpacedAmount(UpFrontNew),
                            ToSpacedAmount(UpFrontRenewal)));
                    }
                    else if (BasisCode == "02")
                    {
                        AppendLine(string.Format(ReportsRes.F3_A_Renum_14, ToSpacedAmount(commission.AsAndWhenCommission)));
                    }
                    else if (BasisCode == "05")
                    {
                        AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_15 : ReportsRes.F3_A_Renum_15_Intntl,
                            FrequencyText,
                            ToSpacedAmount(UpFrontNew),
                            ToSpacedAmount(UpFrontRenewal),
                            ToSpacedAmount(commission.AsAndWhenCommission)));
                    }
                    else if (BasisCode == "03")
                    {
                        AppendLine(string.Format(IsLocalCompany ? ReportsRes.F3_A_Renum_16 : ReportsRes.F3_A_Renum_16_Intntl,
                            FrequencyText,
                            ToSpacedAmount(UpFrontNew),
                            ToSpacedAmount(UpFrontRenewal),
                            ToSpacedAmount(commission.AsAndWhenCommission),
                            CommissionOption.ToString("#0").Trim()));
                    }
                    else if (BasisCode == "04")
                    {
                        AppendLine(string.Format(ReportsRes.F3_A_Renum_17, ToAmount(CommissionOption)));
                    }

                    // Here the lump-sum text starts a new paragraph, unlike the single line break
                    // on the "F" path.
                    if (IsPremiumAndLumpSum && BasisCode != "04")
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_A_Renum_18, ToAmount(commission.UpfrontNewBusinessCommissionLumpSum)));
                    }
                }
            }

            // Fully reinvested commission adds its paragraph after any text above.
            if (commission.CommissionReinvestedPercentage == 100m)
            {
                AppendParagraph(ReportsRes.F3_A_Renum_18);
            }

            // Local companies with a frequency other than "9" and some commission paid out get a
            // replacement paragraph: the investment wording, naming the fund member for type "R"
            // and the policy owner otherwise, or else the risk wording.
            if (IsLocalCompany && CurrentQuote.FrequencyCode.Code != "9" && commission.CommissionReinvestedPercentage < 100m)
            {
                if (CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
                {
                    string party = CurrentQuote.TypeCode.Code == "R" ? ReportsRes.Fund_member : ReportsRes.Policy_owner;
                    string template = CurrentQuote.IsNonAdviceNBProcessIndicator ? ReportsRes.M1_ReplaceInvestment_NoAdvice : ReportsRes.M1_ReplaceInvestment;
                    AppendParagraph(string.Format(template, party));
                    // Returns so the investment and risk paragraphs are never both added.
                    return;
                }
                AppendParagraph(ReportsRes.M1_ReplaceRisk);
            }
        }

        /// <summary>
        /// Builds remuneration text for the new commission structure: a fixed opening, then
        /// paragraphs added independently per condition, so one quote can collect several of them.
        /// </summary>
        private void CreateNewCommissionRemuneration()
        {
            var commission = CurrentQuote.ProductRuleValues.Commission;

            // Opening wording depends on the non-advice indicator; F3_C_3 follows after a blank
            // line.
            string opening = CurrentQuote.IsNonAdviceNBProcessIndicator ? ReportsRes.F3_C_2_NoAdvice : ReportsRes.F3_C_2_Advice;
            fldRenum.Text = opening + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;

            // All commission-specific paragraphs need less than 100% reinvested; the later
            // paragraphs are checked separately.
            if (commission.CommissionReinvestedPercentage < 100m)
            {
                // Basis "02" adds the as-and-when paragraph whether the policy counts as risk or
                // investment.
                if (BasisCode == "02")
                {
                    AppendParagraph(string.Format(ReportsRes.F3_C_4, ToAmount(commission.AsAndWhenCommission)));
                }

                // Risk policies get one paragraph for basis "05" and another for basis "01".
                if (CurrentQuote.IsRiskPolicyForCommission)
                {
                    if (BasisCode == "05")
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_C_5, FrequencyText, ToSpacedAmount(UpFrontNew), ToSpacedAmount(UpFrontRenewal), ToAmount(commission.AsAndWhenCommission)));
                    }
                    if (BasisCode == "01")
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_C_6, FrequencyText, ToSpacedAmount(UpFrontNew), ToSpacedAmount(UpFrontRenewal)));
                    }
                }

                if (CurrentQuote.IsInvestmentPolicyForCommission)
                {
                    if (commission.AsAndWhenCommission > 0m && BasisCode == "01" || BasisCode == "05")
                    {
                        // Picks the wording with or without an after-discount amount; e.g. a
                        // discount term of 60 against a benefit term of 120 is false and adds the
                        // term, 5.00 via GetTermInYears, and the after-discount amount.
                        bool discountCoversTerm = commission.DiscountTerm >= (decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm;
                        if (!CurrentQuote.IsRiskBenefitPresent)
                        {
                            if (discountCoversTerm)
                            {
                                AppendParagraph(string.Format(ReportsRes.F3_C_8, FrequencyText, ToSpacedAmount(UpFrontNew), ToSpacedAmount(commission.AsAndWhenCommission)));
                            }
                            else
                            {
                                AppendParagraph(string.Format(ReportsRes.F3_C_8_5,
                                    FrequencyText,
                                    ToSpacedAmount(UpFrontNew),
                                    ToSpacedAmount(commission.AsAndWhenCommission),
                                    GetTermInYears(commission.DiscountTerm),
                                    ToSpacedAmount(commission.AsAndWhenCommissionAmt_After)));
                            }
                        }
                        else if (discountCoversTerm)
                        {
                            AppendParagraph(string.Format(ReportsRes.F3_C_9,
                                FrequencyText,
                                ToSpacedAmount(UpFrontNew),
                                ToSpacedAmount(UpFrontRenewal),
                                ToSpacedAmount(commission.AsAndWhenCommission)));
                        }
                        else
                        {
                            AppendParagraph(string.Format(ReportsRes.F3_C_9_5,
                                FrequencyText,
                                ToSpacedAmount(UpFrontNew),
                                ToSpacedAmount(UpFrontRenewal),
                                ToSpacedAmount(commission.AsAndWhenCommission),
                                GetTermInYears(commission.DiscountTerm).Trim(),
                                commission.AsAndWhenCommissionAmt_After).Trim());
                        }
                    }
                    // Basis "01" with no as-and-when amount and a frequency other than "9" adds
                    // the up-front-only paragraph.
                    if (BasisCode == "01" && commission.AsAndWhenCommission == 0m && CurrentQuote.FrequencyCode.Code != "9")
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_C_10, ToSpacedAmount(UpFrontNew)));
                    }
                }

                // Frequency "9" adds an up-front paragraph: the wealth wording for wealth
                // packages, otherwise the general one unless the lump sum transfer code is "A".
                if (CurrentQuote.FrequencyCode.Code == "9")
                {
                    if (IsWealthPackage)
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_C_12, ToSpacedAmount(UpFrontNew)));
                    }
                    else if (CurrentQuote.LumpSumTransferCode.Code != "A")
                    {
                        AppendParagraph(string.Format(ReportsRes.F3_C_11, ToSpacedAmount(UpFrontNew)));
                    }
                }

                // Additional investment text for frequencies other than "9" shows the lump-sum
                // commission amount; transfer code "A" is handled below.
                if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.AdditionalInvestment > 0m && BasisCode != "04" && CurrentQuote.LumpSumTransferCode.Code != "A")
                {
                    AppendParagraph(string.Format(ReportsRes.F3_C_13, ToSpacedAmount(commission.UpfrontNewBusinessCommissionLumpSum)));
                }
            }

            // This check is outside the reinvestment condition, so it can add text even when all
            // commission is reinvested.
            if (CurrentQuote.AdditionalInvestment > 0m && BasisCode != "04" && CurrentQuote.LumpSumTransferCode.Code == "A")
            {
                AppendParagraph(ReportsRes.F3_C_13_5);
            }

            // The no-commission paragraph appears when all is reinvested or when all four
            // commission amounts are zero.
            if (commission.CommissionReinvestedPercentage == 100m
                || commission.AsAndWhenCommission == 0m && commission.UpfrontNewBusinessCommissionLumpSum == 0m && UpFrontNew == 0m && UpFrontRenewal == 0m)
            {
                AppendParagraph(ReportsRes.F3_C_14);
            }

            // Applies only to "ZAF" quotes with a frequency other than "9" and some commission
            // paid out: investment policies get the party-specific paragraph and return, other
            // packages get the risk paragraph unless the package is "NHP".
            if (CurrentQuote.FrequencyCode.Code != "9" && CurrentQuote.CountryCode.Code == "ZAF" && commission.CommissionReinvestedPercentage < 100m)
            {
                if (CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
                {
                    string party = CurrentQuote.TypeCode.Code == "R" ? ReportsRes.Fund_member : ReportsRes.Policy_owner;
                    AppendParagraph(string.Format(ReportsRes.F3_C_15, party));
                    return;
                }
                if (CurrentQuote.PackageCode.Code != "NHP")
                {
                    AppendParagraph(ReportsRes.F3_C_16);
                }
            }
        }

        /// <summary>
        /// Divides by 12 and formats with SpacedFormat, e.g. 60 gives "5.00"; zero or a negative
        /// term gives an empty string, so the template shows no number.
        /// </summary>
        private string GetTermInYears(decimal Term)
        {
            if (Term > 0m)
            {
                return (Term / 12m).ToString(SpacedFormat).Trim();
            }
            return "";
        }
    }
}
