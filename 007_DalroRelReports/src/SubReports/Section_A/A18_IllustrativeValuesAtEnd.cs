/*
 * Fills an ActiveReports subreport with low- and high-scenario funeral benefit and cash values for
 * the main insured life, plus an optional spouse block. The constructor stores the quote, builds
 * the layout, then calls PopulateData. That order is required: PopulateData reads CurrentQuote and
 * writes into controls that InitializeComponent creates. Label text comes from ReportsRes strings,
 * chosen by proposal type and company code. Figures come from the quote's product rule values. The
 * spouse group starts hidden and is shown only for package "F3".
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


using DalroRel.Reports.Model;
using DalroRel.Reports.Util;


namespace DalroRel.Reports.SubReports.Section_A {
	public class A18_IllustrativeValuesAtEnd : AbstractReport {
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.Line Line31;
		private DataDynamics.ActiveReports.Label lblFcMainHeader;
		/// <summary>
		/// Holds the main life's funeral block and cash block, each with a low row and a high row:
		/// wording labels at the left and right-aligned figures at 6.47 in.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghFamilyCareMember;
		private DataDynamics.ActiveReports.Label lblFcFb1Low;
		private DataDynamics.ActiveReports.TextBox fldFcFb1Low;
		private DataDynamics.ActiveReports.TextBox fldFcFb1High;
		private DataDynamics.ActiveReports.Label lblFcFb1High;
		private DataDynamics.ActiveReports.Label lblFcFb1Header;
		private DataDynamics.ActiveReports.Label lblFcCashLow;
		private DataDynamics.ActiveReports.Label lblFcCashHigh;
		private DataDynamics.ActiveReports.Label lblFcCashHeader;
		private DataDynamics.ActiveReports.TextBox fldFcCashLow;
		private DataDynamics.ActiveReports.TextBox fldFcCashHigh;
		/// <summary>
		/// Designed invisible; PopulateData is the only place that shows it.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghFamilyCareSpouse;
		private DataDynamics.ActiveReports.Label lblFcFb2Low;
		private DataDynamics.ActiveReports.TextBox fldFcFb2Low;
		private DataDynamics.ActiveReports.TextBox fldFcFb2High;
		private DataDynamics.ActiveReports.Label lblFcFb2High;
		private DataDynamics.ActiveReports.Label lblFcFb2Header;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter gfFamilyCareSpouse;
		private DataDynamics.ActiveReports.GroupFooter gfFamilyCareMember;
		private DataDynamics.ActiveReports.GroupFooter gfFooter;

		public A18_IllustrativeValuesAtEnd(Quote quote) {
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Sections are added outermost header first, then the zero-height Detail, then footers
		/// innermost first, so each header pairs with its footer. Every "&lt;Unknown&gt;" text
		/// shown here is a placeholder that PopulateData overwrites.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A18_IllustrativeValuesAtEnd));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFamilyCareMember = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFamilyCareMember = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFamilyCareSpouse = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFamilyCareSpouse = new DataDynamics.ActiveReports.GroupFooter();
			this.Line31 = new DataDynamics.ActiveReports.Line();
			this.lblFcMainHeader = new DataDynamics.ActiveReports.Label();
			this.lblFcFb1Low = new DataDynamics.ActiveReports.Label();
			this.fldFcFb1Low = new DataDynamics.ActiveReports.TextBox();
			this.fldFcFb1High = new DataDynamics.ActiveReports.TextBox();
			this.lblFcFb1High = new DataDynamics.ActiveReports.Label();
			this.lblFcFb1Header = new DataDynamics.ActiveReports.Label();
			this.lblFcCashLow = new DataDynamics.ActiveReports.Label();
			this.lblFcCashHigh = new DataDynamics.ActiveReports.Label();
			this.lblFcCashHeader = new DataDynamics.ActiveReports.Label();
			this.fldFcCashLow = new DataDynamics.ActiveReports.TextBox();
			this.fldFcCashHigh = new DataDynamics.ActiveReports.TextBox();
			this.lblFcFb2Low = new DataDynamics.ActiveReports.Label();
			this.fldFcFb2Low = new DataDynamics.ActiveReports.TextBox();
			this.fldFcFb2High = new DataDynamics.ActiveReports.TextBox();
			this.lblFcFb2High = new DataDynamics.ActiveReports.Label();
			this.lblFcFb2Header = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblFcMainHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1Low)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb1Low)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb1High)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1High)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcCashLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcCashHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2Low)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb2Low)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb2High)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2High)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghHeader
			// 
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line31,
            this.lblFcMainHeader});
			this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghHeader.Height = 0.3222222F;
			this.ghHeader.Name = "ghHeader";
			// 
			// gfFooter
			// 
			this.gfFooter.CanShrink = true;
			this.gfFooter.Height = 0.1354167F;
			this.gfFooter.Name = "gfFooter";
			// 
			// ghFamilyCareMember
			// 
			this.ghFamilyCareMember.CanShrink = true;
			this.ghFamilyCareMember.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFcFb1Low,
            this.fldFcFb1Low,
            this.fldFcFb1High,
            this.lblFcFb1High,
            this.lblFcFb1Header,
            this.lblFcCashLow,
            this.lblFcCashHigh,
            this.lblFcCashHeader,
            this.fldFcCashLow,
            this.fldFcCashHigh});
			this.ghFamilyCareMember.Height = 1.509722F;
			this.ghFamilyCareMember.Name = "ghFamilyCareMember";
			// 
			// gfFamilyCareMember
			// 
			this.gfFamilyCareMember.CanShrink = true;
			this.gfFamilyCareMember.Height = 0F;
			this.gfFamilyCareMember.Name = "gfFamilyCareMember";
			// 
			// ghFamilyCareSpouse
			// 
			this.ghFamilyCareSpouse.CanShrink = true;
			this.ghFamilyCareSpouse.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFcFb2Low,
            this.fldFcFb2Low,
            this.fldFcFb2High,
            this.lblFcFb2High,
            this.lblFcFb2Header});
			this.ghFamilyCareSpouse.Height = 0.71875F;
			this.ghFamilyCareSpouse.Name = "ghFamilyCareSpouse";
			this.ghFamilyCareSpouse.Visible = false;
			// 
			// gfFamilyCareSpouse
			// 
			this.gfFamilyCareSpouse.CanShrink = true;
			this.gfFamilyCareSpouse.Height = 0F;
			this.gfFamilyCareSpouse.Name = "gfFamilyCareSpouse";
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
			this.Line31.Left = 0.09375F;
			this.Line31.LineWeight = 1F;
			this.Line31.Name = "Line31";
			this.Line31.Top = 0.015625F;
			this.Line31.Width = 7.479167F;
			this.Line31.X1 = 0.09375F;
			this.Line31.X2 = 7.572917F;
			this.Line31.Y1 = 0.015625F;
			this.Line31.Y2 = 0.015625F;
			// 
			// lblFcMainHeader
			// 
			this.lblFcMainHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcMainHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcMainHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcMainHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcMainHeader.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcMainHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcMainHeader.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcMainHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcMainHeader.Height = 0.1875F;
			this.lblFcMainHeader.HyperLink = null;
			this.lblFcMainHeader.Left = 0.09375F;
			this.lblFcMainHeader.Name = "lblFcMainHeader";
			this.lblFcMainHeader.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
			this.lblFcMainHeader.Text = "<Unknown>";
			this.lblFcMainHeader.Top = 0.078125F;
			this.lblFcMainHeader.Width = 7.479167F;
			// 
			// lblFcFb1Low
			// 
			this.lblFcFb1Low.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb1Low.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Low.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb1Low.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Low.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb1Low.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Low.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb1Low.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Low.Height = 0.2083333F;
			this.lblFcFb1Low.HyperLink = null;
			this.lblFcFb1Low.Left = 0.46875F;
			this.lblFcFb1Low.Name = "lblFcFb1Low";
			this.lblFcFb1Low.Style = "vertical-align: middle; ";
			this.lblFcFb1Low.Text = null;
			this.lblFcFb1Low.Top = 0.265625F;
			this.lblFcFb1Low.Width = 5.90625F;
			// 
			// fldFcFb1Low
			// 
			this.fldFcFb1Low.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcFb1Low.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1Low.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcFb1Low.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1Low.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcFb1Low.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1Low.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcFb1Low.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1Low.CanGrow = false;
			this.fldFcFb1Low.Height = 0.2083333F;
			this.fldFcFb1Low.Left = 6.46875F;
			this.fldFcFb1Low.Name = "fldFcFb1Low";
			this.fldFcFb1Low.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcFb1Low.Text = "<Unknown>";
			this.fldFcFb1Low.Top = 0.265625F;
			this.fldFcFb1Low.Width = 1.0625F;
			// 
			// fldFcFb1High
			// 
			this.fldFcFb1High.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcFb1High.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1High.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcFb1High.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1High.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcFb1High.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1High.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcFb1High.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb1High.CanGrow = false;
			this.fldFcFb1High.Height = 0.2083333F;
			this.fldFcFb1High.Left = 6.46875F;
			this.fldFcFb1High.Name = "fldFcFb1High";
			this.fldFcFb1High.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcFb1High.Text = "<Unknown>";
			this.fldFcFb1High.Top = 0.4947917F;
			this.fldFcFb1High.Width = 1.0625F;
			// 
			// lblFcFb1High
			// 
			this.lblFcFb1High.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb1High.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1High.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb1High.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1High.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb1High.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1High.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb1High.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1High.Height = 0.2083333F;
			this.lblFcFb1High.HyperLink = null;
			this.lblFcFb1High.Left = 0.46875F;
			this.lblFcFb1High.Name = "lblFcFb1High";
			this.lblFcFb1High.Style = "vertical-align: middle; ";
			this.lblFcFb1High.Text = null;
			this.lblFcFb1High.Top = 0.4947917F;
			this.lblFcFb1High.Width = 5.90625F;
			// 
			// lblFcFb1Header
			// 
			this.lblFcFb1Header.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb1Header.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Header.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb1Header.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Header.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb1Header.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Header.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb1Header.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb1Header.Height = 0.2083333F;
			this.lblFcFb1Header.HyperLink = null;
			this.lblFcFb1Header.Left = 0.46875F;
			this.lblFcFb1Header.Name = "lblFcFb1Header";
			this.lblFcFb1Header.Style = "font-weight: bold; vertical-align: middle; ";
			this.lblFcFb1Header.Text = "<Unknown>";
			this.lblFcFb1Header.Top = 0.03645835F;
			this.lblFcFb1Header.Width = 7.0625F;
			// 
			// lblFcCashLow
			// 
			this.lblFcCashLow.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcCashLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashLow.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcCashLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashLow.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcCashLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashLow.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcCashLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashLow.Height = 0.2083333F;
			this.lblFcCashLow.HyperLink = null;
			this.lblFcCashLow.Left = 0.46875F;
			this.lblFcCashLow.Name = "lblFcCashLow";
			this.lblFcCashLow.Style = "vertical-align: middle; ";
			this.lblFcCashLow.Text = null;
			this.lblFcCashLow.Top = 0.9947917F;
			this.lblFcCashLow.Width = 5.90625F;
			// 
			// lblFcCashHigh
			// 
			this.lblFcCashHigh.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcCashHigh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHigh.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcCashHigh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHigh.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcCashHigh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHigh.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcCashHigh.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHigh.Height = 0.2083333F;
			this.lblFcCashHigh.HyperLink = null;
			this.lblFcCashHigh.Left = 0.46875F;
			this.lblFcCashHigh.Name = "lblFcCashHigh";
			this.lblFcCashHigh.Style = "vertical-align: middle; ";
			this.lblFcCashHigh.Text = null;
			this.lblFcCashHigh.Top = 1.223958F;
			this.lblFcCashHigh.Width = 5.90625F;
			// 
			// lblFcCashHeader
			// 
			this.lblFcCashHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcCashHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcCashHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHeader.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcCashHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHeader.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcCashHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcCashHeader.Height = 0.2083333F;
			this.lblFcCashHeader.HyperLink = null;
			this.lblFcCashHeader.Left = 0.46875F;
			this.lblFcCashHeader.Name = "lblFcCashHeader";
			this.lblFcCashHeader.Style = "font-weight: bold; vertical-align: middle; ";
			this.lblFcCashHeader.Text = "<Unknown>";
			this.lblFcCashHeader.Top = 0.765625F;
			this.lblFcCashHeader.Width = 7.0625F;
			// 
			// fldFcCashLow
			// 
			this.fldFcCashLow.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcCashLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashLow.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcCashLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashLow.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcCashLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashLow.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcCashLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashLow.CanGrow = false;
			this.fldFcCashLow.Height = 0.2083333F;
			this.fldFcCashLow.Left = 6.46875F;
			this.fldFcCashLow.Name = "fldFcCashLow";
			this.fldFcCashLow.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcCashLow.Text = "<Unknown>";
			this.fldFcCashLow.Top = 0.9947917F;
			this.fldFcCashLow.Width = 1.0625F;
			// 
			// fldFcCashHigh
			// 
			this.fldFcCashHigh.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcCashHigh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashHigh.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcCashHigh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashHigh.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcCashHigh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashHigh.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcCashHigh.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcCashHigh.CanGrow = false;
			this.fldFcCashHigh.Height = 0.2083333F;
			this.fldFcCashHigh.Left = 6.46875F;
			this.fldFcCashHigh.Name = "fldFcCashHigh";
			this.fldFcCashHigh.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcCashHigh.Text = "<Unknown>";
			this.fldFcCashHigh.Top = 1.223958F;
			this.fldFcCashHigh.Width = 1.0625F;
			// 
			// lblFcFb2Low
			// 
			this.lblFcFb2Low.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb2Low.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Low.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb2Low.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Low.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb2Low.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Low.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb2Low.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Low.Height = 0.2083333F;
			this.lblFcFb2Low.HyperLink = null;
			this.lblFcFb2Low.Left = 0.46875F;
			this.lblFcFb2Low.Name = "lblFcFb2Low";
			this.lblFcFb2Low.Style = "vertical-align: middle; ";
			this.lblFcFb2Low.Text = null;
			this.lblFcFb2Low.Top = 0.25F;
			this.lblFcFb2Low.Width = 5.90625F;
			// 
			// fldFcFb2Low
			// 
			this.fldFcFb2Low.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcFb2Low.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2Low.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcFb2Low.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2Low.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcFb2Low.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2Low.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcFb2Low.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2Low.CanGrow = false;
			this.fldFcFb2Low.Height = 0.2083333F;
			this.fldFcFb2Low.Left = 6.46875F;
			this.fldFcFb2Low.Name = "fldFcFb2Low";
			this.fldFcFb2Low.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcFb2Low.Text = "<Unknown>";
			this.fldFcFb2Low.Top = 0.25F;
			this.fldFcFb2Low.Width = 1.0625F;
			// 
			// fldFcFb2High
			// 
			this.fldFcFb2High.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFcFb2High.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2High.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFcFb2High.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2High.Border.RightColor = System.Drawing.Color.Black;
			this.fldFcFb2High.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2High.Border.TopColor = System.Drawing.Color.Black;
			this.fldFcFb2High.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFcFb2High.CanGrow = false;
			this.fldFcFb2High.Height = 0.2083333F;
			this.fldFcFb2High.Left = 6.46875F;
			this.fldFcFb2High.Name = "fldFcFb2High";
			this.fldFcFb2High.Style = "text-align: right; vertical-align: middle; ";
			this.fldFcFb2High.Text = "<Unknown>";
			this.fldFcFb2High.Top = 0.4583333F;
			this.fldFcFb2High.Width = 1.0625F;
			// 
			// lblFcFb2High
			// 
			this.lblFcFb2High.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb2High.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2High.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb2High.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2High.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb2High.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2High.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb2High.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2High.Height = 0.2083333F;
			this.lblFcFb2High.HyperLink = null;
			this.lblFcFb2High.Left = 0.46875F;
			this.lblFcFb2High.Name = "lblFcFb2High";
			this.lblFcFb2High.Style = "vertical-align: middle; ";
			this.lblFcFb2High.Text = null;
			this.lblFcFb2High.Top = 0.4583333F;
			this.lblFcFb2High.Width = 5.90625F;
			// 
			// lblFcFb2Header
			// 
			this.lblFcFb2Header.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFcFb2Header.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Header.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFcFb2Header.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Header.Border.RightColor = System.Drawing.Color.Black;
			this.lblFcFb2Header.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Header.Border.TopColor = System.Drawing.Color.Black;
			this.lblFcFb2Header.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFcFb2Header.Height = 0.2083333F;
			this.lblFcFb2Header.HyperLink = null;
			this.lblFcFb2Header.Left = 0.46875F;
			this.lblFcFb2Header.Name = "lblFcFb2Header";
			this.lblFcFb2Header.Style = "font-weight: bold; vertical-align: middle; ";
			this.lblFcFb2Header.Text = "<Unknown>";
			this.lblFcFb2Header.Top = 0F;
			this.lblFcFb2Header.Width = 7.0625F;
			//
			// A18_IllustrativeValuesAtEnd
			//
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.ghFamilyCareMember);
			this.Sections.Add(this.ghFamilyCareSpouse);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfFamilyCareSpouse);
			this.Sections.Add(this.gfFamilyCareMember);
			this.Sections.Add(this.gfFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
                        "old; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit;" +
                        " ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
                        "old; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblFcMainHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1Low)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb1Low)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb1High)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1High)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb1Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcCashHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcCashLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcCashHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2Low)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb2Low)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFcFb2High)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2High)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFcFb2Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public override void PopulateData() {

			lblFcMainHeader.Text = ReportsRes.A18_Header;
			lblFcCashHeader.Text = ReportsRes.A18_CashHeader;

			Person lrPerson         = (Person)CurrentQuote.InsuredLives.FirstLife.Client;
			GrossProjectionRates rt = CurrentQuote.ProductRuleValues.GrossProjectionRates;

			// Proposal type "F" uses the FLIP wordings, which take at most the projection rates.
			// Other types also insert an age, computed as last policy year plus age next birthday
			// minus one.
			if (CurrentQuote.ProposalTypeCode.Code == "F") {
				lblFcFb1Header.Text  = string.Format(ReportsRes.A18_FuneralBenefitHeaderFLIP, lrPerson.TitleCode.Text, lrPerson.DisplayName);
				// Company code "0" uses the RSA wordings without rates. Other companies format
				// rates to two decimals, e.g. 8.5 becomes "8.50".
				if (CurrentQuote.CompanyCode.Code == "0") {
					lblFcFb1Low.Text    = ReportsRes.A18_LowScenarioRSA_FLIP;
					lblFcFb1High.Text   = ReportsRes.A18_HighScenarioRSA_FLIP;
					lblFcCashLow.Text   = ReportsRes.A18_LowScenarioRSA_FLIP;
					lblFcCashHigh.Text  = ReportsRes.A18_HighScenarioRSA_FLIP;
				} else {
					lblFcFb1Low.Text    = string.Format(ReportsRes.A18_LowScenarioNonRSA_FLIP,  rt.GrossLowProjectionRate.ToString("0.00"));
					lblFcFb1High.Text   = string.Format(ReportsRes.A18_HighScenarioNonRSA_FLIP, rt.GrossHihProjectionRate.ToString("0.00"));
					lblFcCashLow.Text   = string.Format(ReportsRes.A18_LowScenarioNonRSA_FLIP,  rt.GrossLowProjectionRate.ToString("0.00"));
					lblFcCashHigh.Text  = string.Format(ReportsRes.A18_HighScenarioNonRSA_FLIP, rt.GrossHihProjectionRate.ToString("0.00"));
				}
			} else {
				lblFcFb1Header.Text  = string.Format(ReportsRes.A18_FuneralBenefitHeaderFLIP, lrPerson.TitleCode.Text, lrPerson.DisplayName);
				if (CurrentQuote.CompanyCode.Code == "0") {
					// Example: a last policy year of 20 and an age next birthday of 45 give 20 +
					// 45 - 1 = 64.
					lblFcFb1Low.Text    = string.Format(ReportsRes.A18_LowScenarioRSA, Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday -1);
					lblFcFb1High.Text   = ReportsRes.A18_HighScenarioRSA;
					lblFcCashLow.Text   = string.Format(ReportsRes.A18_LowScenarioRSA, Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday -1);
					lblFcCashHigh.Text  = ReportsRes.A18_HighScenarioRSA;
				} else {
					lblFcFb1Low.Text    = string.Format(ReportsRes.A18_LowScenarioNonRSA,  Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday -1, rt.GrossLowProjectionRate.ToString("0.00"));
					lblFcFb1High.Text   = string.Format(ReportsRes.A18_HighScenarioNonRSA, rt.GrossHihProjectionRate.ToString("0.00"));
					lblFcCashLow.Text   = string.Format(ReportsRes.A18_LowScenarioNonRSA,  Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday -1, rt.GrossLowProjectionRate.ToString("0.00"));
					lblFcCashHigh.Text  = string.Format(ReportsRes.A18_HighScenarioNonRSA, rt.GrossHihProjectionRate.ToString("0.00"));
				}
			}

			FamilyCareFuneralCashInfo CashInfo = CurrentQuote.ProductRuleValues.FamilyCareFuneralCash;
			// A negative value is shown as "-". Otherwise the "# ### ##0" pattern groups digits
			// with spaces, so 1234567 prints as "1 234 567".
			if (CashInfo.LowFuneral < 0) {
				fldFcFb1Low.Text = "-";
			} else {
				fldFcFb1Low.Text = CashInfo.LowFuneral.ToString("# ### ##0");
			}
			if (CashInfo.HighFuneral < 0) {
				fldFcFb1High.Text = "-";
			} else {
				fldFcFb1High.Text = CashInfo.HighFuneral.ToString("# ### ##0");
			}
			if (CashInfo.LowCash < 0) {
				fldFcCashLow.Text = "-";
			} else {
				fldFcCashLow.Text = CashInfo.LowCash.ToString("# ### ##0");
			}
			if (CashInfo.HighCash < 0) {
				fldFcCashHigh.Text = "-";
			} else {
				fldFcCashHigh.Text = CashInfo.HighCash.ToString("# ### ##0");
			}

			// The spouse block reads SecondLife, so an "F3" quote needs a second insured life.
			if (CurrentQuote.PackageCode.Code == "F3") {
				this.ghFamilyCareSpouse.Visible = true;
				Person FCSpouse = (Person)CurrentQuote.InsuredLives.SecondLife.Client;
				if (CurrentQuote.ProposalTypeCode.Code == "F") {
					// For FLIP, the spouse block stays only if some "FB" benefit has a client
					// detail whose insured life has relation code "V02". The break leaves only the
					// inner loop, but addCover cannot revert to false.
					bool addCover = false;
					foreach (Benefit ben in CurrentQuote.Benefits) {
						if (ben.BenefitCode.Code == "FB") {
							foreach (object ib in ben.ClientBenefitDetails) {
								if (((ClientBenefitDetail)ib).InsuredLife.ProductRelationCode.Code == "V02"){
									addCover = true;
									break;
								}
							}
						}
					}
					// The outer test already requires "F3", so addCover alone decides here.
					if (CurrentQuote.PackageCode.Code == "F3" && addCover) {
						lblFcFb2Header.Text  = string.Format(ReportsRes.A18_SpouseHeaderFLIP, FCSpouse.TitleCode.Text, FCSpouse.DisplayName);
						if (CurrentQuote.CompanyCode.Code == "0") {
							lblFcFb2Low.Text  = ReportsRes.A18_LowScenarioRSA_FLIP;
							lblFcFb2High.Text = ReportsRes.A18_HighScenarioRSA_FLIP;
						} else {
							lblFcFb2Low.Text  = string.Format(ReportsRes.A18_LowScenarioNonRSA_FLIP,  rt.GrossLowProjectionRate.ToString("0.00"));
							lblFcFb2High.Text = string.Format(ReportsRes.A18_HighScenarioNonRSA_FLIP, rt.GrossHihProjectionRate.ToString("0.00"));
						}
					} else {
						// Zeroing the height as well as hiding the section keeps it from reserving
						// space on the page.
						this.ghFamilyCareSpouse.Visible = false;
						this.ghFamilyCareSpouse.Height  = 0;
					}
					
				} else {
					lblFcFb2Header.Text  = string.Format(ReportsRes.A18_SpouseHeader, FCSpouse.TitleCode.Text, FCSpouse.DisplayName);
					if (CurrentQuote.CompanyCode.Code == "0") {
						lblFcFb2Low.Text  = string.Format(ReportsRes.A18_LowScenarioRSA, Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.SecondLife.AgeNextBirthday -1);
						lblFcFb2High.Text = ReportsRes.A18_HighScenarioRSA;
					} else {
						lblFcFb2Low.Text  = string.Format(ReportsRes.A18_LowScenarioNonRSA,  Data.GetLastPolicyYear(CurrentQuote) + CurrentQuote.InsuredLives.SecondLife.AgeNextBirthday -1,  rt.GrossLowProjectionRate.ToString("0.00"));
						lblFcFb2High.Text = string.Format(ReportsRes.A18_HighScenarioNonRSA, rt.GrossHihProjectionRate.ToString("0.00"));
					}
				}

				// Integer division turns the premium term into whole years, e.g. 150 becomes 12.
				// It is then used as a 1-based position in the "FBL2" cover list.
				int pt = CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;
				if (CurrentQuote.ProposalTypeCode.Code == "F") {
					// An empty indicator hides the spouse section even when addCover made it
					// visible above.
					string flipOption = Data.SetFlipAimIndicator(CurrentQuote);
					if (CurrentQuote.PackageCode.Code == "F3" && flipOption.Length > 0) {
						// With no whole premium year there is no list entry to read, so dashes are
						// shown and the method ends.
						if (pt <= 0) {
							fldFcFb2Low.Text  = "-";
							fldFcFb2High.Text = "-";
							return;
						}
						MaturityValueImage pi	= CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
						// Example: pt 12 reads entry 11, the last premium year's projected low and
						// high values.
						fldFcFb2Low.Text		= pi.Cover["FBL2"][pt-1].LowValue.ToString("# ### ##0");
						fldFcFb2High.Text		= pi.Cover["FBL2"][pt-1].HighValue.ToString("# ### ##0");
					} else {
						this.ghFamilyCareSpouse.Visible = false;
						this.ghFamilyCareSpouse.Height  = 0;
					}


				} else {
					// For non-FLIP proposals the figures always come from the "FBL2" cover list,
					// with the same zero-term guard as above.
					if (pt <= 0) {
						fldFcFb2Low.Text  = "-";
						fldFcFb2High.Text = "-";
						return;
					}
					MaturityValueImage pi	= CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
					fldFcFb2Low.Text	    = pi.Cover["FBL2"][pt-1].LowValue.ToString("# ### ##0");
					fldFcFb2High.Text		= pi.Cover["FBL2"][pt-1].HighValue.ToString("# ### ##0");
				}
			}
		}
	}
}
