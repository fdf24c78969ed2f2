using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for Report13.
    /// </summary>
    public class A13_IllustrativeMaturityValues : AbstractReport
    {
        private GroupHeader ghHeader;
        private Line Line12;
        private Label lblMatValues;
        private GroupHeader ghHeadings;
        private Label lblBen2;
        private Label lblRCBnf;
        private Label lblBasbnf;
        private Label lblben1;
        private Detail Detail;
        private SubReport sarMatValRSA;
        private Label lblMatTxtLow;
        private TextBox fldLowMatValue;
        private TextBox fldHighMatValue;
        private Label lblMatTxtHigh;
        private TextBox fldLowRC;
        private TextBox fldHiRC;
        private GroupFooter GroupFooter1;
        private GroupFooter gfFooter;
        private Label lblMatBonusRef;
        private Label lblRefer;

        public A13_IllustrativeMaturityValues(Quote quote)
        {
            this.CurrentQuote = quote;

            // Required for Windows Form Designer support
            InitializeComponent();
            PopulateData();
        }

        private void A13_IllustrativeMaturityValues_ReportEnd(object sender, EventArgs eArgs)
        {
        }

        private void gfFooter_Format(object sender, EventArgs eArgs)
        {

        }

        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A13_IllustrativeMaturityValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeadings = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.lblMatValues = new DataDynamics.ActiveReports.Label();
            this.lblBen2 = new DataDynamics.ActiveReports.Label();
            this.lblRCBnf = new DataDynamics.ActiveReports.Label();
            this.lblBasbnf = new DataDynamics.ActiveReports.Label();
            this.lblben1 = new DataDynamics.ActiveReports.Label();
            this.sarMatValRSA = new DataDynamics.ActiveReports.SubReport();
            this.lblMatTxtLow = new DataDynamics.ActiveReports.Label();
            this.fldLowMatValue = new DataDynamics.ActiveReports.TextBox();
            this.fldHighMatValue = new DataDynamics.ActiveReports.TextBox();
            this.lblMatTxtHigh = new DataDynamics.ActiveReports.Label();
            this.fldLowRC = new DataDynamics.ActiveReports.TextBox();
            this.fldHiRC = new DataDynamics.ActiveReports.TextBox();
            this.lblMatBonusRef = new DataDynamics.ActiveReports.Label();
            this.lblRefer = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRCBnf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBasbnf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblben1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowMatValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighMatValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatBonusRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).BeginInit();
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
            this.fldLowRC,
            this.fldHiRC});
            this.Detail.Height = 0.7381945F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line12,
            this.lblMatValues});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 0.2708333F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Visible = false;
            // 
            // gfFooter
            // 
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblMatBonusRef,
            this.lblRefer});
            this.gfFooter.Height = 0.53125F;
            this.gfFooter.Name = "gfFooter";
            // 
            // ghHeadings
            // 
            this.ghHeadings.CanShrink = true;
            this.ghHeadings.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblBen2,
            this.lblRCBnf,
            this.lblBasbnf,
            this.lblben1});
            this.ghHeadings.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeadings.Height = 0.3888889F;
            this.ghHeadings.Name = "ghHeadings";
            this.ghHeadings.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line12
            // 
            this.Line12.Border.BottomColor = System.Drawing.Color.Black;
            this.Line12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line12.Border.LeftColor = System.Drawing.Color.Black;
            this.Line12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line12.Border.RightColor = System.Drawing.Color.Black;
            this.Line12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line12.Border.TopColor = System.Drawing.Color.Black;
            this.Line12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line12.Height = 0F;
            this.Line12.Left = 0.02083333F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0F;
            this.Line12.Width = 7.479167F;
            this.Line12.X1 = 0.02083333F;
            this.Line12.X2 = 7.5F;
            this.Line12.Y1 = 0F;
            this.Line12.Y2 = 0F;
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
            this.lblMatValues.Left = 0.0173611F;
            this.lblMatValues.Name = "lblMatValues";
            this.lblMatValues.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblMatValues.Text = "Illustratiewe kontantwaardes aan die einde van die versekeringstermyn";
            this.lblMatValues.Top = 0.06631944F;
            this.lblMatValues.Width = 6.0125F;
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
            this.lblBen2.Left = 5.964582F;
            this.lblBen2.Name = "lblBen2";
            this.lblBen2.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
    " middle; ";
            this.lblBen2.Text = "benefit";
            this.lblBen2.Top = 0.1805556F;
            this.lblBen2.Width = 1.625F;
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
            this.lblRCBnf.Left = 5.797917F;
            this.lblRCBnf.Name = "lblRCBnf";
            this.lblRCBnf.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
    " middle; ";
            this.lblRCBnf.Text = "Kontantonttrekkings";
            this.lblRCBnf.Top = 0.003472224F;
            this.lblRCBnf.Width = 1.791667F;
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
            this.lblBasbnf.Left = 4.190278F;
            this.lblBasbnf.Name = "lblBasbnf";
            this.lblBasbnf.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
    " middle; ";
            this.lblBasbnf.Text = "Basiese beleggings";
            this.lblBasbnf.Top = 0F;
            this.lblBasbnf.Width = 1.697222F;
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
            this.lblben1.Left = 4.386806F;
            this.lblben1.Name = "lblben1";
            this.lblben1.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
    " middle; ";
            this.lblben1.Text = "benefit";
            this.lblben1.Top = 0.1805556F;
            this.lblben1.Width = 1.500694F;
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
            this.sarMatValRSA.Left = 0.125F;
            this.sarMatValRSA.Name = "sarMatValRSA";
            this.sarMatValRSA.Report = null;
            this.sarMatValRSA.Top = 0.0295139F;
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
            this.lblMatTxtLow.Left = 0.5402778F;
            this.lblMatTxtLow.Name = "lblMatTxtLow";
            this.lblMatTxtLow.Style = "vertical-align: middle; ";
            this.lblMatTxtLow.Text = "Op polisverjaarsdag na ouderdom na 36: Illustreer \'n lae inflasie scenario";
            this.lblMatTxtLow.Top = 0.2461805F;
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
            this.fldLowMatValue.Left = 4.714583F;
            this.fldLowMatValue.Name = "fldLowMatValue";
            this.fldLowMatValue.Style = "text-align: right; vertical-align: middle; ";
            this.fldLowMatValue.Text = "<Unknown>";
            this.fldLowMatValue.Top = 0.2461805F;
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
            this.fldHighMatValue.Left = 4.714583F;
            this.fldHighMatValue.Name = "fldHighMatValue";
            this.fldHighMatValue.Style = "text-align: right; vertical-align: middle; ";
            this.fldHighMatValue.Text = "<Unknown>";
            this.fldHighMatValue.Top = 0.484375F;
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
            this.lblMatTxtHigh.Left = 0.5402778F;
            this.lblMatTxtHigh.Name = "lblMatTxtHigh";
            this.lblMatTxtHigh.Style = "vertical-align: middle; ";
            this.lblMatTxtHigh.Text = null;
            this.lblMatTxtHigh.Top = 0.4593749F;
            this.lblMatTxtHigh.Width = 4.519444F;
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
            this.fldLowRC.Left = 6.416667F;
            this.fldLowRC.Name = "fldLowRC";
            this.fldLowRC.Style = "text-align: right; vertical-align: middle; ";
            this.fldLowRC.Text = "<Unknown>";
            this.fldLowRC.Top = 0.2378472F;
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
            this.fldHiRC.Left = 6.429166F;
            this.fldHiRC.Name = "fldHiRC";
            this.fldHiRC.Style = "text-align: right; vertical-align: middle; ";
            this.fldHiRC.Text = "<Unknown>";
            this.fldHiRC.Top = 0.4760417F;
            this.fldHiRC.Width = 1.172917F;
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
            this.lblMatBonusRef.Left = 0.5F;
            this.lblMatBonusRef.Name = "lblMatBonusRef";
            this.lblMatBonusRef.Style = "vertical-align: middle; ";
            this.lblMatBonusRef.Text = null;
            this.lblMatBonusRef.Top = 0F;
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
            this.lblRefer.Left = 0.5F;
            this.lblRefer.Name = "lblRefer";
            this.lblRefer.Style = "vertical-align: middle; ";
            this.lblRefer.Text = "Please refer to the annexure(s) for other projected values";
            this.lblRefer.Top = 0.25F;
            this.lblRefer.Width = 6.61875F;
            // 
            // A13_IllustrativeMaturityValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghHeadings);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblMatValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRCBnf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBasbnf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblben1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowMatValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighMatValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatTxtHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMatBonusRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportEnd += new System.EventHandler(this.A13_IllustrativeMaturityValues_ReportEnd);
            this.gfFooter.Format += new System.EventHandler(this.gfFooter_Format);

        }
        #endregion

        public override void PopulateData()
        {
            bool foundRC = false;

            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "RC")
                {
                    foundRC = true;
                }
            }

            if (foundRC)
            {
                lblBasbnf.Visible = true;
                lblRCBnf.Visible = true;
                fldLowRC.Visible = true;
                fldHiRC.Visible = true;
                lblben1.Visible = true;
                lblBen2.Visible = true;
                lblBasbnf.Text = ReportsRes.A13_BasicBenefit;
                lblRCBnf.Text = ReportsRes.A13_RCBenefit;
                lblben1.Text = ReportsRes.A13_Benefit;
                lblBen2.Text = ReportsRes.A13_Benefit;

                if ((CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null) && (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues.Count > 4))
                {
                    fldHiRC.Text = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[4].HighValue.ToString("# ### ### ##0");
                    fldLowRC.Text = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[4].LowValue.ToString("# ### ### ##0");
                }
                else
                {
                    fldHiRC.Text = "-";
                    fldLowRC.Text = "-";
                }
            }
            else
            {
                lblBasbnf.Visible = false;
                lblRCBnf.Visible = false;
                lblben1.Visible = false;
                lblBen2.Visible = false;

                fldLowRC.Visible = false;
                fldHiRC.Visible = false;

                fldLowMatValue.Left = fldLowRC.Left;
                fldHighMatValue.Left = fldHiRC.Left;
            }

            if ((CurrentQuote.TypeCode.Code == "W") && (CurrentQuote.PackageGroupCode == "G7E"))
            {
                // Don't do anything for WhiteLabel here, will be treated further down!
            }
            else
            {
                // RSA Specific!
                if (CurrentQuote.CountryCode.Code == "ZAF")
                {
                    // No RC, no totals!
                    lblBasbnf.Visible = false;
                    lblRCBnf.Visible = false;
                    lblben1.Visible = false;
                    lblBen2.Visible = false;

                    lblMatTxtLow.Visible = false;
                    lblMatTxtHigh.Visible = false;

                    fldLowMatValue.Visible = false;
                    fldHighMatValue.Visible = false;

                    fldLowRC.Visible = false;
                    fldHiRC.Visible = false;

                    // Add the RSA specific one here
                    sarMatValRSA.Report = new A13_1_MaturityValueRSA(CurrentQuote);
                }
            }

            ghHeader.Visible = true;
            ghHeadings.Visible = true;
            Detail.Visible = true;
            int numberOfValues = 0;

            NetProjectionRates npr = CurrentQuote.ProductRuleValues.NetProjectionRates;
            GrossProjectionRates gpr = CurrentQuote.ProductRuleValues.GrossProjectionRates;

            MaturityValueImage mvImage = null;
            if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null)
            {
                mvImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            }

            // Special for GreenLabel Life Cover!
            if ((CurrentQuote.TypeCode.Code == "W") && (CurrentQuote.PackageGroupCode == "G7E"))
            {
                lblMatValues.Text = ReportsRes.A13_HeaderLifeCover;

                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    int yearsTakenUp;
                    if (CurrentQuote.FlipEffectiveDate.Month < CurrentQuote.PremiumEntryDate.Month)
                    {
                        yearsTakenUp = CurrentQuote.FlipEffectiveDate.Year;
                    }
                    else
                    {
                        yearsTakenUp = CurrentQuote.FlipEffectiveDate.Year + 1;
                    }
                    yearsTakenUp = CurrentQuote.PremiumEntryDate.Year - yearsTakenUp;
                    if (CurrentQuote.PackageCode.Code == "1U")
                    {
                        numberOfValues = 10 - Math.Abs(yearsTakenUp);
                    }
                    else
                    {
                        numberOfValues = Data.GetLastPolicyYear(CurrentQuote) - Math.Abs(yearsTakenUp);
                    }
                }
                else
                {
                    numberOfValues = Data.GetLastPolicyYear(CurrentQuote);
                }

                // 1U only applies to FLIP, otherwise its 10
                if ((CurrentQuote.ProposalTypeCode.Code != "F") && (CurrentQuote.PackageCode.Code == "1U"))
                {
                    numberOfValues = 10;
                }

                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    lblMatTxtLow.Text = String.Format(ReportsRes.A13_LowScenario, numberOfValues + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1);
                    lblMatTxtHigh.Text = ReportsRes.A13_HighScenario;
                }
                else
                {
                    lblMatTxtLow.Text = String.Format(ReportsRes.A13_LowRate, numberOfValues + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1, gpr.GrossLowProjectionRate);
                    lblMatTxtHigh.Text = String.Format(ReportsRes.A13_HighRate, gpr.GrossHihProjectionRate);
                }
                lblMatTxtLow.Width = lblMatTxtLow.Width * 1.5F;
                lblMatTxtHigh.Width = lblMatTxtHigh.Width * 1.5F;

                // Bonus Value
                if (((CurrentQuote.PackageCode.Code == "WMM") || (CurrentQuote.PackageCode.Code == "WMS")) && (mvImage != null) && (mvImage.MaturityBonus > 0))
                {
                    lblMatBonusRef.Text = ReportsRes.A13_MatBonusRef;
                }
                else
                {
                    lblMatBonusRef.Visible = false;
                }

                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    lblRefer.Text = ReportsRes.A13_ReferFLIP;
                }
                else
                {
                    lblRefer.Text = ReportsRes.A13_Refer;
                }

                // If there are no maturity values, just return
                if (numberOfValues <= 0)
                {
                    fldLowMatValue.Text = "0";
                    fldHighMatValue.Text = "0";

                    // Should just be the default rate stuff
                    return;
                }

                if (mvImage != null)
                {
                    if (CurrentQuote.PackageCode.Code == "1U")
                    {
                        fldLowMatValue.Text = mvImage.Cover["BB"][9].LowValue.ToString("# ### ### ##0");
                        fldHighMatValue.Text = mvImage.Cover["BB"][9].HighValue.ToString("# ### ### ##0");
                    }
                    else
                    {
                        if (!DisplayLifeCover())
                        {
                            fldLowMatValue.Text = mvImage.MaturityValues[0].LowValue.ToString("# ### ### ##0");
                            fldHighMatValue.Text = mvImage.MaturityValues[0].HighValue.ToString("# ### ### ##0");
                        }
                        else
                        {
                            int lastPolicyYear = Data.GetLastPolicyYear(CurrentQuote);
                            if (lastPolicyYear <= mvImage.Cover["BB"].Count)
                            {
                                fldLowMatValue.Text = mvImage.Cover["BB"][lastPolicyYear - 1].LowValue.ToString("# ### ### ##0");
                                fldHighMatValue.Text = mvImage.Cover["BB"][lastPolicyYear - 1].HighValue.ToString("# ### ### ##0");
                            }
                        }
                    }
                }
            }
            else
            {
                if (CurrentQuote.PackageCode.Code == "TAP")
                {
                    lblMatValues.Text = ReportsRes.A13_HeaderCash;
                    lblMatValues.Width = lblMatValues.Width * 1.5F;

                }
                else
                {
                    lblMatValues.Text = ReportsRes.A13_HeaderMaturity;
                }

                if (mvImage != null)
                {
                    numberOfValues = mvImage.MaturityValues.Count;
                }

                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    lblMatTxtLow.Text = ReportsRes.A13_LowScenarioOnly;
                    lblMatTxtHigh.Text = ReportsRes.A13_HighScenarioOnly;
                }
                else
                {
                    lblMatTxtLow.Text = String.Format(ReportsRes.A13_Rate, gpr.GrossLowProjectionRate.ToString());
                    lblMatTxtHigh.Text = String.Format(ReportsRes.A13_Rate, gpr.GrossHihProjectionRate.ToString());
                }

                // Bonus Value
                if (((CurrentQuote.PackageCode.Code == "WMM") || (CurrentQuote.PackageCode.Code == "WMS")) && (mvImage != null) && (mvImage.MaturityBonus > 0))
                {
                    lblMatBonusRef.Text = ReportsRes.A13_MatBonusRef;
                }
                else
                {
                    lblMatBonusRef.Visible = false;
                }

                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    lblRefer.Text = ReportsRes.A13_ReferFLIP;
                }
                else
                {
                    lblRefer.Text = ReportsRes.A13_Refer;
                }

                if (numberOfValues > 0)
                {
                    if (mvImage.MaturityValues[0].LowValue > 0)
                    {
                        if (((CurrentQuote.PackageCode.Code == "WMM") || (CurrentQuote.PackageCode.Code == "WMS")) && (mvImage.MaturityBonus > 0))
                        {
                            decimal val = mvImage.MaturityValues[0].LowValue + mvImage.MaturityBonus;
                            fldLowMatValue.Text = val.ToString("# ### ### ##0");
                        }
                        else
                        {
                            fldLowMatValue.Text = mvImage.MaturityValues[0].LowValue.ToString("# ### ### ##0");
                        }
                    }
                    else
                    {
                        fldLowMatValue.Text = "-";
                    }

                    if (mvImage.MaturityValues[0].HighValue > 0)
                    {
                        if (((CurrentQuote.PackageCode.Code == "WMM") || (CurrentQuote.PackageCode.Code == "WMS")) && (mvImage.MaturityBonus > 0))
                        {
                            decimal val = mvImage.MaturityValues[0].HighValue + mvImage.MaturityBonus;
                            fldHighMatValue.Text = val.ToString("# ### ### ##0");
                        }
                        else
                        {
                            fldHighMatValue.Text = mvImage.MaturityValues[0].HighValue.ToString("# ### ### ##0");
                        }
                    }
                    else
                    {
                        fldHighMatValue.Text = "-";
                    }
                }
                else
                {
                    fldLowMatValue.Text = "-";
                    fldHighMatValue.Text = "-";
                }
            }
        }

        private bool DisplayLifeCover()
        {
            // More restrictive checks here ...
            if ((CurrentQuote.TypeCode.Code == "W") && (CurrentQuote.PackageGroupCode == "G7E"))
            {
                switch (CurrentQuote.PackageCode.Code)
                {
                    case "F1":
                    case "F2":
                    case "F3":
                    case "FC":
                    case "TA":
                    case "TB":
                    case "TC":
                        if (CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    default:
                        return true;
                }
            }
            else
            {
                return false;
            }
        }


    }
}
