/*
 * Lays out a fixed quotation document as an ActiveReports report. A page header carries a date and
 * release text. A page footer carries page numbering, special-font fields and a fixed notice line.
 * The body is a chain of 19 nested group headers. Each header holds either labelled fields or one
 * subreport slot. The Detail band and every group footer have zero height, so the headers supply
 * all visible content. The fields hold sample text, the subreports have no report set, and nothing
 * here fills in real values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.Designers
{
	/// <summary>
	/// Page size is 8.27 x 11.69 inches. Left and right margins are 0.1388889 each, so PrintWidth
	/// 7.864583 plus 0.2777778 totals about 8.142, which fits inside the paper width.
	/// </summary>
	public class arURO : ActiveReport
	{
		/// <summary>
		/// Height 0 with CanShrink, so each data record adds nothing visible of its own.
		/// </summary>
		private Detail Detail;
		private PageHeader PageHeader;
		private TextBox fldCurrentDate;
		private TextBox fldReleaseNo;
		private PageFooter PageFooter;
		/// <summary>
		/// The fldBC fields use the same font at 26.5pt. They have CanGrow off, so long text is
		/// clipped rather than stretching the 0.676-inch footer.
		/// </summary>
		private TextBox Field1;
		/// <summary>
		/// A PageCount summary running over All gives the current page, while fldPageTotal's
		/// non-running PageCount gives the total. Page 2 of 5 reads "Bladsy 2 van 5" across
		/// lblPageText, this field, lblPageText2 and fldPageTotal.
		/// </summary>
		private TextBox fldPageNumber;
		private TextBox fldPageTotal;
		private Label lblPageText2;
		private Label lblPageText;
		private TextBox fldBCPolicyNo;
		private TextBox fldBCQuoteNo;
		private TextBox fldBCQuoteVer;
		private TextBox fldBCType;
		/// <summary>
		/// This bordered box is hidden, and so are Line23 to Line33 inside it. Those lines are
		/// spaced about 0.197 inches apart from 3.010417 to 4.593056, and Line24 and Line31 are
		/// drawn heavier.
		/// </summary>
		private TextBox fldNumber;
		private Line Line23;
		private Line Line24;
		private Line Line27;
		private Line Line31;
		private Line Line32;
		private Line Line33;
		private Line Line28;
		private Line Line29;
		private Line Line30;
		private TextBox fldPolNumber;
		private Label lblFAIS;
		private GroupHeader ghHeader;
		private TextBox fldClientfullName;
		private TextBox fldBrokerFullName;
		private Label lblIllustration;
		private Label Label140;
		private Label lblPreparation;
		private Label Label142;
		private Label lblQuoteDate;
		private Label Label144;
		private TextBox fldQuoteDate;
		private TextBox fldCommenceDate;
		private Label lblCommence;
		private Label Label102;
		private Label lblQuoteRef;
		private TextBox fldPolicyNumber;
		private Label Label135;
		private Label Label136;
		private Label lblBranchCode;
		private TextBox fldRegionalOffice;
		private Label lblQuoteNo;
		private TextBox fldQuoteNumber;
		private Label Label827;
		private Label lblQuoteVer;
		private TextBox fldQuoteVersion;
		private Label Label828;
		/// <summary>
		/// Sits at top 2.478472, just inside ghHeader's 2.479167 height, so it marks the header's
		/// bottom edge.
		/// </summary>
		private Line Line9;
		private TextBox fldBrandName;
		/// <summary>
		/// The two logos share almost the same box (left 5.5575 versus 5.558), so they overlap when
		/// both are visible.
		/// </summary>
		private Picture imgLogoZA;
		private Picture imgLogoNM;
		private TextBox fldPolicyBrandName;
		private GroupFooter gfFooter;
		private GroupHeader ghPolicyDetails;
		private Label lblPolicyTerm;
		private Label lblTaxStatus;
		private TextBox fldPolicyTerm;
		private Label Label103;
		private Label Label106;
		private TextBox fldTaxStatus;
		private Label lblIncomeLevel;
		private Label Label803;
		private TextBox fldIncomeLevel;
		private Label lblSelectedIncome;
		private Label lblSelectedIncomeColon;
		private TextBox fldSelectedIncome;
		private Label lblPolicyDetails;
		private Label lblClass;
		private TextBox fldClass;
		private Label Label805;
		private Label lblPolType;
		private TextBox fldPolType;
		private Label Label807;
		private GroupFooter gfPolicyDetails;
		private GroupHeader ghAnnuityDetails;
		private Label lblPurchaseSum;
		private Label lblFrequency;
		private Label lblTaxRate;
		private Label lblPercentTaxable;
		private Label lblGrossAnnuity;
		private Label lblLessTax;
		private TextBox fldTaxRate;
		private Label lblNetAnnuity;
		private Label Label95;
		private Label Label97;
		private Label Label98;
		private Label Label99;
		private Label Label100;
		private Label Label101;
		private TextBox fldFrequency;
		private TextBox fldPercentTaxable;
		private TextBox fldGrossAnnuity;
		private TextBox fldTaxAmount;
		private TextBox fldNetAnnuity;
		/// <summary>
		/// This rule runs from 4.895833 to 6.28125, the width of the gross and tax amount column.
		/// It sits at 1.802083, just above the net annuity row at 1.8125.
		/// </summary>
		private Line Line1;
		private Label Label145;
		private TextBox fldPurchaseSum;
		private Label lblFirstPayment;
		private Label Label96;
		private TextBox fldFirstPayment;
		private Label lblAnnuityDetails;
		/// <summary>
		/// Hidden, and placed directly right of fldTaxRate on the same row. Its left of 5.520139 is
		/// about fldTaxRate's 4.895833 plus its 0.625 width.
		/// </summary>
		private TextBox fldTaxDirective;
		private Line Line16;
		private GroupFooter gfAnnuityDetails;
		private GroupHeader ghCommission;
		private Label lblCommissionDetails;
		private Label lblcommSacrificed;
		private Label Label169;
		private TextBox fldCommissionSacrifice;
		private Line Line19;
		private Label lblCommSetFee;
		private Label lblCommSetFeeColon;
		private TextBox fldCommissionSetFee;
		private GroupFooter gfCommission;
		private GroupHeader ghLifeDetails;
		private Label lblLifeName;
		private Label lblLifeDOB;
		private TextBox fldLifeSex;
		private Label lblLifeAge;
		private Label lblLifeSex;
		private Label lblLifecountry;
		private TextBox fldLifeAge;
		private TextBox fldLifeName;
		private Label Label115;
		private Label Label116;
		private Label Label121;
		private Label Label122;
		private Label Label125;
		private TextBox fldLifeDOB;
		private TextBox fldLifeCountry;
		private Label lblLifeDetails;
		private Line Line20;
		private GroupFooter gfLifeDetails;
		private GroupHeader ghAdditionalInfo;
		private Label lblAdditionalInfo;
		/// <summary>
		/// Report is null here, as in every subreport slot, so the slot renders empty until a
		/// report is assigned.
		/// </summary>
		private SubReport sarAdditionalInfo;
		private Line Line21;
		private GroupFooter gfAdditionalInfo;
		private GroupHeader ghApplicationFormInfo;
		private Label lblApplicationForm;
		private SubReport sarApplicationFormInfo;
		private Line Line34;
		private GroupFooter GroupFooter4;
		private GroupHeader ghAssumptions;
		private SubReport sarAssumptions;
		private GroupFooter GroupFooter2;
		private GroupHeader ghExclusion;
		private SubReport sarExclusion;
		private GroupFooter GroupFooter3;
		/// <summary>
		/// Starts hidden, as do ghRemun and ghValues.
		/// </summary>
		private GroupHeader ghFees;
		private SubReport sarFees;
		private GroupFooter gfFees;
		private GroupHeader ghRemun;
		private SubReport sarRemun;
		private GroupFooter gfRemun;
		private GroupHeader ghAddress;
		private SubReport sarAddress;
		private GroupFooter GroupFooter1;
		private GroupHeader ghBroker;
		private SubReport sarBroker;
		private GroupFooter gfBroker;
		private GroupHeader ghClaims;
		private SubReport sarClaims;
		private GroupFooter gfClaims;
		private GroupHeader ghComplaints;
		private SubReport sarComplaints;
		private GroupFooter gfComplaints;
		private GroupHeader ghCancel;
		private SubReport sarCancel;
		private GroupFooter gfCancel;
		private GroupHeader ghSurrender;
		private SubReport sarSurrender;
		private GroupFooter gfSurrender;
		private GroupHeader ghExplain;
		private Label lblNotes;
		private TextBox fldNotes;
		private Line Line25;
		private TextBox fldAcceptance;
		private Label Label63;
		private Shape Shape51;
		/// <summary>
		/// A bordered date box divided by Line2 to Line8 and Line26 under the dd, mm and yyyy
		/// labels. The weight-2 lines at 4.010417 and 4.423611 fall at the day/month and month/year
		/// boundaries.
		/// </summary>
		private TextBox fldDateowner;
		private Line Line2;
		private Line Line3;
		private Line Line4;
		private Line Line6;
		private Line Line7;
		private Line Line8;
		private Shape Shape52;
		private TextBox fldAuthorisedCapacity;
		private TextBox fldSignature;
		private Label Label795;
		private Label Label796;
		private Label lblDateYear;
		private Shape Shape53;
		private TextBox fldGuardian;
		private Line Line26;
		private GroupFooter gfAssumptions;
		private GroupHeader ghValues;
		private Label lblValues;
		private SubReport sarIllustrativevalues;
		private Line Line18;
		private Label lblAnnexure;
		private GroupFooter gfValues;

		public arURO()
		{
			//
			// The Designer Tool requires this call.
			//
			InitializeComponent();
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates every control, calls BeginInit on the text, label and picture controls, and sets
		/// their properties. It then adds the sections and calls EndInit last. Group footers are
		/// added in the reverse of header order (gfValues pairs with ghValues, gfAssumptions with
		/// ghExplain), so a new header needs its footer at the mirrored position.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(arURO));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.fldCurrentDate = new DataDynamics.ActiveReports.TextBox();
			this.fldReleaseNo = new DataDynamics.ActiveReports.TextBox();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.Field1 = new DataDynamics.ActiveReports.TextBox();
			this.fldPageNumber = new DataDynamics.ActiveReports.TextBox();
			this.fldPageTotal = new DataDynamics.ActiveReports.TextBox();
			this.lblPageText2 = new DataDynamics.ActiveReports.Label();
			this.lblPageText = new DataDynamics.ActiveReports.Label();
			this.fldBCPolicyNo = new DataDynamics.ActiveReports.TextBox();
			this.fldBCQuoteNo = new DataDynamics.ActiveReports.TextBox();
			this.fldBCQuoteVer = new DataDynamics.ActiveReports.TextBox();
			this.fldBCType = new DataDynamics.ActiveReports.TextBox();
			this.fldNumber = new DataDynamics.ActiveReports.TextBox();
			this.Line23 = new DataDynamics.ActiveReports.Line();
			this.Line24 = new DataDynamics.ActiveReports.Line();
			this.Line27 = new DataDynamics.ActiveReports.Line();
			this.Line31 = new DataDynamics.ActiveReports.Line();
			this.Line32 = new DataDynamics.ActiveReports.Line();
			this.Line33 = new DataDynamics.ActiveReports.Line();
			this.Line28 = new DataDynamics.ActiveReports.Line();
			this.Line29 = new DataDynamics.ActiveReports.Line();
			this.Line30 = new DataDynamics.ActiveReports.Line();
			this.fldPolNumber = new DataDynamics.ActiveReports.TextBox();
			this.lblFAIS = new DataDynamics.ActiveReports.Label();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.fldClientfullName = new DataDynamics.ActiveReports.TextBox();
			this.fldBrokerFullName = new DataDynamics.ActiveReports.TextBox();
			this.lblIllustration = new DataDynamics.ActiveReports.Label();
			this.Label140 = new DataDynamics.ActiveReports.Label();
			this.lblPreparation = new DataDynamics.ActiveReports.Label();
			this.Label142 = new DataDynamics.ActiveReports.Label();
			this.lblQuoteDate = new DataDynamics.ActiveReports.Label();
			this.Label144 = new DataDynamics.ActiveReports.Label();
			this.fldQuoteDate = new DataDynamics.ActiveReports.TextBox();
			this.fldCommenceDate = new DataDynamics.ActiveReports.TextBox();
			this.lblCommence = new DataDynamics.ActiveReports.Label();
			this.Label102 = new DataDynamics.ActiveReports.Label();
			this.lblQuoteRef = new DataDynamics.ActiveReports.Label();
			this.fldPolicyNumber = new DataDynamics.ActiveReports.TextBox();
			this.Label135 = new DataDynamics.ActiveReports.Label();
			this.Label136 = new DataDynamics.ActiveReports.Label();
			this.lblBranchCode = new DataDynamics.ActiveReports.Label();
			this.fldRegionalOffice = new DataDynamics.ActiveReports.TextBox();
			this.lblQuoteNo = new DataDynamics.ActiveReports.Label();
			this.fldQuoteNumber = new DataDynamics.ActiveReports.TextBox();
			this.Label827 = new DataDynamics.ActiveReports.Label();
			this.lblQuoteVer = new DataDynamics.ActiveReports.Label();
			this.fldQuoteVersion = new DataDynamics.ActiveReports.TextBox();
			this.Label828 = new DataDynamics.ActiveReports.Label();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.fldBrandName = new DataDynamics.ActiveReports.TextBox();
			this.imgLogoZA = new DataDynamics.ActiveReports.Picture();
			this.imgLogoNM = new DataDynamics.ActiveReports.Picture();
			this.fldPolicyBrandName = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPolicyDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.lblPolicyTerm = new DataDynamics.ActiveReports.Label();
			this.lblTaxStatus = new DataDynamics.ActiveReports.Label();
			this.fldPolicyTerm = new DataDynamics.ActiveReports.TextBox();
			this.Label103 = new DataDynamics.ActiveReports.Label();
			this.Label106 = new DataDynamics.ActiveReports.Label();
			this.fldTaxStatus = new DataDynamics.ActiveReports.TextBox();
			this.lblIncomeLevel = new DataDynamics.ActiveReports.Label();
			this.Label803 = new DataDynamics.ActiveReports.Label();
			this.fldIncomeLevel = new DataDynamics.ActiveReports.TextBox();
			this.lblSelectedIncome = new DataDynamics.ActiveReports.Label();
			this.lblSelectedIncomeColon = new DataDynamics.ActiveReports.Label();
			this.fldSelectedIncome = new DataDynamics.ActiveReports.TextBox();
			this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
			this.lblClass = new DataDynamics.ActiveReports.Label();
			this.fldClass = new DataDynamics.ActiveReports.TextBox();
			this.Label805 = new DataDynamics.ActiveReports.Label();
			this.lblPolType = new DataDynamics.ActiveReports.Label();
			this.fldPolType = new DataDynamics.ActiveReports.TextBox();
			this.Label807 = new DataDynamics.ActiveReports.Label();
			this.gfPolicyDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAnnuityDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.lblPurchaseSum = new DataDynamics.ActiveReports.Label();
			this.lblFrequency = new DataDynamics.ActiveReports.Label();
			this.lblTaxRate = new DataDynamics.ActiveReports.Label();
			this.lblPercentTaxable = new DataDynamics.ActiveReports.Label();
			this.lblGrossAnnuity = new DataDynamics.ActiveReports.Label();
			this.lblLessTax = new DataDynamics.ActiveReports.Label();
			this.fldTaxRate = new DataDynamics.ActiveReports.TextBox();
			this.lblNetAnnuity = new DataDynamics.ActiveReports.Label();
			this.Label95 = new DataDynamics.ActiveReports.Label();
			this.Label97 = new DataDynamics.ActiveReports.Label();
			this.Label98 = new DataDynamics.ActiveReports.Label();
			this.Label99 = new DataDynamics.ActiveReports.Label();
			this.Label100 = new DataDynamics.ActiveReports.Label();
			this.Label101 = new DataDynamics.ActiveReports.Label();
			this.fldFrequency = new DataDynamics.ActiveReports.TextBox();
			this.fldPercentTaxable = new DataDynamics.ActiveReports.TextBox();
			this.fldGrossAnnuity = new DataDynamics.ActiveReports.TextBox();
			this.fldTaxAmount = new DataDynamics.ActiveReports.TextBox();
			this.fldNetAnnuity = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Label145 = new DataDynamics.ActiveReports.Label();
			this.fldPurchaseSum = new DataDynamics.ActiveReports.TextBox();
			this.lblFirstPayment = new DataDynamics.ActiveReports.Label();
			this.Label96 = new DataDynamics.ActiveReports.Label();
			this.fldFirstPayment = new DataDynamics.ActiveReports.TextBox();
			this.lblAnnuityDetails = new DataDynamics.ActiveReports.Label();
			this.fldTaxDirective = new DataDynamics.ActiveReports.TextBox();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.gfAnnuityDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghCommission = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCommissionDetails = new DataDynamics.ActiveReports.Label();
			this.lblcommSacrificed = new DataDynamics.ActiveReports.Label();
			this.Label169 = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSacrifice = new DataDynamics.ActiveReports.TextBox();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.lblCommSetFee = new DataDynamics.ActiveReports.Label();
			this.lblCommSetFeeColon = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSetFee = new DataDynamics.ActiveReports.TextBox();
			this.gfCommission = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLifeDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.lblLifeName = new DataDynamics.ActiveReports.Label();
			this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
			this.fldLifeSex = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeAge = new DataDynamics.ActiveReports.Label();
			this.lblLifeSex = new DataDynamics.ActiveReports.Label();
			this.lblLifecountry = new DataDynamics.ActiveReports.Label();
			this.fldLifeAge = new DataDynamics.ActiveReports.TextBox();
			this.fldLifeName = new DataDynamics.ActiveReports.TextBox();
			this.Label115 = new DataDynamics.ActiveReports.Label();
			this.Label116 = new DataDynamics.ActiveReports.Label();
			this.Label121 = new DataDynamics.ActiveReports.Label();
			this.Label122 = new DataDynamics.ActiveReports.Label();
			this.Label125 = new DataDynamics.ActiveReports.Label();
			this.fldLifeDOB = new DataDynamics.ActiveReports.TextBox();
			this.fldLifeCountry = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.gfLifeDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAdditionalInfo = new DataDynamics.ActiveReports.GroupHeader();
			this.lblAdditionalInfo = new DataDynamics.ActiveReports.Label();
			this.sarAdditionalInfo = new DataDynamics.ActiveReports.SubReport();
			this.Line21 = new DataDynamics.ActiveReports.Line();
			this.gfAdditionalInfo = new DataDynamics.ActiveReports.GroupFooter();
			this.ghApplicationFormInfo = new DataDynamics.ActiveReports.GroupHeader();
			this.lblApplicationForm = new DataDynamics.ActiveReports.Label();
			this.sarApplicationFormInfo = new DataDynamics.ActiveReports.SubReport();
			this.Line34 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssumptions = new DataDynamics.ActiveReports.GroupHeader();
			this.sarAssumptions = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghExclusion = new DataDynamics.ActiveReports.GroupHeader();
			this.sarExclusion = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFees = new DataDynamics.ActiveReports.GroupHeader();
			this.sarFees = new DataDynamics.ActiveReports.SubReport();
			this.gfFees = new DataDynamics.ActiveReports.GroupFooter();
			this.ghRemun = new DataDynamics.ActiveReports.GroupHeader();
			this.sarRemun = new DataDynamics.ActiveReports.SubReport();
			this.gfRemun = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAddress = new DataDynamics.ActiveReports.GroupHeader();
			this.sarAddress = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghBroker = new DataDynamics.ActiveReports.GroupHeader();
			this.sarBroker = new DataDynamics.ActiveReports.SubReport();
			this.gfBroker = new DataDynamics.ActiveReports.GroupFooter();
			this.ghClaims = new DataDynamics.ActiveReports.GroupHeader();
			this.sarClaims = new DataDynamics.ActiveReports.SubReport();
			this.gfClaims = new DataDynamics.ActiveReports.GroupFooter();
			this.ghComplaints = new DataDynamics.ActiveReports.GroupHeader();
			this.sarComplaints = new DataDynamics.ActiveReports.SubReport();
			this.gfComplaints = new DataDynamics.ActiveReports.GroupFooter();
			this.ghCancel = new DataDynamics.ActiveReports.GroupHeader();
			this.sarCancel = new DataDynamics.ActiveReports.SubReport();
			this.gfCancel = new DataDynamics.ActiveReports.GroupFooter();
			this.ghSurrender = new DataDynamics.ActiveReports.GroupHeader();
			this.sarSurrender = new DataDynamics.ActiveReports.SubReport();
			this.gfSurrender = new DataDynamics.ActiveReports.GroupFooter();
			this.ghExplain = new DataDynamics.ActiveReports.GroupHeader();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.fldNotes = new DataDynamics.ActiveReports.TextBox();
			this.Line25 = new DataDynamics.ActiveReports.Line();
			this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
			this.Label63 = new DataDynamics.ActiveReports.Label();
			this.Shape51 = new DataDynamics.ActiveReports.Shape();
			this.fldDateowner = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Shape52 = new DataDynamics.ActiveReports.Shape();
			this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
			this.fldSignature = new DataDynamics.ActiveReports.TextBox();
			this.Label795 = new DataDynamics.ActiveReports.Label();
			this.Label796 = new DataDynamics.ActiveReports.Label();
			this.lblDateYear = new DataDynamics.ActiveReports.Label();
			this.Shape53 = new DataDynamics.ActiveReports.Shape();
			this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
			this.Line26 = new DataDynamics.ActiveReports.Line();
			this.gfAssumptions = new DataDynamics.ActiveReports.GroupFooter();
			this.ghValues = new DataDynamics.ActiveReports.GroupHeader();
			this.lblValues = new DataDynamics.ActiveReports.Label();
			this.sarIllustrativevalues = new DataDynamics.ActiveReports.SubReport();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.lblAnnexure = new DataDynamics.ActiveReports.Label();
			this.gfValues = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldCurrentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReleaseNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Field1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPageNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPageTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCPolicyNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteVer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFAIS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClientfullName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBrokerFullName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIllustration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label140)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label142)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label144)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommenceDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label102)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteRef)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label135)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label136)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBranchCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRegionalOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label827)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteVer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label828)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBrandName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogoZA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogoNM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyBrandName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTaxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label106)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label803)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIncomeLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncomeColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSelectedIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label805)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label807)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercentTaxable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLessTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label95)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label97)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label98)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPercentTaxable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label145)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFirstPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label96)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFirstPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnuityDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxDirective)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommissionDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcommSacrificed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrifice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFeeColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label125)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplicationForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateowner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label795)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label796)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnexure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldCurrentDate,
						this.fldReleaseNo});
			this.PageHeader.Height = 0.1666667F;
			this.PageHeader.Name = "PageHeader";
			// 
			// fldCurrentDate
			// 
			this.fldCurrentDate.Height = 0.1395833F;
			this.fldCurrentDate.Left = 5.085417F;
			this.fldCurrentDate.Name = "fldCurrentDate";
			this.fldCurrentDate.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.fldCurrentDate.Text = "12/02/1999 12:30PM";
			this.fldCurrentDate.Top = 0.02430556F;
			this.fldCurrentDate.Width = 1.960417F;
			// 
			// fldReleaseNo
			// 
			this.fldReleaseNo.Height = 0.1458333F;
			this.fldReleaseNo.Left = 7.135417F;
			this.fldReleaseNo.Name = "fldReleaseNo";
			this.fldReleaseNo.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.fldReleaseNo.Text = "1.05";
			this.fldReleaseNo.Top = 0.02083333F;
			this.fldReleaseNo.Width = 0.4895833F;
			// 
			// PageFooter
			// 
			this.PageFooter.CanShrink = true;
			this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.Field1,
						this.fldPageNumber,
						this.fldPageTotal,
						this.lblPageText2,
						this.lblPageText,
						this.fldBCPolicyNo,
						this.fldBCQuoteNo,
						this.fldBCQuoteVer,
						this.fldBCType,
						this.fldNumber,
						this.Line23,
						this.Line24,
						this.Line27,
						this.Line31,
						this.Line32,
						this.Line33,
						this.Line28,
						this.Line29,
						this.Line30,
						this.fldPolNumber,
						this.lblFAIS});
			this.PageFooter.Height = 0.6763889F;
			this.PageFooter.Name = "PageFooter";
			// 
			// Field1
			// 
			this.Field1.CanGrow = false;
			this.Field1.Height = 0.4166667F;
			this.Field1.Left = 0.7381945F;
			this.Field1.Name = "Field1";
			this.Field1.Style = "font-family: \'C39HrP24DhTt\'; font-size: 26.5pt; text-align: right";
			this.Field1.Text = null;
			this.Field1.Top = 0F;
			this.Field1.Width = 1.083333F;
			// 
			// fldPageNumber
			// 
			this.fldPageNumber.Height = 0.2083333F;
			this.fldPageNumber.Left = 0.5625F;
			this.fldPageNumber.Name = "fldPageNumber";
			this.fldPageNumber.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
			this.fldPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.fldPageNumber.Text = null;
			this.fldPageNumber.Top = 0.1041667F;
			this.fldPageNumber.Width = 0.1666667F;
			// 
			// fldPageTotal
			// 
			this.fldPageTotal.Height = 0.2048611F;
			this.fldPageTotal.Left = 0.969F;
			this.fldPageTotal.Name = "fldPageTotal";
			this.fldPageTotal.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldPageTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
			this.fldPageTotal.Text = null;
			this.fldPageTotal.Top = 0.107F;
			this.fldPageTotal.Width = 0.1638889F;
			// 
			// lblPageText2
			// 
			this.lblPageText2.Height = 0.2083333F;
			this.lblPageText2.HyperLink = null;
			this.lblPageText2.Left = 0.7291667F;
			this.lblPageText2.Name = "lblPageText2";
			this.lblPageText2.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.lblPageText2.Text = "van";
			this.lblPageText2.Top = 0.1041667F;
			this.lblPageText2.Width = 0.2498333F;
			// 
			// lblPageText
			// 
			this.lblPageText.Height = 0.2083333F;
			this.lblPageText.HyperLink = null;
			this.lblPageText.Left = 0.1666667F;
			this.lblPageText.Name = "lblPageText";
			this.lblPageText.Style = "font-size: 8.5pt; text-align: right; vertical-align: middle";
			this.lblPageText.Text = "Bladsy";
			this.lblPageText.Top = 0.1041667F;
			this.lblPageText.Width = 0.3958333F;
			// 
			// fldBCPolicyNo
			// 
			this.fldBCPolicyNo.CanGrow = false;
			this.fldBCPolicyNo.Height = 0.4180556F;
			this.fldBCPolicyNo.Left = 2.604167F;
			this.fldBCPolicyNo.Name = "fldBCPolicyNo";
			this.fldBCPolicyNo.Style = "font-family: \'C39HrP24DhTt\'; font-size: 26.5pt; text-align: right";
			this.fldBCPolicyNo.Text = null;
			this.fldBCPolicyNo.Top = 0F;
			this.fldBCPolicyNo.Width = 2.423611F;
			// 
			// fldBCQuoteNo
			// 
			this.fldBCQuoteNo.CanGrow = false;
			this.fldBCQuoteNo.Height = 0.4166667F;
			this.fldBCQuoteNo.Left = 5.034722F;
			this.fldBCQuoteNo.Name = "fldBCQuoteNo";
			this.fldBCQuoteNo.Style = "font-family: \'C39HrP24DhTt\'; font-size: 26.5pt; text-align: right";
			this.fldBCQuoteNo.Text = null;
			this.fldBCQuoteNo.Top = 0.02083333F;
			this.fldBCQuoteNo.Width = 1.083333F;
			// 
			// fldBCQuoteVer
			// 
			this.fldBCQuoteVer.CanGrow = false;
			this.fldBCQuoteVer.Height = 0.4166667F;
			this.fldBCQuoteVer.Left = 6.479167F;
			this.fldBCQuoteVer.Name = "fldBCQuoteVer";
			this.fldBCQuoteVer.Style = "font-family: \'C39HrP24DhTt\'; font-size: 26.5pt; text-align: right";
			this.fldBCQuoteVer.Text = null;
			this.fldBCQuoteVer.Top = 0.02083333F;
			this.fldBCQuoteVer.Visible = false;
			this.fldBCQuoteVer.Width = 1.083333F;
			// 
			// fldBCType
			// 
			this.fldBCType.CanGrow = false;
			this.fldBCType.Height = 0.4166667F;
			this.fldBCType.Left = 5.806944F;
			this.fldBCType.Name = "fldBCType";
			this.fldBCType.Style = "font-family: \'C39HrP24DhTt\'; font-size: 26.5pt; text-align: right";
			this.fldBCType.Text = null;
			this.fldBCType.Top = 0.02083333F;
			this.fldBCType.Width = 1.661111F;
			// 
			// fldNumber
			// 
			this.fldNumber.Border.BottomColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldNumber.Border.LeftColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldNumber.Border.RightColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldNumber.Border.TopColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldNumber.Height = 0.2381945F;
			this.fldNumber.Left = 2.813195F;
			this.fldNumber.Name = "fldNumber";
			this.fldNumber.Style = "font-size: 8.5pt";
			this.fldNumber.Text = null;
			this.fldNumber.Top = 0.02430556F;
			this.fldNumber.Visible = false;
			this.fldNumber.Width = 1.977083F;
			// 
			// Line23
			// 
			this.Line23.Height = 0.2381944F;
			this.Line23.Left = 3.010417F;
			this.Line23.LineWeight = 1F;
			this.Line23.Name = "Line23";
			this.Line23.Top = 0.02430556F;
			this.Line23.Visible = false;
			this.Line23.Width = 0F;
			this.Line23.X1 = 3.010417F;
			this.Line23.X2 = 3.010417F;
			this.Line23.Y1 = 0.02430556F;
			this.Line23.Y2 = 0.2625F;
			// 
			// Line24
			// 
			this.Line24.Height = 0.2381944F;
			this.Line24.Left = 3.206944F;
			this.Line24.LineWeight = 3F;
			this.Line24.Name = "Line24";
			this.Line24.Top = 0.02430556F;
			this.Line24.Visible = false;
			this.Line24.Width = 0F;
			this.Line24.X1 = 3.206944F;
			this.Line24.X2 = 3.206944F;
			this.Line24.Y1 = 0.02430556F;
			this.Line24.Y2 = 0.2625F;
			// 
			// Line27
			// 
			this.Line27.Height = 0.2381944F;
			this.Line27.Left = 3.404167F;
			this.Line27.LineWeight = 1F;
			this.Line27.Name = "Line27";
			this.Line27.Top = 0.02430556F;
			this.Line27.Visible = false;
			this.Line27.Width = 0F;
			this.Line27.X1 = 3.404167F;
			this.Line27.X2 = 3.404167F;
			this.Line27.Y1 = 0.02430556F;
			this.Line27.Y2 = 0.2625F;
			// 
			// Line31
			// 
			this.Line31.Height = 0.2381944F;
			this.Line31.Left = 4.593056F;
			this.Line31.LineWeight = 3F;
			this.Line31.Name = "Line31";
			this.Line31.Top = 0.02430556F;
			this.Line31.Visible = false;
			this.Line31.Width = 0F;
			this.Line31.X1 = 4.593056F;
			this.Line31.X2 = 4.593056F;
			this.Line31.Y1 = 0.02430556F;
			this.Line31.Y2 = 0.2625F;
			// 
			// Line32
			// 
			this.Line32.Height = 0.2381944F;
			this.Line32.Left = 3.600694F;
			this.Line32.LineWeight = 1F;
			this.Line32.Name = "Line32";
			this.Line32.Top = 0.02430556F;
			this.Line32.Visible = false;
			this.Line32.Width = 0F;
			this.Line32.X1 = 3.600694F;
			this.Line32.X2 = 3.600694F;
			this.Line32.Y1 = 0.02430556F;
			this.Line32.Y2 = 0.2625F;
			// 
			// Line33
			// 
			this.Line33.Height = 0.2381944F;
			this.Line33.Left = 3.805556F;
			this.Line33.LineWeight = 1F;
			this.Line33.Name = "Line33";
			this.Line33.Top = 0.02430556F;
			this.Line33.Visible = false;
			this.Line33.Width = 0F;
			this.Line33.X1 = 3.805556F;
			this.Line33.X2 = 3.805556F;
			this.Line33.Y1 = 0.02430556F;
			this.Line33.Y2 = 0.2625F;
			// 
			// Line28
			// 
			this.Line28.Height = 0.2381944F;
			this.Line28.Left = 4.002778F;
			this.Line28.LineWeight = 1F;
			this.Line28.Name = "Line28";
			this.Line28.Top = 0.02430556F;
			this.Line28.Visible = false;
			this.Line28.Width = 0F;
			this.Line28.X1 = 4.002778F;
			this.Line28.X2 = 4.002778F;
			this.Line28.Y1 = 0.02430556F;
			this.Line28.Y2 = 0.2625F;
			// 
			// Line29
			// 
			this.Line29.Height = 0.2381944F;
			this.Line29.Left = 4.199306F;
			this.Line29.LineWeight = 1F;
			this.Line29.Name = "Line29";
			this.Line29.Top = 0.02430556F;
			this.Line29.Visible = false;
			this.Line29.Width = 0F;
			this.Line29.X1 = 4.199306F;
			this.Line29.X2 = 4.199306F;
			this.Line29.Y1 = 0.02430556F;
			this.Line29.Y2 = 0.2625F;
			// 
			// Line30
			// 
			this.Line30.Height = 0.2381944F;
			this.Line30.Left = 4.396528F;
			this.Line30.LineWeight = 1F;
			this.Line30.Name = "Line30";
			this.Line30.Top = 0.02430556F;
			this.Line30.Visible = false;
			this.Line30.Width = 0F;
			this.Line30.X1 = 4.396528F;
			this.Line30.X2 = 4.396528F;
			this.Line30.Y1 = 0.02430556F;
			this.Line30.Y2 = 0.2625F;
			// 
			// fldPolNumber
			// 
			this.fldPolNumber.Height = 0.1472222F;
			this.fldPolNumber.Left = 2.813195F;
			this.fldPolNumber.Name = "fldPolNumber";
			this.fldPolNumber.Style = "font-size: 8.5pt; text-align: center";
			this.fldPolNumber.Text = "Policy Number";
			this.fldPolNumber.Top = 0.2708333F;
			this.fldPolNumber.Visible = false;
			this.fldPolNumber.Width = 1.977083F;
			// 
			// lblFAIS
			// 
			this.lblFAIS.Height = 0.1458333F;
			this.lblFAIS.HyperLink = null;
			this.lblFAIS.Left = 0.1666667F;
			this.lblFAIS.Name = "lblFAIS";
			this.lblFAIS.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblFAIS.Text = "Northwind is part of Northwind Assurance Group Ltd, an authorised financia" +
				"l services (FSP00000) and registered credit provider (NCRCP000)";
			this.lblFAIS.Top = 0.5104167F;
			this.lblFAIS.Width = 7.395334F;
			// 
			// ghHeader
			// 
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldClientfullName,
						this.fldBrokerFullName,
						this.lblIllustration,
						this.Label140,
						this.lblPreparation,
						this.Label142,
						this.lblQuoteDate,
						this.Label144,
						this.fldQuoteDate,
						this.fldCommenceDate,
						this.lblCommence,
						this.Label102,
						this.lblQuoteRef,
						this.fldPolicyNumber,
						this.Label135,
						this.Label136,
						this.lblBranchCode,
						this.fldRegionalOffice,
						this.lblQuoteNo,
						this.fldQuoteNumber,
						this.Label827,
						this.lblQuoteVer,
						this.fldQuoteVersion,
						this.Label828,
						this.Line9,
						this.fldBrandName,
						this.imgLogoZA,
						this.imgLogoNM,
						this.fldPolicyBrandName});
			this.ghHeader.Height = 2.479167F;
			this.ghHeader.KeepTogether = true;
			this.ghHeader.Name = "ghHeader";
			// 
			// fldClientfullName
			// 
			this.fldClientfullName.Height = 0.2055556F;
			this.fldClientfullName.Left = 1.747222F;
			this.fldClientfullName.Name = "fldClientfullName";
			this.fldClientfullName.Style = "font-weight: bold; vertical-align: middle";
			this.fldClientfullName.Text = "<Unknown>";
			this.fldClientfullName.Top = 1.459722F;
			this.fldClientfullName.Width = 2.419445F;
			// 
			// fldBrokerFullName
			// 
			this.fldBrokerFullName.Height = 0.2048611F;
			this.fldBrokerFullName.Left = 1.747222F;
			this.fldBrokerFullName.Name = "fldBrokerFullName";
			this.fldBrokerFullName.Style = "font-weight: bold; vertical-align: middle";
			this.fldBrokerFullName.Text = "<Unknown>";
			this.fldBrokerFullName.Top = 1.689583F;
			this.fldBrokerFullName.Width = 2.419445F;
			// 
			// lblIllustration
			// 
			this.lblIllustration.Height = 0.2055556F;
			this.lblIllustration.HyperLink = null;
			this.lblIllustration.Left = 0.2048611F;
			this.lblIllustration.Name = "lblIllustration";
			this.lblIllustration.Style = "vertical-align: middle";
			this.lblIllustration.Text = "Illustration for";
			this.lblIllustration.Top = 1.459722F;
			this.lblIllustration.Width = 1.419444F;
			// 
			// Label140
			// 
			this.Label140.Height = 0.2055556F;
			this.Label140.HyperLink = null;
			this.Label140.Left = 1.624306F;
			this.Label140.Name = "Label140";
			this.Label140.Style = "text-align: center; vertical-align: middle";
			this.Label140.Text = ":";
			this.Label140.Top = 1.459722F;
			this.Label140.Width = 0.1229167F;
			// 
			// lblPreparation
			// 
			this.lblPreparation.Height = 0.2048611F;
			this.lblPreparation.HyperLink = null;
			this.lblPreparation.Left = 0.2048611F;
			this.lblPreparation.Name = "lblPreparation";
			this.lblPreparation.Style = "vertical-align: middle";
			this.lblPreparation.Text = "Prepared by";
			this.lblPreparation.Top = 1.689583F;
			this.lblPreparation.Width = 1.419444F;
			// 
			// Label142
			// 
			this.Label142.Height = 0.2048611F;
			this.Label142.HyperLink = null;
			this.Label142.Left = 1.624306F;
			this.Label142.Name = "Label142";
			this.Label142.Style = "text-align: center; vertical-align: middle";
			this.Label142.Text = ":";
			this.Label142.Top = 1.689583F;
			this.Label142.Width = 0.1229167F;
			// 
			// lblQuoteDate
			// 
			this.lblQuoteDate.Height = 0.2048611F;
			this.lblQuoteDate.HyperLink = null;
			this.lblQuoteDate.Left = 0.2048611F;
			this.lblQuoteDate.Name = "lblQuoteDate";
			this.lblQuoteDate.Style = "vertical-align: middle";
			this.lblQuoteDate.Text = "Quotation date";
			this.lblQuoteDate.Top = 1.919444F;
			this.lblQuoteDate.Width = 1.419444F;
			// 
			// Label144
			// 
			this.Label144.Height = 0.2048611F;
			this.Label144.HyperLink = null;
			this.Label144.Left = 1.624306F;
			this.Label144.Name = "Label144";
			this.Label144.Style = "text-align: center; vertical-align: middle";
			this.Label144.Text = ":";
			this.Label144.Top = 1.919444F;
			this.Label144.Width = 0.1229167F;
			// 
			// fldQuoteDate
			// 
			this.fldQuoteDate.Height = 0.2048611F;
			this.fldQuoteDate.Left = 1.747222F;
			this.fldQuoteDate.Name = "fldQuoteDate";
			this.fldQuoteDate.Style = "font-weight: bold; vertical-align: middle";
			this.fldQuoteDate.Text = "<Unknown>";
			this.fldQuoteDate.Top = 1.919444F;
			this.fldQuoteDate.Width = 2.419445F;
			// 
			// fldCommenceDate
			// 
			this.fldCommenceDate.Height = 0.2055556F;
			this.fldCommenceDate.Left = 1.747222F;
			this.fldCommenceDate.Name = "fldCommenceDate";
			this.fldCommenceDate.Style = "font-weight: bold; vertical-align: middle";
			this.fldCommenceDate.Text = "<Unknown>";
			this.fldCommenceDate.Top = 2.148611F;
			this.fldCommenceDate.Width = 2.419445F;
			// 
			// lblCommence
			// 
			this.lblCommence.Height = 0.2055556F;
			this.lblCommence.HyperLink = null;
			this.lblCommence.Left = 0.2048611F;
			this.lblCommence.Name = "lblCommence";
			this.lblCommence.Style = "vertical-align: middle";
			this.lblCommence.Text = "Commencement date";
			this.lblCommence.Top = 2.148611F;
			this.lblCommence.Width = 1.419444F;
			// 
			// Label102
			// 
			this.Label102.Height = 0.2055556F;
			this.Label102.HyperLink = null;
			this.Label102.Left = 1.624306F;
			this.Label102.Name = "Label102";
			this.Label102.Style = "text-align: center; vertical-align: middle";
			this.Label102.Text = ":";
			this.Label102.Top = 2.148611F;
			this.Label102.Width = 0.1229167F;
			// 
			// lblQuoteRef
			// 
			this.lblQuoteRef.Height = 0.2055556F;
			this.lblQuoteRef.HyperLink = null;
			this.lblQuoteRef.Left = 4.248611F;
			this.lblQuoteRef.Name = "lblQuoteRef";
			this.lblQuoteRef.Style = "vertical-align: middle";
			this.lblQuoteRef.Text = "Policy number";
			this.lblQuoteRef.Top = 1.459722F;
			this.lblQuoteRef.Width = 1.41875F;
			// 
			// fldPolicyNumber
			// 
			this.fldPolicyNumber.Height = 0.2055556F;
			this.fldPolicyNumber.Left = 5.790972F;
			this.fldPolicyNumber.Name = "fldPolicyNumber";
			this.fldPolicyNumber.Style = "font-weight: bold; vertical-align: middle";
			this.fldPolicyNumber.Text = "<Unknown>";
			this.fldPolicyNumber.Top = 1.459722F;
			this.fldPolicyNumber.Width = 1.894444F;
			// 
			// Label135
			// 
			this.Label135.Height = 0.2055556F;
			this.Label135.HyperLink = null;
			this.Label135.Left = 5.667361F;
			this.Label135.Name = "Label135";
			this.Label135.Style = "text-align: center; vertical-align: middle";
			this.Label135.Text = ":";
			this.Label135.Top = 1.459722F;
			this.Label135.Width = 0.1236111F;
			// 
			// Label136
			// 
			this.Label136.Height = 0.2055556F;
			this.Label136.HyperLink = null;
			this.Label136.Left = 5.667361F;
			this.Label136.Name = "Label136";
			this.Label136.Style = "text-align: center; vertical-align: middle";
			this.Label136.Text = ":";
			this.Label136.Top = 2.148611F;
			this.Label136.Width = 0.1236111F;
			// 
			// lblBranchCode
			// 
			this.lblBranchCode.Height = 0.2055556F;
			this.lblBranchCode.HyperLink = null;
			this.lblBranchCode.Left = 4.248611F;
			this.lblBranchCode.Name = "lblBranchCode";
			this.lblBranchCode.Style = "vertical-align: middle";
			this.lblBranchCode.Text = "Regional office";
			this.lblBranchCode.Top = 2.148611F;
			this.lblBranchCode.Width = 1.41875F;
			// 
			// fldRegionalOffice
			// 
			this.fldRegionalOffice.Height = 0.2055556F;
			this.fldRegionalOffice.Left = 5.790972F;
			this.fldRegionalOffice.Name = "fldRegionalOffice";
			this.fldRegionalOffice.Style = "font-weight: bold; vertical-align: middle";
			this.fldRegionalOffice.Text = "<Unknown>";
			this.fldRegionalOffice.Top = 2.148611F;
			this.fldRegionalOffice.Width = 1.894444F;
			// 
			// lblQuoteNo
			// 
			this.lblQuoteNo.Height = 0.2048611F;
			this.lblQuoteNo.HyperLink = null;
			this.lblQuoteNo.Left = 4.248611F;
			this.lblQuoteNo.Name = "lblQuoteNo";
			this.lblQuoteNo.Style = "vertical-align: middle";
			this.lblQuoteNo.Text = "Quotation number";
			this.lblQuoteNo.Top = 1.689583F;
			this.lblQuoteNo.Width = 1.41875F;
			// 
			// fldQuoteNumber
			// 
			this.fldQuoteNumber.Height = 0.2048611F;
			this.fldQuoteNumber.Left = 5.790972F;
			this.fldQuoteNumber.Name = "fldQuoteNumber";
			this.fldQuoteNumber.Style = "font-weight: bold; vertical-align: middle";
			this.fldQuoteNumber.Text = "<Unknown>";
			this.fldQuoteNumber.Top = 1.689583F;
			this.fldQuoteNumber.Width = 1.894444F;
			// 
			// Label827
			// 
			this.Label827.Height = 0.2048611F;
			this.Label827.HyperLink = null;
			this.Label827.Left = 5.667361F;
			this.Label827.Name = "Label827";
			this.Label827.Style = "text-align: center; vertical-align: middle";
			this.Label827.Text = ":";
			this.Label827.Top = 1.689583F;
			this.Label827.Width = 0.1236111F;
			// 
			// lblQuoteVer
			// 
			this.lblQuoteVer.Height = 0.2048611F;
			this.lblQuoteVer.HyperLink = null;
			this.lblQuoteVer.Left = 4.248611F;
			this.lblQuoteVer.Name = "lblQuoteVer";
			this.lblQuoteVer.Style = "vertical-align: middle";
			this.lblQuoteVer.Text = "Quotation version";
			this.lblQuoteVer.Top = 1.919444F;
			this.lblQuoteVer.Width = 1.41875F;
			// 
			// fldQuoteVersion
			// 
			this.fldQuoteVersion.Height = 0.2048611F;
			this.fldQuoteVersion.Left = 5.790972F;
			this.fldQuoteVersion.Name = "fldQuoteVersion";
			this.fldQuoteVersion.Style = "font-weight: bold; vertical-align: middle";
			this.fldQuoteVersion.Text = "<Unknown>";
			this.fldQuoteVersion.Top = 1.919444F;
			this.fldQuoteVersion.Width = 1.894444F;
			// 
			// Label828
			// 
			this.Label828.Height = 0.2048611F;
			this.Label828.HyperLink = null;
			this.Label828.Left = 5.667361F;
			this.Label828.Name = "Label828";
			this.Label828.Style = "text-align: center; vertical-align: middle";
			this.Label828.Text = ":";
			this.Label828.Top = 1.919444F;
			this.Label828.Width = 0.1236111F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 0.2048611F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 2.478472F;
			this.Line9.Width = 7.480556F;
			this.Line9.X1 = 0.2048611F;
			this.Line9.X2 = 7.685417F;
			this.Line9.Y1 = 2.478472F;
			this.Line9.Y2 = 2.478472F;
			// 
			// fldBrandName
			// 
			this.fldBrandName.CanShrink = true;
			this.fldBrandName.Height = 0.9027778F;
			this.fldBrandName.Left = 0.2083333F;
			this.fldBrandName.Name = "fldBrandName";
			this.fldBrandName.Style = "font-family: \'BaseNine\'; font-size: 22pt; font-weight: bold";
			this.fldBrandName.Text = "<Unknown>";
			this.fldBrandName.Top = 0.1041667F;
			this.fldBrandName.Width = 4.864583F;
			// 
			// imgLogoZA
			// 
			this.imgLogoZA.Height = 0.66F;
			this.imgLogoZA.HyperLink = null;
			this.imgLogoZA.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogoZA.ImageData")));
			this.imgLogoZA.Left = 5.5575F;
			this.imgLogoZA.LineColor = System.Drawing.Color.Black;
			this.imgLogoZA.LineWeight = 1F;
			this.imgLogoZA.Name = "imgLogoZA";
			this.imgLogoZA.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.Center;
			this.imgLogoZA.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.imgLogoZA.Top = 0.1041667F;
			this.imgLogoZA.Width = 2.13F;
			// 
			// imgLogoNM
			// 
			this.imgLogoNM.Height = 0.66F;
			this.imgLogoNM.HyperLink = null;
			this.imgLogoNM.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogoNM.ImageData")));
			this.imgLogoNM.Left = 5.558F;
			this.imgLogoNM.LineColor = System.Drawing.Color.Black;
			this.imgLogoNM.LineWeight = 1F;
			this.imgLogoNM.Name = "imgLogoNM";
			this.imgLogoNM.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.Center;
			this.imgLogoNM.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.imgLogoNM.Top = 0.104F;
			this.imgLogoNM.Width = 2.13F;
			// 
			// fldPolicyBrandName
			// 
			this.fldPolicyBrandName.CanShrink = true;
			this.fldPolicyBrandName.Height = 0.2083333F;
			this.fldPolicyBrandName.Left = 0.2083333F;
			this.fldPolicyBrandName.Name = "fldPolicyBrandName";
			this.fldPolicyBrandName.Style = "font-size: 12pt; font-weight: bold";
			this.fldPolicyBrandName.Text = null;
			this.fldPolicyBrandName.Top = 1F;
			this.fldPolicyBrandName.Width = 4.864583F;
			// 
			// gfFooter
			// 
			this.gfFooter.Height = 0F;
			this.gfFooter.KeepTogether = true;
			this.gfFooter.Name = "gfFooter";
			// 
			// ghPolicyDetails
			// 
			this.ghPolicyDetails.CanShrink = true;
			this.ghPolicyDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblPolicyTerm,
						this.lblTaxStatus,
						this.fldPolicyTerm,
						this.Label103,
						this.Label106,
						this.fldTaxStatus,
						this.lblIncomeLevel,
						this.Label803,
						this.fldIncomeLevel,
						this.lblSelectedIncome,
						this.lblSelectedIncomeColon,
						this.fldSelectedIncome,
						this.lblPolicyDetails,
						this.lblClass,
						this.fldClass,
						this.Label805,
						this.lblPolType,
						this.fldPolType,
						this.Label807});
			this.ghPolicyDetails.Height = 1.427083F;
			this.ghPolicyDetails.KeepTogether = true;
			this.ghPolicyDetails.Name = "ghPolicyDetails";
			// 
			// lblPolicyTerm
			// 
			this.lblPolicyTerm.Height = 0.2048611F;
			this.lblPolicyTerm.HyperLink = null;
			this.lblPolicyTerm.Left = 0.6236111F;
			this.lblPolicyTerm.Name = "lblPolicyTerm";
			this.lblPolicyTerm.Style = "vertical-align: middle";
			this.lblPolicyTerm.Text = "Policy term";
			this.lblPolicyTerm.Top = 0.6069444F;
			this.lblPolicyTerm.Width = 4.109028F;
			// 
			// lblTaxStatus
			// 
			this.lblTaxStatus.Height = 0.2048611F;
			this.lblTaxStatus.HyperLink = null;
			this.lblTaxStatus.Left = 0.6236111F;
			this.lblTaxStatus.Name = "lblTaxStatus";
			this.lblTaxStatus.Style = "vertical-align: middle";
			this.lblTaxStatus.Text = "Tax status";
			this.lblTaxStatus.Top = 1.009028F;
			this.lblTaxStatus.Width = 4.109028F;
			// 
			// fldPolicyTerm
			// 
			this.fldPolicyTerm.CanGrow = false;
			this.fldPolicyTerm.Height = 0.2048611F;
			this.fldPolicyTerm.Left = 4.896528F;
			this.fldPolicyTerm.Name = "fldPolicyTerm";
			this.fldPolicyTerm.OutputFormat = resources.GetString("fldPolicyTerm.OutputFormat");
			this.fldPolicyTerm.Style = "vertical-align: middle";
			this.fldPolicyTerm.Text = "<Unknown>";
			this.fldPolicyTerm.Top = 0.6069444F;
			this.fldPolicyTerm.Width = 2.788889F;
			// 
			// Label103
			// 
			this.Label103.Height = 0.2048611F;
			this.Label103.HyperLink = null;
			this.Label103.Left = 4.773611F;
			this.Label103.Name = "Label103";
			this.Label103.Style = "text-align: center; vertical-align: middle";
			this.Label103.Text = ":";
			this.Label103.Top = 0.6069444F;
			this.Label103.Width = 0.1229167F;
			// 
			// Label106
			// 
			this.Label106.Height = 0.2048611F;
			this.Label106.HyperLink = null;
			this.Label106.Left = 4.773611F;
			this.Label106.Name = "Label106";
			this.Label106.Style = "text-align: center; vertical-align: middle";
			this.Label106.Text = ":";
			this.Label106.Top = 1.009028F;
			this.Label106.Width = 0.1229167F;
			// 
			// fldTaxStatus
			// 
			this.fldTaxStatus.CanGrow = false;
			this.fldTaxStatus.Height = 0.2048611F;
			this.fldTaxStatus.Left = 4.896528F;
			this.fldTaxStatus.Name = "fldTaxStatus";
			this.fldTaxStatus.Style = "vertical-align: middle";
			this.fldTaxStatus.Text = "<Unknown>";
			this.fldTaxStatus.Top = 1.009028F;
			this.fldTaxStatus.Width = 2.788889F;
			// 
			// lblIncomeLevel
			// 
			this.lblIncomeLevel.Height = 0.2131944F;
			this.lblIncomeLevel.HyperLink = null;
			this.lblIncomeLevel.Left = 0.6236111F;
			this.lblIncomeLevel.Name = "lblIncomeLevel";
			this.lblIncomeLevel.Style = "vertical-align: middle";
			this.lblIncomeLevel.Text = "Level of income";
			this.lblIncomeLevel.Top = 0.7958333F;
			this.lblIncomeLevel.Width = 4.109028F;
			// 
			// Label803
			// 
			this.Label803.Height = 0.2131944F;
			this.Label803.HyperLink = null;
			this.Label803.Left = 4.773611F;
			this.Label803.Name = "Label803";
			this.Label803.Style = "text-align: center; vertical-align: middle";
			this.Label803.Text = ":";
			this.Label803.Top = 0.7958333F;
			this.Label803.Width = 0.1229167F;
			// 
			// fldIncomeLevel
			// 
			this.fldIncomeLevel.CanGrow = false;
			this.fldIncomeLevel.Height = 0.2131944F;
			this.fldIncomeLevel.Left = 4.896528F;
			this.fldIncomeLevel.Name = "fldIncomeLevel";
			this.fldIncomeLevel.Style = "vertical-align: middle";
			this.fldIncomeLevel.Text = "<Unknown>";
			this.fldIncomeLevel.Top = 0.7958333F;
			this.fldIncomeLevel.Width = 2.788889F;
			// 
			// lblSelectedIncome
			// 
			this.lblSelectedIncome.Height = 0.2131944F;
			this.lblSelectedIncome.HyperLink = null;
			this.lblSelectedIncome.Left = 0.6236111F;
			this.lblSelectedIncome.Name = "lblSelectedIncome";
			this.lblSelectedIncome.Style = "vertical-align: middle";
			this.lblSelectedIncome.Text = "Selected level of income";
			this.lblSelectedIncome.Top = 1.197222F;
			this.lblSelectedIncome.Width = 4.109028F;
			// 
			// lblSelectedIncomeColon
			// 
			this.lblSelectedIncomeColon.Height = 0.2131944F;
			this.lblSelectedIncomeColon.HyperLink = null;
			this.lblSelectedIncomeColon.Left = 4.773611F;
			this.lblSelectedIncomeColon.Name = "lblSelectedIncomeColon";
			this.lblSelectedIncomeColon.Style = "text-align: center; vertical-align: middle";
			this.lblSelectedIncomeColon.Text = ":";
			this.lblSelectedIncomeColon.Top = 1.197222F;
			this.lblSelectedIncomeColon.Width = 0.1229167F;
			// 
			// fldSelectedIncome
			// 
			this.fldSelectedIncome.CanGrow = false;
			this.fldSelectedIncome.Height = 0.2131944F;
			this.fldSelectedIncome.Left = 4.896528F;
			this.fldSelectedIncome.Name = "fldSelectedIncome";
			this.fldSelectedIncome.Style = "vertical-align: middle";
			this.fldSelectedIncome.Text = "<Unknown>";
			this.fldSelectedIncome.Top = 1.197222F;
			this.fldSelectedIncome.Width = 2.788889F;
			// 
			// lblPolicyDetails
			// 
			this.lblPolicyDetails.Height = 0.1805556F;
			this.lblPolicyDetails.HyperLink = null;
			this.lblPolicyDetails.Left = 0.2048611F;
			this.lblPolicyDetails.Name = "lblPolicyDetails";
			this.lblPolicyDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblPolicyDetails.Text = "Policy details";
			this.lblPolicyDetails.Top = -0.008333334F;
			this.lblPolicyDetails.Width = 7.480556F;
			// 
			// lblClass
			// 
			this.lblClass.Height = 0.2083333F;
			this.lblClass.HyperLink = null;
			this.lblClass.Left = 0.625F;
			this.lblClass.Name = "lblClass";
			this.lblClass.Style = "vertical-align: middle";
			this.lblClass.Text = "Class";
			this.lblClass.Top = 0.2083333F;
			this.lblClass.Width = 4.104167F;
			// 
			// fldClass
			// 
			this.fldClass.CanGrow = false;
			this.fldClass.Height = 0.2131944F;
			this.fldClass.Left = 4.896528F;
			this.fldClass.Name = "fldClass";
			this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
			this.fldClass.Style = "vertical-align: middle";
			this.fldClass.Text = "met winste - gelykgemaakte bonus portefeulje";
			this.fldClass.Top = 0.2048611F;
			this.fldClass.Width = 2.895139F;
			// 
			// Label805
			// 
			this.Label805.Height = 0.2131944F;
			this.Label805.HyperLink = null;
			this.Label805.Left = 4.773611F;
			this.Label805.Name = "Label805";
			this.Label805.Style = "text-align: center; vertical-align: middle";
			this.Label805.Text = ":";
			this.Label805.Top = 0.2048611F;
			this.Label805.Width = 0.1229167F;
			// 
			// lblPolType
			// 
			this.lblPolType.Height = 0.2048611F;
			this.lblPolType.HyperLink = null;
			this.lblPolType.Left = 0.6236111F;
			this.lblPolType.Name = "lblPolType";
			this.lblPolType.Style = "vertical-align: middle";
			this.lblPolType.Text = "Type";
			this.lblPolType.Top = 0.4104167F;
			this.lblPolType.Width = 4.109028F;
			// 
			// fldPolType
			// 
			this.fldPolType.CanGrow = false;
			this.fldPolType.Height = 0.2131944F;
			this.fldPolType.Left = 4.896528F;
			this.fldPolType.Name = "fldPolType";
			this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
			this.fldPolType.Style = "vertical-align: middle";
			this.fldPolType.Text = "<Unknown>";
			this.fldPolType.Top = 0.4020833F;
			this.fldPolType.Width = 2.879167F;
			// 
			// Label807
			// 
			this.Label807.Height = 0.2131944F;
			this.Label807.HyperLink = null;
			this.Label807.Left = 4.773611F;
			this.Label807.Name = "Label807";
			this.Label807.Style = "text-align: center; vertical-align: middle";
			this.Label807.Text = ":";
			this.Label807.Top = 0.4020833F;
			this.Label807.Width = 0.1229167F;
			// 
			// gfPolicyDetails
			// 
			this.gfPolicyDetails.Height = 0F;
			this.gfPolicyDetails.KeepTogether = true;
			this.gfPolicyDetails.Name = "gfPolicyDetails";
			// 
			// ghAnnuityDetails
			// 
			this.ghAnnuityDetails.CanShrink = true;
			this.ghAnnuityDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblPurchaseSum,
						this.lblFrequency,
						this.lblTaxRate,
						this.lblPercentTaxable,
						this.lblGrossAnnuity,
						this.lblLessTax,
						this.fldTaxRate,
						this.lblNetAnnuity,
						this.Label95,
						this.Label97,
						this.Label98,
						this.Label99,
						this.Label100,
						this.Label101,
						this.fldFrequency,
						this.fldPercentTaxable,
						this.fldGrossAnnuity,
						this.fldTaxAmount,
						this.fldNetAnnuity,
						this.Line1,
						this.Label145,
						this.fldPurchaseSum,
						this.lblFirstPayment,
						this.Label96,
						this.fldFirstPayment,
						this.lblAnnuityDetails,
						this.fldTaxDirective,
						this.Line16});
			this.ghAnnuityDetails.Height = 2.089583F;
			this.ghAnnuityDetails.KeepTogether = true;
			this.ghAnnuityDetails.Name = "ghAnnuityDetails";
			// 
			// lblPurchaseSum
			// 
			this.lblPurchaseSum.Height = 0.2083333F;
			this.lblPurchaseSum.HyperLink = null;
			this.lblPurchaseSum.Left = 0.625F;
			this.lblPurchaseSum.Name = "lblPurchaseSum";
			this.lblPurchaseSum.Style = "vertical-align: middle";
			this.lblPurchaseSum.Text = "Purchase sum";
			this.lblPurchaseSum.Top = 0.2083333F;
			this.lblPurchaseSum.Width = 4.104167F;
			// 
			// lblFrequency
			// 
			this.lblFrequency.Height = 0.2083333F;
			this.lblFrequency.HyperLink = null;
			this.lblFrequency.Left = 0.625F;
			this.lblFrequency.Name = "lblFrequency";
			this.lblFrequency.Style = "vertical-align: middle";
			this.lblFrequency.Text = "Frequency of payment";
			this.lblFrequency.Top = 0.4375F;
			this.lblFrequency.Width = 4.104167F;
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.Height = 0.2083333F;
			this.lblTaxRate.HyperLink = null;
			this.lblTaxRate.Left = 0.625F;
			this.lblTaxRate.Name = "lblTaxRate";
			this.lblTaxRate.Style = "vertical-align: middle";
			this.lblTaxRate.Text = "Tax rate";
			this.lblTaxRate.Top = 0.8958333F;
			this.lblTaxRate.Width = 4.104167F;
			// 
			// lblPercentTaxable
			// 
			this.lblPercentTaxable.Height = 0.2083333F;
			this.lblPercentTaxable.HyperLink = null;
			this.lblPercentTaxable.Left = 0.625F;
			this.lblPercentTaxable.Name = "lblPercentTaxable";
			this.lblPercentTaxable.Style = "vertical-align: middle";
			this.lblPercentTaxable.Text = "Percent taxable";
			this.lblPercentTaxable.Top = 1.125F;
			this.lblPercentTaxable.Width = 4.104167F;
			// 
			// lblGrossAnnuity
			// 
			this.lblGrossAnnuity.Height = 0.2083333F;
			this.lblGrossAnnuity.HyperLink = null;
			this.lblGrossAnnuity.Left = 0.625F;
			this.lblGrossAnnuity.Name = "lblGrossAnnuity";
			this.lblGrossAnnuity.Style = "vertical-align: middle";
			this.lblGrossAnnuity.Text = "Initial gross annuity";
			this.lblGrossAnnuity.Top = 1.354167F;
			this.lblGrossAnnuity.Width = 4.104167F;
			// 
			// lblLessTax
			// 
			this.lblLessTax.Height = 0.2083333F;
			this.lblLessTax.HyperLink = null;
			this.lblLessTax.Left = 0.625F;
			this.lblLessTax.Name = "lblLessTax";
			this.lblLessTax.Style = "vertical-align: middle";
			this.lblLessTax.Text = "   less tax";
			this.lblLessTax.Top = 1.583333F;
			this.lblLessTax.Width = 4.104167F;
			// 
			// fldTaxRate
			// 
			this.fldTaxRate.CanGrow = false;
			this.fldTaxRate.Height = 0.2083333F;
			this.fldTaxRate.Left = 4.895833F;
			this.fldTaxRate.Name = "fldTaxRate";
			this.fldTaxRate.OutputFormat = resources.GetString("fldTaxRate.OutputFormat");
			this.fldTaxRate.Style = "vertical-align: middle";
			this.fldTaxRate.Text = "<?>";
			this.fldTaxRate.Top = 0.8958333F;
			this.fldTaxRate.Width = 0.625F;
			// 
			// lblNetAnnuity
			// 
			this.lblNetAnnuity.Height = 0.2083333F;
			this.lblNetAnnuity.HyperLink = null;
			this.lblNetAnnuity.Left = 0.625F;
			this.lblNetAnnuity.Name = "lblNetAnnuity";
			this.lblNetAnnuity.Style = "vertical-align: middle";
			this.lblNetAnnuity.Text = "Initial net annuity";
			this.lblNetAnnuity.Top = 1.8125F;
			this.lblNetAnnuity.Width = 4.104167F;
			// 
			// Label95
			// 
			this.Label95.Height = 0.2083333F;
			this.Label95.HyperLink = null;
			this.Label95.Left = 4.770833F;
			this.Label95.Name = "Label95";
			this.Label95.Style = "text-align: center; vertical-align: middle";
			this.Label95.Text = ":";
			this.Label95.Top = 0.4375F;
			this.Label95.Width = 0.125F;
			// 
			// Label97
			// 
			this.Label97.Height = 0.2083333F;
			this.Label97.HyperLink = null;
			this.Label97.Left = 4.770833F;
			this.Label97.Name = "Label97";
			this.Label97.Style = "text-align: center; vertical-align: middle";
			this.Label97.Text = ":";
			this.Label97.Top = 0.8958333F;
			this.Label97.Width = 0.125F;
			// 
			// Label98
			// 
			this.Label98.Height = 0.2083333F;
			this.Label98.HyperLink = null;
			this.Label98.Left = 4.770833F;
			this.Label98.Name = "Label98";
			this.Label98.Style = "text-align: center; vertical-align: middle";
			this.Label98.Text = ":";
			this.Label98.Top = 1.125F;
			this.Label98.Width = 0.125F;
			// 
			// Label99
			// 
			this.Label99.Height = 0.2083333F;
			this.Label99.HyperLink = null;
			this.Label99.Left = 4.770833F;
			this.Label99.Name = "Label99";
			this.Label99.Style = "text-align: center; vertical-align: middle";
			this.Label99.Text = ":";
			this.Label99.Top = 1.354167F;
			this.Label99.Width = 0.125F;
			// 
			// Label100
			// 
			this.Label100.Height = 0.2083333F;
			this.Label100.HyperLink = null;
			this.Label100.Left = 4.770833F;
			this.Label100.Name = "Label100";
			this.Label100.Style = "text-align: center; vertical-align: middle";
			this.Label100.Text = ":";
			this.Label100.Top = 1.583333F;
			this.Label100.Width = 0.125F;
			// 
			// Label101
			// 
			this.Label101.Height = 0.2083333F;
			this.Label101.HyperLink = null;
			this.Label101.Left = 4.770833F;
			this.Label101.Name = "Label101";
			this.Label101.Style = "text-align: center; vertical-align: middle";
			this.Label101.Text = ":";
			this.Label101.Top = 1.8125F;
			this.Label101.Width = 0.125F;
			// 
			// fldFrequency
			// 
			this.fldFrequency.CanGrow = false;
			this.fldFrequency.Height = 0.2083333F;
			this.fldFrequency.Left = 4.895833F;
			this.fldFrequency.Name = "fldFrequency";
			this.fldFrequency.OutputFormat = resources.GetString("fldFrequency.OutputFormat");
			this.fldFrequency.Style = "vertical-align: middle";
			this.fldFrequency.Text = "<Unknown>";
			this.fldFrequency.Top = 0.4375F;
			this.fldFrequency.Width = 2.791667F;
			// 
			// fldPercentTaxable
			// 
			this.fldPercentTaxable.CanGrow = false;
			this.fldPercentTaxable.Height = 0.2083333F;
			this.fldPercentTaxable.Left = 4.895833F;
			this.fldPercentTaxable.Name = "fldPercentTaxable";
			this.fldPercentTaxable.OutputFormat = resources.GetString("fldPercentTaxable.OutputFormat");
			this.fldPercentTaxable.Style = "vertical-align: middle";
			this.fldPercentTaxable.Text = "<?>";
			this.fldPercentTaxable.Top = 1.125F;
			this.fldPercentTaxable.Width = 0.625F;
			// 
			// fldGrossAnnuity
			// 
			this.fldGrossAnnuity.CanGrow = false;
			this.fldGrossAnnuity.Height = 0.2083333F;
			this.fldGrossAnnuity.Left = 4.895833F;
			this.fldGrossAnnuity.Name = "fldGrossAnnuity";
			this.fldGrossAnnuity.OutputFormat = resources.GetString("fldGrossAnnuity.OutputFormat");
			this.fldGrossAnnuity.Style = "text-align: right; vertical-align: middle";
			this.fldGrossAnnuity.Text = "<Unknown>";
			this.fldGrossAnnuity.Top = 1.354167F;
			this.fldGrossAnnuity.Width = 1.385417F;
			// 
			// fldTaxAmount
			// 
			this.fldTaxAmount.CanGrow = false;
			this.fldTaxAmount.Height = 0.2083333F;
			this.fldTaxAmount.Left = 4.895833F;
			this.fldTaxAmount.Name = "fldTaxAmount";
			this.fldTaxAmount.OutputFormat = resources.GetString("fldTaxAmount.OutputFormat");
			this.fldTaxAmount.Style = "text-align: right; vertical-align: middle";
			this.fldTaxAmount.Text = "<Unknown>";
			this.fldTaxAmount.Top = 1.583333F;
			this.fldTaxAmount.Width = 1.385417F;
			// 
			// fldNetAnnuity
			// 
			this.fldNetAnnuity.CanGrow = false;
			this.fldNetAnnuity.Height = 0.2083333F;
			this.fldNetAnnuity.Left = 4.895833F;
			this.fldNetAnnuity.Name = "fldNetAnnuity";
			this.fldNetAnnuity.OutputFormat = resources.GetString("fldNetAnnuity.OutputFormat");
			this.fldNetAnnuity.Style = "text-align: right; vertical-align: middle";
			this.fldNetAnnuity.Text = "<Unknown>";
			this.fldNetAnnuity.Top = 1.8125F;
			this.fldNetAnnuity.Width = 1.385417F;
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line1.Border.LeftColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line1.Border.RightColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line1.Border.TopColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line1.Height = 0F;
			this.Line1.Left = 4.895833F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 1.802083F;
			this.Line1.Width = 1.385417F;
			this.Line1.X1 = 4.895833F;
			this.Line1.X2 = 6.28125F;
			this.Line1.Y1 = 1.802083F;
			this.Line1.Y2 = 1.802083F;
			// 
			// Label145
			// 
			this.Label145.Height = 0.2083333F;
			this.Label145.HyperLink = null;
			this.Label145.Left = 4.770833F;
			this.Label145.Name = "Label145";
			this.Label145.Style = "text-align: center; vertical-align: middle";
			this.Label145.Text = ":";
			this.Label145.Top = 0.2083333F;
			this.Label145.Width = 0.125F;
			// 
			// fldPurchaseSum
			// 
			this.fldPurchaseSum.CanGrow = false;
			this.fldPurchaseSum.Height = 0.2083333F;
			this.fldPurchaseSum.Left = 4.895833F;
			this.fldPurchaseSum.Name = "fldPurchaseSum";
			this.fldPurchaseSum.OutputFormat = resources.GetString("fldPurchaseSum.OutputFormat");
			this.fldPurchaseSum.Style = "vertical-align: middle";
			this.fldPurchaseSum.Text = "<Unknown>";
			this.fldPurchaseSum.Top = 0.2083333F;
			this.fldPurchaseSum.Width = 2.791667F;
			// 
			// lblFirstPayment
			// 
			this.lblFirstPayment.Height = 0.2083333F;
			this.lblFirstPayment.HyperLink = null;
			this.lblFirstPayment.Left = 0.625F;
			this.lblFirstPayment.Name = "lblFirstPayment";
			this.lblFirstPayment.Style = "vertical-align: middle";
			this.lblFirstPayment.Text = "First payment";
			this.lblFirstPayment.Top = 0.6666667F;
			this.lblFirstPayment.Width = 4.104167F;
			// 
			// Label96
			// 
			this.Label96.Height = 0.2083333F;
			this.Label96.HyperLink = null;
			this.Label96.Left = 4.770833F;
			this.Label96.Name = "Label96";
			this.Label96.Style = "text-align: center; vertical-align: middle";
			this.Label96.Text = ":";
			this.Label96.Top = 0.6666667F;
			this.Label96.Width = 0.125F;
			// 
			// fldFirstPayment
			// 
			this.fldFirstPayment.CanGrow = false;
			this.fldFirstPayment.Height = 0.2083333F;
			this.fldFirstPayment.Left = 4.895833F;
			this.fldFirstPayment.Name = "fldFirstPayment";
			this.fldFirstPayment.OutputFormat = resources.GetString("fldFirstPayment.OutputFormat");
			this.fldFirstPayment.Style = "vertical-align: middle";
			this.fldFirstPayment.Text = "<Unknown>";
			this.fldFirstPayment.Top = 0.6666667F;
			this.fldFirstPayment.Width = 2.791667F;
			// 
			// lblAnnuityDetails
			// 
			this.lblAnnuityDetails.Height = 0.1875F;
			this.lblAnnuityDetails.HyperLink = null;
			this.lblAnnuityDetails.Left = 0.2083333F;
			this.lblAnnuityDetails.Name = "lblAnnuityDetails";
			this.lblAnnuityDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblAnnuityDetails.Text = "Annuity details";
			this.lblAnnuityDetails.Top = 0F;
			this.lblAnnuityDetails.Width = 7.479167F;
			// 
			// fldTaxDirective
			// 
			this.fldTaxDirective.CanGrow = false;
			this.fldTaxDirective.Height = 0.2131944F;
			this.fldTaxDirective.Left = 5.520139F;
			this.fldTaxDirective.Name = "fldTaxDirective";
			this.fldTaxDirective.OutputFormat = resources.GetString("fldTaxDirective.OutputFormat");
			this.fldTaxDirective.Style = "font-weight: bold; vertical-align: middle";
			this.fldTaxDirective.Text = "(Belasting aanslag vereis)";
			this.fldTaxDirective.Top = 0.89375F;
			this.fldTaxDirective.Visible = false;
			this.fldTaxDirective.Width = 2.230556F;
			// 
			// Line16
			// 
			this.Line16.Height = 0F;
			this.Line16.Left = 0.2083333F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 0F;
			this.Line16.Width = 7.479167F;
			this.Line16.X1 = 0.2083333F;
			this.Line16.X2 = 7.6875F;
			this.Line16.Y1 = 0F;
			this.Line16.Y2 = 0F;
			// 
			// gfAnnuityDetails
			// 
			this.gfAnnuityDetails.Height = 0F;
			this.gfAnnuityDetails.KeepTogether = true;
			this.gfAnnuityDetails.Name = "gfAnnuityDetails";
			// 
			// ghCommission
			// 
			this.ghCommission.CanShrink = true;
			this.ghCommission.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblCommissionDetails,
						this.lblcommSacrificed,
						this.Label169,
						this.fldCommissionSacrifice,
						this.Line19,
						this.lblCommSetFee,
						this.lblCommSetFeeColon,
						this.fldCommissionSetFee});
			this.ghCommission.Height = 0.8229167F;
			this.ghCommission.KeepTogether = true;
			this.ghCommission.Name = "ghCommission";
			// 
			// lblCommissionDetails
			// 
			this.lblCommissionDetails.Height = 0.1875F;
			this.lblCommissionDetails.HyperLink = null;
			this.lblCommissionDetails.Left = 0.2083333F;
			this.lblCommissionDetails.Name = "lblCommissionDetails";
			this.lblCommissionDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblCommissionDetails.Text = "Commission details";
			this.lblCommissionDetails.Top = 0.08333334F;
			this.lblCommissionDetails.Width = 7.479167F;
			// 
			// lblcommSacrificed
			// 
			this.lblcommSacrificed.Height = 0.2083333F;
			this.lblcommSacrificed.HyperLink = null;
			this.lblcommSacrificed.Left = 0.625F;
			this.lblcommSacrificed.Name = "lblcommSacrificed";
			this.lblcommSacrificed.Style = "vertical-align: middle";
			this.lblcommSacrificed.Text = "Commission sacrificed";
			this.lblcommSacrificed.Top = 0.2916667F;
			this.lblcommSacrificed.Width = 4.104167F;
			// 
			// Label169
			// 
			this.Label169.Height = 0.2083333F;
			this.Label169.HyperLink = null;
			this.Label169.Left = 4.770833F;
			this.Label169.Name = "Label169";
			this.Label169.Style = "text-align: center; vertical-align: middle";
			this.Label169.Text = ":";
			this.Label169.Top = 0.2916667F;
			this.Label169.Width = 0.125F;
			// 
			// fldCommissionSacrifice
			// 
			this.fldCommissionSacrifice.CanGrow = false;
			this.fldCommissionSacrifice.Height = 0.2083333F;
			this.fldCommissionSacrifice.Left = 4.895833F;
			this.fldCommissionSacrifice.Name = "fldCommissionSacrifice";
			this.fldCommissionSacrifice.OutputFormat = resources.GetString("fldCommissionSacrifice.OutputFormat");
			this.fldCommissionSacrifice.Style = "vertical-align: middle";
			this.fldCommissionSacrifice.Text = "<Unknown>";
			this.fldCommissionSacrifice.Top = 0.2916667F;
			this.fldCommissionSacrifice.Width = 2.791667F;
			// 
			// Line19
			// 
			this.Line19.Height = 0F;
			this.Line19.Left = 0.2083333F;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 0.06944445F;
			this.Line19.Width = 7.479167F;
			this.Line19.X1 = 0.2083333F;
			this.Line19.X2 = 7.6875F;
			this.Line19.Y1 = 0.06944445F;
			this.Line19.Y2 = 0.06944445F;
			// 
			// lblCommSetFee
			// 
			this.lblCommSetFee.Height = 0.2083333F;
			this.lblCommSetFee.HyperLink = null;
			this.lblCommSetFee.Left = 0.625F;
			this.lblCommSetFee.Name = "lblCommSetFee";
			this.lblCommSetFee.Style = "vertical-align: middle";
			this.lblCommSetFee.Text = "Set fee (payable in advance)";
			this.lblCommSetFee.Top = 0.5208333F;
			this.lblCommSetFee.Width = 4.104167F;
			// 
			// lblCommSetFeeColon
			// 
			this.lblCommSetFeeColon.Height = 0.2083333F;
			this.lblCommSetFeeColon.HyperLink = null;
			this.lblCommSetFeeColon.Left = 4.770833F;
			this.lblCommSetFeeColon.Name = "lblCommSetFeeColon";
			this.lblCommSetFeeColon.Style = "text-align: center; vertical-align: middle";
			this.lblCommSetFeeColon.Text = ":";
			this.lblCommSetFeeColon.Top = 0.5208333F;
			this.lblCommSetFeeColon.Width = 0.125F;
			// 
			// fldCommissionSetFee
			// 
			this.fldCommissionSetFee.CanGrow = false;
			this.fldCommissionSetFee.Height = 0.2083333F;
			this.fldCommissionSetFee.Left = 4.895833F;
			this.fldCommissionSetFee.Name = "fldCommissionSetFee";
			this.fldCommissionSetFee.OutputFormat = resources.GetString("fldCommissionSetFee.OutputFormat");
			this.fldCommissionSetFee.Style = "vertical-align: middle";
			this.fldCommissionSetFee.Text = "<Unknown>";
			this.fldCommissionSetFee.Top = 0.5208333F;
			this.fldCommissionSetFee.Width = 2.802083F;
			// 
			// gfCommission
			// 
			this.gfCommission.CanGrow = false;
			this.gfCommission.Height = 0F;
			this.gfCommission.KeepTogether = true;
			this.gfCommission.Name = "gfCommission";
			// 
			// ghLifeDetails
			// 
			this.ghLifeDetails.CanShrink = true;
			this.ghLifeDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblLifeName,
						this.lblLifeDOB,
						this.fldLifeSex,
						this.lblLifeAge,
						this.lblLifeSex,
						this.lblLifecountry,
						this.fldLifeAge,
						this.fldLifeName,
						this.Label115,
						this.Label116,
						this.Label121,
						this.Label122,
						this.Label125,
						this.fldLifeDOB,
						this.fldLifeCountry,
						this.lblLifeDetails,
						this.Line20});
			this.ghLifeDetails.Height = 1.715278F;
			this.ghLifeDetails.KeepTogether = true;
			this.ghLifeDetails.Name = "ghLifeDetails";
			// 
			// lblLifeName
			// 
			this.lblLifeName.Height = 0.2083333F;
			this.lblLifeName.HyperLink = null;
			this.lblLifeName.Left = 0.625F;
			this.lblLifeName.Name = "lblLifeName";
			this.lblLifeName.Style = "vertical-align: middle";
			this.lblLifeName.Text = "Name";
			this.lblLifeName.Top = 0.2916667F;
			this.lblLifeName.Width = 3.354167F;
			// 
			// lblLifeDOB
			// 
			this.lblLifeDOB.Height = 0.2083333F;
			this.lblLifeDOB.HyperLink = null;
			this.lblLifeDOB.Left = 0.625F;
			this.lblLifeDOB.Name = "lblLifeDOB";
			this.lblLifeDOB.Style = "vertical-align: middle";
			this.lblLifeDOB.Text = "Date of birth";
			this.lblLifeDOB.Top = 0.5208333F;
			this.lblLifeDOB.Width = 3.354167F;
			// 
			// fldLifeSex
			// 
			this.fldLifeSex.Height = 0.2090278F;
			this.fldLifeSex.Left = 4.896528F;
			this.fldLifeSex.Name = "fldLifeSex";
			this.fldLifeSex.OutputFormat = resources.GetString("fldLifeSex.OutputFormat");
			this.fldLifeSex.Style = "vertical-align: middle";
			this.fldLifeSex.Text = "<Unknown>";
			this.fldLifeSex.Top = 0.9826389F;
			this.fldLifeSex.Width = 2.793056F;
			// 
			// lblLifeAge
			// 
			this.lblLifeAge.Height = 0.2083333F;
			this.lblLifeAge.HyperLink = null;
			this.lblLifeAge.Left = 0.625F;
			this.lblLifeAge.Name = "lblLifeAge";
			this.lblLifeAge.Style = "vertical-align: middle";
			this.lblLifeAge.Text = "Age next birthday";
			this.lblLifeAge.Top = 0.75F;
			this.lblLifeAge.Width = 3.354167F;
			// 
			// lblLifeSex
			// 
			this.lblLifeSex.Height = 0.2090278F;
			this.lblLifeSex.HyperLink = null;
			this.lblLifeSex.Left = 0.6277777F;
			this.lblLifeSex.Name = "lblLifeSex";
			this.lblLifeSex.Style = "vertical-align: middle";
			this.lblLifeSex.Text = "Sex";
			this.lblLifeSex.Top = 0.9826389F;
			this.lblLifeSex.Width = 3.345833F;
			// 
			// lblLifecountry
			// 
			this.lblLifecountry.Height = 0.2090278F;
			this.lblLifecountry.HyperLink = null;
			this.lblLifecountry.Left = 0.6277777F;
			this.lblLifecountry.Name = "lblLifecountry";
			this.lblLifecountry.Style = "vertical-align: middle";
			this.lblLifecountry.Text = "Country of residence";
			this.lblLifecountry.Top = 1.218056F;
			this.lblLifecountry.Width = 3.345833F;
			// 
			// fldLifeAge
			// 
			this.fldLifeAge.Height = 0.2083333F;
			this.fldLifeAge.Left = 4.895833F;
			this.fldLifeAge.Name = "fldLifeAge";
			this.fldLifeAge.OutputFormat = resources.GetString("fldLifeAge.OutputFormat");
			this.fldLifeAge.Style = "vertical-align: middle";
			this.fldLifeAge.Text = "<Unknown>";
			this.fldLifeAge.Top = 0.75F;
			this.fldLifeAge.Width = 2.791667F;
			// 
			// fldLifeName
			// 
			this.fldLifeName.Height = 0.2083333F;
			this.fldLifeName.Left = 4.895833F;
			this.fldLifeName.Name = "fldLifeName";
			this.fldLifeName.Style = "vertical-align: middle";
			this.fldLifeName.Text = "<Unknown>";
			this.fldLifeName.Top = 0.2916667F;
			this.fldLifeName.Width = 2.791667F;
			// 
			// Label115
			// 
			this.Label115.Height = 0.2083333F;
			this.Label115.HyperLink = null;
			this.Label115.Left = 4.770833F;
			this.Label115.Name = "Label115";
			this.Label115.Style = "text-align: center; vertical-align: middle";
			this.Label115.Text = ":";
			this.Label115.Top = 0.2916667F;
			this.Label115.Width = 0.125F;
			// 
			// Label116
			// 
			this.Label116.Height = 0.2083333F;
			this.Label116.HyperLink = null;
			this.Label116.Left = 4.770833F;
			this.Label116.Name = "Label116";
			this.Label116.Style = "text-align: center; vertical-align: middle";
			this.Label116.Text = ":";
			this.Label116.Top = 0.5208333F;
			this.Label116.Width = 0.125F;
			// 
			// Label121
			// 
			this.Label121.Height = 0.2083333F;
			this.Label121.HyperLink = null;
			this.Label121.Left = 4.770833F;
			this.Label121.Name = "Label121";
			this.Label121.Style = "text-align: center; vertical-align: middle";
			this.Label121.Text = ":";
			this.Label121.Top = 0.75F;
			this.Label121.Width = 0.125F;
			// 
			// Label122
			// 
			this.Label122.Height = 0.2090278F;
			this.Label122.HyperLink = null;
			this.Label122.Left = 4.773611F;
			this.Label122.Name = "Label122";
			this.Label122.Style = "text-align: center; vertical-align: middle";
			this.Label122.Text = ":";
			this.Label122.Top = 0.9826389F;
			this.Label122.Width = 0.1229167F;
			// 
			// Label125
			// 
			this.Label125.Height = 0.2090278F;
			this.Label125.HyperLink = null;
			this.Label125.Left = 4.773611F;
			this.Label125.Name = "Label125";
			this.Label125.Style = "text-align: center; vertical-align: middle";
			this.Label125.Text = ":";
			this.Label125.Top = 1.218056F;
			this.Label125.Width = 0.1229167F;
			// 
			// fldLifeDOB
			// 
			this.fldLifeDOB.Height = 0.2083333F;
			this.fldLifeDOB.Left = 4.895833F;
			this.fldLifeDOB.Name = "fldLifeDOB";
			this.fldLifeDOB.Style = "vertical-align: middle";
			this.fldLifeDOB.Text = "-";
			this.fldLifeDOB.Top = 0.5208333F;
			this.fldLifeDOB.Width = 2.791667F;
			// 
			// fldLifeCountry
			// 
			this.fldLifeCountry.Height = 0.2090278F;
			this.fldLifeCountry.Left = 4.896528F;
			this.fldLifeCountry.Name = "fldLifeCountry";
			this.fldLifeCountry.Style = "vertical-align: middle";
			this.fldLifeCountry.Text = "<Unknown>";
			this.fldLifeCountry.Top = 1.218056F;
			this.fldLifeCountry.Width = 2.793056F;
			// 
			// lblLifeDetails
			// 
			this.lblLifeDetails.Height = 0.1875F;
			this.lblLifeDetails.HyperLink = null;
			this.lblLifeDetails.Left = 0.2083333F;
			this.lblLifeDetails.Name = "lblLifeDetails";
			this.lblLifeDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblLifeDetails.Text = "Insured life details";
			this.lblLifeDetails.Top = 0.08333334F;
			this.lblLifeDetails.Width = 7.479167F;
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 0.2083333F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 0.06944445F;
			this.Line20.Width = 7.479167F;
			this.Line20.X1 = 0.2083333F;
			this.Line20.X2 = 7.6875F;
			this.Line20.Y1 = 0.06944445F;
			this.Line20.Y2 = 0.06944445F;
			// 
			// gfLifeDetails
			// 
			this.gfLifeDetails.Height = 0F;
			this.gfLifeDetails.KeepTogether = true;
			this.gfLifeDetails.Name = "gfLifeDetails";
			// 
			// ghAdditionalInfo
			// 
			this.ghAdditionalInfo.CanShrink = true;
			this.ghAdditionalInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblAdditionalInfo,
						this.sarAdditionalInfo,
						this.Line21});
			this.ghAdditionalInfo.Height = 0.5826389F;
			this.ghAdditionalInfo.KeepTogether = true;
			this.ghAdditionalInfo.Name = "ghAdditionalInfo";
			// 
			// lblAdditionalInfo
			// 
			this.lblAdditionalInfo.Height = 0.1875F;
			this.lblAdditionalInfo.HyperLink = null;
			this.lblAdditionalInfo.Left = 0.2083333F;
			this.lblAdditionalInfo.Name = "lblAdditionalInfo";
			this.lblAdditionalInfo.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblAdditionalInfo.Text = "Additional information";
			this.lblAdditionalInfo.Top = 0.08333334F;
			this.lblAdditionalInfo.Width = 7.479167F;
			// 
			// sarAdditionalInfo
			// 
			this.sarAdditionalInfo.CloseBorder = false;
			this.sarAdditionalInfo.Height = 0.2083333F;
			this.sarAdditionalInfo.Left = 0.2083333F;
			this.sarAdditionalInfo.Name = "sarAdditionalInfo";
			this.sarAdditionalInfo.Report = null;
			this.sarAdditionalInfo.Top = 0.2916667F;
			this.sarAdditionalInfo.Width = 7.479167F;
			// 
			// Line21
			// 
			this.Line21.Height = 0F;
			this.Line21.Left = 0.2083333F;
			this.Line21.LineWeight = 1F;
			this.Line21.Name = "Line21";
			this.Line21.Top = 0.07291666F;
			this.Line21.Width = 7.479167F;
			this.Line21.X1 = 0.2083333F;
			this.Line21.X2 = 7.6875F;
			this.Line21.Y1 = 0.07291666F;
			this.Line21.Y2 = 0.07291666F;
			// 
			// gfAdditionalInfo
			// 
			this.gfAdditionalInfo.Height = 0F;
			this.gfAdditionalInfo.KeepTogether = true;
			this.gfAdditionalInfo.Name = "gfAdditionalInfo";
			// 
			// ghApplicationFormInfo
			// 
			this.ghApplicationFormInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblApplicationForm,
						this.sarApplicationFormInfo,
						this.Line34});
			this.ghApplicationFormInfo.Height = 0.4784722F;
			this.ghApplicationFormInfo.KeepTogether = true;
			this.ghApplicationFormInfo.Name = "ghApplicationFormInfo";
			// 
			// lblApplicationForm
			// 
			this.lblApplicationForm.Height = 0.1875F;
			this.lblApplicationForm.HyperLink = null;
			this.lblApplicationForm.Left = 0.2083333F;
			this.lblApplicationForm.Name = "lblApplicationForm";
			this.lblApplicationForm.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblApplicationForm.Text = "Application form to be completed";
			this.lblApplicationForm.Top = 0.03125F;
			this.lblApplicationForm.Width = 7.479167F;
			// 
			// sarApplicationFormInfo
			// 
			this.sarApplicationFormInfo.CloseBorder = false;
			this.sarApplicationFormInfo.Height = 0.2083333F;
			this.sarApplicationFormInfo.Left = 0.2083333F;
			this.sarApplicationFormInfo.Name = "sarApplicationFormInfo";
			this.sarApplicationFormInfo.Report = null;
			this.sarApplicationFormInfo.Top = 0.25F;
			this.sarApplicationFormInfo.Width = 7.479167F;
			// 
			// Line34
			// 
			this.Line34.Height = 0F;
			this.Line34.Left = 0.2048611F;
			this.Line34.LineWeight = 1F;
			this.Line34.Name = "Line34";
			this.Line34.Top = 0.04097222F;
			this.Line34.Width = 7.480556F;
			this.Line34.X1 = 0.2048611F;
			this.Line34.X2 = 7.685417F;
			this.Line34.Y1 = 0.04097222F;
			this.Line34.Y2 = 0.04097222F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.KeepTogether = true;
			this.GroupFooter4.Name = "GroupFooter4";
			// 
			// ghAssumptions
			// 
			this.ghAssumptions.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarAssumptions});
			this.ghAssumptions.Height = 0.25F;
			this.ghAssumptions.KeepTogether = true;
			this.ghAssumptions.Name = "ghAssumptions";
			// 
			// sarAssumptions
			// 
			this.sarAssumptions.CloseBorder = false;
			this.sarAssumptions.Height = 0.1972222F;
			this.sarAssumptions.Left = 0.2090278F;
			this.sarAssumptions.Name = "sarAssumptions";
			this.sarAssumptions.Report = null;
			this.sarAssumptions.Top = 0.03680556F;
			this.sarAssumptions.Width = 7.480556F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// ghExclusion
			// 
			this.ghExclusion.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarExclusion});
			this.ghExclusion.Height = 0.25F;
			this.ghExclusion.KeepTogether = true;
			this.ghExclusion.Name = "ghExclusion";
			// 
			// sarExclusion
			// 
			this.sarExclusion.CloseBorder = false;
			this.sarExclusion.Height = 0.1972222F;
			this.sarExclusion.Left = 0.2090278F;
			this.sarExclusion.Name = "sarExclusion";
			this.sarExclusion.Report = null;
			this.sarExclusion.Top = 0.03680556F;
			this.sarExclusion.Width = 7.480556F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.KeepTogether = true;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// ghFees
			// 
			this.ghFees.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarFees});
			this.ghFees.Height = 0.3020833F;
			this.ghFees.KeepTogether = true;
			this.ghFees.Name = "ghFees";
			this.ghFees.Visible = false;
			// 
			// sarFees
			// 
			this.sarFees.CloseBorder = false;
			this.sarFees.Height = 0.2083333F;
			this.sarFees.Left = 0.2083333F;
			this.sarFees.Name = "sarFees";
			this.sarFees.Report = null;
			this.sarFees.Top = 0.04166667F;
			this.sarFees.Width = 7.479167F;
			// 
			// gfFees
			// 
			this.gfFees.Height = 0F;
			this.gfFees.KeepTogether = true;
			this.gfFees.Name = "gfFees";
			// 
			// ghRemun
			// 
			this.ghRemun.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarRemun});
			this.ghRemun.Height = 0.28125F;
			this.ghRemun.KeepTogether = true;
			this.ghRemun.Name = "ghRemun";
			this.ghRemun.Visible = false;
			// 
			// sarRemun
			// 
			this.sarRemun.CloseBorder = false;
			this.sarRemun.Height = 0.2083333F;
			this.sarRemun.Left = 0.2083333F;
			this.sarRemun.Name = "sarRemun";
			this.sarRemun.Report = null;
			this.sarRemun.Top = 0.04166667F;
			this.sarRemun.Width = 7.479167F;
			// 
			// gfRemun
			// 
			this.gfRemun.Height = 0F;
			this.gfRemun.KeepTogether = true;
			this.gfRemun.Name = "gfRemun";
			// 
			// ghAddress
			// 
			this.ghAddress.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarAddress});
			this.ghAddress.Height = 0.25F;
			this.ghAddress.KeepTogether = true;
			this.ghAddress.Name = "ghAddress";
			// 
			// sarAddress
			// 
			this.sarAddress.CloseBorder = false;
			this.sarAddress.Height = 0.1972222F;
			this.sarAddress.Left = 0.2090278F;
			this.sarAddress.Name = "sarAddress";
			this.sarAddress.Report = null;
			this.sarAddress.Top = 0.03680556F;
			this.sarAddress.Width = 7.480556F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// ghBroker
			// 
			this.ghBroker.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarBroker});
			this.ghBroker.Height = 0.25F;
			this.ghBroker.KeepTogether = true;
			this.ghBroker.Name = "ghBroker";
			// 
			// sarBroker
			// 
			this.sarBroker.CloseBorder = false;
			this.sarBroker.Height = 0.2083333F;
			this.sarBroker.Left = 0.2083333F;
			this.sarBroker.Name = "sarBroker";
			this.sarBroker.Report = null;
			this.sarBroker.Top = 0.03680556F;
			this.sarBroker.Width = 7.479167F;
			// 
			// gfBroker
			// 
			this.gfBroker.Height = 0F;
			this.gfBroker.KeepTogether = true;
			this.gfBroker.Name = "gfBroker";
			// 
			// ghClaims
			// 
			this.ghClaims.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarClaims});
			this.ghClaims.Height = 0.28125F;
			this.ghClaims.KeepTogether = true;
			this.ghClaims.Name = "ghClaims";
			// 
			// sarClaims
			// 
			this.sarClaims.CloseBorder = false;
			this.sarClaims.Height = 0.1972222F;
			this.sarClaims.Left = 0.2090278F;
			this.sarClaims.Name = "sarClaims";
			this.sarClaims.Report = null;
			this.sarClaims.Top = 0.03680556F;
			this.sarClaims.Width = 7.480556F;
			// 
			// gfClaims
			// 
			this.gfClaims.Height = 0F;
			this.gfClaims.KeepTogether = true;
			this.gfClaims.Name = "gfClaims";
			// 
			// ghComplaints
			// 
			this.ghComplaints.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarComplaints});
			this.ghComplaints.Height = 0.25F;
			this.ghComplaints.KeepTogether = true;
			this.ghComplaints.Name = "ghComplaints";
			// 
			// sarComplaints
			// 
			this.sarComplaints.CloseBorder = false;
			this.sarComplaints.Height = 0.1972222F;
			this.sarComplaints.Left = 0.2090278F;
			this.sarComplaints.Name = "sarComplaints";
			this.sarComplaints.Report = null;
			this.sarComplaints.Top = 0.03680556F;
			this.sarComplaints.Width = 7.493055F;
			// 
			// gfComplaints
			// 
			this.gfComplaints.Height = 0F;
			this.gfComplaints.KeepTogether = true;
			this.gfComplaints.Name = "gfComplaints";
			// 
			// ghCancel
			// 
			this.ghCancel.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarCancel});
			this.ghCancel.Height = 0.2708333F;
			this.ghCancel.KeepTogether = true;
			this.ghCancel.Name = "ghCancel";
			// 
			// sarCancel
			// 
			this.sarCancel.CloseBorder = false;
			this.sarCancel.Height = 0.2090278F;
			this.sarCancel.Left = 0.2090278F;
			this.sarCancel.Name = "sarCancel";
			this.sarCancel.Report = null;
			this.sarCancel.Top = 0.03680556F;
			this.sarCancel.Width = 7.493055F;
			// 
			// gfCancel
			// 
			this.gfCancel.Height = 0F;
			this.gfCancel.KeepTogether = true;
			this.gfCancel.Name = "gfCancel";
			// 
			// ghSurrender
			// 
			this.ghSurrender.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.sarSurrender});
			this.ghSurrender.Height = 0.28125F;
			this.ghSurrender.KeepTogether = true;
			this.ghSurrender.Name = "ghSurrender";
			// 
			// sarSurrender
			// 
			this.sarSurrender.CloseBorder = false;
			this.sarSurrender.Height = 0.2083333F;
			this.sarSurrender.Left = 0.2083333F;
			this.sarSurrender.Name = "sarSurrender";
			this.sarSurrender.Report = null;
			this.sarSurrender.Top = 0.04166667F;
			this.sarSurrender.Width = 7.489583F;
			// 
			// gfSurrender
			// 
			this.gfSurrender.Height = 0F;
			this.gfSurrender.KeepTogether = true;
			this.gfSurrender.Name = "gfSurrender";
			// 
			// ghExplain
			// 
			this.ghExplain.CanShrink = true;
			this.ghExplain.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblNotes,
						this.fldNotes,
						this.Line25,
						this.fldAcceptance,
						this.Label63,
						this.Shape51,
						this.fldDateowner,
						this.Line2,
						this.Line3,
						this.Line4,
						this.Line6,
						this.Line7,
						this.Line8,
						this.Shape52,
						this.fldAuthorisedCapacity,
						this.fldSignature,
						this.Label795,
						this.Label796,
						this.lblDateYear,
						this.Shape53,
						this.fldGuardian,
						this.Line26});
			this.ghExplain.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghExplain.Height = 2.895139F;
			this.ghExplain.KeepTogether = true;
			this.ghExplain.Name = "ghExplain";
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.1875F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0.2083333F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblNotes.Text = "Explanatory notes, conditions and assumptions";
			this.lblNotes.Top = 0.08333334F;
			this.lblNotes.Width = 7.479167F;
			// 
			// fldNotes
			// 
			this.fldNotes.CanShrink = true;
			this.fldNotes.Height = 0.2083333F;
			this.fldNotes.Left = 0.625F;
			this.fldNotes.Name = "fldNotes";
			this.fldNotes.Text = null;
			this.fldNotes.Top = 0.3541667F;
			this.fldNotes.Width = 7.0625F;
			// 
			// Line25
			// 
			this.Line25.Height = 0F;
			this.Line25.Left = 0.2083333F;
			this.Line25.LineWeight = 1F;
			this.Line25.Name = "Line25";
			this.Line25.Top = 0.06944445F;
			this.Line25.Width = 7.479167F;
			this.Line25.X1 = 0.2083333F;
			this.Line25.X2 = 7.6875F;
			this.Line25.Y1 = 0.06944445F;
			this.Line25.Y2 = 0.06944445F;
			// 
			// fldAcceptance
			// 
			this.fldAcceptance.CanShrink = true;
			this.fldAcceptance.Height = 0.2083333F;
			this.fldAcceptance.Left = 0.2083333F;
			this.fldAcceptance.Name = "fldAcceptance";
			this.fldAcceptance.Text = null;
			this.fldAcceptance.Top = 0.875F;
			this.fldAcceptance.Width = 7.479167F;
			// 
			// Label63
			// 
			this.Label63.Height = 0.1555556F;
			this.Label63.HyperLink = null;
			this.Label63.Left = 6.611111F;
			this.Label63.Name = "Label63";
			this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
			this.Label63.Text = "E&OE";
			this.Label63.Top = 2.698611F;
			this.Label63.Width = 1.016667F;
			// 
			// Shape51
			// 
			this.Shape51.BackColor = System.Drawing.Color.White;
			this.Shape51.Height = 0.5291666F;
			this.Shape51.Left = 0.2090278F;
			this.Shape51.Name = "Shape51";
			this.Shape51.RoundingRadius = 9.999999F;
			this.Shape51.Top = 1.242361F;
			this.Shape51.Width = 2.915972F;
			// 
			// fldDateowner
			// 
			this.fldDateowner.Border.BottomColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldDateowner.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldDateowner.Border.LeftColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldDateowner.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldDateowner.Border.RightColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldDateowner.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldDateowner.Border.TopColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))), ((Int32)(((Byte)(0)))));
			this.fldDateowner.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.fldDateowner.Height = 0.2465278F;
			this.fldDateowner.Left = 3.604861F;
			this.fldDateowner.Name = "fldDateowner";
			this.fldDateowner.Style = "font-size: 8.5pt";
			this.fldDateowner.Text = null;
			this.fldDateowner.Top = 2.152778F;
			this.fldDateowner.Width = 1.661111F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.260417F;
			this.Line2.Left = 3.8125F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 2.145833F;
			this.Line2.Width = 0F;
			this.Line2.X1 = 3.8125F;
			this.Line2.X2 = 3.8125F;
			this.Line2.Y1 = 2.145833F;
			this.Line2.Y2 = 2.40625F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.25F;
			this.Line3.Left = 4.010417F;
			this.Line3.LineWeight = 2F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 2.15625F;
			this.Line3.Width = 0F;
			this.Line3.X1 = 4.010417F;
			this.Line3.X2 = 4.010417F;
			this.Line3.Y1 = 2.15625F;
			this.Line3.Y2 = 2.40625F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.25F;
			this.Line4.Left = 4.21875F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 2.15625F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 4.21875F;
			this.Line4.X2 = 4.21875F;
			this.Line4.Y1 = 2.15625F;
			this.Line4.Y2 = 2.40625F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.25F;
			this.Line6.Left = 4.635417F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 2.15625F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 4.635417F;
			this.Line6.X2 = 4.635417F;
			this.Line6.Y1 = 2.15625F;
			this.Line6.Y2 = 2.40625F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.25F;
			this.Line7.Left = 4.864583F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 2.15625F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 4.864583F;
			this.Line7.X2 = 4.864583F;
			this.Line7.Y1 = 2.15625F;
			this.Line7.Y2 = 2.40625F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.25F;
			this.Line8.Left = 5.083333F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 2.15625F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 5.083333F;
			this.Line8.X2 = 5.083333F;
			this.Line8.Y1 = 2.15625F;
			this.Line8.Y2 = 2.40625F;
			// 
			// Shape52
			// 
			this.Shape52.BackColor = System.Drawing.Color.White;
			this.Shape52.Height = 0.5291666F;
			this.Shape52.Left = 3.604861F;
			this.Shape52.Name = "Shape52";
			this.Shape52.RoundingRadius = 9.999999F;
			this.Shape52.Top = 1.242361F;
			this.Shape52.Width = 2.915972F;
			// 
			// fldAuthorisedCapacity
			// 
			this.fldAuthorisedCapacity.CanShrink = true;
			this.fldAuthorisedCapacity.Height = 0.1597222F;
			this.fldAuthorisedCapacity.Left = 3.604861F;
			this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
			this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldAuthorisedCapacity.Text = null;
			this.fldAuthorisedCapacity.Top = 1.820833F;
			this.fldAuthorisedCapacity.Width = 2.915972F;
			// 
			// fldSignature
			// 
			this.fldSignature.CanShrink = true;
			this.fldSignature.Height = 0.3020833F;
			this.fldSignature.Left = 0.2083333F;
			this.fldSignature.Name = "fldSignature";
			this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldSignature.Text = "Handtekening van aansoeker\\gemagtigde verteenwoordiger";
			this.fldSignature.Top = 1.791667F;
			this.fldSignature.Width = 3.229167F;
			// 
			// Label795
			// 
			this.Label795.Height = 0.1354167F;
			this.Label795.HyperLink = null;
			this.Label795.Left = 3.617361F;
			this.Label795.Name = "Label795";
			this.Label795.Style = "font-size: 8.5pt; text-align: center";
			this.Label795.Text = "dd";
			this.Label795.Top = 2.436111F;
			this.Label795.Width = 0.38125F;
			// 
			// Label796
			// 
			this.Label796.Height = 0.1354167F;
			this.Label796.HyperLink = null;
			this.Label796.Left = 4.022917F;
			this.Label796.Name = "Label796";
			this.Label796.Style = "font-size: 8.5pt; text-align: center";
			this.Label796.Text = "mm";
			this.Label796.Top = 2.436111F;
			this.Label796.Width = 0.40625F;
			// 
			// lblDateYear
			// 
			this.lblDateYear.Height = 0.1354167F;
			this.lblDateYear.HyperLink = null;
			this.lblDateYear.Left = 4.453472F;
			this.lblDateYear.Name = "lblDateYear";
			this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateYear.Text = "yyyy";
			this.lblDateYear.Top = 2.436111F;
			this.lblDateYear.Width = 0.8125F;
			// 
			// Shape53
			// 
			this.Shape53.BackColor = System.Drawing.Color.White;
			this.Shape53.Height = 0.5166667F;
			this.Shape53.Left = 0.2090278F;
			this.Shape53.Name = "Shape53";
			this.Shape53.RoundingRadius = 9.999999F;
			this.Shape53.Top = 2.152778F;
			this.Shape53.Width = 2.915972F;
			// 
			// fldGuardian
			// 
			this.fldGuardian.CanShrink = true;
			this.fldGuardian.Height = 0.1597222F;
			this.fldGuardian.Left = 0.2090278F;
			this.fldGuardian.Name = "fldGuardian";
			this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldGuardian.Text = null;
			this.fldGuardian.Top = 2.706944F;
			this.fldGuardian.Width = 2.915972F;
			// 
			// Line26
			// 
			this.Line26.Height = 0.25F;
			this.Line26.Left = 4.423611F;
			this.Line26.LineWeight = 2F;
			this.Line26.Name = "Line26";
			this.Line26.Top = 2.15625F;
			this.Line26.Width = 0F;
			this.Line26.X1 = 4.423611F;
			this.Line26.X2 = 4.423611F;
			this.Line26.Y1 = 2.15625F;
			this.Line26.Y2 = 2.40625F;
			// 
			// gfAssumptions
			// 
			this.gfAssumptions.Height = 0F;
			this.gfAssumptions.KeepTogether = true;
			this.gfAssumptions.Name = "gfAssumptions";
			// 
			// ghValues
			// 
			this.ghValues.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblValues,
						this.sarIllustrativevalues,
						this.Line18,
						this.lblAnnexure});
			this.ghValues.Height = 0.875F;
			this.ghValues.KeepTogether = true;
			this.ghValues.Name = "ghValues";
			this.ghValues.Visible = false;
			// 
			// lblValues
			// 
			this.lblValues.Height = 0.3854167F;
			this.lblValues.HyperLink = null;
			this.lblValues.Left = 0.2048611F;
			this.lblValues.Name = "lblValues";
			this.lblValues.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; vertical-align: middle";
			this.lblValues.Text = "Income and fund account schedule";
			this.lblValues.Top = 0.2541667F;
			this.lblValues.Width = 7.480556F;
			// 
			// sarIllustrativevalues
			// 
			this.sarIllustrativevalues.CloseBorder = false;
			this.sarIllustrativevalues.Height = 0.2131944F;
			this.sarIllustrativevalues.Left = 0.2048611F;
			this.sarIllustrativevalues.Name = "sarIllustrativevalues";
			this.sarIllustrativevalues.Report = null;
			this.sarIllustrativevalues.Top = 0.65625F;
			this.sarIllustrativevalues.Width = 7.480556F;
			// 
			// Line18
			// 
			this.Line18.Height = 0F;
			this.Line18.Left = 0.2083333F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 0.07291666F;
			this.Line18.Width = 7.479167F;
			this.Line18.X1 = 0.2083333F;
			this.Line18.X2 = 7.6875F;
			this.Line18.Y1 = 0.07291666F;
			this.Line18.Y2 = 0.07291666F;
			// 
			// lblAnnexure
			// 
			this.lblAnnexure.Height = 0.15625F;
			this.lblAnnexure.HyperLink = null;
			this.lblAnnexure.Left = 6.529167F;
			this.lblAnnexure.Name = "lblAnnexure";
			this.lblAnnexure.Style = "font-weight: bold; text-align: center";
			this.lblAnnexure.Text = "Annexure 1";
			this.lblAnnexure.Top = 0.1229167F;
			this.lblAnnexure.Width = 1.008333F;
			// 
			// gfValues
			// 
			this.gfValues.Height = 0F;
			this.gfValues.KeepTogether = true;
			this.gfValues.Name = "gfValues";
			// 
			// arURO
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.5F;
			this.PageSettings.Margins.Left = 0.1388889F;
			this.PageSettings.Margins.Right = 0.1388889F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.864583F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.ghPolicyDetails);
			this.Sections.Add(this.ghAnnuityDetails);
			this.Sections.Add(this.ghCommission);
			this.Sections.Add(this.ghLifeDetails);
			this.Sections.Add(this.ghAdditionalInfo);
			this.Sections.Add(this.ghApplicationFormInfo);
			this.Sections.Add(this.ghAssumptions);
			this.Sections.Add(this.ghExclusion);
			this.Sections.Add(this.ghFees);
			this.Sections.Add(this.ghRemun);
			this.Sections.Add(this.ghAddress);
			this.Sections.Add(this.ghBroker);
			this.Sections.Add(this.ghClaims);
			this.Sections.Add(this.ghComplaints);
			this.Sections.Add(this.ghCancel);
			this.Sections.Add(this.ghSurrender);
			this.Sections.Add(this.ghExplain);
			this.Sections.Add(this.ghValues);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfValues);
			this.Sections.Add(this.gfAssumptions);
			this.Sections.Add(this.gfSurrender);
			this.Sections.Add(this.gfCancel);
			this.Sections.Add(this.gfComplaints);
			this.Sections.Add(this.gfClaims);
			this.Sections.Add(this.gfBroker);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.gfRemun);
			this.Sections.Add(this.gfFees);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.gfAdditionalInfo);
			this.Sections.Add(this.gfLifeDetails);
			this.Sections.Add(this.gfCommission);
			this.Sections.Add(this.gfAnnuityDetails);
			this.Sections.Add(this.gfPolicyDetails);
			this.Sections.Add(this.gfFooter);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
						"ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-w" +
						"eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inheri" +
						"t", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
						"ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(ReportsRes.M1_2_3_to_2_6_Obsolete, "Heading4", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldCurrentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReleaseNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Field1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPageNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPageTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCPolicyNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteVer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBCType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFAIS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClientfullName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBrokerFullName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIllustration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label140)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreparation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label142)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label144)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommenceDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label102)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteRef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label135)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label136)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBranchCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRegionalOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label827)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQuoteVer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldQuoteVersion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label828)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBrandName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogoZA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogoNM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyBrandName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTaxStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label103)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label106)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncomeLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label803)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldIncomeLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncomeColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSelectedIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label805)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label807)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercentTaxable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLessTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label101)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPercentTaxable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label145)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFirstPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFirstPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnuityDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxDirective)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommissionDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcommSacrificed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrifice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFeeColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSetFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label115)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label125)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeDOB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLifeCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplicationForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateowner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label795)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label796)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnnexure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
