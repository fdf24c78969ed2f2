/*
 * Fills a subreport with a quote's policy details, using the quote passed to the constructor. The
 * details block shows purchase sum and policy term, and only packages CPP, CPC and CPV see it. The
 * class-and-type block is filled for every quote. The constructor stores the quote, builds the
 * layout and then fills it, so PopulateData can read CurrentQuote and write into controls that
 * already exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A10_PolicyDetails : AbstractReport
    {
        /// <summary>
        /// These controls belong to the outer group header, which PopulateData shows or hides as
        /// one unit.
        /// </summary>
        private GroupHeader ghDetailsCPP;
        private DataDynamics.ActiveReports.Label lblPolicyDetailsCPP;
        private DataDynamics.ActiveReports.Label lblPurchaseSumCPP;
        private DataDynamics.ActiveReports.Label Label830;
        private DataDynamics.ActiveReports.Label lblPolicyTermCPP;
        private DataDynamics.ActiveReports.Label Label832;
        private TextBox fldCPPTerm;
        private TextBox fldPurchaseSumCPP;
        private Line Line36;

        /// <summary>
        /// These controls belong to the inner header, which is always filled with the class and
        /// policy type.
        /// </summary>
        private GroupHeader ghClassType;
        private DataDynamics.ActiveReports.Label lblClass;
        private TextBox fldClass;
        private DataDynamics.ActiveReports.Label Label805;
        private DataDynamics.ActiveReports.Label lblPolType;
        private TextBox fldPolType;
        private DataDynamics.ActiveReports.Label Label807;
        private DataDynamics.ActiveReports.Detail Detail;
        private GroupFooter gfClassType;
        private GroupFooter gfDetailsCPP;

        /// <summary>
        /// This order is required because PopulateData dereferences both CurrentQuote and the
        /// controls.
        /// </summary>
        public A10_PolicyDetails(Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        #region ActiveReports Designer generated code



        private void A10_PolicyDetails_ReportStart(object sender, EventArgs eArgs)
        {

        }
        #endregion

        #region ActiveReports Designer generated code
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A10_PolicyDetails));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghDetailsCPP = new DataDynamics.ActiveReports.GroupHeader();
            this.gfDetailsCPP = new DataDynamics.ActiveReports.GroupFooter();
            this.ghClassType = new DataDynamics.ActiveReports.GroupHeader();
            this.gfClassType = new DataDynamics.ActiveReports.GroupFooter();
            this.lblPolicyDetailsCPP = new DataDynamics.ActiveReports.Label();
            this.lblPurchaseSumCPP = new DataDynamics.ActiveReports.Label();
            this.Label830 = new DataDynamics.ActiveReports.Label();
            this.lblPolicyTermCPP = new DataDynamics.ActiveReports.Label();
            this.Label832 = new DataDynamics.ActiveReports.Label();
            this.fldCPPTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldPurchaseSumCPP = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.lblClass = new DataDynamics.ActiveReports.Label();
            this.fldClass = new DataDynamics.ActiveReports.TextBox();
            this.Label805 = new DataDynamics.ActiveReports.Label();
            this.lblPolType = new DataDynamics.ActiveReports.Label();
            this.fldPolType = new DataDynamics.ActiveReports.TextBox();
            this.Label807 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetailsCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSumCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label830)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label832)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPPTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSumCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label805)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label807)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghDetailsCPP
            // 
            this.ghDetailsCPP.CanShrink = true;
            this.ghDetailsCPP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetailsCPP,
            this.lblPurchaseSumCPP,
            this.Label830,
            this.lblPolicyTermCPP,
            this.Label832,
            this.fldCPPTerm,
            this.fldPurchaseSumCPP,
            this.Line36});
            this.ghDetailsCPP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghDetailsCPP.Height = 0.71875F;
            this.ghDetailsCPP.Name = "ghDetailsCPP";
            // 
            // gfDetailsCPP
            // 
            this.gfDetailsCPP.Height = 0.1451389F;
            this.gfDetailsCPP.KeepTogether = true;
            this.gfDetailsCPP.Name = "gfDetailsCPP";
            // 
            // ghClassType
            // 
            this.ghClassType.CanShrink = true;
            this.ghClassType.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblClass,
            this.fldClass,
            this.Label805,
            this.lblPolType,
            this.fldPolType,
            this.Label807});
            this.ghClassType.Height = 0.40625F;
            this.ghClassType.KeepTogether = true;
            this.ghClassType.Name = "ghClassType";
            // 
            // gfClassType
            // 
            this.gfClassType.Height = 0F;
            this.gfClassType.KeepTogether = true;
            this.gfClassType.Name = "gfClassType";
            // 
            // lblPolicyDetailsCPP
            // 
            this.lblPolicyDetailsCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPolicyDetailsCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyDetailsCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPolicyDetailsCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyDetailsCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblPolicyDetailsCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyDetailsCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblPolicyDetailsCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyDetailsCPP.Height = 0.1805556F;
            this.lblPolicyDetailsCPP.HyperLink = null;
            this.lblPolicyDetailsCPP.Left = 0F;
            this.lblPolicyDetailsCPP.Name = "lblPolicyDetailsCPP";
            this.lblPolicyDetailsCPP.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblPolicyDetailsCPP.Text = "Policy details";
            this.lblPolicyDetailsCPP.Top = 0.0625F;
            this.lblPolicyDetailsCPP.Width = 7.480556F;
            // 
            // lblPurchaseSumCPP
            // 
            this.lblPurchaseSumCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPurchaseSumCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPurchaseSumCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPurchaseSumCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPurchaseSumCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblPurchaseSumCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPurchaseSumCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblPurchaseSumCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPurchaseSumCPP.Height = 0.2048611F;
            this.lblPurchaseSumCPP.HyperLink = null;
            this.lblPurchaseSumCPP.Left = 0.5F;
            this.lblPurchaseSumCPP.Name = "lblPurchaseSumCPP";
            this.lblPurchaseSumCPP.Style = "vertical-align: middle; ";
            this.lblPurchaseSumCPP.Text = "Purchase sum";
            this.lblPurchaseSumCPP.Top = 0.3125F;
            this.lblPurchaseSumCPP.Width = 3.690972F;
            // 
            // Label830
            // 
            this.Label830.Border.BottomColor = System.Drawing.Color.Black;
            this.Label830.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label830.Border.LeftColor = System.Drawing.Color.Black;
            this.Label830.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label830.Border.RightColor = System.Drawing.Color.Black;
            this.Label830.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label830.Border.TopColor = System.Drawing.Color.Black;
            this.Label830.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label830.Height = 0.2048611F;
            this.Label830.HyperLink = null;
            this.Label830.Left = 4.65F;
            this.Label830.Name = "Label830";
            this.Label830.Style = "text-align: center; vertical-align: middle; ";
            this.Label830.Text = ":";
            this.Label830.Top = 0.3125F;
            this.Label830.Width = 0.1145833F;
            // 
            // lblPolicyTermCPP
            // 
            this.lblPolicyTermCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPolicyTermCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyTermCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPolicyTermCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyTermCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblPolicyTermCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyTermCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblPolicyTermCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolicyTermCPP.Height = 0.2048611F;
            this.lblPolicyTermCPP.HyperLink = null;
            this.lblPolicyTermCPP.Left = 0.5F;
            this.lblPolicyTermCPP.Name = "lblPolicyTermCPP";
            this.lblPolicyTermCPP.Style = "vertical-align: middle; ";
            this.lblPolicyTermCPP.Text = "Policy term";
            this.lblPolicyTermCPP.Top = 0.517361F;
            this.lblPolicyTermCPP.Width = 3.690972F;
            // 
            // Label832
            // 
            this.Label832.Border.BottomColor = System.Drawing.Color.Black;
            this.Label832.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label832.Border.LeftColor = System.Drawing.Color.Black;
            this.Label832.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label832.Border.RightColor = System.Drawing.Color.Black;
            this.Label832.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label832.Border.TopColor = System.Drawing.Color.Black;
            this.Label832.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label832.Height = 0.2048611F;
            this.Label832.HyperLink = null;
            this.Label832.Left = 4.65F;
            this.Label832.Name = "Label832";
            this.Label832.Style = "text-align: center; vertical-align: middle; ";
            this.Label832.Text = ":";
            this.Label832.Top = 0.517361F;
            this.Label832.Width = 0.1145833F;
            // 
            // fldCPPTerm
            // 
            this.fldCPPTerm.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCPPTerm.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCPPTerm.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCPPTerm.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCPPTerm.Border.RightColor = System.Drawing.Color.Black;
            this.fldCPPTerm.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCPPTerm.Border.TopColor = System.Drawing.Color.Black;
            this.fldCPPTerm.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCPPTerm.CanGrow = false;
            this.fldCPPTerm.Height = 0.2048611F;
            this.fldCPPTerm.Left = 4.75F;
            this.fldCPPTerm.Name = "fldCPPTerm";
            this.fldCPPTerm.OutputFormat = resources.GetString("fldCPPTerm.OutputFormat");
            this.fldCPPTerm.Style = "vertical-align: middle; ";
            this.fldCPPTerm.Text = "<Unknown>";
            this.fldCPPTerm.Top = 0.5F;
            this.fldCPPTerm.Width = 1.386111F;
            // 
            // fldPurchaseSumCPP
            // 
            this.fldPurchaseSumCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPurchaseSumCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPurchaseSumCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPurchaseSumCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPurchaseSumCPP.Border.RightColor = System.Drawing.Color.Black;
            this.fldPurchaseSumCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPurchaseSumCPP.Border.TopColor = System.Drawing.Color.Black;
            this.fldPurchaseSumCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPurchaseSumCPP.CanGrow = false;
            this.fldPurchaseSumCPP.Height = 0.2048611F;
            this.fldPurchaseSumCPP.Left = 4.75F;
            this.fldPurchaseSumCPP.Name = "fldPurchaseSumCPP";
            this.fldPurchaseSumCPP.OutputFormat = resources.GetString("fldPurchaseSumCPP.OutputFormat");
            this.fldPurchaseSumCPP.Style = "vertical-align: middle; ";
            this.fldPurchaseSumCPP.Text = "<Unknown>";
            this.fldPurchaseSumCPP.Top = 0.3125F;
            this.fldPurchaseSumCPP.Width = 2.788889F;
            // 
            // Line36
            // 
            this.Line36.Border.BottomColor = System.Drawing.Color.Black;
            this.Line36.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.LeftColor = System.Drawing.Color.Black;
            this.Line36.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.RightColor = System.Drawing.Color.Black;
            this.Line36.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.TopColor = System.Drawing.Color.Black;
            this.Line36.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Height = 0F;
            this.Line36.Left = 0.01666668F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0.01666668F;
            this.Line36.X2 = 7.497222F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
            // 
            // lblClass
            // 
            this.lblClass.Border.BottomColor = System.Drawing.Color.Black;
            this.lblClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClass.Border.LeftColor = System.Drawing.Color.Black;
            this.lblClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClass.Border.RightColor = System.Drawing.Color.Black;
            this.lblClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClass.Border.TopColor = System.Drawing.Color.Black;
            this.lblClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClass.Height = 0.2048611F;
            this.lblClass.HyperLink = null;
            this.lblClass.Left = 0.5F;
            this.lblClass.Name = "lblClass";
            this.lblClass.Style = "vertical-align: middle; ";
            this.lblClass.Text = "Class";
            this.lblClass.Top = 0F;
            this.lblClass.Width = 3.690972F;
            // 
            // fldClass
            // 
            this.fldClass.Border.BottomColor = System.Drawing.Color.Black;
            this.fldClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClass.Border.LeftColor = System.Drawing.Color.Black;
            this.fldClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClass.Border.RightColor = System.Drawing.Color.Black;
            this.fldClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClass.Border.TopColor = System.Drawing.Color.Black;
            this.fldClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClass.CanGrow = false;
            this.fldClass.Height = 0.2215278F;
            this.fldClass.Left = 4.75F;
            this.fldClass.Name = "fldClass";
            this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
            this.fldClass.Style = "vertical-align: middle; ";
            this.fldClass.Text = "met winste - gelykgemaakte bonus portefeulje";
            this.fldClass.Top = 0F;
            this.fldClass.Width = 2.895139F;
            // 
            // Label805
            // 
            this.Label805.Border.BottomColor = System.Drawing.Color.Black;
            this.Label805.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.LeftColor = System.Drawing.Color.Black;
            this.Label805.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.RightColor = System.Drawing.Color.Black;
            this.Label805.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Border.TopColor = System.Drawing.Color.Black;
            this.Label805.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label805.Height = 0.2215278F;
            this.Label805.HyperLink = null;
            this.Label805.Left = 4.65F;
            this.Label805.Name = "Label805";
            this.Label805.Style = "text-align: center; vertical-align: middle; ";
            this.Label805.Text = ":";
            this.Label805.Top = 0F;
            this.Label805.Width = 0.1145833F;
            // 
            // lblPolType
            // 
            this.lblPolType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPolType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPolType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolType.Border.RightColor = System.Drawing.Color.Black;
            this.lblPolType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolType.Border.TopColor = System.Drawing.Color.Black;
            this.lblPolType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPolType.Height = 0.2055556F;
            this.lblPolType.HyperLink = null;
            this.lblPolType.Left = 0.5F;
            this.lblPolType.Name = "lblPolType";
            this.lblPolType.Style = "vertical-align: middle; ";
            this.lblPolType.Text = "Type";
            this.lblPolType.Top = 0.1875F;
            this.lblPolType.Width = 3.690972F;
            // 
            // fldPolType
            // 
            this.fldPolType.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPolType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolType.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPolType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolType.Border.RightColor = System.Drawing.Color.Black;
            this.fldPolType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolType.Border.TopColor = System.Drawing.Color.Black;
            this.fldPolType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolType.CanGrow = false;
            this.fldPolType.Height = 0.2055556F;
            this.fldPolType.Left = 4.75F;
            this.fldPolType.Name = "fldPolType";
            this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
            this.fldPolType.Style = "vertical-align: middle; ";
            this.fldPolType.Text = "<Unknown>";
            this.fldPolType.Top = 0.1875F;
            this.fldPolType.Width = 2.870833F;
            // 
            // Label807
            // 
            this.Label807.Border.BottomColor = System.Drawing.Color.Black;
            this.Label807.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.LeftColor = System.Drawing.Color.Black;
            this.Label807.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.RightColor = System.Drawing.Color.Black;
            this.Label807.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Border.TopColor = System.Drawing.Color.Black;
            this.Label807.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label807.Height = 0.2055556F;
            this.Label807.HyperLink = null;
            this.Label807.Left = 4.65F;
            this.Label807.Name = "Label807";
            this.Label807.Style = "text-align: center; vertical-align: middle; ";
            this.Label807.Text = ":";
            this.Label807.Top = 0.1965278F;
            this.Label807.Width = 0.1145833F;
            // 
            // A10_PolicyDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghDetailsCPP);
            this.Sections.Add(this.ghClassType);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfClassType);
            this.Sections.Add(this.gfDetailsCPP);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
            "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
            ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
            "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetailsCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSumCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label830)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label832)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPPTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSumCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label805)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label807)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.A10_PolicyDetails_ReportStart);

        }

        #endregion

        public override void PopulateData()
        {
            lblPolicyDetailsCPP.Text = ReportsRes.A10_PolicyDetails;
            lblPurchaseSumCPP.Text = ReportsRes.A10_PurchaseSum;
            lblPolicyTermCPP.Text = ReportsRes.A10_PolicyTerm_Label;

            if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC"
                || CurrentQuote.PackageCode.Code == "CPV")
            {
                ghDetailsCPP.Visible = true;
                fldPurchaseSumCPP.Text = GetPurchaseSumCPP().ToString("n");
                // GetPolicyTermCPP returns 1199 only when the benefit term is exactly 1199. Any
                // other term comes back in years, and no month count divided by 12 can equal 1199.
                if (GetPolicyTermCPP() == 1199)
                {
                    fldCPPTerm.Text = ReportsRes.A10_PolicyTerm;
                }
                else
                {
                    // This branch shows CurrentQuote.PolicyTerm rather than the helper's value,
                    // formatted with no decimal places.
                    fldCPPTerm.Text = string.Format(ReportsRes.A10_GrtTerm, CurrentQuote.PolicyTerm.ToString("0"));
                }
            }
            else
            {
                ghDetailsCPP.Visible = false;
            }

            fldPolType.Text = CurrentQuote.ProductRuleValues.PolicyDescription.Text; 
            // This sets the default class, and the switch overrides it for the listed group codes.
            // Unmatched codes keep the default.
            fldClass.Text = ReportsRes.A10_Class_nonProfit;
            lblClass.Text = ReportsRes.A10_Class_Label;
            lblPolType.Text = ReportsRes.A10_Type_Label;
            switch (CurrentQuote.PackageGroupCode)
            {
                case "G7E":
                case "G7R":
                case "GURO":
                case "G7H":
                case "G7D":
                    fldClass.Text = ReportsRes.A10_Class_1;
                    break;
                case "GURA":
                    fldClass.Text = ReportsRes.A10_Class_2;
                    break;
                case "GL1":
                case "GJ1":
                    fldClass.Text = ReportsRes.A10_Class_3;
                    break;
            }

            // This runs after the switch, so FGD and FGE always end with the non-profit class
            // whatever their group code.
            if (CurrentQuote.PackageCode.Code == "FGD" || CurrentQuote.PackageCode.Code == "FGE")
            {
                fldClass.Text = ReportsRes.A10_Class_nonProfit;
            }

        }

        /// <summary>
        /// Integer division truncates, so 240 months gives 20 and 30 months gives 2. A null
        /// Benefits or BasicBenefit gives 0, which falls to the formatted-term branch.
        /// </summary>
        private int GetPolicyTermCPP()
        {
            if (CurrentQuote.Benefits != null &&
                CurrentQuote.Benefits.BasicBenefit != null &&
                CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199
                )
            {
                return CurrentQuote.Benefits.BasicBenefit.BenefitTerm;
            }
            if (CurrentQuote.Benefits == null || CurrentQuote.Benefits.BasicBenefit == null)
            {
                return 0;
            }
            return CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
        }

        /// <summary>
        /// With an investment of 100000 and premium interest of 2500 this gives 97500, which the
        /// caller formats with group separators and two decimals.
        /// </summary>
        private decimal GetPurchaseSumCPP()
        {
            return CurrentQuote.InvestmentAmount - CurrentQuote.PremiumInterest;
        }
    }
}
