/*
 * Builds an ActiveReports sub-report of assumption lines and fills them in from the current quote.
 * Each line is a text box inside its own group header or group footer band. The constructor stores
 * the quote, lays out the controls, then calls PopulateData, which writes into those controls and
 * so must run after InitializeComponent. PopulateData picks each line from ReportsRes resource
 * strings according to the quote's package group, package, company, proposal type, AIM type and
 * benefits, formatting rates into placeholders where needed. Text boxes it never sets keep their
 * null text, and every box is marked CanShrink.
 */
using System;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_D
{
	/// <summary>
	/// Summary description for D1_Assumptions.
	/// </summary>
	public class D1_Assumptions : AbstractReport
	{
		#region Fields

		/// <summary>
		/// Top band of the report: a rule, the title label and a second label that stays hidden
		/// unless the package group is GH1.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label lblAssumeHeader;
		/// <summary>
		/// Each ghAssumeN header holds only fldAssumeN, and their order in Sections gives the print
		/// order of the first 31 lines.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghAssume1;
		private DataDynamics.ActiveReports.TextBox fldAssume1;
		private DataDynamics.ActiveReports.GroupHeader ghAssume2;
		private DataDynamics.ActiveReports.TextBox fldAssume2;
		private DataDynamics.ActiveReports.GroupHeader ghAssume3;
		private DataDynamics.ActiveReports.TextBox fldAssume3;
		private DataDynamics.ActiveReports.GroupHeader ghAssume4;
		private DataDynamics.ActiveReports.TextBox fldAssume4;
		private DataDynamics.ActiveReports.GroupHeader ghAssume5;
		private DataDynamics.ActiveReports.TextBox fldAssume5;
		private DataDynamics.ActiveReports.GroupHeader ghAssume6;
		private DataDynamics.ActiveReports.TextBox fldAssume6;
		private DataDynamics.ActiveReports.GroupHeader ghAssume7;
		private DataDynamics.ActiveReports.TextBox fldAssume7;
		private DataDynamics.ActiveReports.GroupHeader ghAssume8;
		private DataDynamics.ActiveReports.TextBox fldAssume8;
		private DataDynamics.ActiveReports.GroupHeader ghAssume9;
		private DataDynamics.ActiveReports.TextBox fldAssume9;
		private DataDynamics.ActiveReports.GroupHeader ghAssume10;
		private DataDynamics.ActiveReports.TextBox fldAssume10;
		private DataDynamics.ActiveReports.GroupHeader ghAssume11;
		private DataDynamics.ActiveReports.TextBox fldAssume11;
		private DataDynamics.ActiveReports.GroupHeader ghAssume12;
		private DataDynamics.ActiveReports.TextBox fldAssume12;
		private DataDynamics.ActiveReports.GroupHeader ghAssume13;
		private DataDynamics.ActiveReports.TextBox fldAssume13;
		private DataDynamics.ActiveReports.GroupHeader ghAssume14;
		private DataDynamics.ActiveReports.TextBox fldAssume14;
		private DataDynamics.ActiveReports.GroupHeader ghAssume15;
		private DataDynamics.ActiveReports.TextBox fldAssume15;
		private DataDynamics.ActiveReports.GroupHeader ghAssume16;
		private DataDynamics.ActiveReports.TextBox fldAssume16;
		private DataDynamics.ActiveReports.GroupHeader ghAssume17;
		private DataDynamics.ActiveReports.TextBox fldAssume17;
		private DataDynamics.ActiveReports.GroupHeader ghAssume18;
		private DataDynamics.ActiveReports.TextBox fldAssume18;
		private DataDynamics.ActiveReports.GroupHeader ghAssume19;
		private DataDynamics.ActiveReports.TextBox fldAssume19;
		private DataDynamics.ActiveReports.GroupHeader ghAssume20;
		private DataDynamics.ActiveReports.TextBox fldAssume20;
		private DataDynamics.ActiveReports.GroupHeader ghAssume21;
		private DataDynamics.ActiveReports.TextBox fldAssume21;
		private DataDynamics.ActiveReports.GroupHeader ghAssume22;
		private DataDynamics.ActiveReports.TextBox fldAssume22;
		private DataDynamics.ActiveReports.GroupHeader ghAssume23;
		private DataDynamics.ActiveReports.TextBox fldAssume23;
		private DataDynamics.ActiveReports.GroupHeader ghAssume24;
		private DataDynamics.ActiveReports.TextBox fldAssume24;
		private DataDynamics.ActiveReports.GroupHeader ghAssume25;
		private DataDynamics.ActiveReports.TextBox fldAssume25;
		private DataDynamics.ActiveReports.GroupHeader ghAssume26;
		private DataDynamics.ActiveReports.TextBox fldAssume26;
		private DataDynamics.ActiveReports.GroupHeader ghAssume27;
		private DataDynamics.ActiveReports.TextBox fldAssume27;
		private DataDynamics.ActiveReports.GroupHeader ghAssume28;
		private DataDynamics.ActiveReports.TextBox fldAssume28;
		private DataDynamics.ActiveReports.GroupHeader ghAssume29;
		private DataDynamics.ActiveReports.TextBox fldAssume29;
		private DataDynamics.ActiveReports.GroupHeader ghAssume30;
		private DataDynamics.ActiveReports.TextBox fldAssume30;
		private DataDynamics.ActiveReports.GroupHeader ghAssume31;
		private DataDynamics.ActiveReports.TextBox fldAssume31;
		private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// The only control in the Detail band, which prints after ghAssume31; PopulateData sets it
		/// only for package group GH1.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldAssume;
		/// <summary>
		/// The footers are added to Sections in reverse order after Detail, so GroupFooter32 prints
		/// first. Their boxes fldAssume32 to fldAssume39 therefore print in ascending number.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter32;
		private DataDynamics.ActiveReports.TextBox fldAssume32;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter31;
		private DataDynamics.ActiveReports.TextBox fldAssume33;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter30;
		private DataDynamics.ActiveReports.TextBox fldAssume34;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter29;
		private DataDynamics.ActiveReports.TextBox fldAssume35;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter28;
		private DataDynamics.ActiveReports.TextBox fldAssume36;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter27;
		private DataDynamics.ActiveReports.TextBox fldAssume37;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter26;
		private DataDynamics.ActiveReports.TextBox fldAssume38;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter25;
		/// <summary>
		/// GroupFooter24 down to GroupFooter2 hold no controls and have zero height, so they take
		/// no space on the page.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter24;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter23;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter22;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter21;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter20;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter19;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter18;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter17;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter16;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter15;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter14;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter13;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter12;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter11;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter10;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter9;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter8;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.TextBox fldAssume39;
		private DataDynamics.ActiveReports.Label lblNotesAndAssumptions;
		/// <summary>
		/// Second box in GroupFooter31, placed below fldAssume33 (top 0.32 against 0.05), so both
		/// print in that one footer.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldAssume35_1;
		/// <summary>
		/// Added as the last section, after ghHeader's matching footer chain: a short kept-together
		/// spacer closing the report.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter gfFooter;

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of D1_Assumptions.
		/// </summary>
		public D1_Assumptions(Quote quote)
		{
			// Must be set before PopulateData, which reads the quote on almost every line.
			CurrentQuote = quote;
            InitializeComponent();

            // Runs only after InitializeComponent, because every text box it writes is created
            // there.
            this.PopulateData();
		}

		#endregion //Constructors

		#region Event Handlers

		#region ActiveReports Designer generated code

		/// <summary>
		/// Empty handler; InitializeComponent subscribes it to ReportStart, so it does nothing at
		/// run time.
		/// </summary>
		private void D1_Assumptions_ReportStart(object sender, EventArgs eArgs)
		{

		}

		/// <summary>
		/// Creates every control, sets its position in inches, and adds the sections in print
		/// order: header, ghAssume1 to ghAssume31, Detail, then the footers in reverse. The paper
		/// is set to 8.27 by 11.69 inches, and the Normal style rule is loaded from the resource
		/// file. BeginInit and EndInit bracket all the property setting.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D1_Assumptions));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldAssume = new DataDynamics.ActiveReports.TextBox();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblAssumeHeader = new DataDynamics.ActiveReports.Label();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume1 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume1 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume2 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume3 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume3 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume4 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume4 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume5 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume5 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume6 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume6 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume7 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume7 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume8 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume8 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter9 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume9 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume9 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter10 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume10 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume10 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter11 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume11 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume11 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter12 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume12 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume12 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter13 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume13 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume13 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter14 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume14 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume14 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter15 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume15 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume15 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter16 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume16 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume16 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter17 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume17 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume17 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter18 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume18 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume18 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter19 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume19 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume19 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter20 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume20 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume20 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter21 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume21 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume21 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter22 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume22 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume22 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter23 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume23 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume23 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter24 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssume24 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume24 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter25 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume39 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume25 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume25 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter26 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume38 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume26 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume26 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter27 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume37 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume27 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume27 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter28 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume36 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume28 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume28 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter29 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume35 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume29 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume29 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter30 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume34 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume30 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume30 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter31 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume33 = new DataDynamics.ActiveReports.TextBox();
			this.ghAssume31 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssume31 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter32 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldAssume32 = new DataDynamics.ActiveReports.TextBox();
			this.lblNotesAndAssumptions = new DataDynamics.ActiveReports.Label();
			this.fldAssume35_1 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssumeHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotesAndAssumptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume35_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume});
			this.Detail.Height = 0.3F;
			this.Detail.Name = "Detail";
			// 
			// fldAssume
			// 
			this.fldAssume.CanShrink = true;
			this.fldAssume.Height = 0.2083333F;
			this.fldAssume.Left = 0.5F;
			this.fldAssume.Name = "fldAssume";
			this.fldAssume.Text = null;
			this.fldAssume.Top = 0.05F;
			this.fldAssume.Width = 7F;
			// 
			// ghHeader
			// 
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Line10,
				this.lblAssumeHeader,
				this.lblNotesAndAssumptions});
			this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghHeader.Height = 0.5625F;
			this.ghHeader.Name = "ghHeader";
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
			// lblAssumeHeader
			// 
			this.lblAssumeHeader.Height = 0.1875F;
			this.lblAssumeHeader.HyperLink = null;
			this.lblAssumeHeader.Left = 0F;
			this.lblAssumeHeader.Name = "lblAssumeHeader";
			this.lblAssumeHeader.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblAssumeHeader.Text = "Assumptions regarding projected values";
			this.lblAssumeHeader.Top = 0.03125F;
			this.lblAssumeHeader.Width = 7.0625F;
			// 
			// gfFooter
			// 
			this.gfFooter.Height = 0.1354167F;
			this.gfFooter.KeepTogether = true;
			this.gfFooter.Name = "gfFooter";
			// 
			// ghAssume1
			// 
			this.ghAssume1.CanShrink = true;
			this.ghAssume1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume1});
			this.ghAssume1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume1.Height = 0.3333333F;
			this.ghAssume1.Name = "ghAssume1";
			// 
			// fldAssume1
			// 
			this.fldAssume1.CanShrink = true;
			this.fldAssume1.Height = 0.2083333F;
			this.fldAssume1.Left = 0.5F;
			this.fldAssume1.Name = "fldAssume1";
			this.fldAssume1.Text = null;
			this.fldAssume1.Top = 0.0625F;
			this.fldAssume1.Width = 7F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// ghAssume2
			// 
			this.ghAssume2.CanShrink = true;
			this.ghAssume2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume2});
			this.ghAssume2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume2.Height = 0.3F;
			this.ghAssume2.Name = "ghAssume2";
			// 
			// fldAssume2
			// 
			this.fldAssume2.CanShrink = true;
			this.fldAssume2.Height = 0.2083333F;
			this.fldAssume2.Left = 0.5F;
			this.fldAssume2.Name = "fldAssume2";
			this.fldAssume2.Text = null;
			this.fldAssume2.Top = 0.05F;
			this.fldAssume2.Width = 7F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.CanShrink = true;
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// ghAssume3
			// 
			this.ghAssume3.CanShrink = true;
			this.ghAssume3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume3});
			this.ghAssume3.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume3.Height = 0.3F;
			this.ghAssume3.Name = "ghAssume3";
			// 
			// fldAssume3
			// 
			this.fldAssume3.CanShrink = true;
			this.fldAssume3.Height = 0.2083333F;
			this.fldAssume3.Left = 0.5F;
			this.fldAssume3.Name = "fldAssume3";
			this.fldAssume3.Text = null;
			this.fldAssume3.Top = 0.05F;
			this.fldAssume3.Width = 7F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.CanShrink = true;
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			// 
			// ghAssume4
			// 
			this.ghAssume4.CanShrink = true;
			this.ghAssume4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume4});
			this.ghAssume4.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume4.Height = 0.3F;
			this.ghAssume4.Name = "ghAssume4";
			// 
			// fldAssume4
			// 
			this.fldAssume4.CanShrink = true;
			this.fldAssume4.Height = 0.2083333F;
			this.fldAssume4.Left = 0.5F;
			this.fldAssume4.Name = "fldAssume4";
			this.fldAssume4.Text = null;
			this.fldAssume4.Top = 0.05F;
			this.fldAssume4.Width = 7F;
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.CanShrink = true;
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			// 
			// ghAssume5
			// 
			this.ghAssume5.CanShrink = true;
			this.ghAssume5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume5});
			this.ghAssume5.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume5.Height = 0.3F;
			this.ghAssume5.Name = "ghAssume5";
			// 
			// fldAssume5
			// 
			this.fldAssume5.CanShrink = true;
			this.fldAssume5.Height = 0.2083333F;
			this.fldAssume5.Left = 0.5F;
			this.fldAssume5.Name = "fldAssume5";
			this.fldAssume5.Text = null;
			this.fldAssume5.Top = 0.05F;
			this.fldAssume5.Width = 7F;
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.CanShrink = true;
			this.GroupFooter6.Height = 0F;
			this.GroupFooter6.Name = "GroupFooter6";
			// 
			// ghAssume6
			// 
			this.ghAssume6.CanShrink = true;
			this.ghAssume6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume6});
			this.ghAssume6.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume6.Height = 0.3F;
			this.ghAssume6.Name = "ghAssume6";
			// 
			// fldAssume6
			// 
			this.fldAssume6.CanShrink = true;
			this.fldAssume6.Height = 0.2083333F;
			this.fldAssume6.Left = 0.5F;
			this.fldAssume6.Name = "fldAssume6";
			this.fldAssume6.Text = null;
			this.fldAssume6.Top = 0.05F;
			this.fldAssume6.Width = 7F;
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.CanShrink = true;
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			// 
			// ghAssume7
			// 
			this.ghAssume7.CanShrink = true;
			this.ghAssume7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume7});
			this.ghAssume7.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume7.Height = 0.3F;
			this.ghAssume7.Name = "ghAssume7";
			// 
			// fldAssume7
			// 
			this.fldAssume7.CanShrink = true;
			this.fldAssume7.Height = 0.2083333F;
			this.fldAssume7.Left = 0.5F;
			this.fldAssume7.Name = "fldAssume7";
			this.fldAssume7.Text = null;
			this.fldAssume7.Top = 0.05F;
			this.fldAssume7.Width = 7F;
			// 
			// GroupFooter8
			// 
			this.GroupFooter8.CanShrink = true;
			this.GroupFooter8.Height = 0F;
			this.GroupFooter8.Name = "GroupFooter8";
			// 
			// ghAssume8
			// 
			this.ghAssume8.CanShrink = true;
			this.ghAssume8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume8});
			this.ghAssume8.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume8.Height = 0.3020833F;
			this.ghAssume8.Name = "ghAssume8";
			// 
			// fldAssume8
			// 
			this.fldAssume8.CanShrink = true;
			this.fldAssume8.Height = 0.2083333F;
			this.fldAssume8.Left = 0.5F;
			this.fldAssume8.Name = "fldAssume8";
			this.fldAssume8.Text = null;
			this.fldAssume8.Top = 0.05F;
			this.fldAssume8.Width = 7F;
			// 
			// GroupFooter9
			// 
			this.GroupFooter9.CanShrink = true;
			this.GroupFooter9.Height = 0F;
			this.GroupFooter9.Name = "GroupFooter9";
			// 
			// ghAssume9
			// 
			this.ghAssume9.CanShrink = true;
			this.ghAssume9.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume9});
			this.ghAssume9.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume9.Height = 0.3222222F;
			this.ghAssume9.Name = "ghAssume9";
			// 
			// fldAssume9
			// 
			this.fldAssume9.CanShrink = true;
			this.fldAssume9.Height = 0.2083333F;
			this.fldAssume9.Left = 0.5F;
			this.fldAssume9.Name = "fldAssume9";
			this.fldAssume9.Text = null;
			this.fldAssume9.Top = 0.05F;
			this.fldAssume9.Width = 7F;
			// 
			// GroupFooter10
			// 
			this.GroupFooter10.Height = 0F;
			this.GroupFooter10.Name = "GroupFooter10";
			// 
			// ghAssume10
			// 
			this.ghAssume10.CanShrink = true;
			this.ghAssume10.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume10});
			this.ghAssume10.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume10.Height = 0.3F;
			this.ghAssume10.Name = "ghAssume10";
			// 
			// fldAssume10
			// 
			this.fldAssume10.CanShrink = true;
			this.fldAssume10.Height = 0.2083333F;
			this.fldAssume10.Left = 0.5F;
			this.fldAssume10.Name = "fldAssume10";
			this.fldAssume10.Text = null;
			this.fldAssume10.Top = 0.05F;
			this.fldAssume10.Width = 7F;
			// 
			// GroupFooter11
			// 
			this.GroupFooter11.Height = 0F;
			this.GroupFooter11.Name = "GroupFooter11";
			// 
			// ghAssume11
			// 
			this.ghAssume11.CanShrink = true;
			this.ghAssume11.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume11});
			this.ghAssume11.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume11.Height = 0.3F;
			this.ghAssume11.Name = "ghAssume11";
			// 
			// fldAssume11
			// 
			this.fldAssume11.CanShrink = true;
			this.fldAssume11.Height = 0.2083333F;
			this.fldAssume11.Left = 0.5F;
			this.fldAssume11.Name = "fldAssume11";
			this.fldAssume11.Text = null;
			this.fldAssume11.Top = 0.05F;
			this.fldAssume11.Width = 7F;
			// 
			// GroupFooter12
			// 
			this.GroupFooter12.Height = 0F;
			this.GroupFooter12.Name = "GroupFooter12";
			// 
			// ghAssume12
			// 
			this.ghAssume12.CanShrink = true;
			this.ghAssume12.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume12});
			this.ghAssume12.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume12.Height = 0.3F;
			this.ghAssume12.Name = "ghAssume12";
			// 
			// fldAssume12
			// 
			this.fldAssume12.CanShrink = true;
			this.fldAssume12.Height = 0.2083333F;
			this.fldAssume12.Left = 0.5F;
			this.fldAssume12.Name = "fldAssume12";
			this.fldAssume12.Text = null;
			this.fldAssume12.Top = 0.05F;
			this.fldAssume12.Width = 7F;
			// 
			// GroupFooter13
			// 
			this.GroupFooter13.Height = 0F;
			this.GroupFooter13.Name = "GroupFooter13";
			// 
			// ghAssume13
			// 
			this.ghAssume13.CanShrink = true;
			this.ghAssume13.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume13});
			this.ghAssume13.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume13.Height = 0.3F;
			this.ghAssume13.Name = "ghAssume13";
			// 
			// fldAssume13
			// 
			this.fldAssume13.CanShrink = true;
			this.fldAssume13.Height = 0.2083333F;
			this.fldAssume13.Left = 0.5F;
			this.fldAssume13.Name = "fldAssume13";
			this.fldAssume13.Text = null;
			this.fldAssume13.Top = 0.05F;
			this.fldAssume13.Width = 7F;
			// 
			// GroupFooter14
			// 
			this.GroupFooter14.Height = 0F;
			this.GroupFooter14.Name = "GroupFooter14";
			// 
			// ghAssume14
			// 
			this.ghAssume14.CanShrink = true;
			this.ghAssume14.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume14});
			this.ghAssume14.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume14.Height = 0.3F;
			this.ghAssume14.Name = "ghAssume14";
			// 
			// fldAssume14
			// 
			this.fldAssume14.CanShrink = true;
			this.fldAssume14.Height = 0.2083333F;
			this.fldAssume14.Left = 0.5F;
			this.fldAssume14.Name = "fldAssume14";
			this.fldAssume14.Text = null;
			this.fldAssume14.Top = 0.05F;
			this.fldAssume14.Width = 7F;
			// 
			// GroupFooter15
			// 
			this.GroupFooter15.Height = 0F;
			this.GroupFooter15.Name = "GroupFooter15";
			// 
			// ghAssume15
			// 
			this.ghAssume15.CanShrink = true;
			this.ghAssume15.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume15});
			this.ghAssume15.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume15.Height = 0.3F;
			this.ghAssume15.Name = "ghAssume15";
			// 
			// fldAssume15
			// 
			this.fldAssume15.CanShrink = true;
			this.fldAssume15.Height = 0.2083333F;
			this.fldAssume15.Left = 0.5F;
			this.fldAssume15.Name = "fldAssume15";
			this.fldAssume15.Text = null;
			this.fldAssume15.Top = 0.05F;
			this.fldAssume15.Width = 7F;
			// 
			// GroupFooter16
			// 
			this.GroupFooter16.Height = 0F;
			this.GroupFooter16.Name = "GroupFooter16";
			// 
			// ghAssume16
			// 
			this.ghAssume16.CanShrink = true;
			this.ghAssume16.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume16});
			this.ghAssume16.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume16.Height = 0.3F;
			this.ghAssume16.Name = "ghAssume16";
			// 
			// fldAssume16
			// 
			this.fldAssume16.CanShrink = true;
			this.fldAssume16.Height = 0.2083333F;
			this.fldAssume16.Left = 0.5F;
			this.fldAssume16.Name = "fldAssume16";
			this.fldAssume16.Text = null;
			this.fldAssume16.Top = 0.05F;
			this.fldAssume16.Width = 7F;
			// 
			// GroupFooter17
			// 
			this.GroupFooter17.Height = 0F;
			this.GroupFooter17.Name = "GroupFooter17";
			// 
			// ghAssume17
			// 
			this.ghAssume17.CanShrink = true;
			this.ghAssume17.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume17});
			this.ghAssume17.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume17.Height = 0.3F;
			this.ghAssume17.Name = "ghAssume17";
			// 
			// fldAssume17
			// 
			this.fldAssume17.CanShrink = true;
			this.fldAssume17.Height = 0.2083333F;
			this.fldAssume17.Left = 0.5F;
			this.fldAssume17.Name = "fldAssume17";
			this.fldAssume17.Text = null;
			this.fldAssume17.Top = 0.05F;
			this.fldAssume17.Width = 7F;
			// 
			// GroupFooter18
			// 
			this.GroupFooter18.Height = 0F;
			this.GroupFooter18.Name = "GroupFooter18";
			// 
			// ghAssume18
			// 
			this.ghAssume18.CanShrink = true;
			this.ghAssume18.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume18});
			this.ghAssume18.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume18.Height = 0.3F;
			this.ghAssume18.Name = "ghAssume18";
			// 
			// fldAssume18
			// 
			this.fldAssume18.CanShrink = true;
			this.fldAssume18.Height = 0.2083333F;
			this.fldAssume18.Left = 0.5F;
			this.fldAssume18.Name = "fldAssume18";
			this.fldAssume18.Text = null;
			this.fldAssume18.Top = 0.05F;
			this.fldAssume18.Width = 7F;
			// 
			// GroupFooter19
			// 
			this.GroupFooter19.Height = 0F;
			this.GroupFooter19.Name = "GroupFooter19";
			// 
			// ghAssume19
			// 
			this.ghAssume19.CanShrink = true;
			this.ghAssume19.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume19});
			this.ghAssume19.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume19.Height = 0.3F;
			this.ghAssume19.Name = "ghAssume19";
			// 
			// fldAssume19
			// 
			this.fldAssume19.CanShrink = true;
			this.fldAssume19.Height = 0.2083333F;
			this.fldAssume19.Left = 0.5F;
			this.fldAssume19.Name = "fldAssume19";
			this.fldAssume19.Text = null;
			this.fldAssume19.Top = 0.05F;
			this.fldAssume19.Width = 7F;
			// 
			// GroupFooter20
			// 
			this.GroupFooter20.Height = 0F;
			this.GroupFooter20.Name = "GroupFooter20";
			// 
			// ghAssume20
			// 
			this.ghAssume20.CanShrink = true;
			this.ghAssume20.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume20});
			this.ghAssume20.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume20.Height = 0.3F;
			this.ghAssume20.Name = "ghAssume20";
			// 
			// fldAssume20
			// 
			this.fldAssume20.CanShrink = true;
			this.fldAssume20.Height = 0.2083333F;
			this.fldAssume20.Left = 0.5F;
			this.fldAssume20.Name = "fldAssume20";
			this.fldAssume20.Text = null;
			this.fldAssume20.Top = 0.05F;
			this.fldAssume20.Width = 7F;
			// 
			// GroupFooter21
			// 
			this.GroupFooter21.Height = 0F;
			this.GroupFooter21.Name = "GroupFooter21";
			// 
			// ghAssume21
			// 
			this.ghAssume21.CanShrink = true;
			this.ghAssume21.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume21});
			this.ghAssume21.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume21.Height = 0.3020833F;
			this.ghAssume21.Name = "ghAssume21";
			// 
			// fldAssume21
			// 
			this.fldAssume21.CanShrink = true;
			this.fldAssume21.Height = 0.2083333F;
			this.fldAssume21.Left = 0.5F;
			this.fldAssume21.Name = "fldAssume21";
			this.fldAssume21.Text = null;
			this.fldAssume21.Top = 0.05F;
			this.fldAssume21.Width = 7F;
			// 
			// GroupFooter22
			// 
			this.GroupFooter22.Height = 0F;
			this.GroupFooter22.Name = "GroupFooter22";
			// 
			// ghAssume22
			// 
			this.ghAssume22.CanShrink = true;
			this.ghAssume22.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume22});
			this.ghAssume22.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume22.Height = 0.3020833F;
			this.ghAssume22.Name = "ghAssume22";
			// 
			// fldAssume22
			// 
			this.fldAssume22.CanShrink = true;
			this.fldAssume22.Height = 0.2083333F;
			this.fldAssume22.Left = 0.5F;
			this.fldAssume22.Name = "fldAssume22";
			this.fldAssume22.Text = null;
			this.fldAssume22.Top = 0.05F;
			this.fldAssume22.Width = 7F;
			// 
			// GroupFooter23
			// 
			this.GroupFooter23.Height = 0F;
			this.GroupFooter23.Name = "GroupFooter23";
			// 
			// ghAssume23
			// 
			this.ghAssume23.CanShrink = true;
			this.ghAssume23.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume23});
			this.ghAssume23.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume23.Height = 0.3F;
			this.ghAssume23.Name = "ghAssume23";
			// 
			// fldAssume23
			// 
			this.fldAssume23.CanShrink = true;
			this.fldAssume23.Height = 0.2083333F;
			this.fldAssume23.Left = 0.5F;
			this.fldAssume23.Name = "fldAssume23";
			this.fldAssume23.Text = null;
			this.fldAssume23.Top = 0.05F;
			this.fldAssume23.Width = 7F;
			// 
			// GroupFooter24
			// 
			this.GroupFooter24.Height = 0F;
			this.GroupFooter24.Name = "GroupFooter24";
			// 
			// ghAssume24
			// 
			this.ghAssume24.CanShrink = true;
			this.ghAssume24.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume24});
			this.ghAssume24.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume24.Height = 0.3F;
			this.ghAssume24.Name = "ghAssume24";
			// 
			// fldAssume24
			// 
			this.fldAssume24.CanShrink = true;
			this.fldAssume24.Height = 0.2083333F;
			this.fldAssume24.Left = 0.5F;
			this.fldAssume24.Name = "fldAssume24";
			this.fldAssume24.Text = null;
			this.fldAssume24.Top = 0.05F;
			this.fldAssume24.Width = 7F;
			// 
			// GroupFooter25
			// 
			this.GroupFooter25.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume39});
			this.GroupFooter25.Height = 0.3854167F;
			this.GroupFooter25.Name = "GroupFooter25";
			// 
			// fldAssume39
			// 
			this.fldAssume39.CanShrink = true;
			this.fldAssume39.Height = 0.2083333F;
			this.fldAssume39.Left = 0.5F;
			this.fldAssume39.Name = "fldAssume39";
			this.fldAssume39.Text = null;
			this.fldAssume39.Top = 0F;
			this.fldAssume39.Width = 7F;
			// 
			// ghAssume25
			// 
			this.ghAssume25.CanShrink = true;
			this.ghAssume25.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume25});
			this.ghAssume25.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume25.Height = 0.3F;
			this.ghAssume25.Name = "ghAssume25";
			// 
			// fldAssume25
			// 
			this.fldAssume25.CanShrink = true;
			this.fldAssume25.Height = 0.2083333F;
			this.fldAssume25.Left = 0.5F;
			this.fldAssume25.Name = "fldAssume25";
			this.fldAssume25.Text = null;
			this.fldAssume25.Top = 0.05F;
			this.fldAssume25.Width = 7F;
			// 
			// GroupFooter26
			// 
			this.GroupFooter26.CanShrink = true;
			this.GroupFooter26.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume38});
			this.GroupFooter26.Height = 0.3F;
			this.GroupFooter26.KeepTogether = true;
			this.GroupFooter26.Name = "GroupFooter26";
			// 
			// fldAssume38
			// 
			this.fldAssume38.CanShrink = true;
			this.fldAssume38.Height = 0.2083333F;
			this.fldAssume38.Left = 0.5F;
			this.fldAssume38.Name = "fldAssume38";
			this.fldAssume38.Text = null;
			this.fldAssume38.Top = 0.05F;
			this.fldAssume38.Width = 7F;
			// 
			// ghAssume26
			// 
			this.ghAssume26.CanShrink = true;
			this.ghAssume26.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume26});
			this.ghAssume26.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume26.Height = 0.3F;
			this.ghAssume26.Name = "ghAssume26";
			// 
			// fldAssume26
			// 
			this.fldAssume26.CanShrink = true;
			this.fldAssume26.Height = 0.2083333F;
			this.fldAssume26.Left = 0.5F;
			this.fldAssume26.Name = "fldAssume26";
			this.fldAssume26.Text = null;
			this.fldAssume26.Top = 0.05F;
			this.fldAssume26.Width = 7F;
			// 
			// GroupFooter27
			// 
			this.GroupFooter27.CanShrink = true;
			this.GroupFooter27.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume37});
			this.GroupFooter27.Height = 0.3F;
			this.GroupFooter27.KeepTogether = true;
			this.GroupFooter27.Name = "GroupFooter27";
			// 
			// fldAssume37
			// 
			this.fldAssume37.CanShrink = true;
			this.fldAssume37.Height = 0.2083333F;
			this.fldAssume37.Left = 0.5F;
			this.fldAssume37.Name = "fldAssume37";
			this.fldAssume37.Text = null;
			this.fldAssume37.Top = 0.05F;
			this.fldAssume37.Width = 7F;
			// 
			// ghAssume27
			// 
			this.ghAssume27.CanShrink = true;
			this.ghAssume27.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume27});
			this.ghAssume27.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume27.Height = 0.3F;
			this.ghAssume27.Name = "ghAssume27";
			// 
			// fldAssume27
			// 
			this.fldAssume27.CanShrink = true;
			this.fldAssume27.Height = 0.2083333F;
			this.fldAssume27.Left = 0.5F;
			this.fldAssume27.Name = "fldAssume27";
			this.fldAssume27.Text = null;
			this.fldAssume27.Top = 0.05F;
			this.fldAssume27.Width = 7F;
			// 
			// GroupFooter28
			// 
			this.GroupFooter28.CanShrink = true;
			this.GroupFooter28.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume36});
			this.GroupFooter28.Height = 0.3020833F;
			this.GroupFooter28.KeepTogether = true;
			this.GroupFooter28.Name = "GroupFooter28";
			// 
			// fldAssume36
			// 
			this.fldAssume36.CanShrink = true;
			this.fldAssume36.Height = 0.2083333F;
			this.fldAssume36.Left = 0.5F;
			this.fldAssume36.Name = "fldAssume36";
			this.fldAssume36.Text = null;
			this.fldAssume36.Top = 0.05F;
			this.fldAssume36.Width = 7F;
			// 
			// ghAssume28
			// 
			this.ghAssume28.CanShrink = true;
			this.ghAssume28.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume28});
			this.ghAssume28.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume28.Height = 0.3F;
			this.ghAssume28.Name = "ghAssume28";
			// 
			// fldAssume28
			// 
			this.fldAssume28.CanShrink = true;
			this.fldAssume28.Height = 0.2083333F;
			this.fldAssume28.Left = 0.5F;
			this.fldAssume28.Name = "fldAssume28";
			this.fldAssume28.Text = null;
			this.fldAssume28.Top = 0.05F;
			this.fldAssume28.Width = 7F;
			// 
			// GroupFooter29
			// 
			this.GroupFooter29.CanShrink = true;
			this.GroupFooter29.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume35});
			this.GroupFooter29.Height = 0.3020833F;
			this.GroupFooter29.KeepTogether = true;
			this.GroupFooter29.Name = "GroupFooter29";
			// 
			// fldAssume35
			// 
			this.fldAssume35.CanShrink = true;
			this.fldAssume35.Height = 0.2083333F;
			this.fldAssume35.Left = 0.5F;
			this.fldAssume35.Name = "fldAssume35";
			this.fldAssume35.Text = null;
			this.fldAssume35.Top = 0.05F;
			this.fldAssume35.Width = 7F;
			// 
			// ghAssume29
			// 
			this.ghAssume29.CanShrink = true;
			this.ghAssume29.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume29});
			this.ghAssume29.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume29.Height = 0.3F;
			this.ghAssume29.Name = "ghAssume29";
			// 
			// fldAssume29
			// 
			this.fldAssume29.CanShrink = true;
			this.fldAssume29.Height = 0.2083333F;
			this.fldAssume29.Left = 0.5F;
			this.fldAssume29.Name = "fldAssume29";
			this.fldAssume29.Text = null;
			this.fldAssume29.Top = 0.05F;
			this.fldAssume29.Width = 7F;
			// 
			// GroupFooter30
			// 
			this.GroupFooter30.CanShrink = true;
			this.GroupFooter30.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume34});
			this.GroupFooter30.Height = 0.3F;
			this.GroupFooter30.KeepTogether = true;
			this.GroupFooter30.Name = "GroupFooter30";
			// 
			// fldAssume34
			// 
			this.fldAssume34.CanShrink = true;
			this.fldAssume34.Height = 0.2083333F;
			this.fldAssume34.Left = 0.5F;
			this.fldAssume34.Name = "fldAssume34";
			this.fldAssume34.Text = null;
			this.fldAssume34.Top = 0.05F;
			this.fldAssume34.Width = 7F;
			// 
			// ghAssume30
			// 
			this.ghAssume30.CanShrink = true;
			this.ghAssume30.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume30});
			this.ghAssume30.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume30.Height = 0.3F;
			this.ghAssume30.Name = "ghAssume30";
			// 
			// fldAssume30
			// 
			this.fldAssume30.CanShrink = true;
			this.fldAssume30.Height = 0.2083333F;
			this.fldAssume30.Left = 0.5F;
			this.fldAssume30.Name = "fldAssume30";
			this.fldAssume30.Text = null;
			this.fldAssume30.Top = 0.05F;
			this.fldAssume30.Width = 7F;
			// 
			// GroupFooter31
			// 
			this.GroupFooter31.CanShrink = true;
			this.GroupFooter31.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume33,
				this.fldAssume35_1});
			this.GroupFooter31.Height = 0.58125F;
			this.GroupFooter31.KeepTogether = true;
			this.GroupFooter31.Name = "GroupFooter31";
			// 
			// fldAssume33
			// 
			this.fldAssume33.CanShrink = true;
			this.fldAssume33.Height = 0.2083333F;
			this.fldAssume33.Left = 0.5F;
			this.fldAssume33.Name = "fldAssume33";
			this.fldAssume33.Text = null;
			this.fldAssume33.Top = 0.05F;
			this.fldAssume33.Width = 7F;
			// 
			// ghAssume31
			// 
			this.ghAssume31.CanShrink = true;
			this.ghAssume31.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume31});
			this.ghAssume31.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghAssume31.Height = 0.3020833F;
			this.ghAssume31.Name = "ghAssume31";
			// 
			// fldAssume31
			// 
			this.fldAssume31.CanShrink = true;
			this.fldAssume31.Height = 0.2083333F;
			this.fldAssume31.Left = 0.5F;
			this.fldAssume31.Name = "fldAssume31";
			this.fldAssume31.Text = null;
			this.fldAssume31.Top = 0.05F;
			this.fldAssume31.Width = 7F;
			// 
			// GroupFooter32
			// 
			this.GroupFooter32.CanShrink = true;
			this.GroupFooter32.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.fldAssume32});
			this.GroupFooter32.Height = 0.3F;
			this.GroupFooter32.KeepTogether = true;
			this.GroupFooter32.Name = "GroupFooter32";
			// 
			// fldAssume32
			// 
			this.fldAssume32.CanShrink = true;
			this.fldAssume32.Height = 0.2083333F;
			this.fldAssume32.Left = 0.5F;
			this.fldAssume32.Name = "fldAssume32";
			this.fldAssume32.Text = null;
			this.fldAssume32.Top = 0.05F;
			this.fldAssume32.Width = 7F;
			// 
			// lblNotesAndAssumptions
			// 
			this.lblNotesAndAssumptions.Height = 0.1875F;
			this.lblNotesAndAssumptions.HyperLink = null;
			this.lblNotesAndAssumptions.Left = 0F;
			this.lblNotesAndAssumptions.Name = "lblNotesAndAssumptions";
			this.lblNotesAndAssumptions.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblNotesAndAssumptions.Text = "Notes and Assumptions";
			this.lblNotesAndAssumptions.Top = 0.28125F;
			this.lblNotesAndAssumptions.Visible = false;
			this.lblNotesAndAssumptions.Width = 7.0625F;
			// 
			// fldAssume35_1
			// 
			this.fldAssume35_1.CanShrink = true;
			this.fldAssume35_1.Height = 0.2083333F;
			this.fldAssume35_1.Left = 0.5F;
			this.fldAssume35_1.Name = "fldAssume35_1";
			this.fldAssume35_1.Text = null;
			this.fldAssume35_1.Top = 0.3208333F;
			this.fldAssume35_1.Width = 7F;
			// 
			// D1_Assumptions
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.ghAssume1);
			this.Sections.Add(this.ghAssume2);
			this.Sections.Add(this.ghAssume3);
			this.Sections.Add(this.ghAssume4);
			this.Sections.Add(this.ghAssume5);
			this.Sections.Add(this.ghAssume6);
			this.Sections.Add(this.ghAssume7);
			this.Sections.Add(this.ghAssume8);
			this.Sections.Add(this.ghAssume9);
			this.Sections.Add(this.ghAssume10);
			this.Sections.Add(this.ghAssume11);
			this.Sections.Add(this.ghAssume12);
			this.Sections.Add(this.ghAssume13);
			this.Sections.Add(this.ghAssume14);
			this.Sections.Add(this.ghAssume15);
			this.Sections.Add(this.ghAssume16);
			this.Sections.Add(this.ghAssume17);
			this.Sections.Add(this.ghAssume18);
			this.Sections.Add(this.ghAssume19);
			this.Sections.Add(this.ghAssume20);
			this.Sections.Add(this.ghAssume21);
			this.Sections.Add(this.ghAssume22);
			this.Sections.Add(this.ghAssume23);
			this.Sections.Add(this.ghAssume24);
			this.Sections.Add(this.ghAssume25);
			this.Sections.Add(this.ghAssume26);
			this.Sections.Add(this.ghAssume27);
			this.Sections.Add(this.ghAssume28);
			this.Sections.Add(this.ghAssume29);
			this.Sections.Add(this.ghAssume30);
			this.Sections.Add(this.ghAssume31);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter32);
			this.Sections.Add(this.GroupFooter31);
			this.Sections.Add(this.GroupFooter30);
			this.Sections.Add(this.GroupFooter29);
			this.Sections.Add(this.GroupFooter28);
			this.Sections.Add(this.GroupFooter27);
			this.Sections.Add(this.GroupFooter26);
			this.Sections.Add(this.GroupFooter25);
			this.Sections.Add(this.GroupFooter24);
			this.Sections.Add(this.GroupFooter23);
			this.Sections.Add(this.GroupFooter22);
			this.Sections.Add(this.GroupFooter21);
			this.Sections.Add(this.GroupFooter20);
			this.Sections.Add(this.GroupFooter19);
			this.Sections.Add(this.GroupFooter18);
			this.Sections.Add(this.GroupFooter17);
			this.Sections.Add(this.GroupFooter16);
			this.Sections.Add(this.GroupFooter15);
			this.Sections.Add(this.GroupFooter14);
			this.Sections.Add(this.GroupFooter13);
			this.Sections.Add(this.GroupFooter12);
			this.Sections.Add(this.GroupFooter11);
			this.Sections.Add(this.GroupFooter10);
			this.Sections.Add(this.GroupFooter9);
			this.Sections.Add(this.GroupFooter8);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.GroupFooter6);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.gfFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.D1_Assumptions_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.fldAssume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssumeHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotesAndAssumptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssume35_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion //ActiveReports Designer generated code

		#endregion //Event Handlers

		#region Methods

		/// <summary>
		/// Sets text box contents one rule at a time. The rules are independent ifs, so several may
		/// fire, and a later assignment to the same box wins.
		/// </summary>
		public override void PopulateData()
		{
			// Only non-GH1 quotes get the resource header; GH1 keeps the designer title and
			// instead shows the second label.
			if (CurrentQuote.PackageGroupCode != "GH1")
				this.lblAssumeHeader.Text = ReportsRes.D1_Header;

			if (CurrentQuote.PackageGroupCode == "GH1")
			{
				// This label sits at top 0.28 inside the 0.5625-inch header, just under the title.
				lblNotesAndAssumptions.Visible = true;
			}

			// Both rate objects are read once here and used by the fldAssume3, fldAssume19 and
			// fldAssume20 lines below.
			Model.NetProjectionRates netProjectionRates = CurrentQuote.ProductRuleValues.NetProjectionRates;
			Model.GrossProjectionRates grossProjectionRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;

			// The inner if has no braces, so it is the whole body: companies 1, 2 and 4, outside
			// the four excluded groups.
			if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "GH1")
				if (CurrentQuote.CompanyCode.Code == "1" || CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code == "4")
				{
					// Proposal type F selects the FLIP wording for the first line.
					if (CurrentQuote.ProposalTypeCode.Code == "F")
						this.fldAssume1.Text = ReportsRes.D1_2FLIP;
					else
						this.fldAssume1.Text = string.Format(ReportsRes.D1_2);
					this.fldAssume2.Text = ReportsRes.D1_3;
				}

			// Company 0 outside the same four groups gets six rates in order: the four BIA bounds,
			// then net lower and net higher. Each uses "#0.0", so 5 prints as "5.0" and 12.34 as
			// "12.3".
			Model.BIAInfaltionRange biaInfaltionRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
			if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "GH1")
				if (CurrentQuote.CompanyCode.Code == "0")
					this.fldAssume3.Text = string.Format(ReportsRes.D1_4,
					biaInfaltionRange.LowerLowRate.ToString("#0.0"),
					biaInfaltionRange.HigherLowRate.ToString("#0.0"),
					biaInfaltionRange.LowerHighRate.ToString("#0.0"),
					biaInfaltionRange.HigherHighRate.ToString("#0.0"),
					netProjectionRates.NetLowerProjectionRate.ToString("#0.0"),
					netProjectionRates.NetHigherProjectionRate.ToString("#0.0")
					);

			// Restricted to five named groups, company 0, packages other than FGE, FGD and SE, and
			// a zero basic sum insured.
			if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7R" ||
				CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "GURA")
				if (CurrentQuote.PackageCode.Code != "FGE" && CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "SE" && CurrentQuote.Benefits.BasicBenefit.SumInsured == 0 &&
					CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageGroupCode != "GH1")
					this.fldAssume4.Text = ReportsRes.D1_5;

			// Counterpart of the previous rule for a positive sum insured, except under GURO and
			// GH1.
			if (CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.Benefits.BasicBenefit.SumInsured > 0 && CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageGroupCode != "GH1")
				this.fldAssume5.Text = ReportsRes.D1_6;

			// AIM type 2, not deferred, prints the increase percentage with one decimal.
			if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
				if (CurrentQuote.AIMTypeCode.Code == "2")
					this.fldAssume6.Text = string.Format(ReportsRes.D1_7, CurrentQuote.AIMIncreasePercentage.ToString("#0.0"));

			// AIM type 3, not deferred; as with fldAssume1, proposal type F picks the FLIP text.
			if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
				if (CurrentQuote.AIMTypeCode.Code == "3")
					if (CurrentQuote.ProposalTypeCode.Code == "F")
						this.fldAssume7.Text = string.Format(ReportsRes.D1_8FLIP, CurrentQuote.AIMIncreasePercentage.ToString("#0.0"));
					else
						this.fldAssume7.Text = string.Format(ReportsRes.D1_8, CurrentQuote.AIMIncreasePercentage.ToString("#0.0"));

			// Only groups G7R and GURA; companies 1, 2 and 4 get one line, company 0 gets two
			// others.
			if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "GURA")
			{
				if (CurrentQuote.CompanyCode.Code == "1" || CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code == "4")
					this.fldAssume8.Text = ReportsRes.D1_9;
				if (CurrentQuote.CompanyCode.Code == "0")
				{
					// The interest rate is formatted with its default ToString, not with a fixed
					// decimal pattern.
					this.fldAssume9.Text = string.Format(ReportsRes.D1_9_1, CurrentQuote.ProductRuleValues.CPQLifeAnnuityInterestRate);
					this.fldAssume10.Text = ReportsRes.D1_9_2;
				}
			}

			// fldAssume11 is set in every case: AIM type 4 not deferred gets the percentage in
			// "0.##" format, so 7.5 prints as "7.5" and 5 as "5". All others get D1_11.
			if (CurrentQuote.AIMTypeCode.Code == "4" && !CurrentQuote.IsDeferredAIM)
				this.fldAssume11.Text = string.Format(ReportsRes.D1_10, CurrentQuote.AIMIncreasePercentage.ToString("0.##"));
			else
				this.fldAssume11.Text = ReportsRes.D1_11;

			// Deferred AIM of any type other than 1.
			if (CurrentQuote.AIMTypeCode.Code != "1" && CurrentQuote.IsDeferredAIM)
				this.fldAssume12.Text = ReportsRes.D1_12;

			// GJ1 and GL1 are not excluded here, so for them the line also depends on
			// PrintThisLine.
			if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.PackageGroupCode != "GURA" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "GH1" &&
				CurrentQuote.PackageCode.Code != "MWP" && CurrentQuote.PackageCode.Code != "DCP" && CurrentQuote.PackageCode.Code != "SWC" && CurrentQuote.PackageCode.Code != "ECP" &&
				CurrentQuote.PackageCode.Code != "EPA" && CurrentQuote.PackageCode.Code != "EPB" && CurrentQuote.PackageCode.Code != "EPS" &&
				this.PrintThisLine())
				this.fldAssume13.Text = ReportsRes.D1_13;

			// The else binds to the innermost if. So for company 0, non-TAP, a G7 group and a
			// positive sum insured, active non-deferred AIM gets fldAssume14. AIM type 1 or
			// deferred AIM gets fldAssume15.
			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageCode.Code != "TAP")
				if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7H")
					if (CurrentQuote.Benefits.BasicBenefit.SumInsured > 0)
						if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
							this.fldAssume14.Text = ReportsRes.D1_14;
						else
							this.fldAssume15.Text = ReportsRes.D1_15;

			// This rule and the next split TAP for company 0 on the same AIM test, so fldAssume16
			// gets exactly one of the two texts.
			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM)
				this.fldAssume16.Text = ReportsRes.D1_16;

			// Complement of the previous rule: AIM type 1 or deferred AIM.
			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageCode.Code == "TAP")
				if (CurrentQuote.AIMTypeCode.Code == "1" || CurrentQuote.IsDeferredAIM)
					this.fldAssume16.Text = ReportsRes.D1_16_1;

			// Every company except 1, outside the listed packages and GH1, gets the expense
			// inflation rate, e.g. 6 as "6.0".
			if (CurrentQuote.CompanyCode.Code != "1" && CurrentQuote.PackageCode.Code != "URA" && CurrentQuote.PackageCode.Code != "URO" &&
				CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS" && CurrentQuote.PackageGroupCode != "GH1")
				this.fldAssume17.Text = string.Format(ReportsRes.D1_17,
					CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRExpenseInflationRate.ToString("0.0"));

			//D18
			if (CurrentQuote.PackageCode.Code == "URO" && CurrentQuote.CompanyCode.Code != "0")
				this.fldAssume18.Text = ReportsRes.D1_18;

			//D19
			if (CurrentQuote.PackageCode.Code == "URO" && CurrentQuote.CompanyCode.Code != "0")
				this.fldAssume19.Text = string.Format(ReportsRes.D1_19,
					netProjectionRates.NetHigherProjectionRate.ToString("#0.0"),
					grossProjectionRates.GrossHihProjectionRate.ToString("#0.0"));

			//D20
			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageCode.Code == "URO")
				this.fldAssume20.Text = string.Format(ReportsRes.D1_20,
					netProjectionRates.NetLowerProjectionRate.ToString("#0.0"),
					netProjectionRates.NetHigherProjectionRate.ToString("#0.0"),
					grossProjectionRates.GrossLowProjectionRate.ToString("#0.0"),
					grossProjectionRates.GrossHihProjectionRate.ToString("#0.0"));

			// Company 0 block filling fldAssume21 to fldAssume29; GH1, GJ1, GL1 and package URO
			// are left out.
			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageGroupCode != "GH1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageCode.Code != "URO")
			{
				this.fldAssume21.Text = ReportsRes.D1_21;
				this.fldAssume22.Text = ReportsRes.D1_22;
				this.fldAssume23.Text = ReportsRes.D1_23;

				// Scenario flag chooses higher or lower wording; the CPI average uses "#0.00", so
				// 4.567 prints as "4.57".
				if (CurrentQuote.ProductRuleValues.IsCPQInflationScenario)
					this.fldAssume24.Text = string.Format(ReportsRes.D1_24_Higher, CurrentQuote.ProductRuleValues.Average3YearCPIFigure.ToString("#0.00"));
				else
					this.fldAssume24.Text = string.Format(ReportsRes.D1_24_Lower, CurrentQuote.ProductRuleValues.Average3YearCPIFigure.ToString("#0.00"));

				this.fldAssume25.Text = ReportsRes.D1_25;

				// Zero or negative sum insured adds two more lines.
				if (CurrentQuote.Benefits.BasicBenefit.SumInsured <= 0)
				{
					this.fldAssume26.Text = ReportsRes.D1_26;
					this.fldAssume27.Text = ReportsRes.D1_27;

				}

				// Set for every quote that enters this block, whatever the sum insured.
				this.fldAssume28.Text = ReportsRes.D1_28;

				// Non-G7R gets three tax rates formatted into fldAssume29; G7R gets fixed text in
				// the same box.
				if (CurrentQuote.PackageGroupCode != "G7R")
				{
					// Read only on this branch, so it is not accessed for G7R.
					Model.EffectiveRateOfTax effectiveRateOfTax = CurrentQuote.ProductRuleValues.EffectiveRateOfTax;

					this.fldAssume29.Text = string.Format(ReportsRes.D1_29,
						effectiveRateOfTax.EquityFundsRate.ToString("#0.0"),
						effectiveRateOfTax.BalancedRate.ToString("#0.0"),
						effectiveRateOfTax.MoneyMarketRate.ToString("#0.0"));
				}
				else
					this.fldAssume29.Text = ReportsRes.D1_30;
			}

			// GH1 fills the remaining headers, the Detail box and the first footers.
			if (CurrentQuote.PackageGroupCode == "GH1")
			{
				this.fldAssume30.Text = ReportsRes.D1_31;
				this.fldAssume31.Text = ReportsRes.D1_32;
				// Fills the Detail band, which prints between ghAssume31 and GroupFooter32.
				this.fldAssume.Text = ReportsRes.D1_33;
				this.fldAssume32.Text = ReportsRes.D1_34;
				// fldAssume35 may later be replaced by D1_37 when the company and package rule
				// below also matches.
				this.fldAssume35.Text = ReportsRes.D1_35_1;
				this.fldAssume35_1.Text = ReportsRes.D1_35_2;
			}

			if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.PackageGroupCode == "GH1")
			{
				// Company 0 GH1 quotes also get the footer line in GroupFooter30.
				this.fldAssume34.Text = ReportsRes.D1_36;
			}

			// Runs after the GH1 block, so for companies 2 and 4 with package FHP or SHP this text
			// replaces D1_35_1.
			if (CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code == "4")
				if (CurrentQuote.PackageCode.Code == "FHP" || CurrentQuote.PackageCode.Code == "SHP")
					this.fldAssume35.Text = ReportsRes.D1_37;

			// Second GH1 block for the last footers, kept after the company rule so those boxes
			// are not affected by it.
			if (CurrentQuote.PackageGroupCode == "GH1")
			{
				this.fldAssume36.Text = ReportsRes.D1_38;
				this.fldAssume37.Text = ReportsRes.D1_39;

				// Printed only when some benefit on the quote has code PV.
				if (this.HasPV())
				{
					this.fldAssume38.Text = ReportsRes.D1_40;
				}

				//Added loan protection product check
				foreach (Model.Benefit benefit in CurrentQuote.Benefits)
				{
					// The first HP, EF or OL benefit sets the line and ends the loop; further
					// matches would not change it.
					if (benefit.BenefitCode.Code == "HP" || benefit.BenefitCode.Code == "EF" || benefit.BenefitCode.Code == "OL")
					{
						this.fldAssume39.Text = ReportsRes.D1_41;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Linear scan of the quote's benefits: true at the first code PV, false if there is none
		/// or the collection is empty.
		/// </summary>
		private bool HasPV()
		{
			foreach (Model.Benefit benefitObj in CurrentQuote.Benefits)
			{
				if (benefitObj.BenefitCode.Code == "PV")
				{
					return true;
				}
			}
			return false;
		}

		#endregion Methods
		/// <summary>
		/// Used only by the fldAssume13 rule to drop that line for certain branded GJ1 and GL1
		/// quotes.
		/// </summary>
		private bool PrintThisLine()
		{
			// Defaults to printing, so every other package group and any null brand name print the
			// line.
			bool _printThisAssumption = true;
			if (CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1")
			{
				// && binds tighter than ||, so each Contains call has its own null check. Contains
				// is case-sensitive, so only the exact spellings "Compulsory" or "Verpligte"
				// suppress the line.
				if (CurrentQuote.PersonalBrandName != null && CurrentQuote.PersonalBrandName.Contains("Compulsory") || CurrentQuote.PersonalBrandName != null && CurrentQuote.PersonalBrandName.Contains("Verpligte"))
				{
					_printThisAssumption = false;
				}
			}

			// False only when the group is GJ1 or GL1 and the brand name contains one of the two
			// words.
			return _printThisAssumption;
		}
	}
}
