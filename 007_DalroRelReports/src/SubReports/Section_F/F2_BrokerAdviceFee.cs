/*
 * Builds a printable sub-report that sets out, for one quote, how the adviser or representative is
 * paid. The constructor stores the quote, builds the report layout and then fills it at once, so
 * all text is fixed before the report runs. PopulateData picks the heading and then sends the body
 * text down one of two paths: a fixed sentence when all commission is reinvested, or an
 * old-structure or new-structure builder. Each builder joins resource templates with amounts from
 * the quote and Util.Data. For quotes with package code "NHP", the new-structure builder hides the
 * normal sections and shows a separate header with a fixed commission tier table and two text
 * boxes of its own.
 */
namespace DalroRel.Reports.SubReports.Section_F
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DalroRel.Reports.Model;
    using DalroRel.Reports.Util;
    using DalroRel.Reports.SubReports;
    using System.ComponentModel;
    using DataDynamics.ActiveReports;

    #endregion

    /// <summary>
    /// Class F2_BrokerAdviceFee.
    /// </summary>
    /// <seealso cref="DalroRel.Reports.SubReports.AbstractReport" />
    public class F2_BrokerAdviceFee : AbstractReport
    {
        #region Properties

		/// <summary>
		/// Heading section for the normal layout. It is created hidden, and PopulateData only makes
		/// it visible on the advice path; the "NHP" path hides it again.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line;
        /// <summary>
        /// Heading label for the normal layout. PopulateData always overwrites the design-time
        /// text, and for "NHP" quotes the final value is copied into lblBrokerAdviceFee1.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblBrokerAdviceFee;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Main body text of the normal layout, placed in the Detail section. Every builder starts
        /// from this box, and text that is not routed to fldBrokerAdvice2 ends up here.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBrokerAdvice;
        /// <summary>
        /// Header used only for "NHP" quotes. It holds its own heading, a text box above the tier
        /// table, the fixed table of premium bands and percentages, and a text box below the table.
        /// It is created hidden, and CreateNewCommissionRemuneration turns it on.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghNHP;
        /// <summary>
        /// Text above the tier table for "NHP" quotes. It is filled once, from a snapshot of
        /// fldBrokerAdvice plus the daily benefit sentence, so later additions to fldBrokerAdvice
        /// do not reach it.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBrokerAdvice1;
        /// <summary>
        /// Cells of the fixed tier table in ghNHP. Their texts are set at design time, and no code
        /// in this class changes them.
        /// </summary>
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label19;
        /// <summary>
        /// Grid lines that frame the tier table rows and columns in ghNHP. They are pure layout and
        /// carry no data.
        /// </summary>
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line12;
        /// <summary>
        /// Text below the tier table for "NHP" quotes. It starts empty, and the new-structure
        /// builder appends to it. It is hidden when both upfront commission amounts are zero.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBrokerAdvice2;
        private DataDynamics.ActiveReports.Line line13;
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.Line line15;
        private DataDynamics.ActiveReports.Line line16;
        private DataDynamics.ActiveReports.Line line17;
        private DataDynamics.ActiveReports.Line line18;
        /// <summary>
        /// Near-zero-height footer that pairs with the ghNHP group header. It has no controls.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter gfNHP;
        /// <summary>
        /// Heading label inside ghNHP. It gets its text by copying lblBrokerAdviceFee after
        /// PopulateData has chosen the heading.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblBrokerAdviceFee1;
        private DataDynamics.ActiveReports.Line line1;
		/// <summary>
		/// Small spacer footer that pairs with GroupHeader1. It has no controls.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        #endregion
        #region ActiveReports Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="F2_BrokerAdviceFee"/> class.
        /// </summary>
        /// <param name="quote">The quote.</param>
        public F2_BrokerAdviceFee(Quote quote)
        {
            // The quote must be assigned first, because PopulateData reads CurrentQuote on its
            // first line.
            this.CurrentQuote = quote;
            // Controls must exist before PopulateData writes their Text and Visible properties. If
            // this call came later, the writes would hit null fields.
            InitializeComponent();
            // Fills all text during construction, so the report shows quote data without relying
            // on ReportStart, whose handler is empty.
            this.PopulateData();
        }

        #endregion

        #region ActiveReports Events
        /// <summary>
        /// Initializes the component.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F2_BrokerAdviceFee));
			this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldBrokerAdvice = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lblBrokerAdviceFee = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghNHP = new DataDynamics.ActiveReports.GroupHeader();
            this.fldBrokerAdvice1 = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.fldBrokerAdvice2 = new DataDynamics.ActiveReports.TextBox();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.line16 = new DataDynamics.ActiveReports.Line();
            this.line17 = new DataDynamics.ActiveReports.Line();
            this.line18 = new DataDynamics.ActiveReports.Line();
            this.lblBrokerAdviceFee1 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
			this.gfNHP = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBrokerAdvice});
            this.Detail.Height = 0.3536942F;
            this.Detail.Name = "Detail";
            // 
            // fldBrokerAdvice
            // 
            this.fldBrokerAdvice.Height = 0.2083333F;
            this.fldBrokerAdvice.Left = 0.5F;
            this.fldBrokerAdvice.Name = "fldBrokerAdvice";
            this.fldBrokerAdvice.Style = "vertical-align: middle";
            this.fldBrokerAdvice.Text = null;
            this.fldBrokerAdvice.Top = 0F;
            this.fldBrokerAdvice.Width = 7.013889F;

            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.lblBrokerAdviceFee});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.2909722F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 7.5F;
            this.Line.X1 = 0F;
            this.Line.X2 = 7.5F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0F;
            // 
            // lblBrokerAdviceFee
            // 
            this.lblBrokerAdviceFee.Height = 0.2083333F;
            this.lblBrokerAdviceFee.HyperLink = null;
            this.lblBrokerAdviceFee.Left = 0F;
            this.lblBrokerAdviceFee.Name = "lblBrokerAdviceFee";
            this.lblBrokerAdviceFee.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblBrokerAdviceFee.Text = ReportsRes.G30_Ln5_2;
            this.lblBrokerAdviceFee.Top = 0.0625F;
            this.lblBrokerAdviceFee.Width = 7.479167F;

			this.GroupFooter1.Height = 0.1145833F;
            this.GroupFooter1.Name = "GroupFooter1";
			//
            // ghNHP
            // 
            this.ghNHP.CanShrink = true;
            this.ghNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBrokerAdvice1,
            this.label1,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.line10,
            this.line11,
            this.line12,
            this.fldBrokerAdvice2,
            this.line13,
            this.line14,
            this.line15,
            this.line16,
            this.line17,
            this.line18,
            this.lblBrokerAdviceFee1,
            this.line1});
            this.ghNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghNHP.Height = 1.88475F;
            this.ghNHP.Name = "ghNHP";
            this.ghNHP.Visible = false;
            // 
            // fldBrokerAdvice1
            // 
            this.fldBrokerAdvice1.Height = 0.2083333F;
            this.fldBrokerAdvice1.Left = 0.5F;
            this.fldBrokerAdvice1.Name = "fldBrokerAdvice1";
            this.fldBrokerAdvice1.Style = "vertical-align: middle";
            this.fldBrokerAdvice1.Text = null;
            this.fldBrokerAdvice1.Top = 0.29F;
            this.fldBrokerAdvice1.Width = 7.013889F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.5F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-align: center";
            this.label1.Text = "  Total Daily Cash Benefit premium";
            this.label1.Top = 0.5609998F;
            this.label1.Width = 3F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 3.5F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 9.75pt; font-weight: bold; text-align: center";
            this.label11.Text = "  Maximum commission payable";
            this.label11.Top = 0.5609998F;
            this.label11.Width = 3F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.5F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: center";
            this.label12.Text = "First 300";
            this.label12.Top = 0.7619997F;
            this.label12.Width = 3F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 3.5F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center";
            this.label13.Text = "20%";
            this.label13.Top = 0.7619997F;
            this.label13.Width = 3F;
            // 
            // label14
            // 
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.5F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center";
            this.label14.Text = "Next 300";
            this.label14.Top = 0.9519999F;
            this.label14.Width = 3F;
            // 
            // label15
            // 
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 3.5F;
            this.label15.Name = "label15";
            this.label15.Style = "text-align: center";
            this.label15.Text = "15%";
            this.label15.Top = 0.9519999F;
            this.label15.Width = 3F;
            // 
            // label16
            // 
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.5F;
            this.label16.Name = "label16";
            this.label16.Style = "text-align: center";
            this.label16.Text = "Next 600";
            this.label16.Top = 1.152F;
            this.label16.Width = 3F;
            // 
            // label17
            // 
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 3.5F;
            this.label17.Name = "label17";
            this.label17.Style = "text-align: center";
            this.label17.Text = "10%";
            this.label17.Top = 1.152F;
            this.label17.Width = 3F;
            // 
            // label18
            // 
            this.label18.Height = 0.2F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.5F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center";
            this.label18.Text = "Above 1 200";
            this.label18.Top = 1.352F;
            this.label18.Width = 3F;
            // 
            // label19
            // 
            this.label19.Height = 0.2F;
            this.label19.HyperLink = null;
            this.label19.Left = 3.5F;
            this.label19.Name = "label19";
            this.label19.Style = "text-align: center";
            this.label19.Text = "5%";
            this.label19.Top = 1.352F;
            this.label19.Width = 3F;
            // 
            // line10
            // 
            this.line10.Height = 0.0009999871F;
            this.line10.Left = 0.5F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.5599998F;
            this.line10.Width = 6.000011F;
            this.line10.X1 = 0.5F;
            this.line10.X2 = 6.500011F;
            this.line10.Y1 = 0.5609998F;
            this.line10.Y2 = 0.5599998F;
            // 
            // line11
            // 
            this.line11.Height = 0.9910002F;
            this.line11.Left = 0.5F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.5609998F;
            this.line11.Width = 0F;
            this.line11.X1 = 0.5F;
            this.line11.X2 = 0.5F;
            this.line11.Y1 = 0.5609998F;
            this.line11.Y2 = 1.552F;
            // 
            // line12
            // 
            this.line12.Height = 0.9960012F;
            this.line12.Left = 6.500011F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.5699998F;
            this.line12.Width = 0F;
            this.line12.X1 = 6.500011F;
            this.line12.X2 = 6.500011F;
            this.line12.Y1 = 0.5699998F;
            this.line12.Y2 = 1.566001F;
            // 
            // fldBrokerAdvice2
            // 
            this.fldBrokerAdvice2.Height = 0.2083333F;
            this.fldBrokerAdvice2.Left = 0.5F;
            this.fldBrokerAdvice2.Name = "fldBrokerAdvice2";
            this.fldBrokerAdvice2.Style = "vertical-align: middle";
            this.fldBrokerAdvice2.Text = null;
            this.fldBrokerAdvice2.Top = 1.621F;
            this.fldBrokerAdvice2.Width = 7.013889F;
            // 
            // line13
            // 
            this.line13.Height = 0.0009998083F;
            this.line13.Left = 0.5F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.9569999F;
            this.line13.Width = 6.000011F;
            this.line13.X1 = 0.5F;
            this.line13.X2 = 6.500011F;
            this.line13.Y1 = 0.9579997F;
            this.line13.Y2 = 0.9569999F;
            // 
            // line14
            // 
            this.line14.Height = 0.0009999275F;
            this.line14.Left = 0.5F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 1.151F;
            this.line14.Width = 6.000011F;
            this.line14.X1 = 0.5F;
            this.line14.X2 = 6.500011F;
            this.line14.Y1 = 1.152F;
            this.line14.Y2 = 1.151F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 0.5F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.7619997F;
            this.line15.Width = 6.000011F;
            this.line15.X1 = 0.5F;
            this.line15.X2 = 6.500011F;
            this.line15.Y1 = 0.7619997F;
            this.line15.Y2 = 0.7619997F;
            // 
            // line16
            // 
            this.line16.Height = 0F;
            this.line16.Left = 0.5F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 1.352F;
            this.line16.Width = 6.000011F;
            this.line16.X1 = 0.5F;
            this.line16.X2 = 6.500011F;
            this.line16.Y1 = 1.352F;
            this.line16.Y2 = 1.352F;
            // 
            // line17
            // 
            this.line17.Height = 0F;
            this.line17.Left = 0.5F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 1.566F;
            this.line17.Width = 6.000011F;
            this.line17.X1 = 0.5F;
            this.line17.X2 = 6.500011F;
            this.line17.Y1 = 1.566F;
            this.line17.Y2 = 1.566F;
            // 
            // line18
            // 
            this.line18.Height = 0.9910002F;
            this.line18.Left = 3.5F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.5749998F;
            this.line18.Width = 0F;
            this.line18.X1 = 3.5F;
            this.line18.X2 = 3.5F;
            this.line18.Y1 = 0.5749998F;
            this.line18.Y2 = 1.566F;
            // 
            // lblBrokerAdviceFee1
            // 
            this.lblBrokerAdviceFee1.Height = 0.2083333F;
            this.lblBrokerAdviceFee1.HyperLink = null;
            this.lblBrokerAdviceFee1.Left = 0F;
            this.lblBrokerAdviceFee1.Name = "lblBrokerAdviceFee1";
            this.lblBrokerAdviceFee1.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblBrokerAdviceFee1.Text = ReportsRes.G30_Ln5_2;
            this.lblBrokerAdviceFee1.Top = 0F;
            this.lblBrokerAdviceFee1.Width = 7.479167F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.5F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // gfNHP
            // 
            this.gfNHP.Height = 0.01041667F;
            this.gfNHP.Name = "gfNHP";
            // 
            // F2_BrokerAdviceFee
            // 
			this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.ghNHP);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfNHP);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-" +
                        "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));

            this.ReportStart += new System.EventHandler(this.F2_BrokerAdviceFee_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Handles the ReportStart event of the F2_BrokerAdviceFee control.
        /// </summary>
        /// <param name="sender">The <see cref="object" /> instance containing the event data.</param>
        /// <param name="eArgs">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void F2_BrokerAdviceFee_ReportStart(object sender, EventArgs eArgs)
        {
        }
        #endregion
        
        #region Overriden AbstractReport Methods
        /// <summary>
        /// Populates the data from Quote Model to report Output
        /// </summary>
        public override void PopulateData()
        {
            #region "Variables"

            // Reads the quote's basic benefit. Nothing below uses this local.
            Benefit objBenefit = this.CurrentQuote.Benefits.BasicBenefit;

            #endregion

            // The heading depends on the advice indicator and the package class. Only the advice
            // path makes GroupHeader1 visible. In the else branch the label text is set, but the
            // header stays hidden unless the "NHP" path later copies the text into ghNHP.
            if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
            {
                this.GroupHeader1.Visible = true;

                // Any package class other than "O" gets one advice heading, and class "O" gets
                // another. Example: class "O" with advice uses F2_HeadingAnnuityIntermediary.
                if (this.CurrentQuote.PackageClass.Code != "O")
                {
                    this.lblBrokerAdviceFee.Text = ReportsRes.F3_A_Heading_Annuity_Intermediary;
                }
                else
                {
                    this.lblBrokerAdviceFee.Text = ReportsRes.F2_HeadingAnnuityIntermediary;
                }
            }
            else
            {
                this.lblBrokerAdviceFee.Text = ReportsRes.F3_A_Heading_Annuity_Representative;
            }
            // This changes the shared quote object, not just this report. For a frequency code
            // other than "9" whose text contains "ks", an "e" is appended, so a text ending "ks"
            // becomes "kse". The "kse" test stops a second "e" being added if this code runs again
            // on the same quote.
            if (CurrentQuote.FrequencyCode.Code != "9" && (CurrentQuote.FrequencyCode.Text.Contains("ks")) && (!CurrentQuote.FrequencyCode.Text.Contains("kse")))
            {
                CurrentQuote.FrequencyCode.Set(CurrentQuote.FrequencyCode.Code, CurrentQuote.FrequencyCode.Text + "e");
            }
            

            // With all commission reinvested, the body is one fixed sentence, and neither builder
            // runs.
            if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100)
            {
                this.fldBrokerAdvice.Text = ReportsRes.F3_A_Renum_1;
            }
            else
            {
                // The quote's flag decides which builder writes the body. The return stops the
                // old-structure builder from also running and adding a second set of text.
                if (this.CurrentQuote.IsNewCommissionStructure)
                {
                    this.CreateNewCommissionRemuneration();
                    return;
                }

                this.CreateOldCommissionRemuneration();
            }
        }

        #region Old Commission Remuneration

        /// <summary>
        /// Create Old Commission Remuneration Report
        /// </summary>
        private void CreateOldCommissionRemuneration()
        {
            // First line
            this.fldBrokerAdvice.Text = ReportsRes.F3_A_Renum_2;

            // Proposal type "F" and all other proposal types use separate template families
            // (Renum_3 to Renum_10 versus Renum_11 to Renum_18). Within each family the premium
            // term then selects the layout.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                // A premium term below 2 gets a single upfront amount. Terms of 2 or more go
                // through the payment-basis switch.
                if (this.CurrentQuote.PremiumTerm < 2)
                {
                    // For basis "04" in this short-term branch, nothing is added beyond the first
                    // line.
                    if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                    {
                        // Package codes "WMM" and "WMS" use the Renum_3 template. All other
                        // packages use Renum_4.
                        if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
                        {
                            this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_3, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                        }
                        else
                        {
                            // When there is no premium but there is an investment amount, the
                            // lump-sum upfront figure stored on the commission is shown on a new
                            // line. Otherwise the amount comes from
                            // Util.Data.GetUpFrontNewBsnCmmAmt.
                            if ((this.CurrentQuote.Premium == 0) && (this.CurrentQuote.InvestmentAmount > 0))
                            {
                                this.fldBrokerAdvice.Text += Environment.NewLine + string.Format(ReportsRes.F3_A_Renum_4, (this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum).ToString("n").Trim());
                            }
                            else
                            {
                                this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_4, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim());
                            }
                        }
                    }
                }
                else
                {
                    // The switch runs only when the upfront new-business amount, the upfront
                    // renewal amount and the as-and-when amount are all non-zero. If any is zero,
                    // the basis text and the two trailing newlines are skipped.
                    if (Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) != 0 && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) != 0 && this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission != 0)
                    {
                        // Payment basis codes pick the template. "01", "05" and "03" also split on
                        // company code, with "0" using the local template and any other code using
                        // the _Intntl template. A code not listed adds nothing.
                        switch (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code)
                        {
                            case "01":
                                // Company code "0" selects the local wording. Any other company
                                // code selects the _Intntl variant, which has the same arguments.
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"));
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_5_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"));
                                }

                                break;
                            case "02":
                                // Basis "02" shows only the frequency and the as-and-when amount,
                                // with no upfront figures.
                                this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_6, this.CurrentQuote.FrequencyCode.Text.ToLower(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
                                break;
                            case "05":
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    // Basis "05" adds the as-and-when amount as a third figure
                                    // after the two upfront amounts.
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_7, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_7_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
                                }

                                break;
                            case "03":
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    // Basis "03" adds the commission option, formatted with the
                                    // custom pattern "##/####". The other-proposal branch formats
                                    // the same value with "#0" and "n", so the two branches differ
                                    // on purpose or otherwise; keep each as is when editing.
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_8, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("##/####"));
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_8_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n"), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("##/####"));
                                }

                                break;
                            case "04":
                                // Basis "04" shows only the commission option, with no upfront or
                                // as-and-when amounts.
                                this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_9, (Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission)).ToString("##/####"));
                                break;
                        }

                        // These blank lines separate the basis text from the lump-sum sentence
                        // below. They are only added when the switch ran.
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine;
                    }

                    // Lump-sum investments add the stored lump-sum commission unless the basis is
                    // "04". In this branch no newline comes before it when the switch was skipped.
                    if (this.CurrentQuote.TypeOfInvestment == InvestmentTypes.LumpSum && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                    {
                        this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_10, this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum.ToString("n").Trim());
                    }
                }
            }
            else
            {
                // Branch for proposal types other than "F". There is no non-zero pre-check here,
                // so the switch always runs for terms of 2 or more.
                if (this.CurrentQuote.PremiumTerm < 2)
                {
                    // "WMM" and "WMS" packages use Renum_11, and other packages use Renum_12. Here
                    // the amount is not trimmed, unlike in the "F" branch.
                    if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
                    {
                        this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_11, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"));
                    }
                    else
                    {
                        this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_12, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n"));
                    }
                }
                else
                {
                    // The same basis codes as the "F" branch, with Renum_13 to Renum_17. These
                    // amounts are trimmed, and there are no trailing blank lines after the switch.
                    switch (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code)
                    {
                        case "01":
                            {
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_13, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_13_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim());
                                }

                                break;
                            }

                        // Basis "02" shows only the as-and-when amount, with no frequency
                        // argument.
                        case "02":
                            this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_14, this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
                            break;
                        case "05":
                            {
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_15, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_15_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
                                }

                                break;
                            }

                        case "03":
                            {
                                if (this.CurrentQuote.CompanyCode.Code == "0")
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_16, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("#0").Trim());
                                }
                                else
                                {
                                    this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_16_Intntl, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("n").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("n").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim(), Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("#0").Trim());
                                }

                                break;
                            }

                        // Basis "04" formats the commission option with "n", so a value of 5
                        // prints as "5.00" in a culture that uses "." as the decimal point.
                        case "04":
                            this.fldBrokerAdvice.Text += string.Format(ReportsRes.F3_A_Renum_17, (Util.Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("n").Trim()));
                            break;
                    }

                    // The lump-sum sentence here brings its own two leading newlines, because the
                    // switch above added none.
                    if (this.CurrentQuote.TypeOfInvestment == InvestmentTypes.LumpSum && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_A_Renum_18, (this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum).ToString("n").Trim());
                    }
                }
            }

            // The closing replacement notice is added only for company code "0" and frequency
            // codes other than "9". Investment policies name the fund member (type "R") or the
            // policy owner, and all other policies get the risk notice. The returns simply end the
            // method.
            if (this.CurrentQuote.CompanyCode.Code == "0" && this.CurrentQuote.FrequencyCode.Code != "9")
            {
                if (this.CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
                {
                    if (this.CurrentQuote.TypeCode.Code == "R")
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Fund_member);
                        return;
                    }

                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.M1_ReplaceInvestment, ReportsRes.Policy_owner);
                    return;
                }

                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + ReportsRes.M1_ReplaceRisk;
            }
        }

        #endregion

        #region New Commission Remuneration

        /// <summary>
        /// Create New Commission Remuneration Report
        /// </summary>
        private void CreateNewCommissionRemuneration()
        {
            // This assignment overwrites the fldBrokerAdvice text, so the body always restarts
            // here. The advice, non-advice and package-class "O" split mirrors the heading choice
            // in PopulateData, and every variant ends with F3_C_3.
            if (!this.CurrentQuote.IsNonAdviceNBProcessIndicator)
            {
                if (this.CurrentQuote.PackageClass.Code != "O")
                {
                    this.fldBrokerAdvice.Text = ReportsRes.F3_C_2_Advice + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;
                }
                else
                {
                    this.fldBrokerAdvice.Text = ReportsRes.F2_Advice_2 + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;
                }
            }
            else
            {
                this.fldBrokerAdvice.Text = ReportsRes.F3_C_2_NoAdvice + Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_3;
            }

            // Only basis "02" adds the as-and-when sentence here. It uses "n" formatting, while
            // most later amounts use "# ### ##0.00".
            if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
            {
                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_4, (this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission).ToString("n"));
            }

            // For "NHP" packages, the normal heading and the Detail section are hidden and ghNHP
            // is shown. After this point, text meant for the printed output has to go to
            // fldBrokerAdvice2, because fldBrokerAdvice sits in the hidden Detail section.
            if (this.CurrentQuote.PackageCode.Code == "NHP")
            {
                this.GroupHeader1.Visible = false;
                this.ghNHP.Visible = true;
                this.Detail.Visible = false;

                decimal decDailyBenefit = default(decimal);

                // Sums OfficePremium over every benefit with code "H1", "HD" or "HP". Example:
                // premiums of 120.50 and 80 give 200.50, shown as "200.50" in a culture that uses
                // "." as the decimal point.
                foreach (Benefit objBenefit in this.CurrentQuote.Benefits)
                {
                    if (objBenefit.BenefitCode.Code == "H1" || objBenefit.BenefitCode.Code == "HD" || objBenefit.BenefitCode.Code == "HP")
                    {
                        decDailyBenefit += objBenefit.OfficePremium;
                    }
                }

                // Copies the heading chosen in PopulateData, so ghNHP shows the same title as the
                // hidden GroupHeader1.
                this.lblBrokerAdviceFee1.Text = this.lblBrokerAdviceFee.Text;
                // Takes a one-time copy of the body built so far and adds the daily benefit
                // sentence. Later appends to fldBrokerAdvice are not reflected in
                // fldBrokerAdvice1.
                this.fldBrokerAdvice1.Text = this.fldBrokerAdvice.Text + Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_2, decDailyBenefit.ToString("n").Trim());
            }

            // Risk policies add text for basis "05" and "01". Amounts use the custom "# ###
            // ##0.00" pattern, whose literal spaces act as group separators. Example: 1234567.8
            // prints as "1 234 567.80". Trim removes the leading spaces that the pattern leaves in
            // front of small values.
            if (this.CurrentQuote.IsRiskPolicyForCommission)
            {
                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
                {
                    // The basis "05" sentence always goes to fldBrokerAdvice, whatever the package
                    // code.
                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n"));
                }

                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
                {
                    if (this.CurrentQuote.PackageCode.Code == "NHP")
                    {
                        // If both upfront amounts are zero for an "NHP" risk quote on basis "01",
                        // the lower box is hidden instead of showing zero amounts.
                        if (Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) == 0 && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) == 0)
                        {
                            this.fldBrokerAdvice2.Visible = false;
                        }
                        else
                        {
                            this.fldBrokerAdvice2.Text += string.Format(ReportsRes.F3_4_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                        }
                    }
                    else
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_6, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                    }
                }
            }

            // Investment policies get a sentence when the basis is "01" with a positive
            // as-and-when amount, or when the basis is "05". Which sentence is used depends on
            // whether a risk benefit is present and on how DiscountTerm compares with the basic
            // benefit term.
            if (this.CurrentQuote.IsInvestmentPolicyForCommission)
            {
                if ((this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission > 0 && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01") || this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
                {
                    if (this.CurrentQuote.IsRiskBenefitPresent == false)
                    {
                        // When the discount term reaches or passes the basic benefit term, one
                        // rate applies throughout (F3_C_8). Otherwise F3_C_8_5 also gives the
                        // discount term from GetTermInYears and the after-discount amount.
                        if (this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= this.CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                        {
                            if (this.CurrentQuote.PackageCode.Code == "NHP")
                            {
                                this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                            }
                            else
                            {
                                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                            }
                        }
                        else
                        {
                            if (this.CurrentQuote.PackageCode.Code == "NHP")
                            {
                                this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(), GetTermInYears(this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString("# ### ##0.00").Trim());
                            }
                            else
                            {
                                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_8_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(), GetTermInYears(this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString("# ### ##0.00").Trim());
                            }
                        }
                    }
                    else
                    {
                        // With a risk benefit present, text is added only when DiscountTerm is at
                        // least the benefit term. A shorter discount term adds nothing here. "NHP"
                        // uses F3_C_9, and other packages use F3_C_9_5.
                        if (this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= this.CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
                        {
                            if (this.CurrentQuote.PackageCode.Code == "NHP")
                            {
                                this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
                            }
                            else
                            {
                                // Unlike the other amounts, the after-discount amount here is
                                // passed unformatted. The outer Trim acts on the resulting
                                // property value and does not change the box.
                                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_9_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(), GetTermInYears(this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm).Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After).Trim();
                            }
                        }
                    }
                }

                // Basis "01" with a zero as-and-when amount and a frequency code other than "9"
                // gets the upfront-only sentence F3_C_10.
                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" && this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && this.CurrentQuote.FrequencyCode.Code != "9")
                {
                    if (this.CurrentQuote.PackageCode.Code == "NHP")
                    {
                        this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_10, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                    }
                    else
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_10, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                    }
                }
            }

            // This test reads PackageClass, not PackageCode. When both upfront amounts are zero,
            // the lower box is hidden; otherwise F3_C_8_7 is appended after a single newline.
            if (this.CurrentQuote.PackageClass.Code == "NHP")
            {
                if (Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) == 0 && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) == 0)
                {
                    this.fldBrokerAdvice2.Visible = false;
                }
                else
                {
                    this.fldBrokerAdvice2.Text += Environment.NewLine + string.Format(ReportsRes.F3_C_8_7, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                }
            }

            // Frequency code "9" gets an upfront sentence. "WMM" and "WMS" use F3_C_12. Other
            // packages add text only when LumpSumTransferCode is not "A", choosing F3_C_11 or, for
            // package class "O", F2_Advice_11_5.
            if (this.CurrentQuote.FrequencyCode.Code == "9")
            {
                if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
                {
                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_12, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                }
                else
                {
                    if (this.CurrentQuote.LumpSumTransferCode.Code != "A")
                    {
                        if (this.CurrentQuote.PackageClass.Code != "O")
                        {
                            if (this.CurrentQuote.PackageCode.Code == "NHP")
                            {
                                this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_11, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                            }
                            else
                            {
                                this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_11, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                            }
                        }
                        else
                        {
                            this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F2_Advice_11_5, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
                        }
                    }
                }
            }

            // This block and the next require additional investment and a basis other than "04".
            // They split on LumpSumTransferCode: any value other than "A" shows the lump-sum
            // amount (and this block also needs a frequency code other than "9"), while "A" shows
            // fixed text with no amount.
            if (this.CurrentQuote.FrequencyCode.Code != "9" && this.CurrentQuote.AdditionalInvestment > 0 && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && this.CurrentQuote.LumpSumTransferCode.Code != "A")
            {
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_13, (this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum).ToString("# ### ##0.00").Trim());
                }
                else
                {
                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_13, (this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum).ToString("# ### ##0.00").Trim());
                }
            }

            if (this.CurrentQuote.AdditionalInvestment > 0 && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && this.CurrentQuote.LumpSumTransferCode.Code == "A")
            {
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_13_5;
                }
                else
                {
                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_13_5;
                }
            }

            // The no-commission sentence is added when all commission is reinvested or when all
            // four commission amounts are zero. Example: an as-and-when amount of 0, a lump sum of
            // 0 and both upfront amounts of 0 all meet the second test.
            if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100 || (this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0 && this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum == 0 && Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) == 0 && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) == 0))
            {
                if (this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_14;
                }
                else
                {
                    this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_14;
                }
            }

            // The closing notice applies only to frequency codes other than "9". Investment
            // policies name the fund member for type "R" and the policy owner otherwise.
            // Non-investment "NHP" quotes get no closing notice. Each return ends the method,
            // because this is the last step.
            if (this.CurrentQuote.FrequencyCode.Code != "9")
            {
                if (this.CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
                {
                    // For type "R" the notice always goes to fldBrokerAdvice, even for "NHP"
                    // packages.
                    if (this.CurrentQuote.TypeCode.Code == "R")
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_15, ReportsRes.Fund_member);
                        return;
                    }
                    else
                    {
                        if (this.CurrentQuote.PackageCode.Code == "NHP")
                        {
                            this.fldBrokerAdvice2.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_15, ReportsRes.Policy_owner);
                            return;
                        }
                        else
                        {
                            this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + string.Format(ReportsRes.F3_C_15, ReportsRes.Policy_owner);
                            return;
                        }
                    }
                }
                else
                {
                    // Only packages other than "NHP" get the risk notice F3_C_16.
                    if (this.CurrentQuote.PackageCode.Code != "NHP")
                    {
                        this.fldBrokerAdvice.Text += Environment.NewLine + Environment.NewLine + ReportsRes.F3_C_16;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the term in years.
        /// </summary>
        /// <param name="Term">The term.</param>
        /// <returns>System.String.</returns>
        private string GetTermInYears(decimal Term)
        {
            // A term of zero or less returns an empty string, so the template receives an empty
            // slot. Otherwise the term is divided by 12 and formatted. Example: 18 becomes 1.5 and
            // prints as "1.50" in a culture that uses "." as the decimal point, with the pattern's
            // leading spaces trimmed.
            if (Term > 0)
            {
                return (Term / 12).ToString("# ### ##0.00").Trim();
            }

            return "";
        }

        #endregion
    }

    #endregion Overriden AbstractReport Methods
}
