/*
 * Builds an explanatory-notes subreport for one quote. InitializeComponent creates a fixed stack
 * of group-header sections whose text boxes start with no text, and most of those sections start
 * hidden. The constructor then calls PopulateData, which fills the boxes from resource strings. It
 * also switches sections on according to the quote's package class, package code, package group,
 * frequency, AIM type and country codes. Every populate method reads the shared CurrentQuote, so a
 * section prints only when PopulateEAC's conditions select it; the header, tax-options and
 * declaration sections are visible by default.
 */
using System;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.EAC_Section_H
{
	public class H20_ExplanatoryNotes : AbstractReport
	{
		/// <summary>
		/// Layout controls and sections; each is created, positioned and attached to its section in
		/// InitializeComponent, and PopulateData and its helpers later set their text or
		/// visibility.
		/// </summary>
		private GroupHeader ghPremiums;
		private TextBox fldConversion;
		private GroupHeader ghBenefits;
		private TextBox fldBenefitsHeader;
		private GroupHeader ghLine2_5;
		private TextBox fldTaxation1;
		private GroupHeader ghLine3;
		private TextBox fldGMV;
		private GroupHeader ghTax;
		private TextBox fldTax1;
		private Detail Detail;
		private GroupFooter GroupFooter3;
		private GroupFooter GroupFooter2;
		private GroupFooter GroupFooter1;
		private GroupHeader ghLine1;
		private TextBox fldCommencement;
		private GroupFooter GroupFooter30;
		private GroupFooter GroupFooter29;
		private GroupHeader ghHeader;
		private Label lblNotes;
		private Line Line19;
		private TextBox fldNotes;
		private GroupFooter gfFooter;
		private GroupHeader ghRSA_URO;
		private Line line25;
		private Line line26;
		private Line line27;
		private Line line28;
		private Label lblIncomeReduce;
		private Line line30;
		private Label lblInvestmentPerAnnum;
		private Label label25;
		private Label label26;
		private Line line38;
		private Label label27;
		private Label label28;
		private Label label29;
		private Label label30;
		private Label label31;
		private Label label32;
		private Line line29;
		private Line line33;
		private Line line32;
		private Line line51;
		private Label label46;
		private Label label47;
		private Line line37;
		private Line line52;
		private Line line53;
		private Label label48;
		private Label label49;
		private Label label50;
		private Label label51;
		private Label label52;
		private Label label53;
		private Label label54;
		private Label label55;
		private Label label56;
		private Label label57;
		private Label label58;
		private Label label59;
		private Label label60;
		private Label label61;
		private Label label62;
		private Label label64;
		private Label label65;
		private Label label66;
		private Label label67;
		private Label label68;
		private Label label69;
		private Label label70;
		private Label label71;
		private Label label72;
		private Label label73;
		private Label label74;
		private Label label75;
		private Label label76;
		private Label label77;
		private Label label78;
		private Label label79;
		private Label label80;
		private Label label81;
		private Label label82;
		private Label label83;
		private Label label84;
		private Label label85;
		private TextBox fldRSA_URO3;
		private TextBox fldRSA_URO2A;
		private GroupFooter GroupFooter31;
		private Line line35;
		private Line line39;
		private Line line42;
		private Line line36;
		private Line line34;
		private Line line41;
		private Label lblAnnualIncomeRate;
		private GroupHeader ghPreservation;
		private GroupFooter gfPreservation;
		private TextBox fldPreservation1;
		private TextBox fldPreservation2;
		private TextBox fldPreservation3;
		private TextBox fldPremiumsHeader;
		private TextBox fldBenefits;
		private TextBox fldRSA_URO;
		private TextBox fldRSA_URO2B;
		private TextBox fldTaxation2;
		private TextBox fldTaxation3;
		private TextBox fldTaxation4;
		private TextBox fldTaxation5;
		private TextBox fldGMV2;
		private TextBox fldTax2;
		private GroupHeader ghRSA_URO2;
		private TextBox txtTotal;
		private Label lblTotal;
		private TextBox txtForeign;
		private Label lblForeign;
		private Label lblAssetClass;
		private TextBox txtFixedInterest;
		private Label lblFixedInterest;
		private TextBox txtProperty;
		private Label lblProperty;
		private TextBox txtEquity;
		private Label lblEquity;
		private Label label37;
		private Label lblFundName;
		private Line line40;
		private Line line43;
		private Line line45;
		private Line line46;
		private Line line47;
		private TextBox fldRSA_URO6;
		private Line line49;
		private TextBox fldRSA_URO4;
		private Line line31;
		private Line line58;
		private Line line57;
		private Line line48;
		private Line line44;
		private TextBox fldRSA_URO7;
		private TextBox fldRSA_URO9;
		private TextBox fldRSA_URO8;
		private TextBox fldRSA_URO11;
		private TextBox fldRSA_URO10;
		private TextBox fldRSA_URO13;
		private TextBox fldRSA_URO12;
		private TextBox fldRSA_URO15;
		private TextBox fldRSA_URO14;
		private GroupFooter gfRSA_URO2;
		private GroupHeader ghPreservation2;
		private TextBox fldPreservation4;
		private TextBox fldPreservation5;
		private TextBox fldPreservation6;
		private TextBox fldPreservation7;
		private TextBox fldPreservation8;
		private TextBox fldPreservation9;
		private GroupFooter gfPreservation2;
		private GroupHeader ghDeclaration;
		private TextBox fldDeclaration;
		private TextBox fldDeclaration2;
		private GroupFooter gfDeclaration;
		private Label Label63;
		private Line Line2;
		private Line Line3;
		private Line Line4;
		private Line Line5;
		private Line Line6;
		private Line Line7;
		private Line Line8;
		private TextBox fldAcceptance;
		private TextBox fldAuthorisedCapacity;
		private TextBox fldSignature;
		private Label lblDateDay;
		private Label lblDateMonth;
		private Label lblDateYear;
		private TextBox fldGuardian;
		private Line Line;
		private Line Line1;
		private Line Line9;
		private Line Line10;
		private Line Line11;
		private Line Line12;
		private Line Line13;
		private Line Line14;
		private Line Line15;
		private Line Line16;
		private Line Line17;
		private Line Line18;
		private Line Line20;
		private Line Line21;
		private Line Line22;
		private Line Line23;
		private GroupFooter GroupFooter4;

		/// <summary>
		/// CurrentQuote is assigned first because PopulateData reads it throughout.
		/// InitializeComponent must run before PopulateData, because every control field is null
		/// until it is constructed there.
		/// </summary>
		public H20_ExplanatoryNotes(Model.Quote quote)
		{
			CurrentQuote = quote;

			InitializeComponent();
			PopulateData();
		}

		/// <summary>
		/// Creates each control and sets its fixed position and size, wrapping the property setup
		/// in BeginInit/EndInit. It then adds sections in print order: the group headers top to
		/// bottom, a zero-height Detail, and the footers in reverse, so each footer closes the
		/// header it pairs with. Headers marked Visible = false stay hidden unless PopulateEAC
		/// turns them on, and CanShrink lets sections and boxes collapse when they get little or no
		/// text.
		/// </summary>
		public void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(H20_ExplanatoryNotes));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghPremiums = new DataDynamics.ActiveReports.GroupHeader();
			this.fldConversion = new DataDynamics.ActiveReports.TextBox();
			this.fldPremiumsHeader = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter30 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
			this.fldBenefitsHeader = new DataDynamics.ActiveReports.TextBox();
			this.fldBenefits = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLine2_5 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldTaxation1 = new DataDynamics.ActiveReports.TextBox();
			this.fldTaxation2 = new DataDynamics.ActiveReports.TextBox();
			this.fldTaxation3 = new DataDynamics.ActiveReports.TextBox();
			this.fldTaxation4 = new DataDynamics.ActiveReports.TextBox();
			this.fldTaxation5 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLine3 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldGMV = new DataDynamics.ActiveReports.TextBox();
			this.fldGMV2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghTax = new DataDynamics.ActiveReports.GroupHeader();
			this.fldTax1 = new DataDynamics.ActiveReports.TextBox();
			this.fldTax2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLine1 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldCommencement = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter29 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.fldNotes = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.ghRSA_URO = new DataDynamics.ActiveReports.GroupHeader();
			this.label52 = new DataDynamics.ActiveReports.Label();
			this.label59 = new DataDynamics.ActiveReports.Label();
			this.label67 = new DataDynamics.ActiveReports.Label();
			this.label74 = new DataDynamics.ActiveReports.Label();
			this.label80 = new DataDynamics.ActiveReports.Label();
			this.label81 = new DataDynamics.ActiveReports.Label();
			this.label73 = new DataDynamics.ActiveReports.Label();
			this.label66 = new DataDynamics.ActiveReports.Label();
			this.label58 = new DataDynamics.ActiveReports.Label();
			this.label51 = new DataDynamics.ActiveReports.Label();
			this.label85 = new DataDynamics.ActiveReports.Label();
			this.label78 = new DataDynamics.ActiveReports.Label();
			this.label71 = new DataDynamics.ActiveReports.Label();
			this.label64 = new DataDynamics.ActiveReports.Label();
			this.label56 = new DataDynamics.ActiveReports.Label();
			this.label50 = new DataDynamics.ActiveReports.Label();
			this.label83 = new DataDynamics.ActiveReports.Label();
			this.label84 = new DataDynamics.ActiveReports.Label();
			this.label82 = new DataDynamics.ActiveReports.Label();
			this.label77 = new DataDynamics.ActiveReports.Label();
			this.label76 = new DataDynamics.ActiveReports.Label();
			this.label75 = new DataDynamics.ActiveReports.Label();
			this.label69 = new DataDynamics.ActiveReports.Label();
			this.label70 = new DataDynamics.ActiveReports.Label();
			this.label68 = new DataDynamics.ActiveReports.Label();
			this.label62 = new DataDynamics.ActiveReports.Label();
			this.label61 = new DataDynamics.ActiveReports.Label();
			this.label60 = new DataDynamics.ActiveReports.Label();
			this.label55 = new DataDynamics.ActiveReports.Label();
			this.label53 = new DataDynamics.ActiveReports.Label();
			this.label54 = new DataDynamics.ActiveReports.Label();
			this.label49 = new DataDynamics.ActiveReports.Label();
			this.label48 = new DataDynamics.ActiveReports.Label();
			this.label47 = new DataDynamics.ActiveReports.Label();
			this.label79 = new DataDynamics.ActiveReports.Label();
			this.label72 = new DataDynamics.ActiveReports.Label();
			this.label65 = new DataDynamics.ActiveReports.Label();
			this.label57 = new DataDynamics.ActiveReports.Label();
			this.label32 = new DataDynamics.ActiveReports.Label();
			this.lblIncomeReduce = new DataDynamics.ActiveReports.Label();
			this.lblInvestmentPerAnnum = new DataDynamics.ActiveReports.Label();
			this.label31 = new DataDynamics.ActiveReports.Label();
			this.label30 = new DataDynamics.ActiveReports.Label();
			this.label29 = new DataDynamics.ActiveReports.Label();
			this.label28 = new DataDynamics.ActiveReports.Label();
			this.label27 = new DataDynamics.ActiveReports.Label();
			this.line25 = new DataDynamics.ActiveReports.Line();
			this.line26 = new DataDynamics.ActiveReports.Line();
			this.line27 = new DataDynamics.ActiveReports.Line();
			this.line28 = new DataDynamics.ActiveReports.Line();
			this.line30 = new DataDynamics.ActiveReports.Line();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.line38 = new DataDynamics.ActiveReports.Line();
			this.line29 = new DataDynamics.ActiveReports.Line();
			this.line33 = new DataDynamics.ActiveReports.Line();
			this.line32 = new DataDynamics.ActiveReports.Line();
			this.line51 = new DataDynamics.ActiveReports.Line();
			this.label46 = new DataDynamics.ActiveReports.Label();
			this.line37 = new DataDynamics.ActiveReports.Line();
			this.line52 = new DataDynamics.ActiveReports.Line();
			this.line53 = new DataDynamics.ActiveReports.Line();
			this.fldRSA_URO3 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO2A = new DataDynamics.ActiveReports.TextBox();
			this.line35 = new DataDynamics.ActiveReports.Line();
			this.line39 = new DataDynamics.ActiveReports.Line();
			this.line42 = new DataDynamics.ActiveReports.Line();
			this.line36 = new DataDynamics.ActiveReports.Line();
			this.line34 = new DataDynamics.ActiveReports.Line();
			this.line41 = new DataDynamics.ActiveReports.Line();
			this.lblAnnualIncomeRate = new DataDynamics.ActiveReports.Label();
			this.fldRSA_URO = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO2B = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter31 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPreservation = new DataDynamics.ActiveReports.GroupHeader();
			this.fldPreservation1 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation2 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation3 = new DataDynamics.ActiveReports.TextBox();
			this.gfPreservation = new DataDynamics.ActiveReports.GroupFooter();
			this.ghRSA_URO2 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtTotal = new DataDynamics.ActiveReports.TextBox();
			this.lblTotal = new DataDynamics.ActiveReports.Label();
			this.txtForeign = new DataDynamics.ActiveReports.TextBox();
			this.lblForeign = new DataDynamics.ActiveReports.Label();
			this.lblAssetClass = new DataDynamics.ActiveReports.Label();
			this.txtFixedInterest = new DataDynamics.ActiveReports.TextBox();
			this.lblFixedInterest = new DataDynamics.ActiveReports.Label();
			this.txtProperty = new DataDynamics.ActiveReports.TextBox();
			this.lblProperty = new DataDynamics.ActiveReports.Label();
			this.txtEquity = new DataDynamics.ActiveReports.TextBox();
			this.lblEquity = new DataDynamics.ActiveReports.Label();
			this.label37 = new DataDynamics.ActiveReports.Label();
			this.lblFundName = new DataDynamics.ActiveReports.Label();
			this.line40 = new DataDynamics.ActiveReports.Line();
			this.line43 = new DataDynamics.ActiveReports.Line();
			this.line45 = new DataDynamics.ActiveReports.Line();
			this.line46 = new DataDynamics.ActiveReports.Line();
			this.line47 = new DataDynamics.ActiveReports.Line();
			this.fldRSA_URO6 = new DataDynamics.ActiveReports.TextBox();
			this.line49 = new DataDynamics.ActiveReports.Line();
			this.fldRSA_URO4 = new DataDynamics.ActiveReports.TextBox();
			this.line31 = new DataDynamics.ActiveReports.Line();
			this.line58 = new DataDynamics.ActiveReports.Line();
			this.line57 = new DataDynamics.ActiveReports.Line();
			this.line48 = new DataDynamics.ActiveReports.Line();
			this.line44 = new DataDynamics.ActiveReports.Line();
			this.fldRSA_URO7 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO9 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO8 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO11 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO10 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO13 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO12 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO15 = new DataDynamics.ActiveReports.TextBox();
			this.fldRSA_URO14 = new DataDynamics.ActiveReports.TextBox();
			this.gfRSA_URO2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPreservation2 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldPreservation4 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation5 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation6 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation7 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation8 = new DataDynamics.ActiveReports.TextBox();
			this.fldPreservation9 = new DataDynamics.ActiveReports.TextBox();
			this.gfPreservation2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghDeclaration = new DataDynamics.ActiveReports.GroupHeader();
			this.fldDeclaration = new DataDynamics.ActiveReports.TextBox();
			this.fldDeclaration2 = new DataDynamics.ActiveReports.TextBox();
			this.gfDeclaration = new DataDynamics.ActiveReports.GroupFooter();
			this.Label63 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
			this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
			this.fldSignature = new DataDynamics.ActiveReports.TextBox();
			this.lblDateDay = new DataDynamics.ActiveReports.Label();
			this.lblDateMonth = new DataDynamics.ActiveReports.Label();
			this.lblDateYear = new DataDynamics.ActiveReports.Label();
			this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.Line15 = new DataDynamics.ActiveReports.Line();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.Line21 = new DataDynamics.ActiveReports.Line();
			this.Line22 = new DataDynamics.ActiveReports.Line();
			this.Line23 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.fldConversion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumsHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenefitsHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenefits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGMV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGMV2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTax1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTax2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommencement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label80)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label81)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label85)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label83)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label84)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label82)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label77)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeReduce)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInvestmentPerAnnum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2A)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnualIncomeRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2B)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForeign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblForeign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFixedInterest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFixedInterest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProperty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProperty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEquity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDeclaration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDeclaration2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghPremiums
			// 
			this.ghPremiums.Controls.AddRange(new ARControl[] {
																this.fldConversion,
																this.fldPremiumsHeader});
			this.ghPremiums.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghPremiums.Height = 0.4166667F;
			this.ghPremiums.Name = "ghPremiums";
			this.ghPremiums.Visible = false;
			this.ghPremiums.CanShrink = true;
			// 
			// fldConversion
			// 
			this.fldConversion.Height = 0.2F;
			this.fldConversion.Left = 0.5F;
			this.fldConversion.Name = "fldConversion";
			this.fldConversion.Text = null;
			this.fldConversion.Top = 0.25F;
			this.fldConversion.Width = 7F;
			this.fldConversion.CanShrink = true;
			// 
			// fldPremiumsHeader
			// 
			this.fldPremiumsHeader.Height = 0.2F;
			this.fldPremiumsHeader.Left = 0.5F;
			this.fldPremiumsHeader.Name = "fldPremiumsHeader";
			this.fldPremiumsHeader.Style = "font-weight: bold";
			this.fldPremiumsHeader.Text = null;
			this.fldPremiumsHeader.Top = 0.05F;
			this.fldPremiumsHeader.Width = 7F;
			this.fldPremiumsHeader.CanShrink = true;
			// 
			// GroupFooter30
			// 
			this.GroupFooter30.Height = 0F;
			this.GroupFooter30.Name = "GroupFooter30";
			this.GroupFooter30.CanShrink = true;
			// 
			// ghBenefits
			// 
			this.ghBenefits.Controls.AddRange(new ARControl[] {
																this.fldBenefitsHeader,
																this.fldBenefits});
			this.ghBenefits.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghBenefits.Height = 0.5125F;
			this.ghBenefits.Name = "ghBenefits";
			this.ghBenefits.Visible = false;
			this.ghBenefits.CanShrink = true;
			// 
			// fldBenefitsHeader
			// 
			this.fldBenefitsHeader.Height = 0.2F;
			this.fldBenefitsHeader.Left = 0.5F;
			this.fldBenefitsHeader.Name = "fldBenefitsHeader";
			this.fldBenefitsHeader.Style = "font-weight: bold";
			this.fldBenefitsHeader.Text = null;
			this.fldBenefitsHeader.Top = 0.05F;
			this.fldBenefitsHeader.Width = 7F;
			this.fldBenefitsHeader.CanShrink = true;
			// 
			// fldBenefits
			// 
			this.fldBenefits.Height = 0.2F;
			this.fldBenefits.Left = 0.5F;
			this.fldBenefits.Name = "fldBenefits";
			this.fldBenefits.Text = null;
			this.fldBenefits.Top = 0.25F;
			this.fldBenefits.Width = 7F;
			this.fldBenefits.CanShrink = true;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.CanShrink = true;
			// 
			// ghLine2_5
			// 
			this.ghLine2_5.Controls.AddRange(new ARControl[] {
															   this.fldTaxation1,
															   this.fldTaxation2,
															   this.fldTaxation3,
															   this.fldTaxation4,
															   this.fldTaxation5});
			this.ghLine2_5.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghLine2_5.Height = 1.177083F;
			this.ghLine2_5.Name = "ghLine2_5";
			this.ghLine2_5.Visible = false;
			this.ghLine2_5.CanShrink = true;
			// 
			// fldTaxation1
			// 
			this.fldTaxation1.Height = 0.2F;
			this.fldTaxation1.Left = 0.5F;
			this.fldTaxation1.Name = "fldTaxation1";
			this.fldTaxation1.Text = null;
			this.fldTaxation1.Top = 0.05F;
			this.fldTaxation1.Width = 7F;
			this.fldTaxation1.CanShrink = true;
			// 
			// fldTaxation2
			// 
			this.fldTaxation2.Height = 0.2F;
			this.fldTaxation2.Left = 0.5F;
			this.fldTaxation2.Name = "fldTaxation2";
			this.fldTaxation2.Style = "font-weight: bold";
			this.fldTaxation2.Text = null;
			this.fldTaxation2.Top = 0.29F;
			this.fldTaxation2.Width = 7F;
			this.fldTaxation2.CanShrink = true;
			// 
			// fldTaxation3
			// 
			this.fldTaxation3.Height = 0.2F;
			this.fldTaxation3.Left = 0.5F;
			this.fldTaxation3.Name = "fldTaxation3";
			this.fldTaxation3.Text = null;
			this.fldTaxation3.Top = 0.52F;
			this.fldTaxation3.Width = 7F;
			this.fldTaxation3.CanShrink = true;
			// 
			// fldTaxation4
			// 
			this.fldTaxation4.Height = 0.2F;
			this.fldTaxation4.Left = 0.5F;
			this.fldTaxation4.Name = "fldTaxation4";
			this.fldTaxation4.Style = "font-weight: bold";
			this.fldTaxation4.Text = null;
			this.fldTaxation4.Top = 0.77F;
			this.fldTaxation4.Width = 7F;
			this.fldTaxation4.CanShrink = true;
			// 
			// fldTaxation5
			// 
			this.fldTaxation5.Height = 0.2F;
			this.fldTaxation5.Left = 0.5F;
			this.fldTaxation5.Name = "fldTaxation5";
			this.fldTaxation5.Text = null;
			this.fldTaxation5.Top = 0.9999999F;
			this.fldTaxation5.Width = 7F;
			this.fldTaxation5.CanShrink = true;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.CanShrink = true;
			// 
			// ghLine3
			// 
			this.ghLine3.Controls.AddRange(new ARControl[] {
															 this.fldGMV,
															 this.fldGMV2});
			this.ghLine3.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghLine3.Height = 0.5104165F;
			this.ghLine3.Name = "ghLine3";
			this.ghLine3.Visible = false;
			this.ghLine3.CanShrink = true;
			// 
			// fldGMV
			// 
			this.fldGMV.Height = 0.2F;
			this.fldGMV.Left = 0.5F;
			this.fldGMV.Name = "fldGMV";
			this.fldGMV.Style = "font-weight: bold";
			this.fldGMV.Text = null;
			this.fldGMV.Top = 0.0625F;
			this.fldGMV.Width = 7F;
			this.fldGMV.CanShrink = true;
			// 
			// fldGMV2
			// 
			this.fldGMV2.Height = 0.2F;
			this.fldGMV2.Left = 0.5F;
			this.fldGMV2.Name = "fldGMV2";
			this.fldGMV2.Text = null;
			this.fldGMV2.Top = 0.292F;
			this.fldGMV2.Width = 7F;
			this.fldGMV2.CanShrink = true;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			this.GroupFooter3.CanShrink = true;
			// 
			// ghTax
			// 
			this.ghTax.Controls.AddRange(new ARControl[] {
														   this.fldTax1,
														   this.fldTax2});
			this.ghTax.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghTax.Height = 0.5104164F;
			this.ghTax.Name = "ghTax";
			this.ghTax.CanShrink = true;
			// 
			// fldTax1
			// 
			this.fldTax1.Height = 0.2F;
			this.fldTax1.Left = 0.5F;
			this.fldTax1.Name = "fldTax1";
			this.fldTax1.Style = "font-weight: bold";
			this.fldTax1.Text = null;
			this.fldTax1.Top = 0.05F;
			this.fldTax1.Width = 7F;
			this.fldTax1.CanShrink = true;
			// 
			// fldTax2
			// 
			this.fldTax2.Height = 0.2F;
			this.fldTax2.Left = 0.5F;
			this.fldTax2.Name = "fldTax2";
			this.fldTax2.Text = null;
			this.fldTax2.Top = 0.29F;
			this.fldTax2.Width = 7F;
			this.fldTax2.CanShrink = true;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			this.GroupFooter4.CanShrink = true;
			// 
			// ghLine1
			// 
			this.ghLine1.Controls.AddRange(new ARControl[] {
															 this.fldCommencement});
			this.ghLine1.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghLine1.Height = 0.25F;
			this.ghLine1.Name = "ghLine1";
			this.ghLine1.Visible = false;
			this.ghLine1.CanShrink = true;
			// 
			// fldCommencement
			// 
			this.fldCommencement.Height = 0.2F;
			this.fldCommencement.Left = 0.5F;
			this.fldCommencement.Name = "fldCommencement";
			this.fldCommencement.Text = null;
			this.fldCommencement.Top = 0.0625F;
			this.fldCommencement.Width = 7F;
			this.fldCommencement.CanShrink = true;
			// 
			// GroupFooter29
			// 
			this.GroupFooter29.Height = 0F;
			this.GroupFooter29.Name = "GroupFooter29";
			this.GroupFooter29.CanShrink = true;
			// 
			// ghHeader
			// 
			this.ghHeader.Controls.AddRange(new ARControl[] {
															  this.lblNotes,
															  this.Line19,
															  this.fldNotes});
			this.ghHeader.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghHeader.Height = 0.2909722F;
			this.ghHeader.Name = "ghHeader";
			this.ghHeader.CanShrink = true;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2131944F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblNotes.Text = "<Unknown>";
			this.lblNotes.Top = 0.04097222F;
			this.lblNotes.Width = 7.480556F;
			// 
			// Line19
			// 
			this.Line19.Height = 0F;
			this.Line19.Left = 0F;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 0.03263889F;
			this.Line19.Width = 7.5F;
			this.Line19.X1 = 0F;
			this.Line19.X2 = 7.5F;
			this.Line19.Y1 = 0.03263889F;
			this.Line19.Y2 = 0.03263889F;
			// 
			// fldNotes
			// 
			this.fldNotes.Height = 0.2131944F;
			this.fldNotes.Left = 0.5159723F;
			this.fldNotes.Name = "fldNotes";
			this.fldNotes.Text = null;
			this.fldNotes.Top = 0.359375F;
			this.fldNotes.Width = 7.029167F;
			this.fldNotes.CanShrink = true;
			// 
			// gfFooter
			// 
			this.gfFooter.Height = 0F;
			this.gfFooter.Name = "gfFooter";
			this.gfFooter.CanShrink = true;
			// 
			// ghRSA_URO
			// 
			this.ghRSA_URO.Controls.AddRange(new ARControl[] {
															   this.label52,
															   this.label59,
															   this.label67,
															   this.label74,
															   this.label80,
															   this.label81,
															   this.label73,
															   this.label66,
															   this.label58,
															   this.label51,
															   this.label85,
															   this.label78,
															   this.label71,
															   this.label64,
															   this.label56,
															   this.label50,
															   this.label83,
															   this.label84,
															   this.label82,
															   this.label77,
															   this.label76,
															   this.label75,
															   this.label69,
															   this.label70,
															   this.label68,
															   this.label62,
															   this.label61,
															   this.label60,
															   this.label55,
															   this.label53,
															   this.label54,
															   this.label49,
															   this.label48,
															   this.label47,
															   this.label79,
															   this.label72,
															   this.label65,
															   this.label57,
															   this.label32,
															   this.lblIncomeReduce,
															   this.lblInvestmentPerAnnum,
															   this.label31,
															   this.label30,
															   this.label29,
															   this.label28,
															   this.label27,
															   this.line25,
															   this.line26,
															   this.line27,
															   this.line28,
															   this.line30,
															   this.label25,
															   this.label26,
															   this.line38,
															   this.line29,
															   this.line33,
															   this.line32,
															   this.line51,
															   this.label46,
															   this.line37,
															   this.line52,
															   this.line53,
															   this.fldRSA_URO3,
															   this.fldRSA_URO2A,
															   this.line35,
															   this.line39,
															   this.line42,
															   this.line36,
															   this.line34,
															   this.line41,
															   this.lblAnnualIncomeRate,
															   this.fldRSA_URO,
															   this.fldRSA_URO2B});
			this.ghRSA_URO.Height = 3.340806F;
			this.ghRSA_URO.Name = "ghRSA_URO";
			this.ghRSA_URO.Visible = false;
			this.ghRSA_URO.KeepTogether = true;
			this.ghRSA_URO.CanShrink = true;
			// 
			// label52
			// 
			this.label52.Height = 0.2000001F;
			this.label52.HyperLink = null;
			this.label52.Left = 2.291F;
			this.label52.Name = "label52";
			this.label52.Style = "text-align: right";
			this.label52.Text = "6";
			this.label52.Top = 1.918F;
			this.label52.Width = 0.6380003F;
			// 
			// label59
			// 
			this.label59.Height = 0.2000001F;
			this.label59.HyperLink = null;
			this.label59.Left = 3.364F;
			this.label59.Name = "label59";
			this.label59.Style = "text-align: center";
			this.label59.Text = "8";
			this.label59.Top = 1.918499F;
			this.label59.Width = 0.878F;
			// 
			// label67
			// 
			this.label67.Height = 0.2000001F;
			this.label67.HyperLink = null;
			this.label67.Left = 4.394001F;
			this.label67.Name = "label67";
			this.label67.Style = "text-align: center";
			this.label67.Text = "10";
			this.label67.Top = 1.917499F;
			this.label67.Width = 0.878F;
			// 
			// label74
			// 
			this.label74.Height = 0.2000001F;
			this.label74.HyperLink = null;
			this.label74.Left = 5.510001F;
			this.label74.Name = "label74";
			this.label74.Style = "text-align: center";
			this.label74.Text = " 13";
			this.label74.Top = 1.918499F;
			this.label74.Width = 0.878F;
			// 
			// label80
			// 
			this.label80.Height = 0.2000001F;
			this.label80.HyperLink = null;
			this.label80.Left = 6.573001F;
			this.label80.Name = "label80";
			this.label80.Style = "text-align: center";
			this.label80.Text = "50+";
			this.label80.Top = 1.717F;
			this.label80.Width = 0.878F;
			// 
			// label81
			// 
			this.label81.Height = 0.2000001F;
			this.label81.HyperLink = null;
			this.label81.Left = 6.573001F;
			this.label81.Name = "label81";
			this.label81.Style = "text-align: center";
			this.label81.Text = "22";
			this.label81.Top = 1.918499F;
			this.label81.Width = 0.878F;
			// 
			// label73
			// 
			this.label73.Height = 0.2000001F;
			this.label73.HyperLink = null;
			this.label73.Left = 5.510001F;
			this.label73.Name = "label73";
			this.label73.Style = "text-align: center";
			this.label73.Text = "33";
			this.label73.Top = 1.717F;
			this.label73.Width = 0.878F;
			// 
			// label66
			// 
			this.label66.Height = 0.2000001F;
			this.label66.HyperLink = null;
			this.label66.Left = 4.394001F;
			this.label66.Name = "label66";
			this.label66.Style = "text-align: center";
			this.label66.Text = "19";
			this.label66.Top = 1.717F;
			this.label66.Width = 0.878F;
			// 
			// label58
			// 
			this.label58.Height = 0.2000001F;
			this.label58.HyperLink = null;
			this.label58.Left = 3.364F;
			this.label58.Name = "label58";
			this.label58.Style = "text-align: center";
			this.label58.Text = "14";
			this.label58.Top = 1.717F;
			this.label58.Width = 0.878F;
			// 
			// label51
			// 
			this.label51.Height = 0.2000001F;
			this.label51.HyperLink = null;
			this.label51.Left = 2.291F;
			this.label51.Name = "label51";
			this.label51.Style = "text-align: right";
			this.label51.Text = "11";
			this.label51.Top = 1.717F;
			this.label51.Width = 0.6380003F;
			// 
			// label85
			// 
			this.label85.Height = 0.2000001F;
			this.label85.HyperLink = null;
			this.label85.Left = 6.573001F;
			this.label85.Name = "label85";
			this.label85.Style = "text-align: center";
			this.label85.Text = "1";
			this.label85.Top = 2.734008F;
			this.label85.Width = 0.878F;
			// 
			// label78
			// 
			this.label78.Height = 0.2000001F;
			this.label78.HyperLink = null;
			this.label78.Left = 5.510001F;
			this.label78.Name = "label78";
			this.label78.Style = "text-align: center";
			this.label78.Text = "1";
			this.label78.Top = 2.734008F;
			this.label78.Width = 0.878F;
			// 
			// label71
			// 
			this.label71.Height = 0.2000001F;
			this.label71.HyperLink = null;
			this.label71.Left = 4.394001F;
			this.label71.Name = "label71";
			this.label71.Style = "text-align: center";
			this.label71.Text = "1";
			this.label71.Top = 2.734008F;
			this.label71.Width = 0.878F;
			// 
			// label64
			// 
			this.label64.Height = 0.2000001F;
			this.label64.HyperLink = null;
			this.label64.Left = 3.364F;
			this.label64.Name = "label64";
			this.label64.Style = "text-align: center";
			this.label64.Text = "1";
			this.label64.Top = 2.734008F;
			this.label64.Width = 0.878F;
			// 
			// label56
			// 
			this.label56.Height = 0.2F;
			this.label56.HyperLink = null;
			this.label56.Left = 2.291F;
			this.label56.Name = "label56";
			this.label56.Style = "text-align: right";
			this.label56.Text = "1";
			this.label56.Top = 2.734F;
			this.label56.Width = 0.6380003F;
			// 
			// label50
			// 
			this.label50.Height = 0.2F;
			this.label50.HyperLink = null;
			this.label50.Left = 1.364F;
			this.label50.Name = "label50";
			this.label50.Style = "text-align: right";
			this.label50.Text = "17.50%";
			this.label50.Top = 2.734F;
			this.label50.Width = 0.6040002F;
			// 
			// label83
			// 
			this.label83.Height = 0.2000001F;
			this.label83.HyperLink = null;
			this.label83.Left = 6.573001F;
			this.label83.Name = "label83";
			this.label83.Style = "text-align: center";
			this.label83.Text = "5";
			this.label83.Top = 2.334F;
			this.label83.Width = 0.878F;
			// 
			// label84
			// 
			this.label84.Height = 0.2000001F;
			this.label84.HyperLink = null;
			this.label84.Left = 6.573001F;
			this.label84.Name = "label84";
			this.label84.Style = "text-align: center";
			this.label84.Text = "2";
			this.label84.Top = 2.534F;
			this.label84.Width = 0.878F;
			// 
			// label82
			// 
			this.label82.Height = 0.2000001F;
			this.label82.HyperLink = null;
			this.label82.Left = 6.573001F;
			this.label82.Name = "label82";
			this.label82.Style = "text-align: center";
			this.label82.Text = "9";
			this.label82.Top = 2.134F;
			this.label82.Width = 0.878F;
			// 
			// label77
			// 
			this.label77.Height = 0.2000001F;
			this.label77.HyperLink = null;
			this.label77.Left = 5.510001F;
			this.label77.Name = "label77";
			this.label77.Style = "text-align: center";
			this.label77.Text = "2";
			this.label77.Top = 2.534F;
			this.label77.Width = 0.878F;
			// 
			// label76
			// 
			this.label76.Height = 0.2000001F;
			this.label76.HyperLink = null;
			this.label76.Left = 5.510001F;
			this.label76.Name = "label76";
			this.label76.Style = "text-align: center";
			this.label76.Text = "4";
			this.label76.Top = 2.334F;
			this.label76.Width = 0.878F;
			// 
			// label75
			// 
			this.label75.Height = 0.2000001F;
			this.label75.HyperLink = null;
			this.label75.Left = 5.510001F;
			this.label75.Name = "label75";
			this.label75.Style = "text-align: center";
			this.label75.Text = "7";
			this.label75.Top = 2.134F;
			this.label75.Width = 0.878F;
			// 
			// label69
			// 
			this.label69.Height = 0.2000001F;
			this.label69.HyperLink = null;
			this.label69.Left = 4.394001F;
			this.label69.Name = "label69";
			this.label69.Style = "text-align: center";
			this.label69.Text = "3";
			this.label69.Top = 2.333992F;
			this.label69.Width = 0.878F;
			// 
			// label70
			// 
			this.label70.Height = 0.2000001F;
			this.label70.HyperLink = null;
			this.label70.Left = 4.394001F;
			this.label70.Name = "label70";
			this.label70.Style = "text-align: center";
			this.label70.Text = "2";
			this.label70.Top = 2.534F;
			this.label70.Width = 0.878F;
			// 
			// label68
			// 
			this.label68.Height = 0.2000001F;
			this.label68.HyperLink = null;
			this.label68.Left = 4.394001F;
			this.label68.Name = "label68";
			this.label68.Style = "text-align: center";
			this.label68.Text = "6";
			this.label68.Top = 2.134F;
			this.label68.Width = 0.878F;
			// 
			// label62
			// 
			this.label62.Height = 0.2000001F;
			this.label62.HyperLink = null;
			this.label62.Left = 3.364F;
			this.label62.Name = "label62";
			this.label62.Style = "text-align: center";
			this.label62.Text = "1";
			this.label62.Top = 2.534F;
			this.label62.Width = 0.878F;
			// 
			// label61
			// 
			this.label61.Height = 0.2000001F;
			this.label61.HyperLink = null;
			this.label61.Left = 3.364F;
			this.label61.Name = "label61";
			this.label61.Style = "text-align: center";
			this.label61.Text = "3";
			this.label61.Top = 2.334F;
			this.label61.Width = 0.878F;
			// 
			// label60
			// 
			this.label60.Height = 0.2000001F;
			this.label60.HyperLink = null;
			this.label60.Left = 3.364F;
			this.label60.Name = "label60";
			this.label60.Style = "text-align: center";
			this.label60.Text = "5";
			this.label60.Top = 2.134F;
			this.label60.Width = 0.878F;
			// 
			// label55
			// 
			this.label55.Height = 0.2000001F;
			this.label55.HyperLink = null;
			this.label55.Left = 2.291F;
			this.label55.Name = "label55";
			this.label55.Style = "text-align: right";
			this.label55.Text = "1";
			this.label55.Top = 2.534F;
			this.label55.Width = 0.6380003F;
			// 
			// label53
			// 
			this.label53.Height = 0.2000001F;
			this.label53.HyperLink = null;
			this.label53.Left = 2.291F;
			this.label53.Name = "label53";
			this.label53.Style = "text-align: right";
			this.label53.Text = "4";
			this.label53.Top = 2.134F;
			this.label53.Width = 0.6380003F;
			// 
			// label54
			// 
			this.label54.Height = 0.2000001F;
			this.label54.HyperLink = null;
			this.label54.Left = 2.291F;
			this.label54.Name = "label54";
			this.label54.Style = "text-align: right";
			this.label54.Text = "2";
			this.label54.Top = 2.334F;
			this.label54.Width = 0.6380003F;
			// 
			// label49
			// 
			this.label49.Height = 0.2F;
			this.label49.HyperLink = null;
			this.label49.Left = 1.364F;
			this.label49.Name = "label49";
			this.label49.Style = "text-align: right";
			this.label49.Text = "15.00%";
			this.label49.Top = 2.534F;
			this.label49.Width = 0.6040002F;
			// 
			// label48
			// 
			this.label48.Height = 0.2F;
			this.label48.HyperLink = null;
			this.label48.Left = 1.364F;
			this.label48.Name = "label48";
			this.label48.Style = "text-align: right";
			this.label48.Text = "12.50%";
			this.label48.Top = 2.334F;
			this.label48.Width = 0.6040002F;
			// 
			// label47
			// 
			this.label47.Height = 0.2F;
			this.label47.HyperLink = null;
			this.label47.Left = 1.364F;
			this.label47.Name = "label47";
			this.label47.Style = "text-align: right";
			this.label47.Text = "10.00%";
			this.label47.Top = 2.134F;
			this.label47.Width = 0.6040002F;
			// 
			// label79
			// 
			this.label79.Height = 0.2000001F;
			this.label79.HyperLink = null;
			this.label79.Left = 6.573001F;
			this.label79.Name = "label79";
			this.label79.Style = "text-align: center";
			this.label79.Text = "50+";
			this.label79.Top = 1.517F;
			this.label79.Width = 0.878F;
			// 
			// label72
			// 
			this.label72.Height = 0.2000001F;
			this.label72.HyperLink = null;
			this.label72.Left = 5.510001F;
			this.label72.Name = "label72";
			this.label72.Style = "text-align: center";
			this.label72.Text = "50+";
			this.label72.Top = 1.517F;
			this.label72.Width = 0.878F;
			// 
			// label65
			// 
			this.label65.Height = 0.2000001F;
			this.label65.HyperLink = null;
			this.label65.Left = 4.394001F;
			this.label65.Name = "label65";
			this.label65.Style = "text-align: center";
			this.label65.Text = "50+";
			this.label65.Top = 1.517F;
			this.label65.Width = 0.878F;
			// 
			// label57
			// 
			this.label57.Height = 0.2000001F;
			this.label57.HyperLink = null;
			this.label57.Left = 3.364F;
			this.label57.Name = "label57";
			this.label57.Style = "text-align: center";
			this.label57.Text = "30";
			this.label57.Top = 1.517F;
			this.label57.Width = 0.878F;
			// 
			// label32
			// 
			this.label32.Height = 0.2F;
			this.label32.HyperLink = null;
			this.label32.Left = 2.291F;
			this.label32.Name = "label32";
			this.label32.Style = "text-align: right";
			this.label32.Text = "21";
			this.label32.Top = 1.517F;
			this.label32.Width = 0.6380003F;
			// 
			// lblIncomeReduce
			// 
			this.lblIncomeReduce.Height = 0.2F;
			this.lblIncomeReduce.HyperLink = null;
			this.lblIncomeReduce.Left = 2.114F;
			this.lblIncomeReduce.Name = "lblIncomeReduce";
			this.lblIncomeReduce.Style = "font-style: italic; font-weight: bold; text-align: center; text-decoration: un" +
				"derline";
			this.lblIncomeReduce.Text = "Years before your income will start to reduce\r\n";
			this.lblIncomeReduce.Top = 0.7620003F;
			this.lblIncomeReduce.Width = 4.885F;
			// 
			// lblInvestmentPerAnnum
			// 
			this.lblInvestmentPerAnnum.Height = 0.335F;
			this.lblInvestmentPerAnnum.HyperLink = null;
			this.lblInvestmentPerAnnum.Left = 3.364F;
			this.lblInvestmentPerAnnum.Name = "lblInvestmentPerAnnum";
			this.lblInvestmentPerAnnum.Style = "font-style: italic; text-align: center; text-decoration: underline";
			this.lblInvestmentPerAnnum.Text = "Investment per annum\r\n(before inflation and after all fees)\r\n\r\n";
			this.lblInvestmentPerAnnum.Top = 0.9820004F;
			this.lblInvestmentPerAnnum.Width = 2.146F;
			// 
			// label31
			// 
			this.label31.Height = 0.2F;
			this.label31.HyperLink = null;
			this.label31.Left = 6.573001F;
			this.label31.Name = "label31";
			this.label31.Style = "text-align: center";
			this.label31.Text = "12.50%";
			this.label31.Top = 1.317F;
			this.label31.Width = 0.8780003F;
			// 
			// label30
			// 
			this.label30.Height = 0.2F;
			this.label30.HyperLink = null;
			this.label30.Left = 5.510001F;
			this.label30.Name = "label30";
			this.label30.Style = "text-align: center";
			this.label30.Text = "10.00%";
			this.label30.Top = 1.317F;
			this.label30.Width = 0.8780001F;
			// 
			// label29
			// 
			this.label29.Height = 0.2F;
			this.label29.HyperLink = null;
			this.label29.Left = 4.394001F;
			this.label29.Name = "label29";
			this.label29.Style = "text-align: center";
			this.label29.Text = "7.50%";
			this.label29.Top = 1.317F;
			this.label29.Width = 0.8780001F;
			// 
			// label28
			// 
			this.label28.Height = 0.2F;
			this.label28.HyperLink = null;
			this.label28.Left = 3.364F;
			this.label28.Name = "label28";
			this.label28.Style = "text-align: center";
			this.label28.Text = "5.00%";
			this.label28.Top = 1.317F;
			this.label28.Width = 0.8779995F;
			// 
			// label27
			// 
			this.label27.Height = 0.2F;
			this.label27.HyperLink = null;
			this.label27.Left = 2.451F;
			this.label27.Name = "label27";
			this.label27.Style = "text-align: right";
			this.label27.Text = "2.50 %";
			this.label27.Top = 1.317F;
			this.label27.Width = 0.6380003F;
			// 
			// line25
			// 
			this.line25.Height = 0F;
			this.line25.Left = 0.5030015F;
			this.line25.LineWeight = 1F;
			this.line25.Name = "line25";
			this.line25.Top = 2.966F;
			this.line25.Width = 6.996998F;
			this.line25.X1 = 0.5030015F;
			this.line25.X2 = 7.5F;
			this.line25.Y1 = 2.966F;
			this.line25.Y2 = 2.966F;
			// 
			// line26
			// 
			this.line26.Height = 2.225008F;
			this.line26.Left = 0.5000013F;
			this.line26.LineWeight = 1F;
			this.line26.Name = "line26";
			this.line26.Top = 0.7409922F;
			this.line26.Width = 0.0030002F;
			this.line26.X1 = 0.5000013F;
			this.line26.X2 = 0.5030015F;
			this.line26.Y1 = 0.7409922F;
			this.line26.Y2 = 2.966F;
			// 
			// line27
			// 
			this.line27.Height = 0F;
			this.line27.Left = 0.5000013F;
			this.line27.LineWeight = 1F;
			this.line27.Name = "line27";
			this.line27.Top = 0.9820004F;
			this.line27.Width = 6.999999F;
			this.line27.X1 = 0.5000013F;
			this.line27.X2 = 7.5F;
			this.line27.Y1 = 0.9820004F;
			this.line27.Y2 = 0.9820004F;
			// 
			// line28
			// 
			this.line28.Height = 1.984F;
			this.line28.Left = 2.239F;
			this.line28.LineWeight = 1F;
			this.line28.Name = "line28";
			this.line28.Top = 0.9820004F;
			this.line28.Width = 0F;
			this.line28.X1 = 2.239F;
			this.line28.X2 = 2.239F;
			this.line28.Y1 = 0.9820004F;
			this.line28.Y2 = 2.966F;
			// 
			// line30
			// 
			this.line30.Height = 0F;
			this.line30.Left = 2.239F;
			this.line30.LineWeight = 1F;
			this.line30.Name = "line30";
			this.line30.Top = 1.317F;
			this.line30.Width = 5.261F;
			this.line30.X1 = 2.239F;
			this.line30.X2 = 7.5F;
			this.line30.Y1 = 1.317F;
			this.line30.Y2 = 1.317F;
			// 
			// label25
			// 
			this.label25.Height = 0.2F;
			this.label25.HyperLink = null;
			this.label25.Left = 1.364F;
			this.label25.Name = "label25";
			this.label25.Style = "text-align: right";
			this.label25.Text = "2.50 %";
			this.label25.Top = 1.517F;
			this.label25.Width = 0.6040002F;
			// 
			// label26
			// 
			this.label26.Height = 0.2F;
			this.label26.HyperLink = null;
			this.label26.Left = 1.364F;
			this.label26.Name = "label26";
			this.label26.Style = "text-align: right";
			this.label26.Text = "5.00%";
			this.label26.Top = 1.717F;
			this.label26.Width = 0.6040001F;
			// 
			// line38
			// 
			this.line38.Height = 2.225F;
			this.line38.Left = 7.5F;
			this.line38.LineWeight = 1F;
			this.line38.Name = "line38";
			this.line38.Top = 0.7410004F;
			this.line38.Width = 0F;
			this.line38.X1 = 7.5F;
			this.line38.X2 = 7.5F;
			this.line38.Y1 = 0.7410004F;
			this.line38.Y2 = 2.966F;
			// 
			// line29
			// 
			this.line29.Height = 0F;
			this.line29.Left = 0.5030015F;
			this.line29.LineWeight = 1F;
			this.line29.Name = "line29";
			this.line29.Top = 1.517F;
			this.line29.Width = 6.996998F;
			this.line29.X1 = 0.5030015F;
			this.line29.X2 = 7.5F;
			this.line29.Y1 = 1.517F;
			this.line29.Y2 = 1.517F;
			// 
			// line33
			// 
			this.line33.Height = 0F;
			this.line33.Left = 1.249F;
			this.line33.LineWeight = 1F;
			this.line33.Name = "line33";
			this.line33.Top = 1.917F;
			this.line33.Width = 6.251F;
			this.line33.X1 = 1.249F;
			this.line33.X2 = 7.5F;
			this.line33.Y1 = 1.917F;
			this.line33.Y2 = 1.917F;
			// 
			// line32
			// 
			this.line32.Height = 0F;
			this.line32.Left = 1.24F;
			this.line32.LineWeight = 1F;
			this.line32.Name = "line32";
			this.line32.Top = 1.717F;
			this.line32.Width = 6.26F;
			this.line32.X1 = 1.24F;
			this.line32.X2 = 7.5F;
			this.line32.Y1 = 1.717F;
			this.line32.Y2 = 1.717F;
			// 
			// line51
			// 
			this.line51.Height = 0F;
			this.line51.Left = 1.258F;
			this.line51.LineWeight = 1F;
			this.line51.Name = "line51";
			this.line51.Top = 2.124F;
			this.line51.Width = 6.242F;
			this.line51.X1 = 1.258F;
			this.line51.X2 = 7.5F;
			this.line51.Y1 = 2.124F;
			this.line51.Y2 = 2.124F;
			// 
			// label46
			// 
			this.label46.Height = 0.2F;
			this.label46.HyperLink = null;
			this.label46.Left = 1.364F;
			this.label46.Name = "label46";
			this.label46.Style = "text-align: right";
			this.label46.Text = "7.50%";
			this.label46.Top = 1.918F;
			this.label46.Width = 0.6040002F;
			// 
			// line37
			// 
			this.line37.Height = 0F;
			this.line37.Left = 1.249F;
			this.line37.LineWeight = 1F;
			this.line37.Name = "line37";
			this.line37.Top = 2.334F;
			this.line37.Width = 6.251F;
			this.line37.X1 = 1.249F;
			this.line37.X2 = 7.5F;
			this.line37.Y1 = 2.334F;
			this.line37.Y2 = 2.334F;
			// 
			// line52
			// 
			this.line52.Height = 0F;
			this.line52.Left = 1.249F;
			this.line52.LineWeight = 1F;
			this.line52.Name = "line52";
			this.line52.Top = 2.534F;
			this.line52.Width = 6.251F;
			this.line52.X1 = 1.249F;
			this.line52.X2 = 7.5F;
			this.line52.Y1 = 2.534F;
			this.line52.Y2 = 2.534F;
			// 
			// line53
			// 
			this.line53.Height = 0F;
			this.line53.Left = 1.249F;
			this.line53.LineWeight = 1F;
			this.line53.Name = "line53";
			this.line53.Top = 2.734F;
			this.line53.Width = 6.251F;
			this.line53.X1 = 1.249F;
			this.line53.X2 = 7.5F;
			this.line53.Y1 = 2.734F;
			this.line53.Y2 = 2.734F;
			// 
			// fldRSA_URO3
			// 
			this.fldRSA_URO3.Height = 0.2F;
			this.fldRSA_URO3.Left = 0.5F;
			this.fldRSA_URO3.Name = "fldRSA_URO3";
			this.fldRSA_URO3.Text = null;
			this.fldRSA_URO3.Top = 3.076F;
			this.fldRSA_URO3.Width = 7F;
			this.fldRSA_URO3.CanShrink = true;
			// 
			// fldRSA_URO2A
			// 
			this.fldRSA_URO2A.Height = 0.2F;
			this.fldRSA_URO2A.Left = 0.5F;
			this.fldRSA_URO2A.Name = "fldRSA_URO2A";
			this.fldRSA_URO2A.Text = null;
			this.fldRSA_URO2A.Top = 0.26F;
			this.fldRSA_URO2A.Width = 7F;
			this.fldRSA_URO2A.CanShrink = true;
			// 
			// line35
			// 
			this.line35.Height = 1.649F;
			this.line35.Left = 6.497005F;
			this.line35.LineWeight = 1F;
			this.line35.Name = "line35";
			this.line35.Top = 1.317F;
			this.line35.Width = 0F;
			this.line35.X1 = 6.497005F;
			this.line35.X2 = 6.497005F;
			this.line35.Y1 = 1.317F;
			this.line35.Y2 = 2.966F;
			// 
			// line39
			// 
			this.line39.Height = 1.649F;
			this.line39.Left = 5.383001F;
			this.line39.LineWeight = 1F;
			this.line39.Name = "line39";
			this.line39.Top = 1.317F;
			this.line39.Width = 0F;
			this.line39.X1 = 5.383001F;
			this.line39.X2 = 5.383001F;
			this.line39.Y1 = 1.317F;
			this.line39.Y2 = 2.966F;
			// 
			// line42
			// 
			this.line42.Height = 1.649F;
			this.line42.Left = 4.331001F;
			this.line42.LineWeight = 1F;
			this.line42.Name = "line42";
			this.line42.Top = 1.317F;
			this.line42.Width = 0F;
			this.line42.X1 = 4.331001F;
			this.line42.X2 = 4.331001F;
			this.line42.Y1 = 1.317F;
			this.line42.Y2 = 2.966F;
			// 
			// line36
			// 
			this.line36.Height = 1.649F;
			this.line36.Left = 3.248F;
			this.line36.LineWeight = 1F;
			this.line36.Name = "line36";
			this.line36.Top = 1.317F;
			this.line36.Width = 0F;
			this.line36.X1 = 3.248F;
			this.line36.X2 = 3.248F;
			this.line36.Y1 = 1.317F;
			this.line36.Y2 = 2.966F;
			// 
			// line34
			// 
			this.line34.Height = 1.428F;
			this.line34.Left = 1.24F;
			this.line34.LineWeight = 1F;
			this.line34.Name = "line34";
			this.line34.Top = 1.538F;
			this.line34.Width = 0F;
			this.line34.X1 = 1.24F;
			this.line34.X2 = 1.24F;
			this.line34.Y1 = 1.538F;
			this.line34.Y2 = 2.966F;
			// 
			// line41
			// 
			this.line41.Height = 0F;
			this.line41.Left = 0.5000004F;
			this.line41.LineWeight = 1F;
			this.line41.Name = "line41";
			this.line41.Top = 0.7410001F;
			this.line41.Width = 7F;
			this.line41.X1 = 0.5000004F;
			this.line41.X2 = 7.5F;
			this.line41.Y1 = 0.7410001F;
			this.line41.Y2 = 0.7410001F;
			// 
			// lblAnnualIncomeRate
			// 
			this.lblAnnualIncomeRate.Angle = 900;
			this.lblAnnualIncomeRate.Height = 1.406F;
			this.lblAnnualIncomeRate.HyperLink = null;
			this.lblAnnualIncomeRate.Left = 0.5220006F;
			this.lblAnnualIncomeRate.Name = "lblAnnualIncomeRate";
			this.lblAnnualIncomeRate.Style = "text-align: center; vertical-align: top; ddo-font-vertical: none";
			this.lblAnnualIncomeRate.Text = "Annual income rate selected at inception";
			this.lblAnnualIncomeRate.Top = 1.538F;
			this.lblAnnualIncomeRate.Width = 0.718F;
			// 
			// fldRSA_URO
			// 
			this.fldRSA_URO.Height = 0.2F;
			this.fldRSA_URO.Left = 0.5F;
			this.fldRSA_URO.Name = "fldRSA_URO";
			this.fldRSA_URO.Style = "font-weight: bold";
			this.fldRSA_URO.Text = null;
			this.fldRSA_URO.Top = 0.03F;
			this.fldRSA_URO.Width = 7F;
			this.fldRSA_URO.CanShrink = true;
			// 
			// fldRSA_URO2B
			// 
			this.fldRSA_URO2B.Height = 0.2F;
			this.fldRSA_URO2B.Left = 0.5F;
			this.fldRSA_URO2B.Name = "fldRSA_URO2B";
			this.fldRSA_URO2B.Text = null;
			this.fldRSA_URO2B.Top = 0.5F;
			this.fldRSA_URO2B.Width = 7F;
			this.fldRSA_URO2B.CanShrink = true;
			// 
			// GroupFooter31
			// 
			this.GroupFooter31.Height = 0F;
			this.GroupFooter31.Name = "GroupFooter31";
			this.GroupFooter31.CanShrink = true;
			// 
			// ghPreservation
			// 
			this.ghPreservation.Controls.AddRange(new ARControl[] {
																	this.fldPreservation1,
																	this.fldPreservation2,
																	this.fldPreservation3});
			this.ghPreservation.Height = 0.6458337F;
			this.ghPreservation.Name = "ghPreservation";
			this.ghPreservation.Visible = false;
			this.ghPreservation.CanShrink = true;
			// 
			// fldPreservation1
			// 
			this.fldPreservation1.Height = 0.2F;
			this.fldPreservation1.Left = 0.5F;
			this.fldPreservation1.Name = "fldPreservation1";
			this.fldPreservation1.Text = null;
			this.fldPreservation1.Top = 0.05F;
			this.fldPreservation1.Width = 7F;
			this.fldPreservation1.CanShrink = true;
			// 
			// fldPreservation2
			// 
			this.fldPreservation2.Height = 0.2F;
			this.fldPreservation2.Left = 0.5F;
			this.fldPreservation2.Name = "fldPreservation2";
			this.fldPreservation2.Style = "font-weight: bold; text-decoration: none";
			this.fldPreservation2.Text = null;
			this.fldPreservation2.Top = 0.25F;
			this.fldPreservation2.Width = 7F;
			this.fldPreservation2.CanShrink = true;
			// 
			// fldPreservation3
			// 
			this.fldPreservation3.Height = 0.2F;
			this.fldPreservation3.Left = 0.5F;
			this.fldPreservation3.Name = "fldPreservation3";
			this.fldPreservation3.Text = null;
			this.fldPreservation3.Top = 0.45F;
			this.fldPreservation3.Width = 7F;
			// 
			// gfPreservation
			// 
			this.gfPreservation.Height = 0F;
			this.gfPreservation.Name = "gfPreservation";
			// 
			// ghRSA_URO2
			// 
			this.ghRSA_URO2.Controls.AddRange(new ARControl[] {
																this.txtTotal,
																this.lblTotal,
																this.txtForeign,
																this.lblForeign,
																this.lblAssetClass,
																this.txtFixedInterest,
																this.lblFixedInterest,
																this.txtProperty,
																this.lblProperty,
																this.txtEquity,
																this.lblEquity,
																this.label37,
																this.lblFundName,
																this.line40,
																this.line43,
																this.line45,
																this.line46,
																this.line47,
																this.fldRSA_URO6,
																this.line49,
																this.fldRSA_URO4,
																this.line31,
																this.line58,
																this.line57,
																this.line48,
																this.line44,
																this.fldRSA_URO7,
																this.fldRSA_URO9,
																this.fldRSA_URO8,
																this.fldRSA_URO11,
																this.fldRSA_URO10,
																this.fldRSA_URO13,
																this.fldRSA_URO12,
																this.fldRSA_URO15,
																this.fldRSA_URO14});
			this.ghRSA_URO2.Height = 3.645834F;
			this.ghRSA_URO2.Name = "ghRSA_URO2";
			this.ghRSA_URO2.Visible = false;
			this.ghRSA_URO2.KeepTogether = true;
			this.ghRSA_URO2.CanShrink = true;
			// 
			// txtTotal
			// 
			this.txtTotal.Height = 0.1900003F;
			this.txtTotal.Left = 6.647F;
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Style = "text-align: center";
			this.txtTotal.Text = null;
			this.txtTotal.Top = 1.206F;
			this.txtTotal.Width = 0.795F;
			// 
			// lblTotal
			// 
			this.lblTotal.Height = 0.1999998F;
			this.lblTotal.HyperLink = null;
			this.lblTotal.Left = 6.647F;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Style = "text-align: center";
			this.lblTotal.Text = "Total";
			this.lblTotal.Top = 0.9109995F;
			this.lblTotal.Width = 0.795F;
			// 
			// txtForeign
			// 
			this.txtForeign.Height = 0.1900003F;
			this.txtForeign.Left = 5.414F;
			this.txtForeign.Name = "txtForeign";
			this.txtForeign.Style = "text-align: center";
			this.txtForeign.Text = null;
			this.txtForeign.Top = 1.206F;
			this.txtForeign.Width = 1.094F;
			// 
			// lblForeign
			// 
			this.lblForeign.Height = 0.2F;
			this.lblForeign.HyperLink = null;
			this.lblForeign.Left = 5.414F;
			this.lblForeign.Name = "lblForeign";
			this.lblForeign.Style = "text-align: center";
			this.lblForeign.Text = "Foreign";
			this.lblForeign.Top = 0.9109995F;
			this.lblForeign.Width = 1.094F;
			// 
			// lblAssetClass
			// 
			this.lblAssetClass.Height = 0.2F;
			this.lblAssetClass.HyperLink = null;
			this.lblAssetClass.Left = 4.517F;
			this.lblAssetClass.Name = "lblAssetClass";
			this.lblAssetClass.Style = "text-align: center";
			this.lblAssetClass.Text = "Asset Class";
			this.lblAssetClass.Top = 0.5989704F;
			this.lblAssetClass.Width = 1F;
			// 
			// txtFixedInterest
			// 
			this.txtFixedInterest.Height = 0.1900003F;
			this.txtFixedInterest.Left = 4.321F;
			this.txtFixedInterest.Name = "txtFixedInterest";
			this.txtFixedInterest.Style = "text-align: center";
			this.txtFixedInterest.Text = null;
			this.txtFixedInterest.Top = 1.206F;
			this.txtFixedInterest.Width = 0.97F;
			// 
			// lblFixedInterest
			// 
			this.lblFixedInterest.Height = 0.2F;
			this.lblFixedInterest.HyperLink = null;
			this.lblFixedInterest.Left = 4.321F;
			this.lblFixedInterest.Name = "lblFixedInterest";
			this.lblFixedInterest.Style = "text-align: center";
			this.lblFixedInterest.Text = "Fixed Interest";
			this.lblFixedInterest.Top = 0.9109995F;
			this.lblFixedInterest.Width = 0.97F;
			// 
			// txtProperty
			// 
			this.txtProperty.Height = 0.1900003F;
			this.txtProperty.Left = 3.375F;
			this.txtProperty.Name = "txtProperty";
			this.txtProperty.Style = "text-align: center";
			this.txtProperty.Text = null;
			this.txtProperty.Top = 1.206F;
			this.txtProperty.Width = 0.816F;
			// 
			// lblProperty
			// 
			this.lblProperty.Height = 0.2F;
			this.lblProperty.HyperLink = null;
			this.lblProperty.Left = 3.375F;
			this.lblProperty.Name = "lblProperty";
			this.lblProperty.Style = "text-align: center";
			this.lblProperty.Text = "Property";
			this.lblProperty.Top = 0.9109995F;
			this.lblProperty.Width = 0.816F;
			// 
			// txtEquity
			// 
			this.txtEquity.Height = 0.1900003F;
			this.txtEquity.Left = 2.451F;
			this.txtEquity.Name = "txtEquity";
			this.txtEquity.Style = "text-align: center";
			this.txtEquity.Text = null;
			this.txtEquity.Top = 1.206F;
			this.txtEquity.Width = 0.7779999F;
			// 
			// lblEquity
			// 
			this.lblEquity.Height = 0.2F;
			this.lblEquity.HyperLink = null;
			this.lblEquity.Left = 2.451F;
			this.lblEquity.Name = "lblEquity";
			this.lblEquity.Style = "text-align: center";
			this.lblEquity.Text = "Equity";
			this.lblEquity.Top = 0.9109995F;
			this.lblEquity.Width = 0.7779999F;
			// 
			// label37
			// 
			this.label37.Height = 0.19F;
			this.label37.HyperLink = null;
			this.label37.Left = 0.5500014F;
			this.label37.Name = "label37";
			this.label37.Style = "text-align: center";
			this.label37.Text = "Evlevo Smooth Bonus";
			this.label37.Top = 1.205999F;
			this.label37.Width = 1.813F;
			// 
			// lblFundName
			// 
			this.lblFundName.Height = 0.2F;
			this.lblFundName.HyperLink = null;
			this.lblFundName.Left = 0.6440006F;
			this.lblFundName.Name = "lblFundName";
			this.lblFundName.Style = "text-align: center";
			this.lblFundName.Text = "Fund Name";
			this.lblFundName.Top = 0.9109981F;
			this.lblFundName.Width = 1.593F;
			// 
			// line40
			// 
			this.line40.Height = 7.152557E-07F;
			this.line40.Left = 0.5230016F;
			this.line40.LineWeight = 1F;
			this.line40.Name = "line40";
			this.line40.Top = 0.5689974F;
			this.line40.Width = 6.977998F;
			this.line40.X1 = 0.5230016F;
			this.line40.X2 = 7.501F;
			this.line40.Y1 = 0.5689974F;
			this.line40.Y2 = 0.5689981F;
			// 
			// line43
			// 
			this.line43.Height = 3.004074E-05F;
			this.line43.Left = 2.378001F;
			this.line43.LineWeight = 1F;
			this.line43.Name = "line43";
			this.line43.Top = 0.8079703F;
			this.line43.Width = 5.122999F;
			this.line43.X1 = 2.378001F;
			this.line43.X2 = 7.501F;
			this.line43.Y1 = 0.8079703F;
			this.line43.Y2 = 0.8080003F;
			// 
			// line45
			// 
			this.line45.Height = 0.8470313F;
			this.line45.Left = 7.501F;
			this.line45.LineWeight = 1F;
			this.line45.Name = "line45";
			this.line45.Top = 0.5799987F;
			this.line45.Width = 0F;
			this.line45.X1 = 7.501F;
			this.line45.X2 = 7.501F;
			this.line45.Y1 = 0.5799987F;
			this.line45.Y2 = 1.42703F;
			// 
			// line46
			// 
			this.line46.Height = 0.6080297F;
			this.line46.Left = 6.574F;
			this.line46.LineWeight = 1F;
			this.line46.Name = "line46";
			this.line46.Top = 0.8080003F;
			this.line46.Width = 9.536743E-07F;
			this.line46.X1 = 6.574F;
			this.line46.X2 = 6.574001F;
			this.line46.Y1 = 0.8080003F;
			this.line46.Y2 = 1.41603F;
			// 
			// line47
			// 
			this.line47.Height = 0.0009809732F;
			this.line47.Left = 0.5230016F;
			this.line47.LineWeight = 1F;
			this.line47.Name = "line47";
			this.line47.Top = 1.13F;
			this.line47.Width = 6.977998F;
			this.line47.X1 = 0.5230016F;
			this.line47.X2 = 7.501F;
			this.line47.Y1 = 1.130981F;
			this.line47.Y2 = 1.13F;
			// 
			// fldRSA_URO6
			// 
			this.fldRSA_URO6.Height = 0.2F;
			this.fldRSA_URO6.Left = 0.5009999F;
			this.fldRSA_URO6.Name = "fldRSA_URO6";
			this.fldRSA_URO6.Text = null;
			this.fldRSA_URO6.Top = 0.3000002F;
			this.fldRSA_URO6.Width = 7F;
			this.fldRSA_URO6.CanShrink = true;
			// 
			// line49
			// 
			this.line49.Height = 0.8580281F;
			this.line49.Left = 2.378001F;
			this.line49.LineWeight = 1F;
			this.line49.Name = "line49";
			this.line49.Top = 0.5689709F;
			this.line49.Width = 0F;
			this.line49.X1 = 2.378001F;
			this.line49.X2 = 2.378001F;
			this.line49.Y1 = 0.5689709F;
			this.line49.Y2 = 1.426999F;
			// 
			// fldRSA_URO4
			// 
			this.fldRSA_URO4.Height = 0.2F;
			this.fldRSA_URO4.Left = 0.5009999F;
			this.fldRSA_URO4.Name = "fldRSA_URO4";
			this.fldRSA_URO4.Style = "font-weight: bold";
			this.fldRSA_URO4.Text = null;
			this.fldRSA_URO4.Top = 0.06000018F;
			this.fldRSA_URO4.Width = 7F;
			this.fldRSA_URO4.CanShrink = true;
			// 
			// line31
			// 
			this.line31.Height = 0.6080297F;
			this.line31.Left = 5.341F;
			this.line31.LineWeight = 1F;
			this.line31.Name = "line31";
			this.line31.Top = 0.8080003F;
			this.line31.Width = 0F;
			this.line31.X1 = 5.341F;
			this.line31.X2 = 5.341F;
			this.line31.Y1 = 0.8080003F;
			this.line31.Y2 = 1.41603F;
			// 
			// line58
			// 
			this.line58.Height = 0.6080297F;
			this.line58.Left = 4.263F;
			this.line58.LineWeight = 1F;
			this.line58.Name = "line58";
			this.line58.Top = 0.8080003F;
			this.line58.Width = 0F;
			this.line58.X1 = 4.263F;
			this.line58.X2 = 4.263F;
			this.line58.Y1 = 0.8080003F;
			this.line58.Y2 = 1.41603F;
			// 
			// line57
			// 
			this.line57.Height = 0.6080297F;
			this.line57.Left = 3.295F;
			this.line57.LineWeight = 1F;
			this.line57.Name = "line57";
			this.line57.Top = 0.8080003F;
			this.line57.Width = 0F;
			this.line57.X1 = 3.295F;
			this.line57.X2 = 3.295F;
			this.line57.Y1 = 0.8080003F;
			this.line57.Y2 = 1.41603F;
			// 
			// line48
			// 
			this.line48.Height = 0.8470327F;
			this.line48.Left = 0.5230016F;
			this.line48.LineWeight = 1F;
			this.line48.Name = "line48";
			this.line48.Top = 0.5689974F;
			this.line48.Width = 0F;
			this.line48.X1 = 0.5230016F;
			this.line48.X2 = 0.5230016F;
			this.line48.Y1 = 0.5689974F;
			this.line48.Y2 = 1.41603F;
			// 
			// line44
			// 
			this.line44.Height = 0F;
			this.line44.Left = 0.5230016F;
			this.line44.LineWeight = 1F;
			this.line44.Name = "line44";
			this.line44.Top = 1.426999F;
			this.line44.Width = 6.977998F;
			this.line44.X1 = 0.5230016F;
			this.line44.X2 = 7.501F;
			this.line44.Y1 = 1.426999F;
			this.line44.Y2 = 1.426999F;
			// 
			// fldRSA_URO7
			// 
			this.fldRSA_URO7.Height = 0.2F;
			this.fldRSA_URO7.Left = 0.5009999F;
			this.fldRSA_URO7.Name = "fldRSA_URO7";
			this.fldRSA_URO7.Text = null;
			this.fldRSA_URO7.Top = 1.507F;
			this.fldRSA_URO7.Width = 7F;
			this.fldRSA_URO7.CanShrink = true;
			// 
			// fldRSA_URO9
			// 
			this.fldRSA_URO9.Height = 0.2F;
			this.fldRSA_URO9.Left = 0.5009999F;
			this.fldRSA_URO9.Name = "fldRSA_URO9";
			this.fldRSA_URO9.Text = null;
			this.fldRSA_URO9.Top = 1.985F;
			this.fldRSA_URO9.Width = 7F;
			this.fldRSA_URO9.CanShrink = true;
			// 
			// fldRSA_URO8
			// 
			this.fldRSA_URO8.Height = 0.2F;
			this.fldRSA_URO8.Left = 0.5009999F;
			this.fldRSA_URO8.Name = "fldRSA_URO8";
			this.fldRSA_URO8.Style = "font-weight: bold";
			this.fldRSA_URO8.Text = null;
			this.fldRSA_URO8.Top = 1.755F;
			this.fldRSA_URO8.Width = 7F;
			this.fldRSA_URO8.CanShrink = true;
			// 
			// fldRSA_URO11
			// 
			this.fldRSA_URO11.Height = 0.2F;
			this.fldRSA_URO11.Left = 0.5009999F;
			this.fldRSA_URO11.Name = "fldRSA_URO11";
			this.fldRSA_URO11.Text = null;
			this.fldRSA_URO11.Top = 2.455F;
			this.fldRSA_URO11.Width = 7F;
			this.fldRSA_URO11.CanShrink = true;
			// 
			// fldRSA_URO10
			// 
			this.fldRSA_URO10.Height = 0.2F;
			this.fldRSA_URO10.Left = 0.5009999F;
			this.fldRSA_URO10.Name = "fldRSA_URO10";
			this.fldRSA_URO10.Style = "font-weight: bold";
			this.fldRSA_URO10.Text = null;
			this.fldRSA_URO10.Top = 2.225F;
			this.fldRSA_URO10.Width = 7F;
			this.fldRSA_URO10.CanShrink = true;
			// 
			// fldRSA_URO13
			// 
			this.fldRSA_URO13.Height = 0.2F;
			this.fldRSA_URO13.Left = 0.5009999F;
			this.fldRSA_URO13.Name = "fldRSA_URO13";
			this.fldRSA_URO13.Text = null;
			this.fldRSA_URO13.Top = 2.925F;
			this.fldRSA_URO13.Width = 7F;
			this.fldRSA_URO13.CanShrink = true;
			// 
			// fldRSA_URO12
			// 
			this.fldRSA_URO12.Height = 0.2F;
			this.fldRSA_URO12.Left = 0.5009999F;
			this.fldRSA_URO12.Name = "fldRSA_URO12";
			this.fldRSA_URO12.Style = "font-weight: bold";
			this.fldRSA_URO12.Text = null;
			this.fldRSA_URO12.Top = 2.695F;
			this.fldRSA_URO12.Width = 7F;
			this.fldRSA_URO12.CanShrink = true;
			// 
			// fldRSA_URO15
			// 
			this.fldRSA_URO15.Height = 0.2F;
			this.fldRSA_URO15.Left = 0.5009999F;
			this.fldRSA_URO15.Name = "fldRSA_URO15";
			this.fldRSA_URO15.Text = null;
			this.fldRSA_URO15.Top = 3.395F;
			this.fldRSA_URO15.Width = 7F;
			this.fldRSA_URO15.CanShrink = true;
			// 
			// fldRSA_URO14
			// 
			this.fldRSA_URO14.Height = 0.2F;
			this.fldRSA_URO14.Left = 0.5009999F;
			this.fldRSA_URO14.Name = "fldRSA_URO14";
			this.fldRSA_URO14.Style = "font-weight: bold";
			this.fldRSA_URO14.Text = null;
			this.fldRSA_URO14.Top = 3.165F;
			this.fldRSA_URO14.Width = 7F;
			this.fldRSA_URO14.CanShrink = true;
			// 
			// gfRSA_URO2
			// 
			this.gfRSA_URO2.Height = 0F;
			this.gfRSA_URO2.Name = "gfRSA_URO2";
			// 
			// ghPreservation2
			// 
			this.ghPreservation2.Controls.AddRange(new ARControl[] {
																	 this.fldPreservation4,
																	 this.fldPreservation5,
																	 this.fldPreservation6,
																	 this.fldPreservation7,
																	 this.fldPreservation8,
																	 this.fldPreservation9});
			this.ghPreservation2.Height = 1.325417F;
			this.ghPreservation2.Name = "ghPreservation2";
			this.ghPreservation2.Visible = false;
			this.ghPreservation2.CanShrink = true;
			// 
			// fldPreservation4
			// 
			this.fldPreservation4.Height = 0.2F;
			this.fldPreservation4.Left = 0.5F;
			this.fldPreservation4.Name = "fldPreservation4";
			this.fldPreservation4.Style = "font-weight: bold";
			this.fldPreservation4.Text = null;
			this.fldPreservation4.Top = 0.11F;
			this.fldPreservation4.Width = 7F;
			this.fldPreservation4.CanShrink = true;
			// 
			// fldPreservation5
			// 
			this.fldPreservation5.Height = 0.2F;
			this.fldPreservation5.Left = 0.5F;
			this.fldPreservation5.Name = "fldPreservation5";
			this.fldPreservation5.Text = null;
			this.fldPreservation5.Top = 0.3F;
			this.fldPreservation5.Width = 7F;
			this.fldPreservation5.CanShrink = true;
			// 
			// fldPreservation6
			// 
			this.fldPreservation6.Height = 0.2F;
			this.fldPreservation6.Left = 0.5F;
			this.fldPreservation6.Name = "fldPreservation6";
			this.fldPreservation6.Style = "font-weight: bold";
			this.fldPreservation6.Text = null;
			this.fldPreservation6.Top = 0.5F;
			this.fldPreservation6.Width = 7F;
			this.fldPreservation6.CanShrink = true;
			// 
			// fldPreservation7
			// 
			this.fldPreservation7.Height = 0.2F;
			this.fldPreservation7.Left = 0.5F;
			this.fldPreservation7.Name = "fldPreservation7";
			this.fldPreservation7.Text = null;
			this.fldPreservation7.Top = 0.7F;
			this.fldPreservation7.Width = 7F;
			this.fldPreservation7.CanShrink = true;
			// 
			// fldPreservation8
			// 
			this.fldPreservation8.Height = 0.2F;
			this.fldPreservation8.Left = 0.5F;
			this.fldPreservation8.Name = "fldPreservation8";
			this.fldPreservation8.Style = "font-weight: bold; text-decoration: none";
			this.fldPreservation8.Text = null;
			this.fldPreservation8.Top = 0.9000001F;
			this.fldPreservation8.Width = 7F;
			this.fldPreservation8.CanShrink = true;
			// 
			// fldPreservation9
			// 
			this.fldPreservation9.Height = 0.2F;
			this.fldPreservation9.Left = 0.5F;
			this.fldPreservation9.Name = "fldPreservation9";
			this.fldPreservation9.Text = null;
			this.fldPreservation9.Top = 1.1F;
			this.fldPreservation9.Width = 7F;
			this.fldPreservation9.CanShrink = true;
			// 
			// gfPreservation2
			// 
			this.gfPreservation2.Height = 0F;
			this.gfPreservation2.Name = "gfPreservation2";
			// 
			// ghDeclaration
			// 
			this.ghDeclaration.ColumnGroupKeepTogether = true;
			this.ghDeclaration.Controls.AddRange(new ARControl[] {
																   this.fldDeclaration,
																   this.fldDeclaration2});
			this.ghDeclaration.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghDeclaration.Height = 0.4791666F;
			this.ghDeclaration.KeepTogether = true;
			this.ghDeclaration.Name = "ghDeclaration";
			this.ghDeclaration.CanShrink = true;
			// 
			// fldDeclaration
			// 
			this.fldDeclaration.Height = 0.2F;
			this.fldDeclaration.Left = 0.5F;
			this.fldDeclaration.Name = "fldDeclaration";
			this.fldDeclaration.Style = "font-weight: bold";
			this.fldDeclaration.Text = null;
			this.fldDeclaration.Top = 0.05F;
			this.fldDeclaration.Width = 7F;
			this.fldDeclaration.CanShrink = true;
			// 
			// fldDeclaration2
			// 
			this.fldDeclaration2.Height = 0.2F;
			this.fldDeclaration2.Left = 0.5F;
			this.fldDeclaration2.Name = "fldDeclaration2";
			this.fldDeclaration2.Text = null;
			this.fldDeclaration2.Top = 0.29F;
			this.fldDeclaration2.Width = 7F;
			this.fldDeclaration2.CanShrink = true;
			// 
			// gfDeclaration
			// 
			this.gfDeclaration.ColumnLayout = false;
			this.gfDeclaration.Controls.AddRange(new ARControl[] {
																   this.Label63,
																   this.Line2,
																   this.Line3,
																   this.Line4,
																   this.Line5,
																   this.Line6,
																   this.Line7,
																   this.Line8,
																   this.fldAcceptance,
																   this.fldAuthorisedCapacity,
																   this.fldSignature,
																   this.lblDateDay,
																   this.lblDateMonth,
																   this.lblDateYear,
																   this.fldGuardian,
																   this.Line,
																   this.Line1,
																   this.Line9,
																   this.Line10,
																   this.Line11,
																   this.Line12,
																   this.Line13,
																   this.Line14,
																   this.Line15,
																   this.Line16,
																   this.Line17,
																   this.Line18,
																   this.Line20,
																   this.Line21,
																   this.Line22,
																   this.Line23});
			this.gfDeclaration.Height = 1.242083F;
			this.gfDeclaration.Name = "gfDeclaration";
			this.gfDeclaration.KeepTogether = true;
			this.gfDeclaration.CanShrink = true;
			// 
			// Label63
			// 
			this.Label63.Height = 0.15625F;
			this.Label63.HyperLink = null;
			this.Label63.Left = 6.711F;
			this.Label63.Name = "Label63";
			this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
			this.Label63.Text = "E&OE";
			this.Label63.Top = 1.017F;
			this.Label63.Width = 1.010417F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.2499996F;
			this.Line2.Left = 3.794333F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.7930424F;
			this.Line2.Width = 0F;
			this.Line2.X1 = 3.794333F;
			this.Line2.X2 = 3.794333F;
			this.Line2.Y1 = 0.7930424F;
			this.Line2.Y2 = 1.043042F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.2499996F;
			this.Line3.Left = 4.013083F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.7930424F;
			this.Line3.Width = 0F;
			this.Line3.X1 = 4.013083F;
			this.Line3.X2 = 4.013083F;
			this.Line3.Y1 = 0.7930424F;
			this.Line3.Y2 = 1.043042F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.2499996F;
			this.Line4.Left = 4.221416F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.7930424F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 4.221416F;
			this.Line4.X2 = 4.221416F;
			this.Line4.Y1 = 0.7930424F;
			this.Line4.Y2 = 1.043042F;
			// 
			// Line5
			// 
			this.Line5.Height = 0.2499996F;
			this.Line5.Left = 4.419333F;
			this.Line5.LineWeight = 3F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.7930424F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 4.419333F;
			this.Line5.X2 = 4.419333F;
			this.Line5.Y1 = 0.7930424F;
			this.Line5.Y2 = 1.043042F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.2499996F;
			this.Line6.Left = 4.638083F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.7930424F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 4.638083F;
			this.Line6.X2 = 4.638083F;
			this.Line6.Y1 = 0.7930424F;
			this.Line6.Y2 = 1.043042F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.2499996F;
			this.Line7.Left = 4.86725F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.7930424F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 4.86725F;
			this.Line7.X2 = 4.86725F;
			this.Line7.Y1 = 0.7930424F;
			this.Line7.Y2 = 1.043042F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.2499996F;
			this.Line8.Left = 5.065166F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.7930424F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 5.065166F;
			this.Line8.X2 = 5.065166F;
			this.Line8.Y1 = 0.7930424F;
			this.Line8.Y2 = 1.043042F;
			// 
			// fldAcceptance
			// 
			this.fldAcceptance.Height = 0.2131944F;
			this.fldAcceptance.Left = 0.208001F;
			this.fldAcceptance.Name = "fldAcceptance";
			this.fldAcceptance.Text = "None";
			this.fldAcceptance.Top = 0.02047272F;
			this.fldAcceptance.Width = 7.293F;
			this.fldAcceptance.CanShrink = true;
			// 
			// fldAuthorisedCapacity
			// 
			this.fldAuthorisedCapacity.Height = 0.15625F;
			this.fldAuthorisedCapacity.Left = 3.60336F;
			this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
			this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldAuthorisedCapacity.Text = null;
			this.fldAuthorisedCapacity.Top = 0.5604035F;
			this.fldAuthorisedCapacity.Width = 2.920139F;
			this.fldAuthorisedCapacity.CanShrink = true;
			// 
			// fldSignature
			// 
			this.fldSignature.Height = 0.15625F;
			this.fldSignature.Left = 0.2075286F;
			this.fldSignature.Name = "fldSignature";
			this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldSignature.Text = null;
			this.fldSignature.Top = 0.5604035F;
			this.fldSignature.Width = 2.920139F;
			this.fldSignature.CanShrink = true;
			// 
			// lblDateDay
			// 
			this.lblDateDay.Height = 0.1354167F;
			this.lblDateDay.HyperLink = null;
			this.lblDateDay.Left = 3.617249F;
			this.lblDateDay.Name = "lblDateDay";
			this.lblDateDay.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateDay.Text = "dd";
			this.lblDateDay.Top = 1.053459F;
			this.lblDateDay.Width = 0.3645833F;
			// 
			// lblDateMonth
			// 
			this.lblDateMonth.Height = 0.1354167F;
			this.lblDateMonth.HyperLink = null;
			this.lblDateMonth.Left = 4.0235F;
			this.lblDateMonth.Name = "lblDateMonth";
			this.lblDateMonth.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateMonth.Text = "mm";
			this.lblDateMonth.Top = 1.053459F;
			this.lblDateMonth.Width = 0.40625F;
			// 
			// lblDateYear
			// 
			this.lblDateYear.Height = 0.2083334F;
			this.lblDateYear.HyperLink = null;
			this.lblDateYear.Left = 4.461F;
			this.lblDateYear.Name = "lblDateYear";
			this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateYear.Text = "yyyy";
			this.lblDateYear.Top = 1.037834F;
			this.lblDateYear.Width = 0.8125F;
			// 
			// fldGuardian
			// 
			this.fldGuardian.Height = 0.15625F;
			this.fldGuardian.Left = 0.2075286F;
			this.fldGuardian.Name = "fldGuardian";
			this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldGuardian.Text = null;
			this.fldGuardian.Top = 1.049986F;
			this.fldGuardian.Width = 2.920139F;
			this.fldGuardian.CanShrink = true;
			// 
			// Line
			// 
			this.Line.Height = 0.3118057F;
			this.Line.Left = 3.611696F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.2409588F;
			this.Line.Width = 0F;
			this.Line.X1 = 3.611696F;
			this.Line.X2 = 3.611696F;
			this.Line.Y1 = 0.2409588F;
			this.Line.Y2 = 0.5527645F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 3.61F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.2410001F;
			this.Line1.Width = 2.911806F;
			this.Line1.X1 = 3.61F;
			this.Line1.X2 = 6.521806F;
			this.Line1.Y1 = 0.2410001F;
			this.Line1.Y2 = 0.2410001F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 3.611696F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.5527645F;
			this.Line9.Width = 2.911805F;
			this.Line9.X1 = 3.611696F;
			this.Line9.X2 = 6.5235F;
			this.Line9.Y1 = 0.5527645F;
			this.Line9.Y2 = 0.5527645F;
			// 
			// Line10
			// 
			this.Line10.Height = 0.3118057F;
			this.Line10.Left = 6.5235F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.2409588F;
			this.Line10.Width = 0F;
			this.Line10.X1 = 6.5235F;
			this.Line10.X2 = 6.5235F;
			this.Line10.Y1 = 0.2409588F;
			this.Line10.Y2 = 0.5527645F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 0.2075286F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0.5527645F;
			this.Line11.Width = 2.911806F;
			this.Line11.X1 = 0.2075286F;
			this.Line11.X2 = 3.119334F;
			this.Line11.Y1 = 0.5527645F;
			this.Line11.Y2 = 0.5527645F;
			// 
			// Line12
			// 
			this.Line12.Height = 0.3118056F;
			this.Line12.Left = 0.2080003F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 0.2410001F;
			this.Line12.Width = 0F;
			this.Line12.X1 = 0.2080003F;
			this.Line12.X2 = 0.2080003F;
			this.Line12.Y1 = 0.2410001F;
			this.Line12.Y2 = 0.5528057F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 0.2075286F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 1.042348F;
			this.Line13.Width = 2.911806F;
			this.Line13.X1 = 0.2075286F;
			this.Line13.X2 = 3.119334F;
			this.Line13.Y1 = 1.042348F;
			this.Line13.Y2 = 1.042348F;
			// 
			// Line14
			// 
			this.Line14.Height = 0.3118061F;
			this.Line14.Left = 0.2080003F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 0.7409999F;
			this.Line14.Width = 0F;
			this.Line14.X1 = 0.2080003F;
			this.Line14.X2 = 0.2080003F;
			this.Line14.Y1 = 0.7409999F;
			this.Line14.Y2 = 1.052806F;
			// 
			// Line15
			// 
			this.Line15.Height = 0F;
			this.Line15.Left = 0.205001F;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 0.2410001F;
			this.Line15.Width = 2.911807F;
			this.Line15.X1 = 0.205001F;
			this.Line15.X2 = 3.116807F;
			this.Line15.Y1 = 0.2410001F;
			this.Line15.Y2 = 0.2410001F;
			// 
			// Line16
			// 
			this.Line16.Height = 0.3118058F;
			this.Line16.Left = 3.119334F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 0.2409588F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 3.119334F;
			this.Line16.X2 = 3.119334F;
			this.Line16.Y1 = 0.2409588F;
			this.Line16.Y2 = 0.5527645F;
			// 
			// Line17
			// 
			this.Line17.Height = 0F;
			this.Line17.Left = 0.2075286F;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 0.7305424F;
			this.Line17.Width = 2.911806F;
			this.Line17.X1 = 0.2075286F;
			this.Line17.X2 = 3.119334F;
			this.Line17.Y1 = 0.7305424F;
			this.Line17.Y2 = 0.7305424F;
			// 
			// Line18
			// 
			this.Line18.Height = 0.3118056F;
			this.Line18.Left = 3.119334F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 0.7305424F;
			this.Line18.Width = 0F;
			this.Line18.X1 = 3.119334F;
			this.Line18.X2 = 3.119334F;
			this.Line18.Y1 = 0.7305424F;
			this.Line18.Y2 = 1.042348F;
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 3.606833F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 1.043042F;
			this.Line20.Width = 1.65625F;
			this.Line20.X1 = 3.606833F;
			this.Line20.X2 = 5.263083F;
			this.Line20.Y1 = 1.043042F;
			this.Line20.Y2 = 1.043042F;
			// 
			// Line21
			// 
			this.Line21.Height = 0.2499996F;
			this.Line21.Left = 3.606833F;
			this.Line21.LineWeight = 1F;
			this.Line21.Name = "Line21";
			this.Line21.Top = 0.7930424F;
			this.Line21.Width = 0F;
			this.Line21.X1 = 3.606833F;
			this.Line21.X2 = 3.606833F;
			this.Line21.Y1 = 0.7930424F;
			this.Line21.Y2 = 1.043042F;
			// 
			// Line22
			// 
			this.Line22.Height = 0F;
			this.Line22.Left = 3.606833F;
			this.Line22.LineWeight = 1F;
			this.Line22.Name = "Line22";
			this.Line22.Top = 0.7930424F;
			this.Line22.Width = 1.65625F;
			this.Line22.X1 = 3.606833F;
			this.Line22.X2 = 5.263083F;
			this.Line22.Y1 = 0.7930424F;
			this.Line22.Y2 = 0.7930424F;
			// 
			// Line23
			// 
			this.Line23.Height = 0.2499996F;
			this.Line23.Left = 5.263083F;
			this.Line23.LineWeight = 1F;
			this.Line23.Name = "Line23";
			this.Line23.Top = 0.7930424F;
			this.Line23.Width = 0F;
			this.Line23.X1 = 5.263083F;
			this.Line23.X2 = 5.263083F;
			this.Line23.Y1 = 0.7930424F;
			this.Line23.Y2 = 1.043042F;
			// 
			// H20_ExplanatoryNotes
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.979F;
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.ghPreservation);
			this.Sections.Add(this.ghPreservation2);
			this.Sections.Add(this.ghLine1);
			this.Sections.Add(this.ghPremiums);
			this.Sections.Add(this.ghBenefits);
			this.Sections.Add(this.ghRSA_URO);
			this.Sections.Add(this.ghRSA_URO2);
			this.Sections.Add(this.ghLine2_5);
			this.Sections.Add(this.ghLine3);
			this.Sections.Add(this.ghTax);
			this.Sections.Add(this.ghDeclaration);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfDeclaration);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.gfRSA_URO2);
			this.Sections.Add(this.GroupFooter31);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.GroupFooter30);
			this.Sections.Add(this.GroupFooter29);
			this.Sections.Add(this.gfPreservation2);
			this.Sections.Add(this.gfPreservation);
			this.Sections.Add(this.gfFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
				"ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldConversion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPremiumsHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenefitsHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBenefits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxation5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGMV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGMV2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTax1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTax2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommencement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeReduce)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInvestmentPerAnnum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2A)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnualIncomeRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO2B)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtForeign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblForeign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAssetClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFixedInterest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFixedInterest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProperty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProperty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEquity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEquity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRSA_URO14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPreservation9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDeclaration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDeclaration2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#region Functions

		/// <summary>
		/// Sets the header caption, fills the conditional sections through PopulateEAC, then sets
		/// the signature block captions, which appear for every quote.
		/// </summary>
		public override void PopulateData()
		{
			//Notes
			lblNotes.Text = ReportsRes.H20_Header;
			
			PopulateEAC();

			fldAuthorisedCapacity.Text = ReportsRes.M_AuthorisedCapacity;
			fldGuardian.Text = ReportsRes.M_Guardian;
			lblDateDay.Text = ReportsRes.M_Day;
			lblDateMonth.Text = ReportsRes.M_Month;
			lblDateYear.Text = ReportsRes.M_Year;
			fldAcceptance.Text = ReportsRes.M_Acceptance;

			// Proposal type "F" selects the alternative signature caption; every other code gets
			// the default one.
			if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				fldSignature.Text = ReportsRes.M_SignatureFLIP;
			}
			else
			{
				fldSignature.Text = ReportsRes.M_Signature;
			}
		}

		/// <summary>
		/// Works through the quote one region at a time. Each region decides whether its section is
		/// shown and builds multi-paragraph text in a StringBuilder. The builder is re-created
		/// before each region that uses it, so text from one region does not carry into the next.
		/// </summary>
		private void PopulateEAC()
		{
			StringBuilder sb = new StringBuilder();
			
			#region Preservation/PPR
			
			// Package class "P" shows both preservation sections. The commencement, benefits,
			// taxation, GMV and tax-option regions below all exclude class "P", and the
			// declaration has its own class "P" branch.
			if (CurrentQuote.PackageClass.Code == "P")
			{
				ghPreservation.Visible = true;
				ghPreservation2.Visible = true;

				fldPreservation1.Text = ReportsRes.H20_1_3;
				// The leading NewLine puts a blank line above the bold paragraph in this box; the
				// same pattern is used for fldPreservation6 and fldPreservation8.
				fldPreservation2.Text = Environment.NewLine + ReportsRes.H20_1_4;
				if (CurrentQuote.PackageCode.Code == "PPE" || CurrentQuote.PackageCode.Code == "PPR" || CurrentQuote.PackageCode.Code == "PGE")
				{
					fldPreservation3.Text = ReportsRes.H20_1_6;
				}

				fldPreservation4.Text = ReportsRes.H20_1_7;
				
				fldPreservation5.Text = ReportsRes.H20_1_8;
				fldPreservation6.Text = Environment.NewLine + ReportsRes.H20_1_8_4_1;
				fldPreservation7.Text = ReportsRes.H20_1_8_4_2;
				fldPreservation8.Text = Environment.NewLine + ReportsRes.H20_1_8_5;

				// PPE or PGE gives H20_1_9, a newline, then H20_1_9_6. PPR gives H20_1_9_5,
				// H20_1_9_5_1, a newline, then H20_1_9_6. Any other class "P" package gets only
				// H20_1_9_6.
				if (CurrentQuote.PackageCode.Code == "PPE" || CurrentQuote.PackageCode.Code == "PGE")
				{
					sb.Append(ReportsRes.H20_1_9 + Environment.NewLine);
				}
				else if (CurrentQuote.PackageCode.Code == "PPR")
				{
					sb.Append(ReportsRes.H20_1_9_5);
					sb.Append(ReportsRes.H20_1_9_5_1 + Environment.NewLine);
				}
				sb.Append(ReportsRes.H20_1_9_6);
				fldPreservation9.Text = sb.ToString();
			}

			#endregion

			#region Commencement
			
			// The commencement note needs all three conditions: the quote is not an offer, its
			// status is not Application, and its class is not "P".
			if (!CurrentQuote.IsOffer && CurrentQuote.QuoteStatus != StatusTypes.Application && CurrentQuote.PackageClass.Code != "P")
			{
				ghLine1.Visible = true;
				fldCommencement.Text = ReportsRes.H20_2;
			}

			#endregion

			#region Premium

			// Frequency code "9" suppresses the whole premium section; the same code also drops
			// H20_14_2, H20_14_3 and H20_14_5 in the GMV region.
			if (CurrentQuote.FrequencyCode.Code != "9")
			{
				ghPremiums.Visible = true;

				sb = new StringBuilder();
				fldPremiumsHeader.Text = ReportsRes.H20_2_2_2;

				// The AIM type codes are handled as follows. "2" gives H20_2_2_3 then H20_2_2_6.
				// "3" gives H20_2_2_4 then H20_2_2_6. "4" gives the formatted increase line with
				// no H20_2_2_6. Any other code gives H20_2_2_6 alone.
				if (CurrentQuote.AIMTypeCode.Code == "2")
				{
					sb.Append(ReportsRes.H20_2_2_3 + Environment.NewLine);
				}

				if (CurrentQuote.AIMTypeCode.Code == "3")
				{
					sb.Append(ReportsRes.H20_2_2_4 + Environment.NewLine);
				}

				if (CurrentQuote.AIMTypeCode.Code == "4")
				{
					// In the custom format the spaces are literal group separators, so 1234567.5
					// becomes "1 234 567.50" with the current culture's decimal separator. Small
					// values leave leading spaces where unused placeholders sit, which is why Trim
					// is applied.
					sb.Append(string.Format(ReportsRes.H20_2_2_5, CurrentQuote.AIMIncreasePercentage.ToString("# ### ##0.00").Trim()) + Environment.NewLine);
				}

				if (CurrentQuote.AIMTypeCode.Code != "4")
				{
					sb.Append(ReportsRes.H20_2_2_6 + Environment.NewLine + Environment.NewLine);
				}

				// Non-"P" classes add H20_2_2_7, and deferred AIM quotes also add H20_2_2_8 after
				// it.
				if (CurrentQuote.PackageClass.Code != "P")
				{
					sb.Append(ReportsRes.H20_2_2_7 + Environment.NewLine);
					if(CurrentQuote.IsDeferredAIM)
					{
						sb.Append(ReportsRes.H20_2_2_8 + Environment.NewLine);
					}
				}
				
				fldConversion.Text = sb.ToString();
			}
			#endregion

			#region Benefits

			// Benefits are shown for every non-"P" class except package groups GURO and GJ1.
			if (CurrentQuote.PackageClass.Code != "P" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "GJ1")
			{
				ghBenefits.Visible = true;
				fldBenefitsHeader.Text = ReportsRes.H20_2_2_9;
				sb = new StringBuilder();

				// Exactly one of H20_2_3 and H20_2_3_2 is appended, chosen by whether the group is
				// G7R.
				if (CurrentQuote.PackageGroupCode != "G7R")
				{
					sb.Append(ReportsRes.H20_2_3 + Environment.NewLine + Environment.NewLine);
				}
				if(CurrentQuote.PackageGroupCode == "G7R")
				{
					sb.Append(ReportsRes.H20_2_3_2 + Environment.NewLine + Environment.NewLine);
				}
				sb.Append(ReportsRes.H20_2_3_5 + Environment.NewLine + Environment.NewLine);
				sb.Append(ReportsRes.H20_2_4 + Environment.NewLine + Environment.NewLine);

				// These four tests are independent, so more than one line can be appended. Class
				// "N" with code WMS gets H20_2_4_3 and H20_2_4_5. Code DFC with a class other than
				// "N" gets H20_2_4_1 and H20_2_4_4.
				if (CurrentQuote.PackageClass.Code != "N" && CurrentQuote.PackageCode.Code != "WMS")
				{
					sb.Append(ReportsRes.H20_2_4_1 + Environment.NewLine);
				}
				if (CurrentQuote.PackageClass.Code == "N" && CurrentQuote.PackageCode.Code != "DFC")
				{
					sb.Append(ReportsRes.H20_2_4_3 + Environment.NewLine);
				}
				if (CurrentQuote.PackageCode.Code == "DFC")
				{
					sb.Append(ReportsRes.H20_2_4_4 + Environment.NewLine);
				}
				if (CurrentQuote.PackageCode.Code == "WMS")
				{
					sb.Append(ReportsRes.H20_2_4_5 + Environment.NewLine);
				}
				fldBenefits.Text = sb.ToString();
			}
			#endregion

			#region URO
			// Package code URO shows both the income table section and the asset-allocation
			// section.
			if (CurrentQuote.PackageCode.Code == "URO")
			{
				ghRSA_URO.Visible = true;
				ghRSA_URO2.Visible = true;

				string country;
				string revenue;

				// The minimum and maximum income percentages become the first and second format
				// arguments of H20_2_7_1_2.
				Model.UROIncomePercentage uro = CurrentQuote.ProductRuleValues.UROIncomePercentage;

				// Country codes BWA, NAM and LSO pick their own country and revenue captions; any
				// other code uses the default pair. The same mapping appears again in the
				// declaration region and in GetAnnuityTax.
				switch (CurrentQuote.CountryCode.Code)
				{
					case "BWA":
						country = ReportsRes.M_CountryBotswana;
						revenue = ReportsRes.M_BotswanaRevenue;
						break;
					case "NAM":
						country = ReportsRes.M_CountryNamibia;
						revenue = ReportsRes.M_NamibiaRevenue;
						break;
					case "LSO":
						country = ReportsRes.M_CountryLesotho;
						revenue = ReportsRes.M_LesothoRevenue;
						break;
					default:
						country = ReportsRes.M_CountrySouthAfrica;
						revenue = ReportsRes.M_SouthAfricaRevenue;
						break;
				}
				fldRSA_URO.Text = ReportsRes.H20_2_7_1_1;

				fldRSA_URO2A.Text = string.Format(ReportsRes.H20_2_7_1_2, uro.MinUROIncomePercentage, uro.MaxUROIncomePercentage);

				fldRSA_URO2B.Text = ReportsRes.H20_2_7_2;
				fldRSA_URO3.Text = ReportsRes.H20_2_7_2_1;
				fldRSA_URO4.Text = ReportsRes.H20_2_9_1_1;
				fldRSA_URO6.Text = ReportsRes.H20_2_9_1_2;


				// Fills the asset-allocation text boxes in ghRSA_URO2 before the remaining
				// explanatory paragraphs are set.
				PopulateGrid();
				

				fldRSA_URO7.Text = ReportsRes.H20_2_9_2;
				fldRSA_URO8.Text = ReportsRes.H20_7a_1;
				fldRSA_URO9.Text = ReportsRes.H20_7a_2;
				fldRSA_URO10.Text = ReportsRes.H20_8_1;
				fldRSA_URO11.Text = ReportsRes.H20_8_2;
				fldRSA_URO12.Text = ReportsRes.H20_9_1;
				fldRSA_URO13.Text = ReportsRes.H20_9_2 + Environment.NewLine + Environment.NewLine;
				fldRSA_URO14.Text = ReportsRes.H20_9_5;

				// The country and revenue captions chosen above are the two format arguments of
				// H20_10.
				fldRSA_URO15.Text = string.Format(ReportsRes.H20_10, country, revenue);
			}

			#endregion

			#region Taxation

			// Taxation paragraphs apply only to groups G7R, GURA and G4F, and only when the class
			// is not "P".
			if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "GURA" || CurrentQuote.PackageGroupCode == "G4F")
			{
				if (CurrentQuote.PackageClass.Code != "P")
				{
					ghLine2_5.Visible = true;

					fldTaxation1.Text = ReportsRes.H20_12;
					fldTaxation2.Text = ReportsRes.H20_12_2_1;
					fldTaxation3.Text = ReportsRes.H20_12_2_2;
					fldTaxation4.Text = ReportsRes.H20_12_3_1;
					fldTaxation5.Text = ReportsRes.H20_12_3_2;
				}
			}

			#endregion

			#region GMV

			decimal maturityGuaranteedPremium = decimal.Zero;
			
			// The guaranteed maturity value is read for every quote, but it is only used for
			// non-"P" classes.
			maturityGuaranteedPremium = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityGuaranteed;
			
			if (CurrentQuote.PackageClass.Code != "P")
			{
				// The GMV section appears when the guaranteed maturity value is positive or the
				// product carries a death guarantee.
				if (maturityGuaranteedPremium > 0 || CurrentQuote.ProductRuleValues.IsDeathGuarantee)
				{
					ghLine3.Visible = true;
					fldGMV.Text = ReportsRes.H20_13_5;

					sb = new StringBuilder();

					// Packages WMM and WMS open with H20_14_02 instead of H20_14.
					if (CurrentQuote.PackageCode.Code != "WMM" && CurrentQuote.PackageCode.Code != "WMS")
					{
						sb.Append(ReportsRes.H20_14 + Environment.NewLine);
					}
					else
					{
						sb.Append(ReportsRes.H20_14_02 + Environment.NewLine);
					}

					// This block adds the detailed guarantee paragraphs. For example, group GURA
					// with frequency "9" and a positive guarantee gets the opening line, H20_14_1
					// and H20_14_4 only; H20_14_6 is left out because GURA is in the excluded
					// list.
					if ((maturityGuaranteedPremium > 0 && CurrentQuote.PackageGroupCode != "FGE" && CurrentQuote.PackageGroupCode != "FGE") || CurrentQuote.ProductRuleValues.IsDeathGuarantee)
					{
						sb.Append(ReportsRes.H20_14_1 + Environment.NewLine);
						if (CurrentQuote.FrequencyCode.Code != "9")
						{
							sb.Append(ReportsRes.H20_14_2 + Environment.NewLine);
							sb.Append(ReportsRes.H20_14_3 + Environment.NewLine);
						}

						sb.Append(ReportsRes.H20_14_4 + Environment.NewLine);
						if (CurrentQuote.FrequencyCode.Code != "9")
						{
							sb.Append(ReportsRes.H20_14_5 + Environment.NewLine);
						}

						if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.PackageGroupCode != "GURA" && CurrentQuote.PackageGroupCode != "G4F" && CurrentQuote.PackageGroupCode != "GURO")
						{
							sb.Append(ReportsRes.H20_14_6 + Environment.NewLine);
						}
					}

					fldGMV2.Text = sb.ToString();
				}
			}
			#endregion
			
			#region Tax Payment Options
			// Tax payment options are shown for non-"P" classes except groups GURO, G7R and GJ1.
			if (CurrentQuote.PackageClass.Code != "P" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.PackageGroupCode != "GJ1")
			{
				ghTax.Visible = true;

				fldTax1.Text = ReportsRes.H20_14_7_1;
                // The two resource paragraphs are joined with one blank line between them.
                fldTax2.Text = ReportsRes.H20_14_7_2 + Environment.NewLine + Environment.NewLine + ReportsRes.H20_14_8;
			}
			#endregion

			#region Declaration

			// Group GJ1 leaves the bold declaration heading without text.
			if (CurrentQuote.PackageGroupCode != "GJ1")
			{
				fldDeclaration.Text = ReportsRes.H20_17_2;
			}

			sb = new StringBuilder();
			// Class "P" gets only H20_19_1 with the quote expiry date. Other classes get H20_18
			// with the expiry date and then H20_20; group GJ1 first adds the country-specific
			// H20_10 paragraph.
			if (CurrentQuote.PackageClass.Code == "P")
			{
				sb.Append(string.Format(ReportsRes.H20_19_1, DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate)));
			}
			else
			{
				if (CurrentQuote.PackageGroupCode == "GJ1")
				{
					string country;
                    string revenue;
					
					switch (CurrentQuote.CountryCode.Code)
					{
						case "BWA":
							country = ReportsRes.M_CountryBotswana;
							revenue = ReportsRes.M_BotswanaRevenue;
							break;
						case "NAM":
							country = ReportsRes.M_CountryNamibia;
							revenue = ReportsRes.M_NamibiaRevenue;
							break;
						case "LSO":
							country = ReportsRes.M_CountryLesotho;
							revenue = ReportsRes.M_LesothoRevenue;
							break;
						default:
							country = ReportsRes.M_CountrySouthAfrica;
							revenue = ReportsRes.M_SouthAfricaRevenue;
							break;
					}

					sb.Append(string.Format(ReportsRes.H20_10, country, revenue) + Environment.NewLine + Environment.NewLine);
					sb.Append(string.Format(ReportsRes.H20_18, DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate)) + Environment.NewLine + Environment.NewLine);
				}
				else
				{
					sb.Append(string.Format(ReportsRes.H20_18, DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate)) + Environment.NewLine + Environment.NewLine);
				}
				sb.Append(ReportsRes.H20_20);
			}
			fldDeclaration2.Text = sb.ToString();


			#endregion


		}

		private void PopulateFutureChoice()
		{
			// Overwrites the benefits heading with M1_Future_Choice, formatted with the full quote
			// expiry date.
			fldBenefitsHeader.Text = string.Format(ReportsRes.M1_Future_Choice, DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
		}

		/// <summary>
		/// Maps allocation list entries to the grid columns. Entry 0 is Equity, entry 1 is
		/// Property, entries 2, 3 and 5 are summed into Fixed Interest, and entry 4 is Foreign. For
		/// example, [60, 10, 5, 5, 15, 5] prints 60%, 10%, 15% and 15%. The list must hold at least
		/// six entries when it is non-empty; an empty list leaves the boxes blank. Total is fixed
		/// text, not a sum of the entries.
		/// </summary>
		private void PopulateGrid()
		{
			if (CurrentQuote.ProductRuleValues.AssetAllocationPercentages.Count > 0)
			{
				txtEquity.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.AssetAllocationPercentages[0].ToString());
				txtProperty.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.AssetAllocationPercentages[1].ToString()); 
				txtFixedInterest.Text = string.Format("{0}%", (CurrentQuote.ProductRuleValues.AssetAllocationPercentages[2] + CurrentQuote.ProductRuleValues.AssetAllocationPercentages[3] + CurrentQuote.ProductRuleValues.AssetAllocationPercentages[5]).ToString());
				txtForeign.Text = string.Format("{0}%", CurrentQuote.ProductRuleValues.AssetAllocationPercentages[4].ToString());
				txtTotal.Text = "100%";
			}
		}

		/// <summary>
		/// Picks the country and revenue captions with the same code mapping used in PopulateEAC
		/// and formats them into M_AnnuityTax.
		/// </summary>
		private string GetAnnuityTax()
		{
            string country;
            string revenue;
			
			if (CurrentQuote.CountryCode.Code == "BWA")
			{
				country = ReportsRes.M_CountryBotswana;
				revenue = ReportsRes.M_BotswanaRevenue;
			}
			else if (CurrentQuote.CountryCode.Code == "NAM")
			{
				country = ReportsRes.M_CountryNamibia;
				revenue = ReportsRes.M_NamibiaRevenue;
			}
			else if (CurrentQuote.CountryCode.Code == "LSO")
			{
				country = ReportsRes.M_CountryLesotho;
				revenue = ReportsRes.M_LesothoRevenue;
			}
			else
			{
				country = ReportsRes.M_CountrySouthAfrica; 
				revenue = ReportsRes.M_SouthAfricaRevenue;
			}

			return string.Format(ReportsRes.M_AnnuityTax, country, revenue);
		}

		/// <summary>
		/// Counts calendar months between the two dates and ignores the day of the month. For
		/// example, month 11 of one year to month 2 of the next gives 12*1 + 2 - 11 = 3. Abs makes
		/// the argument order irrelevant.
		/// </summary>
		private static int CalcMonthDifference(DateTime startDate, DateTime endDate)
		{
			return Math.Abs(12 * (endDate.Year - startDate.Year) + endDate.Month - startDate.Month);
		}

		private string GetCurrency()
		{
			// Currency unit codes "N$", "P" and "M" map to their own captions; any other code
			// returns the default caption.
			switch(CurrentQuote.CurrencyUnitCode.Code)
			{
				case "N$":
					return ReportsRes.M_CurrencyNamibia;
				case "P":
					return ReportsRes.M_CurrencyBotswana;
				case "M":
					return ReportsRes.M_CurrencyLesotho;
				default:
					return ReportsRes.M_CurrencySouthAfrica;
			}
		}

		/// <summary>
		/// Returns true as soon as life 1, life 2 or any listed child has an abbreviated
		/// insurability flag, a full insurability flag or a medical requirement. A null life or a
		/// null child list is skipped, and the result is false only when no checked entry sets any
		/// of the three flags.
		/// </summary>
		private bool UnderwritingOrMedicalReq()
		{
			if (CurrentQuote.UnderwritingLife1 != null)
			{
				if (CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated || 
					CurrentQuote.UnderwritingLife1.InsurabilityFull || 
					CurrentQuote.UnderwritingLife1.UndergoMedical)
				{
					return true;
				}
			}

			if (CurrentQuote.UnderwritingLife2 != null)
			{
				if (CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated || 
					CurrentQuote.UnderwritingLife2.InsurabilityFull || 
					CurrentQuote.UnderwritingLife2.UndergoMedical)
				{
					return true;
				}
			}

			if (CurrentQuote.UnderwritingChildrenList != null)
			{
				foreach (Model.Underwriting uw in CurrentQuote.UnderwritingChildrenList)
				{
					if (uw.InsurabilityAbbreviated || uw.InsurabilityFull || uw.UndergoMedical)
						return true;
				}
			}

			return false;
		}

		#endregion

	}
}
