/*
 * Builds a quote report section from a group header, a detail band and a group footer, with text
 * chosen by the quote's codes. The constructor stores the quote, creates and lays out the
 * controls, then calls PopulateData. PopulateData picks a header variant and builds disclaimer
 * paragraphs from resource strings in one StringBuilder. It writes the first batch into the detail
 * text box and the second into the footer text box. A grid of lines, labels and value boxes starts
 * hidden; ShowGrid makes it visible and sets its label text.
 */
using System;
using System.Text;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using Quote = DalroRel.Reports.Model.Quote;


namespace DalroRel.Reports.SubReports.Section_D
{
    /// <summary>
    /// Summary description for Section_DD2_EffectOfExpenses.
    /// </summary>
    public class D2_EffectOfExpenses : AbstractReport
    {
        /// <summary>
        /// Header section holding the top rule, the section heading and the notes title.
        /// GroupKeepTogether.FirstDetail keeps it on the same page as the start of the detail band.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox lblEffectHeader;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Receives the first batch of paragraphs from PopulateData. CanShrink lets it collapse
        /// when that batch is empty.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldD2Top;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        /// <summary>
        /// Right-aligned value cells of the three-row grid. Like the grid lines and labels, they
        /// start hidden and only ShowGrid makes them visible.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldAssumed;
        private DataDynamics.ActiveReports.TextBox fldReduction;
        private DataDynamics.ActiveReports.TextBox fldReturn;
        private DataDynamics.ActiveReports.Label lblAssumed;
        private DataDynamics.ActiveReports.Label lblReduction;
        private DataDynamics.ActiveReports.Label lblReturn;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;
        private DataDynamics.ActiveReports.TextBox fldNotesAndAssumptions;
        /// <summary>
        /// Receives the second batch of paragraphs from PopulateData. For most quotes outside group
        /// GH1 this text is empty, and CanShrink lets the footer box collapse.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldD2Bottom;


        #region Initialization

        /// <summary>
        /// The order matters: PopulateData reads CurrentQuote and writes to controls that
        /// InitializeComponent creates. Calling it earlier would hit null fields.
        /// </summary>
        public D2_EffectOfExpenses(Quote quote)
        {
            CurrentQuote = quote;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            PopulateData();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Creates every control and places it in inches on an A4 page (8.27 by 11.69). The
        /// heading, the notes title and the whole grid start with Visible false, so they only show
        /// when later code turns them on. Sections are added in header, detail, footer order, which
        /// is their print order.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D2_EffectOfExpenses));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldD2Top = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.fldAssumed = new DataDynamics.ActiveReports.TextBox();
            this.fldReduction = new DataDynamics.ActiveReports.TextBox();
            this.fldReturn = new DataDynamics.ActiveReports.TextBox();
            this.lblAssumed = new DataDynamics.ActiveReports.Label();
            this.lblReduction = new DataDynamics.ActiveReports.Label();
            this.lblReturn = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblEffectHeader = new DataDynamics.ActiveReports.TextBox();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.fldNotesAndAssumptions = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.fldD2Bottom = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldD2Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssumed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEffectHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNotesAndAssumptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldD2Bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldD2Top,
            this.Line1,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.fldAssumed,
            this.fldReduction,
            this.fldReturn,
            this.lblAssumed,
            this.lblReduction,
            this.lblReturn,
            this.Line});
            this.Detail.Height = 1.3125F;
            this.Detail.Name = "Detail";
            // 
            // fldD2Top
            // 
            this.fldD2Top.CanShrink = true;
            this.fldD2Top.Height = 0.2083333F;
            this.fldD2Top.Left = 0.5F;
            this.fldD2Top.Name = "fldD2Top";
            this.fldD2Top.Text = null;
            this.fldD2Top.Top = 0.05F;
            this.fldD2Top.Width = 7F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.4844999F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.328125F;
            this.Line1.Visible = false;
            this.Line1.Width = 4.141F;
            this.Line1.X1 = 0.4844999F;
            this.Line1.X2 = 4.6255F;
            this.Line1.Y1 = 0.328125F;
            this.Line1.Y2 = 0.328125F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.0005000234F;
            this.Line2.Left = 0.4844999F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.640625F;
            this.Line2.Visible = false;
            this.Line2.Width = 4.141F;
            this.Line2.X1 = 0.4844999F;
            this.Line2.X2 = 4.6255F;
            this.Line2.Y1 = 0.641125F;
            this.Line2.Y2 = 0.640625F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.4844999F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.953125F;
            this.Line3.Visible = false;
            this.Line3.Width = 4.141F;
            this.Line3.X1 = 0.4844999F;
            this.Line3.X2 = 4.6255F;
            this.Line3.Y1 = 0.953125F;
            this.Line3.Y2 = 0.953125F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.0004999638F;
            this.Line4.Left = 0.4844999F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.265625F;
            this.Line4.Visible = false;
            this.Line4.Width = 4.141F;
            this.Line4.X1 = 0.4844999F;
            this.Line4.X2 = 4.6255F;
            this.Line4.Y1 = 1.266125F;
            this.Line4.Y2 = 1.265625F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.938F;
            this.Line5.Left = 4.625F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.328125F;
            this.Line5.Visible = false;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.625F;
            this.Line5.X2 = 4.625F;
            this.Line5.Y1 = 0.328125F;
            this.Line5.Y2 = 1.266125F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.938F;
            this.Line6.Left = 2.6875F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.328125F;
            this.Line6.Visible = false;
            this.Line6.Width = 0F;
            this.Line6.X1 = 2.6875F;
            this.Line6.X2 = 2.6875F;
            this.Line6.Y1 = 0.328125F;
            this.Line6.Y2 = 1.266125F;
            // 
            // fldAssumed
            // 
            this.fldAssumed.Height = 0.2F;
            this.fldAssumed.Left = 2.75F;
            this.fldAssumed.Name = "fldAssumed";
            this.fldAssumed.Style = "text-align: right";
            this.fldAssumed.Text = "TextBox1";
            this.fldAssumed.Top = 0.390625F;
            this.fldAssumed.Visible = false;
            this.fldAssumed.Width = 1.125F;
            // 
            // fldReduction
            // 
            this.fldReduction.Height = 0.2F;
            this.fldReduction.Left = 2.75F;
            this.fldReduction.Name = "fldReduction";
            this.fldReduction.Style = "text-align: right";
            this.fldReduction.Text = "TextBox2";
            this.fldReduction.Top = 0.703125F;
            this.fldReduction.Visible = false;
            this.fldReduction.Width = 1.125F;
            // 
            // fldReturn
            // 
            this.fldReturn.Height = 0.2F;
            this.fldReturn.Left = 2.75F;
            this.fldReturn.Name = "fldReturn";
            this.fldReturn.Style = "text-align: right";
            this.fldReturn.Text = "TextBox3";
            this.fldReturn.Top = 1.015625F;
            this.fldReturn.Visible = false;
            this.fldReturn.Width = 1.125F;
            // 
            // lblAssumed
            // 
            this.lblAssumed.Height = 0.2F;
            this.lblAssumed.HyperLink = null;
            this.lblAssumed.Left = 0.5625F;
            this.lblAssumed.Name = "lblAssumed";
            this.lblAssumed.Style = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblAssumed.Text = "Assumed gross return";
            this.lblAssumed.Top = 0.390625F;
            this.lblAssumed.Visible = false;
            this.lblAssumed.Width = 2F;
            // 
            // lblReduction
            // 
            this.lblReduction.Height = 0.2F;
            this.lblReduction.HyperLink = null;
            this.lblReduction.Left = 0.5625F;
            this.lblReduction.Name = "lblReduction";
            this.lblReduction.Style = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblReduction.Text = "Label1";
            this.lblReduction.Top = 0.703125F;
            this.lblReduction.Visible = false;
            this.lblReduction.Width = 2F;
            // 
            // lblReturn
            // 
            this.lblReturn.Height = 0.2F;
            this.lblReturn.HyperLink = null;
            this.lblReturn.Left = 0.5625F;
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Style = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblReturn.Text = "Label2";
            this.lblReturn.Top = 1.015625F;
            this.lblReturn.Visible = false;
            this.lblReturn.Width = 2F;
            // 
            // Line
            // 
            this.Line.Height = 0.938F;
            this.Line.Left = 0.484375F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.328125F;
            this.Line.Visible = false;
            this.Line.Width = 0F;
            this.Line.X1 = 0.484375F;
            this.Line.X2 = 0.484375F;
            this.Line.Y1 = 0.328125F;
            this.Line.Y2 = 1.266125F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblEffectHeader,
            this.Line10,
            this.fldNotesAndAssumptions});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.5104167F;
            this.ghHeader.Name = "ghHeader";
            // 
            // lblEffectHeader
            // 
            this.lblEffectHeader.CanShrink = true;
            this.lblEffectHeader.Height = 0.1875F;
            this.lblEffectHeader.Left = 0F;
            this.lblEffectHeader.Name = "lblEffectHeader";
            this.lblEffectHeader.Style = "font-family: BaseNine; font-weight: bold";
            this.lblEffectHeader.Text = "Effect of expenses, taxation and inflation on the expected return earned on premiu" +
    "ms paid";
            this.lblEffectHeader.Top = 0.03125F;
            this.lblEffectHeader.Visible = false;
            this.lblEffectHeader.Width = 7.4375F;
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
            // fldNotesAndAssumptions
            // 
            this.fldNotesAndAssumptions.CanShrink = true;
            this.fldNotesAndAssumptions.Height = 0.1875F;
            this.fldNotesAndAssumptions.Left = 0F;
            this.fldNotesAndAssumptions.Name = "fldNotesAndAssumptions";
            this.fldNotesAndAssumptions.Style = "font-family: BaseNine; font-weight: bold";
            this.fldNotesAndAssumptions.Text = "Notes and Assumptions";
            this.fldNotesAndAssumptions.Top = 0.261F;
            this.fldNotesAndAssumptions.Visible = false;
            this.fldNotesAndAssumptions.Width = 7.4375F;
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldD2Bottom});
            this.gfFooter.Height = 0.3847222F;
            this.gfFooter.KeepTogether = true;
            this.gfFooter.Name = "gfFooter";
            // 
            // fldD2Bottom
            // 
            this.fldD2Bottom.CanShrink = true;
            this.fldD2Bottom.Height = 0.2083333F;
            this.fldD2Bottom.Left = 0.5F;
            this.fldD2Bottom.Name = "fldD2Bottom";
            this.fldD2Bottom.Text = null;
            this.fldD2Bottom.Top = 0.05F;
            this.fldD2Bottom.Width = 7F;
            // 
            // D2_EffectOfExpenses
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldD2Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssumed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssumed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEffectHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNotesAndAssumptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldD2Bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion ActiveReports Designer generated code

        #endregion Initialization

        #region SectionData

        /// <summary>
        /// Paragraphs are appended in a fixed order, so the order of these blocks is the order the
        /// reader sees. Most paragraphs end with two newlines, which leaves a blank line between
        /// them.
        /// </summary>
        public override void PopulateData()
        {
            #region D2_Header

            // Proposal type "F" always gets the alternative heading. Other types show the standard
            // heading, except group GH1, which shows the notes title instead.
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                if (CurrentQuote.PackageGroupCode == "GH1")
                {
                    fldNotesAndAssumptions.Visible = true;
                    // Moves the notes title up into the heading's slot, because the heading is
                    // hidden for this case.
                    fldNotesAndAssumptions.Top = 0.03125f;

                    lblEffectHeader.Visible = false;
                }
                else
                {
                    lblEffectHeader.Visible = true;
                    lblEffectHeader.Text = ReportsRes.D2_Header;
                }
            }
            else
            {
                lblEffectHeader.Visible = true;
                lblEffectHeader.Text = ReportsRes.D2_HeaderFLIP;
            }

            #endregion

            var sb = new StringBuilder();
            #region Disclaimer_IntroParagraph

            // For the eight listed package groups, the intro paragraph D2_2 is added only when the
            // basic sum insured is exactly zero and the package is neither FGD nor FGE.
            if (CurrentQuote.PackageGroupCode == "G7E"
                || CurrentQuote.PackageGroupCode == "G7D"
                || CurrentQuote.PackageGroupCode == "G7R"
                || CurrentQuote.PackageGroupCode == "G7H"
                || CurrentQuote.PackageGroupCode == "GURA"
                || CurrentQuote.PackageGroupCode == "G4E"
                || CurrentQuote.PackageGroupCode == "G4F"
                || CurrentQuote.PackageGroupCode == "G4H")
            {
                if (CurrentQuote.PackageGroupCode != "GH1"
                    && CurrentQuote.PackageCode.Code != "FGD"
                    && CurrentQuote.PackageCode.Code != "FGE"
                    && CurrentQuote.Benefits.BasicBenefit.SumInsured == decimal.Zero
                )
                {
                    sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_2, Environment.NewLine));
                }

            }

            // AIM type 2 adds D2_3 and type 3 adds D2_4. These still also get D2_7 below, because
            // only type 4 skips it.
            if (CurrentQuote.AIMTypeCode.Code == "2")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_3, Environment.NewLine));
            }
            if (CurrentQuote.AIMTypeCode.Code == "3")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_4, Environment.NewLine));
            }
            if (CurrentQuote.AIMTypeCode.Code == "4")
            {
                // The percentage is formatted with "0.##", so 5.50 prints as "5.5" and 3 prints as
                // "3". The result is inserted into the D2_6 template.
                sb.Append(string.Format("{0}{1}{1}", string.Format(ReportsRes.D2_6, CurrentQuote.AIMIncreasePercentage.ToString("0.##")), Environment.NewLine));
            }
            // Exactly one of D2_6 and D2_7 is added, depending on whether the AIM type is 4.
            if (CurrentQuote.AIMTypeCode.Code != "4")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_7, Environment.NewLine));
            }
            if (CurrentQuote.PackageCode.Code == "NHP")
            {
                // Part of NHP changes
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_7_5, Environment.NewLine));
            }
            if (CurrentQuote.IsDeferredAIM)
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_8, Environment.NewLine));
            }

            // For the four G7 groups, the block is skipped when the life cover level is "P" or the
            // package is TAP. Otherwise D2_10 is chosen when the AIM type is not "1" and not
            // deferred, and D2_11 in every other case.
            if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7H")
            {
                if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P" && CurrentQuote.PackageCode.Code != "TAP")
                {
                    if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
                    {
                        sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_10, Environment.NewLine));
                    }
                    else
                    {
                        sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_11, Environment.NewLine));
                    }
                }
            }
            // TAP uses the same test as the G7 block above, but with the D2_12 and D2_12_1
            // paragraphs.
            if (CurrentQuote.PackageCode.Code == "TAP")
            {
                if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
                {
                    sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_12, Environment.NewLine));
                }
                else
                {
                    sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_12_1, Environment.NewLine));
                }
            }

            // D2_13 is left out for packages URA, URO, WMM and WMS and for group GH1.
            if (CurrentQuote.PackageCode.Code != "URA" && CurrentQuote.PackageCode.Code != "URO" && CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS" && CurrentQuote.PackageGroupCode != "GH1")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_13, Environment.NewLine));
            }

            #endregion


            #region Disclaimer_Paragraph1
            if (CurrentQuote.PackageGroupCode != "GH1")
            {
                // A single newline here, so D2_15 starts on the very next line as part of the same
                // paragraph.
                sb.Append(string.Format("{0}{1}", ReportsRes.D2_14, Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_15, Environment.NewLine));

                // Both branches write the accumulated text into fldD2Top and start a new builder.
                // Everything appended after this point goes to the footer.
                if (CurrentQuote.Benefits.BasicBenefit.SumInsured == decimal.Zero
                    || CurrentQuote.PackageCode.Code == "URO"
                )
                {
                    fldD2Top.Text = sb.ToString();
                    sb = new StringBuilder();
                }
                else
                {
                    fldD2Top.Text = sb.ToString();
                    sb = new StringBuilder();
                }
            }
            else
            // for GH1, No sums insured involved
            {
                // Group GH1 skips D2_14 and D2_15, so its detail text contains only the intro
                // paragraphs that apply.
                fldD2Top.Text = sb.ToString();
                sb = new StringBuilder();
            }
            #endregion

            #region Disclaimer_Paragraph2

            // Second batch of paragraphs, destined for fldD2Bottom. Only URO and group GH1 add
            // anything here.
            if (CurrentQuote.PackageCode.Code == "URO")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_20_1, Environment.NewLine));
            }
            if (CurrentQuote.PackageGroupCode == "GH1")
            {
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_21, Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_22, Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_23, Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_24_1, Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_24_2, Environment.NewLine));
            }

            #region Disclaimer_Paragraph3


            if (CurrentQuote.PackageGroupCode == "GH1")
            {
                // The EHP and NHP extras come before the benefit-driven paragraphs, and EHP's
                // lines use single newlines.
                if (CurrentQuote.PackageCode.Code == "EHP")
                {
                    sb.Append(string.Format("{0}{1}", ReportsRes.D2_26, Environment.NewLine));
                    sb.Append(string.Format("{0}{1}", ReportsRes.D2_28, Environment.NewLine));
                }
                if (CurrentQuote.PackageCode.Code == "NHP") // Part of NHP changes
                {
                    sb.Append(string.Format("{0}{1}{1}", ReportsRes.D2_27_5, Environment.NewLine));
                    sb.Append(string.Format("{0}{1}", ReportsRes.D2_28_5, Environment.NewLine));
                }

                // The flags collect a result over all benefits so that D2_30 and D2_31 are each
                // added at most once, after the loop. By contrast, D2_29 is added once for every
                // PV benefit, in benefit order.
                bool flag_HP = false;
                bool flag_HP_NHP = false;
                foreach (Benefit benefit in CurrentQuote.Benefits)
                {
                    if (benefit.BenefitCode.Code == "PV")
                    {
                        sb.Append(Environment.NewLine + ReportsRes.D2_29 + Environment.NewLine);
                    }
                    // A benefit coded HP, EF or OL sets the flag that matches the package: EHP
                    // sets flag_HP and NHP sets flag_HP_NHP. Other packages set neither.
                    if (benefit.BenefitCode.Code == "HP" || benefit.BenefitCode.Code == "EF" || benefit.BenefitCode.Code == "OL")
                    {
                        if (CurrentQuote.PackageCode.Code == "EHP")
                            flag_HP = true;
                        // Part of NHP changes
                        if (CurrentQuote.PackageCode.Code == "NHP")
                            flag_HP_NHP = true;
                    }
                }
                if (flag_HP)
                {
                    sb.Append(System.Environment.NewLine + ReportsRes.D2_30 + Environment.NewLine);
                }
                // Part of NHP changes
                if (flag_HP_NHP)
                {
                    sb.Append(System.Environment.NewLine + ReportsRes.D2_31 + Environment.NewLine);
                }
            }
            #endregion
            #endregion


            // When neither URO nor GH1 applies, this is an empty string.
            fldD2Bottom.Text = sb.ToString();
        }
        #endregion

        #region Private Functions

        //to show grid
        private void ShowGrid()
        {
            // Turns on the whole grid: the outer and inner lines, the three labels and the three
            // value cells.
            Line.Visible = true;
            Line1.Visible = true;
            Line2.Visible = true;
            Line3.Visible = true;
            Line4.Visible = true;
            Line5.Visible = true;
            Line6.Visible = true;
            lblAssumed.Visible = true;
            lblReduction.Visible = true;
            lblReturn.Visible = true;
            fldAssumed.Visible = true;
            fldReduction.Visible = true;
            fldReturn.Visible = true;

            // Replaces the designer placeholder label text with the resource strings.
            lblAssumed.Text = ReportsRes.D2_17_1_1;
            lblReduction.Text = ReportsRes.D2_17_1_2;
            lblReturn.Text = ReportsRes.D2_17_1_3;
        }

        /// <summary>
        /// to get aim cover
        /// </summary>
        /// <returns></returns>
        private bool GetAimOnCover()
        {
            // True only when the package class is "C" and both the cover increase percentage and
            // the basic sum insured are strictly positive. A zero in either one gives false.
            return (CurrentQuote.PackageClass.Code == "C" && CurrentQuote.ProductRuleValues.CoverIncreasePercentage > decimal.Zero && CurrentQuote.Benefits.BasicBenefit.SumInsured > decimal.Zero);
        }

        #endregion
    }
}
