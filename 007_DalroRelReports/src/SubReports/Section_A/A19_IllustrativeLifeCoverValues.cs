/*
 * Builds one report section that shows a quote's illustrative low and high values at the end of a
 * computed term. The constructor stores the quote, lays out the controls and then fills them, so
 * the quote must be set and the controls created before PopulateData runs. PopulateData works out
 * a term in years from the proposal and package codes, with GetFlipTerm covering proposal type
 * "F". It uses that term to word the anniversary age and to choose between showing zero and
 * reading values through GetLCoverValueLow and GetLCoverValueHigh. GetMatRateHigh supplies the
 * high rate shown in the text.
 */
using DalroRel.Reports.Model;
using DDCssLib;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
	public class A19_IllustrativeLifeCoverValues : AbstractReport
    {

        /// <summary>
        /// Holds Line31 and the title label; GroupKeepTogether.FirstDetail keeps this header on the
        /// same page as the first detail row.
        /// </summary>
        private GroupHeader ghMatValues;
        private Line Line31;
        private Label lblMatValues;
        private Detail Detail;
        private SubReport sarMatValRSA;
        private Label lblMatTxtLow;
        /// <summary>
        /// This field and fldHighMatValue get their text from PopulateData, which replaces the
        /// "&lt;Unknown&gt;" text set at design time.
        /// </summary>
        private TextBox fldLowMatValue;
        private TextBox fldHighMatValue;
        private Label lblMatTxtHigh;
        private Label lblMatBonusRef;
        private Label lblRefer;
        private TextBox fldLowRC;
        private TextBox fldHiRC;
        private Label lblBasbnf;
        private Label lblRCBnf;
        private Label lblben1;
        private Label lblBen2;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// The order matters: PopulateData reads CurrentQuote and writes to controls that exist
        /// only after InitializeComponent has run.
        /// </summary>
        public A19_IllustrativeLifeCoverValues(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        private void A19_IllustrativeLifeCoverValues_ReportStart(object sender, EventArgs eArgs)
        {

        }
        #region ActiveReports Designer generated code
        /// <summary>
        /// Sizes and positions are in inches on an A4 page (8.27 by 11.69). The sections are added
        /// in the order header, detail, footer, and the labels' design-time text is partly
        /// overwritten later by PopulateData.
        /// </summary>
        public void InitializeComponent()
        {
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(A19_IllustrativeLifeCoverValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghMatValues = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line31 = new DataDynamics.ActiveReports.Line();
            this.lblMatValues = new DataDynamics.ActiveReports.Label();
            this.sarMatValRSA = new DataDynamics.ActiveReports.SubReport();
            this.lblMatTxtLow = new DataDynamics.ActiveReports.Label();
            this.fldLowMatValue = new DataDynamics.ActiveReports.TextBox();
            this.fldHighMatValue = new DataDynamics.ActiveReports.TextBox();
            this.lblMatTxtHigh = new DataDynamics.ActiveReports.Label();
            this.lblMatBonusRef = new DataDynamics.ActiveReports.Label();
            this.lblRefer = new DataDynamics.ActiveReports.Label();
            this.fldLowRC = new DataDynamics.ActiveReports.TextBox();
            this.fldHiRC = new DataDynamics.ActiveReports.TextBox();
            this.lblBasbnf = new DataDynamics.ActiveReports.Label();
            this.lblRCBnf = new DataDynamics.ActiveReports.Label();
            this.lblben1 = new DataDynamics.ActiveReports.Label();
            this.lblBen2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowMatValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighMatValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatBonusRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBasbnf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRCBnf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblben1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarMatValRSA,
            this.lblMatTxtLow,
            this.fldLowMatValue,
            this.fldHighMatValue,
            this.lblMatTxtHigh,
            this.lblMatBonusRef,
            this.lblRefer,
            this.fldLowRC,
            this.fldHiRC,
            this.lblBasbnf,
            this.lblRCBnf,
            this.lblben1,
            this.lblBen2});
            this.Detail.Height = 1.374306F;
            this.Detail.Name = "Detail";
            // 
            // ghMatValues
            // 
            this.ghMatValues.CanShrink = true;
            this.ghMatValues.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line31,
            this.lblMatValues});
            this.ghMatValues.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghMatValues.Height = 0.5819445F;
            this.ghMatValues.Name = "ghMatValues";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1451389F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line31
            // 
            this.Line31.Border.BottomColor = System.Drawing.Color.Black;
            this.Line31.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.LeftColor = System.Drawing.Color.Black;
            this.Line31.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.RightColor = System.Drawing.Color.Black;
            this.Line31.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.TopColor = System.Drawing.Color.Black;
            this.Line31.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Height = 0F;
            this.Line31.Left = 0F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0.125F;
            this.Line31.Width = 7.479167F;
            this.Line31.X1 = 0F;
            this.Line31.X2 = 7.479167F;
            this.Line31.Y1 = 0.125F;
            this.Line31.Y2 = 0.125F;
            // 
            // lblMatValues
            // 
            this.lblMatValues.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMatValues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValues.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMatValues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValues.Border.RightColor = System.Drawing.Color.Black;
            this.lblMatValues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValues.Border.TopColor = System.Drawing.Color.Black;
            this.lblMatValues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatValues.Height = 0.1888889F;
            this.lblMatValues.HyperLink = null;
            this.lblMatValues.Left = 0F;
            this.lblMatValues.Name = "lblMatValues";
            this.lblMatValues.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblMatValues.Text = "Illustratiewe kontantwaardes aan die einde van die versekeringstermyn";
            this.lblMatValues.Top = 0.25F;
            this.lblMatValues.Width = 6.0125F;
            // 
            // sarMatValRSA
            // 
            this.sarMatValRSA.Border.BottomColor = System.Drawing.Color.Black;
            this.sarMatValRSA.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarMatValRSA.Border.LeftColor = System.Drawing.Color.Black;
            this.sarMatValRSA.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarMatValRSA.Border.RightColor = System.Drawing.Color.Black;
            this.sarMatValRSA.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarMatValRSA.Border.TopColor = System.Drawing.Color.Black;
            this.sarMatValRSA.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarMatValRSA.CloseBorder = false;
            this.sarMatValRSA.Height = 0.6770833F;
            this.sarMatValRSA.Left = 0.003472224F;
            this.sarMatValRSA.Name = "sarMatValRSA";
            this.sarMatValRSA.Report = null;
            this.sarMatValRSA.Top = 0.2222222F;
            this.sarMatValRSA.Width = 7.479167F;
            // 
            // lblMatTxtLow
            // 
            this.lblMatTxtLow.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMatTxtLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtLow.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMatTxtLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtLow.Border.RightColor = System.Drawing.Color.Black;
            this.lblMatTxtLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtLow.Border.TopColor = System.Drawing.Color.Black;
            this.lblMatTxtLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtLow.Height = 0.2131944F;
            this.lblMatTxtLow.HyperLink = null;
            this.lblMatTxtLow.Left = 0.41875F;
            this.lblMatTxtLow.Name = "lblMatTxtLow";
            this.lblMatTxtLow.Style = "vertical-align: middle; ";
            this.lblMatTxtLow.Text = "Op polisverjaarsdag na ouderdom na 36: Illustreer \'n lae inflasie scenario";
            this.lblMatTxtLow.Top = 0.4388889F;
            this.lblMatTxtLow.Width = 4.535417F;
            // 
            // fldLowMatValue
            // 
            this.fldLowMatValue.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLowMatValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowMatValue.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLowMatValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowMatValue.Border.RightColor = System.Drawing.Color.Black;
            this.fldLowMatValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowMatValue.Border.TopColor = System.Drawing.Color.Black;
            this.fldLowMatValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowMatValue.CanGrow = false;
            this.fldLowMatValue.Height = 0.2131944F;
            this.fldLowMatValue.Left = 4.593056F;
            this.fldLowMatValue.Name = "fldLowMatValue";
            this.fldLowMatValue.Style = "text-align: right; vertical-align: middle; ";
            this.fldLowMatValue.Text = "<Unknown>";
            this.fldLowMatValue.Top = 0.4388889F;
            this.fldLowMatValue.Width = 1.172917F;
            // 
            // fldHighMatValue
            // 
            this.fldHighMatValue.Border.BottomColor = System.Drawing.Color.Black;
            this.fldHighMatValue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHighMatValue.Border.LeftColor = System.Drawing.Color.Black;
            this.fldHighMatValue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHighMatValue.Border.RightColor = System.Drawing.Color.Black;
            this.fldHighMatValue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHighMatValue.Border.TopColor = System.Drawing.Color.Black;
            this.fldHighMatValue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHighMatValue.CanGrow = false;
            this.fldHighMatValue.Height = 0.1965278F;
            this.fldHighMatValue.Left = 4.593056F;
            this.fldHighMatValue.Name = "fldHighMatValue";
            this.fldHighMatValue.Style = "text-align: right; vertical-align: middle; ";
            this.fldHighMatValue.Text = "<Unknown>";
            this.fldHighMatValue.Top = 0.6770834F;
            this.fldHighMatValue.Width = 1.172917F;
            // 
            // lblMatTxtHigh
            // 
            this.lblMatTxtHigh.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMatTxtHigh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtHigh.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMatTxtHigh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtHigh.Border.RightColor = System.Drawing.Color.Black;
            this.lblMatTxtHigh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtHigh.Border.TopColor = System.Drawing.Color.Black;
            this.lblMatTxtHigh.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatTxtHigh.Height = 0.2131944F;
            this.lblMatTxtHigh.HyperLink = null;
            this.lblMatTxtHigh.Left = 0.41875F;
            this.lblMatTxtHigh.Name = "lblMatTxtHigh";
            this.lblMatTxtHigh.Style = "vertical-align: middle; ";
            this.lblMatTxtHigh.Text = null;
            this.lblMatTxtHigh.Top = 0.6520833F;
            this.lblMatTxtHigh.Width = 4.519444F;
            // 
            // lblMatBonusRef
            // 
            this.lblMatBonusRef.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMatBonusRef.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatBonusRef.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMatBonusRef.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatBonusRef.Border.RightColor = System.Drawing.Color.Black;
            this.lblMatBonusRef.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatBonusRef.Border.TopColor = System.Drawing.Color.Black;
            this.lblMatBonusRef.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMatBonusRef.Height = 0.2291667F;
            this.lblMatBonusRef.HyperLink = null;
            this.lblMatBonusRef.Left = 0.41875F;
            this.lblMatBonusRef.Name = "lblMatBonusRef";
            this.lblMatBonusRef.Style = "vertical-align: middle; ";
            this.lblMatBonusRef.Text = null;
            this.lblMatBonusRef.Top = 0.8986111F;
            this.lblMatBonusRef.Width = 6.61875F;
            // 
            // lblRefer
            // 
            this.lblRefer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRefer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRefer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.RightColor = System.Drawing.Color.Black;
            this.lblRefer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.TopColor = System.Drawing.Color.Black;
            this.lblRefer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Height = 0.2215278F;
            this.lblRefer.HyperLink = null;
            this.lblRefer.Left = 0.41875F;
            this.lblRefer.Name = "lblRefer";
            this.lblRefer.Style = "vertical-align: middle; ";
            this.lblRefer.Text = "Please refer to the annexure(s) for other projected values";
            this.lblRefer.Top = 1.152778F;
            this.lblRefer.Width = 6.61875F;
            // 
            // fldLowRC
            // 
            this.fldLowRC.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLowRC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowRC.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLowRC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowRC.Border.RightColor = System.Drawing.Color.Black;
            this.fldLowRC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowRC.Border.TopColor = System.Drawing.Color.Black;
            this.fldLowRC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLowRC.CanGrow = false;
            this.fldLowRC.Height = 0.2131944F;
            this.fldLowRC.Left = 6.307639F;
            this.fldLowRC.Name = "fldLowRC";
            this.fldLowRC.Style = "text-align: right; vertical-align: middle; ";
            this.fldLowRC.Text = "<Unknown>";
            this.fldLowRC.Top = 0.4388889F;
            this.fldLowRC.Width = 1.172917F;
            // 
            // fldHiRC
            // 
            this.fldHiRC.Border.BottomColor = System.Drawing.Color.Black;
            this.fldHiRC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHiRC.Border.LeftColor = System.Drawing.Color.Black;
            this.fldHiRC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHiRC.Border.RightColor = System.Drawing.Color.Black;
            this.fldHiRC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHiRC.Border.TopColor = System.Drawing.Color.Black;
            this.fldHiRC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHiRC.CanGrow = false;
            this.fldHiRC.Height = 0.2048611F;
            this.fldHiRC.Left = 6.3125F;
            this.fldHiRC.Name = "fldHiRC";
            this.fldHiRC.Style = "text-align: right; vertical-align: middle; ";
            this.fldHiRC.Text = "<Unknown>";
            this.fldHiRC.Top = 0.6875F;
            this.fldHiRC.Width = 1.172917F;
            // 
            // lblBasbnf
            // 
            this.lblBasbnf.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBasbnf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBasbnf.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBasbnf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBasbnf.Border.RightColor = System.Drawing.Color.Black;
            this.lblBasbnf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBasbnf.Border.TopColor = System.Drawing.Color.Black;
            this.lblBasbnf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBasbnf.Height = 0.2131944F;
            this.lblBasbnf.HyperLink = null;
            this.lblBasbnf.Left = 4.06875F;
            this.lblBasbnf.Name = "lblBasbnf";
            this.lblBasbnf.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align" +
    ": middle; ";
            this.lblBasbnf.Text = "Basiese beleggings";
            this.lblBasbnf.Top = 0.02083333F;
            this.lblBasbnf.Width = 1.697222F;
            // 
            // lblRCBnf
            // 
            this.lblRCBnf.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRCBnf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRCBnf.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRCBnf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRCBnf.Border.RightColor = System.Drawing.Color.Black;
            this.lblRCBnf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRCBnf.Border.TopColor = System.Drawing.Color.Black;
            this.lblRCBnf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRCBnf.Height = 0.2083333F;
            this.lblRCBnf.HyperLink = null;
            this.lblRCBnf.Left = 5.690972F;
            this.lblRCBnf.Name = "lblRCBnf";
            this.lblRCBnf.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align" +
    ": middle; ";
            this.lblRCBnf.Text = "Kontantonttrekkings";
            this.lblRCBnf.Top = 0.02430556F;
            this.lblRCBnf.Width = 1.791667F;
            // 
            // lblben1
            // 
            this.lblben1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblben1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblben1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblben1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblben1.Border.RightColor = System.Drawing.Color.Black;
            this.lblben1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblben1.Border.TopColor = System.Drawing.Color.Black;
            this.lblben1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblben1.Height = 0.2048611F;
            this.lblben1.HyperLink = null;
            this.lblben1.Left = 4.265278F;
            this.lblben1.Name = "lblben1";
            this.lblben1.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align" +
    ": middle; ";
            this.lblben1.Text = "benefit";
            this.lblben1.Top = 0.2013889F;
            this.lblben1.Width = 1.500694F;
            // 
            // lblBen2
            // 
            this.lblBen2.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBen2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBen2.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBen2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBen2.Border.RightColor = System.Drawing.Color.Black;
            this.lblBen2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBen2.Border.TopColor = System.Drawing.Color.Black;
            this.lblBen2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBen2.Height = 0.2083333F;
            this.lblBen2.HyperLink = null;
            this.lblBen2.Left = 5.857639F;
            this.lblBen2.Name = "lblBen2";
            this.lblBen2.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align" +
    ": middle; ";
            this.lblBen2.Text = "benefit";
            this.lblBen2.Top = 0.2013889F;
            this.lblBen2.Width = 1.625F;
            // 
            // A19_IllustrativeLifeCoverValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghMatValues);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
		this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
			"size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
            "size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowMatValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighMatValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatBonusRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBasbnf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRCBnf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblben1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.A19_IllustrativeLifeCoverValues_ReportStart);

        }
        #endregion

        public override void PopulateData()
        {
        
            lblMatValues.Text = ReportsRes.A19_MatValues;

            decimal flipTerm;
            
            // Proposal type "F" derives the term from the flip and entry dates; every other type
            // uses LastPolicyYear directly.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                flipTerm = GetFlipTerm();
            }
            else
            {
                flipTerm = CurrentQuote.LastPolicyYear; 
            }

            // A non-"F" quote with package "1U" is fixed at ten years, the same span the value
            // getters read at index 9 for that package.
            if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.PackageCode.Code == "1U")
            {
                flipTerm = 10;
            }

            string polAnniversary;
            string polAnnBlank;
            // Example: a term of 20 with AgeNextBirthday 35 gives 20 + 35 - 1 = 54, and "#0"
            // prints it as "54".
            decimal AgeE=flipTerm +CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday-1;
            polAnniversary = string.Format(ReportsRes.A19_PolicyAnniversary, AgeE.ToString("#0"));
            // This run of spaces stands in for the anniversary prefix on the high line, indenting
            // it under the low line.
            polAnnBlank = "                                                      ";

            // Company "0" uses fixed resource texts. Other companies insert rates formatted to two
            // decimals, so 6.5 becomes "6.50".
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                lblMatTxtLow.Text = polAnniversary + ReportsRes.A19_MatTxtLow1;
                lblMatTxtHigh.Text = polAnnBlank + ReportsRes.A19_MatTxtHigh1;
            }
            else
            {
                lblMatTxtLow.Text = polAnniversary + string.Format(ReportsRes.A19_MatTxtLow2, 
                    CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossLowProjectionRate.ToString("#0.00"));

                lblMatTxtHigh.Text = polAnnBlank + string.Format(ReportsRes.A19_MatTxtHigh2, 
                    GetMatRateHigh().ToString("#0.00"));
            }

            // This runs after the text is set and widens each label by half again, so 4.535417
            // becomes about 6.803 inches.
            lblMatTxtLow.Width = lblMatTxtLow.Width * 1.5f;
            lblMatTxtHigh.Width = lblMatTxtHigh.Width * 1.5f;

            // The bonus note appears only for packages WMM or WMS with a positive maturity bonus.
            // Otherwise it is hidden and lblRefer moves up to its Top (0.8986111), so the
            // shrinkable detail leaves no gap.
            if ((CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0)
            {
                lblMatBonusRef.Text = ReportsRes.A19_MatBonusRef1;                  
            }
            else
            {
                lblMatBonusRef.Visible = false;
                lblRefer.Top = lblMatBonusRef.Top;
            }


            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblRefer.Text = ReportsRes.A19_MatBonusRef2;
            }
            else
            {
                lblRefer.Text = ReportsRes.A19_MatBonusRef3;                
            }

            // A term of zero or less skips the value lookups and shows "0" in both fields. For
            // example, a "1U" flip whose entry year is 12 years past the flip year gives 10 - 12 =
            // -2.
            if (flipTerm <= 0)
            {
                int value = 0;
                fldLowMatValue.Text = value.ToString("g");
                fldHighMatValue.Text = value.ToString("g");
            }
            else
            {
                fldLowMatValue.Text = GetLCoverValueLow().ToString("g");
                fldHighMatValue.Text = GetLCoverValueHigh().ToString("g");
            }
        }

        /// <summary>
        /// For package "1U" this reads entry 9 of "bb". Non-"F" quotes of type "W" in group "G7E"
        /// with one of the listed packages read the first MaturityValues entry. All others read
        /// "BB" at PremiumTerm - 1, so a premium term of 15 reads index 14.
        /// </summary>
        private decimal GetLCoverValueHigh()
        {
            decimal val;

            if (CurrentQuote.PackageCode.Code == "1U")
            {
                val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover["bb"][9].HighValue;
            }
            else
            {
                bool isSubst = false;

                if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.TypeCode.Code == "W" && CurrentQuote.PackageGroupCode == "G7E")
                {
                    if (CurrentQuote.PackageCode.Code == "F1" || CurrentQuote.PackageCode.Code == "F2" || 
                        CurrentQuote.PackageCode.Code == "TA" || CurrentQuote.PackageCode.Code == "TB" || 
                        CurrentQuote.PackageCode.Code == "TC" || CurrentQuote.PackageCode.Code == "FC" || 
                        CurrentQuote.PackageCode.Code == "F3")
                    {
                        isSubst = true;
                    }
                }
                if (isSubst)
                {
                    val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].HighValue;
                }
                else
                {
                    val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover["BB"][
                        CurrentQuote.PremiumTerm - 1].HighValue;
                }
            }
            
            return val;
        }

        /// <summary>
        /// Uses the same branches as GetLCoverValueHigh but takes LowValue, so a change to one
        /// method's package list or indexes should be made in both.
        /// </summary>
        private decimal GetLCoverValueLow()
        {
            decimal val;

            if (CurrentQuote.PackageCode.Code == "1U")
            {
                val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover["bb"][9].LowValue;
            }
            else
            {
                bool isSubst = false;

                if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.TypeCode.Code == "W" && CurrentQuote.PackageGroupCode == "G7E")
                {
                    if (CurrentQuote.PackageCode.Code == "F1" || CurrentQuote.PackageCode.Code == "F2" || 
                        CurrentQuote.PackageCode.Code == "TA" || CurrentQuote.PackageCode.Code == "TB" || 
                        CurrentQuote.PackageCode.Code == "TC" || CurrentQuote.PackageCode.Code == "FC" || 
                        CurrentQuote.PackageCode.Code == "F3")
                    {
                        isSubst = true;
                    }
                }
                if (isSubst)
                {
                    val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].LowValue;
                }
                else
                {
                    val = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover["BB"][
                        CurrentQuote.PremiumTerm - 1].LowValue;
                }
            }
            return val;
        }

        /// <summary>
        /// Company "0" takes the high value of RirBas from the policy image; any other company
        /// takes the gross high projection rate.
        /// </summary>
        private decimal GetMatRateHigh()
        {
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                return CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.RirBas.HighValue;
            }
           else
           {
                return CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate;
           }  
        }

        /// <summary>
        /// The flip year is the year of the flip date when the flip month comes before the premium
        /// entry month, and the next year otherwise. Example: a flip in month 3 of year Y, entry
        /// month 6 and entry year Y+5 give flipYear Y, so the term is LastPolicyYear - 5, or 10 - 5
        /// for "1U". A non-"F" quote returns 0.
        /// </summary>
        private decimal GetFlipTerm()
        {
            int flipYear = 0;
            decimal flipTerm = 0;
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                if (CurrentQuote.FlipEffectiveDate.Month < CurrentQuote.PremiumEntryDate.Month)
                {
                    flipYear = CurrentQuote.FlipEffectiveDate.Year;
                }
                else
                {
                    flipYear = CurrentQuote.FlipEffectiveDate.Year + 1;
                }

                if (CurrentQuote.PackageCode.Code == "1U")
                {
                    flipTerm = 10-(CurrentQuote.PremiumEntryDate.Year - flipYear);
                }
                else
                {
                    flipTerm = CurrentQuote.LastPolicyYear - (CurrentQuote.PremiumEntryDate.Year - flipYear);
                }
            }

            return flipTerm;
        }
    }
}
