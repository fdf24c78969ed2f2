/*
 * Builds the printable charges section for a quote: the heading, the per-payment and
 * fund-management charges, and a block of notes. The constructor stores the quote, then
 * InitializeComponent creates and lays out every section and control, and PopulateData overwrites
 * their texts from resource strings and the quote. That order matters, because PopulateData writes
 * into controls that InitializeComponent creates and reads CurrentQuote.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    public class F3A_URO : AbstractReport
    {
        /// <summary>
        /// CurrentQuote is assigned before PopulateData runs, because the income-fund projection
        /// and the commission amount are both read from it.
        /// </summary>
        public F3A_URO(DalroRel.Reports.Model.Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Sizes are in inches on an 8.27 by 11.69 A4 page. Headers are added as GroupHeader1,
        /// ghChargePerPayment, ghURO and ghNotes, with footers in reverse, so the notes print after
        /// both charge rows. Design-time texts such as "3.2 %" on fields PopulateData sets are
        /// replaced when it runs.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F3A_URO));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeaderNote = new DataDynamics.ActiveReports.TextBox();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeading = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghNotes = new DataDynamics.ActiveReports.GroupHeader();
            this.fldURONotes = new DataDynamics.ActiveReports.TextBox();
            this.gfNotes = new DataDynamics.ActiveReports.GroupFooter();
            this.ghChargePerPayment = new DataDynamics.ActiveReports.GroupHeader();
            this.lblChargePerPayment = new DataDynamics.ActiveReports.Label();
            this.fldChargePerPayment = new DataDynamics.ActiveReports.TextBox();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.gfChargePerPayment = new DataDynamics.ActiveReports.GroupFooter();
            this.ghURO = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFundManagementCharge = new DataDynamics.ActiveReports.Label();
            this.fldFundManagementCharge = new DataDynamics.ActiveReports.TextBox();
            this.Label13 = new DataDynamics.ActiveReports.Label();
            this.gfURO = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldURONotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChargePerPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldChargePerPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundManagementCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundManagementCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeaderNote,
            this.Line10,
            this.lblHeading});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.59375F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // fldHeaderNote
            // 
            this.fldHeaderNote.Height = 0.2083333F;
            this.fldHeaderNote.Left = 0.5F;
            this.fldHeaderNote.Name = "fldHeaderNote";
            this.fldHeaderNote.OutputFormat = resources.GetString("fldHeaderNote.OutputFormat");
            this.fldHeaderNote.Style = "vertical-align: middle";
            this.fldHeaderNote.Text = "The following charges will be levied against the policy, in addition to the commis" +
                "sion or remuneration:";
            this.fldHeaderNote.Top = 0.3125F;
            this.fldHeaderNote.Width = 6.981F;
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
            // lblHeading
            // 
            this.lblHeading.Height = 0.1666667F;
            this.lblHeading.HyperLink = null;
            this.lblHeading.Left = 0F;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeading.Text = "eeee";
            this.lblHeading.Top = 0.08333334F;
            this.lblHeading.Width = 7.480556F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghNotes
            // 
            this.ghNotes.CanShrink = true;
            this.ghNotes.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldURONotes});
            this.ghNotes.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghNotes.Height = 0.301389F;
            this.ghNotes.Name = "ghNotes";
            // 
            // fldURONotes
            // 
            this.fldURONotes.Height = 0.2083333F;
            this.fldURONotes.Left = 0.5F;
            this.fldURONotes.Name = "fldURONotes";
            this.fldURONotes.OutputFormat = resources.GetString("fldURONotes.OutputFormat");
            this.fldURONotes.Style = "vertical-align: middle";
            this.fldURONotes.Text = resources.GetString("fldURONotes.Text");
            this.fldURONotes.Top = 0.06F;
            this.fldURONotes.Width = 6.981F;
            // 
            // gfNotes
            // 
            this.gfNotes.Height = 0F;
            this.gfNotes.KeepTogether = true;
            this.gfNotes.Name = "gfNotes";
            // 
            // ghChargePerPayment
            // 
            this.ghChargePerPayment.CanShrink = true;
            this.ghChargePerPayment.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblChargePerPayment,
            this.fldChargePerPayment,
            this.Label8});
            this.ghChargePerPayment.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghChargePerPayment.Height = 0.2909723F;
            this.ghChargePerPayment.KeepTogether = true;
            this.ghChargePerPayment.Name = "ghChargePerPayment";
            // 
            // lblChargePerPayment
            // 
            this.lblChargePerPayment.Height = 0.2083333F;
            this.lblChargePerPayment.HyperLink = null;
            this.lblChargePerPayment.Left = 0.521F;
            this.lblChargePerPayment.Name = "lblChargePerPayment";
            this.lblChargePerPayment.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblChargePerPayment.Text = "Charge per payment";
            this.lblChargePerPayment.Top = 0.06F;
            this.lblChargePerPayment.Width = 1.729167F;
            // 
            // fldChargePerPayment
            // 
            this.fldChargePerPayment.Height = 0.2083333F;
            this.fldChargePerPayment.Left = 2.344F;
            this.fldChargePerPayment.Name = "fldChargePerPayment";
            this.fldChargePerPayment.OutputFormat = resources.GetString("fldChargePerPayment.OutputFormat");
            this.fldChargePerPayment.Style = "vertical-align: middle";
            this.fldChargePerPayment.Text = "5.00 sal in berekening gebring word, met elke lyfrente betaling deur Fairhaven" +
                ".";
            this.fldChargePerPayment.Top = 0.06F;
            this.fldChargePerPayment.Width = 5.137001F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1666667F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 2.271F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label8.Text = ":";
            this.Label8.Top = 0.06F;
            this.Label8.Width = 0.07291666F;
            // 
            // gfChargePerPayment
            // 
            this.gfChargePerPayment.Height = 0F;
            this.gfChargePerPayment.KeepTogether = true;
            this.gfChargePerPayment.Name = "gfChargePerPayment";
            // 
            // ghURO
            // 
            this.ghURO.CanShrink = true;
            this.ghURO.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFundManagementCharge,
            this.fldFundManagementCharge,
            this.Label13});
            this.ghURO.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghURO.Height = 0.2805555F;
            this.ghURO.KeepTogether = true;
            this.ghURO.Name = "ghURO";
            // 
            // lblFundManagementCharge
            // 
            this.lblFundManagementCharge.Height = 0.2083333F;
            this.lblFundManagementCharge.HyperLink = null;
            this.lblFundManagementCharge.Left = 0.5F;
            this.lblFundManagementCharge.Name = "lblFundManagementCharge";
            this.lblFundManagementCharge.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblFundManagementCharge.Text = "Fund management charge";
            this.lblFundManagementCharge.Top = 0.06F;
            this.lblFundManagementCharge.Width = 1.770833F;
            // 
            // fldFundManagementCharge
            // 
            this.fldFundManagementCharge.CanShrink = true;
            this.fldFundManagementCharge.Height = 0.2083333F;
            this.fldFundManagementCharge.Left = 2.344F;
            this.fldFundManagementCharge.Name = "fldFundManagementCharge";
            this.fldFundManagementCharge.OutputFormat = resources.GetString("fldFundManagementCharge.OutputFormat");
            this.fldFundManagementCharge.Style = "vertical-align: middle";
            this.fldFundManagementCharge.Text = "3.2 %";
            this.fldFundManagementCharge.Top = 0.06F;
            this.fldFundManagementCharge.Width = 5.137001F;
            // 
            // Label13
            // 
            this.Label13.Height = 0.2083333F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 2.271F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 9.5pt; vertical-align: middle";
            this.Label13.Text = ":";
            this.Label13.Top = 0.06F;
            this.Label13.Width = 0.07291666F;
            // 
            // gfURO
            // 
            this.gfURO.Height = 0F;
            this.gfURO.KeepTogether = true;
            this.gfURO.Name = "gfURO";
            // 
            // F3A_URO
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.ghChargePerPayment);
            this.Sections.Add(this.ghURO);
            this.Sections.Add(this.ghNotes);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfNotes);
            this.Sections.Add(this.gfURO);
            this.Sections.Add(this.gfChargePerPayment);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldURONotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChargePerPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldChargePerPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundManagementCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundManagementCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.TextBox fldHeaderNote;
        private DataDynamics.ActiveReports.Line Line10;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.Label lblHeading;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.GroupHeader ghNotes;
        private DataDynamics.ActiveReports.TextBox fldURONotes;
        /// <summary>
        /// This header is hidden together with ghURO when the quote has no income-fund projection.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghChargePerPayment;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.Label lblChargePerPayment;
        private DataDynamics.ActiveReports.TextBox fldChargePerPayment;
        private DataDynamics.ActiveReports.Label Label8;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.GroupHeader ghURO;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.Label lblFundManagementCharge;
        private DataDynamics.ActiveReports.TextBox fldFundManagementCharge;
        private DataDynamics.ActiveReports.Label Label13;

        #endregion ActiveReports Designer generated fields
        #region ActiveReports Designer generated fields
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter gfURO;
        private DataDynamics.ActiveReports.GroupFooter gfChargePerPayment;
        private DataDynamics.ActiveReports.GroupFooter gfNotes;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        #endregion ActiveReports Designer generated fields

        /// <summary>
        /// The heading and header note are always set; the two charge rows depend on
        /// IncomeFundProjection.
        /// </summary>
        public override void PopulateData()
        {
            lblHeading.Text = ReportsRes.F3_URO_Header;
            fldHeaderNote.Text = ReportsRes.F3_URO_HeaderNote;
            
            // Without a projection, the charge-per-payment and fund-management rows are hidden.
            if (CurrentQuote.ProductRuleValues.IncomeFundProjection != null)
            {
                lblChargePerPayment.Text = ReportsRes.F3_URO_ChargePerPayment;
                // The "n" format uses the current culture's number format with two decimals, so a
                // fee of 1234.5 becomes "1,234.50" under en-US before it fills {0} in F3_A_GL1.
                fldChargePerPayment.Text = String.Format(ReportsRes.F3_A_GL1,
                    CurrentQuote.ProductRuleValues.IncomeFundProjection.FeePerPayment.ToString("n")).ToString();

                lblFundManagementCharge.Text = ReportsRes.F3_URO_FundManFee;
                // "#0.00" keeps one integer digit and no group separator, so 0.5 becomes "0.50"
                // and 3.2 becomes "3.20".
                fldFundManagementCharge.Text = String.Format(ReportsRes.F3_URO_FundManFeeText,
                    CurrentQuote.ProductRuleValues.IncomeFundProjection.FundManagementFee.ToString("#0.00")).ToString();
            }
            else
            {
                // Hiding the headers removes both label-and-value rows, so the section shrinks
                // instead of showing empty charges.
                ghChargePerPayment.Visible = false;
                ghURO.Visible = false;
            }

            // Six resource texts are joined with a blank line between each; the upfront
            // new-business commission is formatted with "n" into F3_A_Renum_12.
            fldURONotes.Text = ReportsRes.F3_A_Note_1 + System.Environment.NewLine + System.Environment.NewLine +
               ReportsRes.F3_C_2_Advice + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_C_3 +
               System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_A_Renum_12, DalroRel.Reports.Util.Data.GetUpFrontNewBsnCmmAmt(CurrentQuote).ToString("n")) +
               System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_URO_Ln9 +
               System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_URO_Ln10;
        }
    }
}
