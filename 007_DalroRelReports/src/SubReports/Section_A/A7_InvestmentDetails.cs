/*
 * Builds a report section that shows investment details for a quote. A bold heading sits above
 * rows, and each row has a caption, a dash or colon separator and a value box, placed at fixed
 * inch positions inside one group header. The constructor stores the quote, builds the controls
 * through InitializeComponent, then calls PopulateData.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Drawing;
#endregion

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A7_InvestmentDetails : AbstractReport
    {
        public A7_InvestmentDetails(Quote quote)
        {
            // The quote is stored before the two calls below, so PopulateData can read
            // CurrentQuote.
            this.CurrentQuote = quote;
            InitializeComponent();
            // This must follow InitializeComponent, because the value boxes it would fill are
            // created there.
            this.PopulateData();
        }

        private void A7_InvestmentDetails_ReportStart(object sender, EventArgs eArgs)
        {
        }

        public override void PopulateData()
        {
        }

        #region Designer
        private DataDynamics.ActiveReports.GroupHeader ghDetailsIPI;
        private DataDynamics.ActiveReports.Line Line37;
        private DataDynamics.ActiveReports.Label lblInvDetailsIPI;
        private DataDynamics.ActiveReports.Label lblPurchasePriceIPI;
        private DataDynamics.ActiveReports.Label lblInvProvAnnuityIPI;
        private DataDynamics.ActiveReports.Label Label173;
        private DataDynamics.ActiveReports.Label Label174;
        private DataDynamics.ActiveReports.TextBox fldIPIIncAnn;
        private DataDynamics.ActiveReports.TextBox fldIPIEndAnn;
        private DataDynamics.ActiveReports.Label Label803;
        private DataDynamics.ActiveReports.TextBox fldIPIInstalment;
        private DataDynamics.ActiveReports.Label Label806;
        private DataDynamics.ActiveReports.Label lblIncomeAnnuityIPI;
        private DataDynamics.ActiveReports.Label Label808;
        private DataDynamics.ActiveReports.Label lblLumpsumIPI;
        private DataDynamics.ActiveReports.Label Label810;
        private DataDynamics.ActiveReports.TextBox fldIPITotalInvestment;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Label lblPolicyTermIPI;
        private DataDynamics.ActiveReports.TextBox fldIPITerm;
        private DataDynamics.ActiveReports.Label Label826;
        private DataDynamics.ActiveReports.Label lblFistInstalmentIPI;
        private DataDynamics.ActiveReports.Label Label881;
        private DataDynamics.ActiveReports.Label lblLevelOfIncomeIPI;
        private DataDynamics.ActiveReports.TextBox fldIPILevelofIncome;
        private DataDynamics.ActiveReports.Label Label889;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// GroupKeepTogether.All keeps the whole block on one page. The zero-height, shrinkable
		/// Detail adds no space per record. Line11 is drawn at 0.9896in, just above the lump sum
		/// row at 1.0in, and spans that row's value column from 4.75 to 6.135in. The number formats
		/// of the value boxes are loaded from the resources.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A7_InvestmentDetails));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghDetailsIPI = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Line37 = new DataDynamics.ActiveReports.Line();
			this.lblInvDetailsIPI = new DataDynamics.ActiveReports.Label();
			this.lblPurchasePriceIPI = new DataDynamics.ActiveReports.Label();
			this.lblInvProvAnnuityIPI = new DataDynamics.ActiveReports.Label();
			this.Label173 = new DataDynamics.ActiveReports.Label();
			this.Label174 = new DataDynamics.ActiveReports.Label();
			this.fldIPIIncAnn = new DataDynamics.ActiveReports.TextBox();
			this.fldIPIEndAnn = new DataDynamics.ActiveReports.TextBox();
			this.Label803 = new DataDynamics.ActiveReports.Label();
			this.fldIPIInstalment = new DataDynamics.ActiveReports.TextBox();
			this.Label806 = new DataDynamics.ActiveReports.Label();
			this.lblIncomeAnnuityIPI = new DataDynamics.ActiveReports.Label();
			this.Label808 = new DataDynamics.ActiveReports.Label();
			this.lblLumpsumIPI = new DataDynamics.ActiveReports.Label();
			this.Label810 = new DataDynamics.ActiveReports.Label();
			this.fldIPITotalInvestment = new DataDynamics.ActiveReports.TextBox();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.lblPolicyTermIPI = new DataDynamics.ActiveReports.Label();
			this.fldIPITerm = new DataDynamics.ActiveReports.TextBox();
			this.Label826 = new DataDynamics.ActiveReports.Label();
			this.lblFistInstalmentIPI = new DataDynamics.ActiveReports.Label();
			this.Label881 = new DataDynamics.ActiveReports.Label();
			this.lblLevelOfIncomeIPI = new DataDynamics.ActiveReports.Label();
			this.fldIPILevelofIncome = new DataDynamics.ActiveReports.TextBox();
			this.Label889 = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblInvDetailsIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPurchasePriceIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInvProvAnnuityIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label173)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label174)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIIncAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIEndAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label803)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIInstalment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label806)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeAnnuityIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label808)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLumpsumIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label810)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPITotalInvestment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPITerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label826)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFistInstalmentIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label881)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLevelOfIncomeIPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPILevelofIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label889)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghDetailsIPI
			// 
			this.ghDetailsIPI.CanShrink = true;
			this.ghDetailsIPI.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line37,
            this.lblInvDetailsIPI,
            this.lblPurchasePriceIPI,
            this.lblInvProvAnnuityIPI,
            this.Label173,
            this.Label174,
            this.fldIPIIncAnn,
            this.fldIPIEndAnn,
            this.Label803,
            this.fldIPIInstalment,
            this.Label806,
            this.lblIncomeAnnuityIPI,
            this.Label808,
            this.lblLumpsumIPI,
            this.Label810,
            this.fldIPITotalInvestment,
            this.Line11,
            this.lblPolicyTermIPI,
            this.fldIPITerm,
            this.Label826,
            this.lblFistInstalmentIPI,
            this.Label881,
            this.lblLevelOfIncomeIPI,
            this.fldIPILevelofIncome,
            this.Label889});
			this.ghDetailsIPI.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghDetailsIPI.Height = 1.6875F;
			this.ghDetailsIPI.Name = "ghDetailsIPI";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.1451389F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Line37
			// 
			this.Line37.Border.BottomColor = System.Drawing.Color.Black;
			this.Line37.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line37.Border.LeftColor = System.Drawing.Color.Black;
			this.Line37.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line37.Border.RightColor = System.Drawing.Color.Black;
			this.Line37.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line37.Border.TopColor = System.Drawing.Color.Black;
			this.Line37.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line37.Height = 0F;
			this.Line37.Left = 0F;
			this.Line37.LineWeight = 1F;
			this.Line37.Name = "Line37";
			this.Line37.Top = 0F;
			this.Line37.Width = 7.497222F;
			this.Line37.X1 = 0F;
			this.Line37.X2 = 7.497222F;
			this.Line37.Y1 = 0F;
			this.Line37.Y2 = 0F;
			// 
			// lblInvDetailsIPI
			// 
			this.lblInvDetailsIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblInvDetailsIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvDetailsIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblInvDetailsIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvDetailsIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblInvDetailsIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvDetailsIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblInvDetailsIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvDetailsIPI.Height = 0.1875F;
			this.lblInvDetailsIPI.HyperLink = null;
			this.lblInvDetailsIPI.Left = 0F;
			this.lblInvDetailsIPI.Name = "lblInvDetailsIPI";
			this.lblInvDetailsIPI.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
			this.lblInvDetailsIPI.Text = "Investment details";
			this.lblInvDetailsIPI.Top = 0.0625F;
			this.lblInvDetailsIPI.Width = 7.479167F;
			// 
			// lblPurchasePriceIPI
			// 
			this.lblPurchasePriceIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPurchasePriceIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPurchasePriceIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPurchasePriceIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPurchasePriceIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblPurchasePriceIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPurchasePriceIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblPurchasePriceIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPurchasePriceIPI.Height = 0.2083333F;
			this.lblPurchasePriceIPI.HyperLink = null;
			this.lblPurchasePriceIPI.Left = 0.5F;
			this.lblPurchasePriceIPI.Name = "lblPurchasePriceIPI";
			this.lblPurchasePriceIPI.Style = "vertical-align: middle; ";
			this.lblPurchasePriceIPI.Text = "Purchase sum";
			this.lblPurchasePriceIPI.Top = 0.3125F;
			this.lblPurchasePriceIPI.Width = 1.416667F;
			// 
			// lblInvProvAnnuityIPI
			// 
			this.lblInvProvAnnuityIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblInvProvAnnuityIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvProvAnnuityIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblInvProvAnnuityIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvProvAnnuityIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblInvProvAnnuityIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvProvAnnuityIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblInvProvAnnuityIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblInvProvAnnuityIPI.Height = 0.2083333F;
			this.lblInvProvAnnuityIPI.HyperLink = null;
			this.lblInvProvAnnuityIPI.Left = 2.041667F;
			this.lblInvProvAnnuityIPI.Name = "lblInvProvAnnuityIPI";
			this.lblInvProvAnnuityIPI.Style = "vertical-align: middle; ";
			this.lblInvProvAnnuityIPI.Text = "Investment Provider annuity";
			this.lblInvProvAnnuityIPI.Top = 0.5416666F;
			this.lblInvProvAnnuityIPI.Width = 2.145833F;
			// 
			// Label173
			// 
			this.Label173.Border.BottomColor = System.Drawing.Color.Black;
			this.Label173.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label173.Border.LeftColor = System.Drawing.Color.Black;
			this.Label173.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label173.Border.RightColor = System.Drawing.Color.Black;
			this.Label173.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label173.Border.TopColor = System.Drawing.Color.Black;
			this.Label173.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label173.Height = 0.2083333F;
			this.Label173.HyperLink = null;
			this.Label173.Left = 4.65F;
			this.Label173.Name = "Label173";
			this.Label173.Style = "text-align: center; vertical-align: middle; ";
			this.Label173.Text = ":";
			this.Label173.Top = 0.3125F;
			this.Label173.Width = 0.1145833F;
			// 
			// Label174
			// 
			this.Label174.Border.BottomColor = System.Drawing.Color.Black;
			this.Label174.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label174.Border.LeftColor = System.Drawing.Color.Black;
			this.Label174.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label174.Border.RightColor = System.Drawing.Color.Black;
			this.Label174.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label174.Border.TopColor = System.Drawing.Color.Black;
			this.Label174.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label174.Height = 0.2083333F;
			this.Label174.HyperLink = null;
			this.Label174.Left = 4.65F;
			this.Label174.Name = "Label174";
			this.Label174.Style = "text-align: center; vertical-align: middle; ";
			this.Label174.Text = ":";
			this.Label174.Top = 0.5416666F;
			this.Label174.Width = 0.1145833F;
			// 
			// fldIPIIncAnn
			// 
			this.fldIPIIncAnn.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPIIncAnn.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIIncAnn.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPIIncAnn.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIIncAnn.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPIIncAnn.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIIncAnn.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPIIncAnn.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIIncAnn.CanGrow = false;
			this.fldIPIIncAnn.Height = 0.2083333F;
			this.fldIPIIncAnn.Left = 4.75F;
			this.fldIPIIncAnn.Name = "fldIPIIncAnn";
			this.fldIPIIncAnn.OutputFormat = resources.GetString("fldIPIIncAnn.OutputFormat");
			this.fldIPIIncAnn.Style = "text-align: right; vertical-align: middle; ";
			this.fldIPIIncAnn.Text = "<Unknown>";
			this.fldIPIIncAnn.Top = 0.3125F;
			this.fldIPIIncAnn.Width = 1.385417F;
			// 
			// fldIPIEndAnn
			// 
			this.fldIPIEndAnn.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPIEndAnn.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIEndAnn.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPIEndAnn.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIEndAnn.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPIEndAnn.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIEndAnn.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPIEndAnn.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIEndAnn.CanGrow = false;
			this.fldIPIEndAnn.Height = 0.2083333F;
			this.fldIPIEndAnn.Left = 4.75F;
			this.fldIPIEndAnn.Name = "fldIPIEndAnn";
			this.fldIPIEndAnn.OutputFormat = resources.GetString("fldIPIEndAnn.OutputFormat");
			this.fldIPIEndAnn.Style = "text-align: right; vertical-align: middle; ";
			this.fldIPIEndAnn.Text = "<Unknown>";
			this.fldIPIEndAnn.Top = 0.5416666F;
			this.fldIPIEndAnn.Width = 1.385417F;
			// 
			// Label803
			// 
			this.Label803.Border.BottomColor = System.Drawing.Color.Black;
			this.Label803.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label803.Border.LeftColor = System.Drawing.Color.Black;
			this.Label803.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label803.Border.RightColor = System.Drawing.Color.Black;
			this.Label803.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label803.Border.TopColor = System.Drawing.Color.Black;
			this.Label803.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label803.Height = 0.2083333F;
			this.Label803.HyperLink = null;
			this.Label803.Left = 4.65F;
			this.Label803.Name = "Label803";
			this.Label803.Style = "text-align: center; vertical-align: middle; ";
			this.Label803.Text = ":";
			this.Label803.Top = 0.7708333F;
			this.Label803.Width = 0.1145833F;
			// 
			// fldIPIInstalment
			// 
			this.fldIPIInstalment.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPIInstalment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIInstalment.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPIInstalment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIInstalment.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPIInstalment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIInstalment.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPIInstalment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPIInstalment.CanGrow = false;
			this.fldIPIInstalment.Height = 0.2083333F;
			this.fldIPIInstalment.Left = 4.75F;
			this.fldIPIInstalment.Name = "fldIPIInstalment";
			this.fldIPIInstalment.OutputFormat = resources.GetString("fldIPIInstalment.OutputFormat");
			this.fldIPIInstalment.Style = "text-align: right; vertical-align: middle; ";
			this.fldIPIInstalment.Text = "<Unknown>";
			this.fldIPIInstalment.Top = 0.7708333F;
			this.fldIPIInstalment.Width = 1.385417F;
			// 
			// Label806
			// 
			this.Label806.Border.BottomColor = System.Drawing.Color.Black;
			this.Label806.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label806.Border.LeftColor = System.Drawing.Color.Black;
			this.Label806.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label806.Border.RightColor = System.Drawing.Color.Black;
			this.Label806.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label806.Border.TopColor = System.Drawing.Color.Black;
			this.Label806.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label806.Height = 0.2083333F;
			this.Label806.HyperLink = null;
			this.Label806.Left = 1.916667F;
			this.Label806.Name = "Label806";
			this.Label806.Style = "text-align: center; vertical-align: middle; ";
			this.Label806.Text = "-";
			this.Label806.Top = 0.3125F;
			this.Label806.Width = 0.125F;
			// 
			// lblIncomeAnnuityIPI
			// 
			this.lblIncomeAnnuityIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblIncomeAnnuityIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIncomeAnnuityIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblIncomeAnnuityIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIncomeAnnuityIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblIncomeAnnuityIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIncomeAnnuityIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblIncomeAnnuityIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblIncomeAnnuityIPI.Height = 0.2083333F;
			this.lblIncomeAnnuityIPI.HyperLink = null;
			this.lblIncomeAnnuityIPI.Left = 2.041667F;
			this.lblIncomeAnnuityIPI.Name = "lblIncomeAnnuityIPI";
			this.lblIncomeAnnuityIPI.Style = "vertical-align: middle; ";
			this.lblIncomeAnnuityIPI.Text = "Income annuity";
			this.lblIncomeAnnuityIPI.Top = 0.3125F;
			this.lblIncomeAnnuityIPI.Width = 2.145833F;
			// 
			// Label808
			// 
			this.Label808.Border.BottomColor = System.Drawing.Color.Black;
			this.Label808.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label808.Border.LeftColor = System.Drawing.Color.Black;
			this.Label808.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label808.Border.RightColor = System.Drawing.Color.Black;
			this.Label808.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label808.Border.TopColor = System.Drawing.Color.Black;
			this.Label808.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label808.Height = 0.2083333F;
			this.Label808.HyperLink = null;
			this.Label808.Left = 1.916667F;
			this.Label808.Name = "Label808";
			this.Label808.Style = "text-align: center; vertical-align: middle; ";
			this.Label808.Text = "-";
			this.Label808.Top = 0.5416666F;
			this.Label808.Width = 0.125F;
			// 
			// lblLumpsumIPI
			// 
			this.lblLumpsumIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLumpsumIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLumpsumIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLumpsumIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLumpsumIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblLumpsumIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLumpsumIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblLumpsumIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLumpsumIPI.Height = 0.2083333F;
			this.lblLumpsumIPI.HyperLink = null;
			this.lblLumpsumIPI.Left = 0.5F;
			this.lblLumpsumIPI.Name = "lblLumpsumIPI";
			this.lblLumpsumIPI.Style = "vertical-align: middle; ";
			this.lblLumpsumIPI.Text = "Lump sum investment";
			this.lblLumpsumIPI.Top = 1F;
			this.lblLumpsumIPI.Width = 3.6875F;
			// 
			// Label810
			// 
			this.Label810.Border.BottomColor = System.Drawing.Color.Black;
			this.Label810.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label810.Border.LeftColor = System.Drawing.Color.Black;
			this.Label810.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label810.Border.RightColor = System.Drawing.Color.Black;
			this.Label810.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label810.Border.TopColor = System.Drawing.Color.Black;
			this.Label810.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label810.Height = 0.2083333F;
			this.Label810.HyperLink = null;
			this.Label810.Left = 4.65F;
			this.Label810.Name = "Label810";
			this.Label810.Style = "text-align: center; vertical-align: middle; ";
			this.Label810.Text = ":";
			this.Label810.Top = 1F;
			this.Label810.Width = 0.1145833F;
			// 
			// fldIPITotalInvestment
			// 
			this.fldIPITotalInvestment.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPITotalInvestment.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITotalInvestment.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPITotalInvestment.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITotalInvestment.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPITotalInvestment.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITotalInvestment.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPITotalInvestment.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITotalInvestment.CanGrow = false;
			this.fldIPITotalInvestment.Height = 0.2083333F;
			this.fldIPITotalInvestment.Left = 4.75F;
			this.fldIPITotalInvestment.Name = "fldIPITotalInvestment";
			this.fldIPITotalInvestment.OutputFormat = resources.GetString("fldIPITotalInvestment.OutputFormat");
			this.fldIPITotalInvestment.Style = "text-align: right; vertical-align: middle; ";
			this.fldIPITotalInvestment.Text = "<Unknown>";
			this.fldIPITotalInvestment.Top = 1F;
			this.fldIPITotalInvestment.Width = 1.385417F;
			// 
			// Line11
			// 
			this.Line11.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line11.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line11.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line11.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line11.Height = 0F;
			this.Line11.Left = 4.75F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0.9895833F;
			this.Line11.Width = 1.385417F;
			this.Line11.X1 = 4.75F;
			this.Line11.X2 = 6.135417F;
			this.Line11.Y1 = 0.9895833F;
			this.Line11.Y2 = 0.9895833F;
			// 
			// lblPolicyTermIPI
			// 
			this.lblPolicyTermIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPolicyTermIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyTermIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPolicyTermIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyTermIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblPolicyTermIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyTermIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblPolicyTermIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyTermIPI.Height = 0.2083333F;
			this.lblPolicyTermIPI.HyperLink = null;
			this.lblPolicyTermIPI.Left = 0.5F;
			this.lblPolicyTermIPI.Name = "lblPolicyTermIPI";
			this.lblPolicyTermIPI.Style = "vertical-align: middle; ";
			this.lblPolicyTermIPI.Text = "Policy term";
			this.lblPolicyTermIPI.Top = 1.229167F;
			this.lblPolicyTermIPI.Width = 3.6875F;
			// 
			// fldIPITerm
			// 
			this.fldIPITerm.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPITerm.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITerm.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPITerm.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITerm.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPITerm.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITerm.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPITerm.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPITerm.CanGrow = false;
			this.fldIPITerm.Height = 0.2083333F;
			this.fldIPITerm.Left = 4.75F;
			this.fldIPITerm.Name = "fldIPITerm";
			this.fldIPITerm.OutputFormat = resources.GetString("fldIPITerm.OutputFormat");
			this.fldIPITerm.Style = "vertical-align: middle; ";
			this.fldIPITerm.Text = "<Unknown>";
			this.fldIPITerm.Top = 1.229167F;
			this.fldIPITerm.Width = 1.385417F;
			// 
			// Label826
			// 
			this.Label826.Border.BottomColor = System.Drawing.Color.Black;
			this.Label826.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label826.Border.LeftColor = System.Drawing.Color.Black;
			this.Label826.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label826.Border.RightColor = System.Drawing.Color.Black;
			this.Label826.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label826.Border.TopColor = System.Drawing.Color.Black;
			this.Label826.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label826.Height = 0.2083333F;
			this.Label826.HyperLink = null;
			this.Label826.Left = 4.65F;
			this.Label826.Name = "Label826";
			this.Label826.Style = "text-align: center; vertical-align: middle; ";
			this.Label826.Text = ":";
			this.Label826.Top = 1.229167F;
			this.Label826.Width = 0.1145833F;
			// 
			// lblFistInstalmentIPI
			// 
			this.lblFistInstalmentIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFistInstalmentIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFistInstalmentIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFistInstalmentIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFistInstalmentIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblFistInstalmentIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFistInstalmentIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblFistInstalmentIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFistInstalmentIPI.Height = 0.2083333F;
			this.lblFistInstalmentIPI.HyperLink = null;
			this.lblFistInstalmentIPI.Left = 2.041667F;
			this.lblFistInstalmentIPI.Name = "lblFistInstalmentIPI";
			this.lblFistInstalmentIPI.Style = "vertical-align: middle; ";
			this.lblFistInstalmentIPI.Text = "Investment Provider premium";
			this.lblFistInstalmentIPI.Top = 0.7708333F;
			this.lblFistInstalmentIPI.Width = 2.145833F;
			// 
			// Label881
			// 
			this.Label881.Border.BottomColor = System.Drawing.Color.Black;
			this.Label881.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label881.Border.LeftColor = System.Drawing.Color.Black;
			this.Label881.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label881.Border.RightColor = System.Drawing.Color.Black;
			this.Label881.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label881.Border.TopColor = System.Drawing.Color.Black;
			this.Label881.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label881.Height = 0.2083333F;
			this.Label881.HyperLink = null;
			this.Label881.Left = 1.916667F;
			this.Label881.Name = "Label881";
			this.Label881.Style = "text-align: center; vertical-align: middle; ";
			this.Label881.Text = "-";
			this.Label881.Top = 0.7708333F;
			this.Label881.Width = 0.125F;
			// 
			// lblLevelOfIncomeIPI
			// 
			this.lblLevelOfIncomeIPI.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLevelOfIncomeIPI.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLevelOfIncomeIPI.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLevelOfIncomeIPI.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLevelOfIncomeIPI.Border.RightColor = System.Drawing.Color.Black;
			this.lblLevelOfIncomeIPI.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLevelOfIncomeIPI.Border.TopColor = System.Drawing.Color.Black;
			this.lblLevelOfIncomeIPI.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLevelOfIncomeIPI.Height = 0.2083333F;
			this.lblLevelOfIncomeIPI.HyperLink = null;
			this.lblLevelOfIncomeIPI.Left = 0.5F;
			this.lblLevelOfIncomeIPI.Name = "lblLevelOfIncomeIPI";
			this.lblLevelOfIncomeIPI.Style = "vertical-align: middle; ";
			this.lblLevelOfIncomeIPI.Text = "Level of income";
			this.lblLevelOfIncomeIPI.Top = 1.458333F;
			this.lblLevelOfIncomeIPI.Width = 3.6875F;
			// 
			// fldIPILevelofIncome
			// 
			this.fldIPILevelofIncome.Border.BottomColor = System.Drawing.Color.Black;
			this.fldIPILevelofIncome.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPILevelofIncome.Border.LeftColor = System.Drawing.Color.Black;
			this.fldIPILevelofIncome.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPILevelofIncome.Border.RightColor = System.Drawing.Color.Black;
			this.fldIPILevelofIncome.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPILevelofIncome.Border.TopColor = System.Drawing.Color.Black;
			this.fldIPILevelofIncome.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldIPILevelofIncome.CanGrow = false;
			this.fldIPILevelofIncome.Height = 0.2083333F;
			this.fldIPILevelofIncome.Left = 4.75F;
			this.fldIPILevelofIncome.Name = "fldIPILevelofIncome";
			this.fldIPILevelofIncome.OutputFormat = resources.GetString("fldIPILevelofIncome.OutputFormat");
			this.fldIPILevelofIncome.Style = "vertical-align: middle; ";
			this.fldIPILevelofIncome.Text = "<Unknown>";
			this.fldIPILevelofIncome.Top = 1.458333F;
			this.fldIPILevelofIncome.Width = 1.385417F;
			// 
			// Label889
			// 
			this.Label889.Border.BottomColor = System.Drawing.Color.Black;
			this.Label889.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label889.Border.LeftColor = System.Drawing.Color.Black;
			this.Label889.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label889.Border.RightColor = System.Drawing.Color.Black;
			this.Label889.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label889.Border.TopColor = System.Drawing.Color.Black;
			this.Label889.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Label889.Height = 0.2083333F;
			this.Label889.HyperLink = null;
			this.Label889.Left = 4.65F;
			this.Label889.Name = "Label889";
			this.Label889.Style = "text-align: center; vertical-align: middle; ";
			this.Label889.Text = ":";
			this.Label889.Top = 1.458333F;
			this.Label889.Width = 0.1145833F;
			// 
			// A7_InvestmentDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghDetailsIPI);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblInvDetailsIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPurchasePriceIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInvProvAnnuityIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label173)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label174)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIIncAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIEndAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label803)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPIInstalment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label806)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeAnnuityIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label808)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLumpsumIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label810)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPITotalInvestment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPITerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label826)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFistInstalmentIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label881)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLevelOfIncomeIPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIPILevelofIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label889)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.A7_InvestmentDetails_ReportStart);

		}
		#endregion
	}
}
