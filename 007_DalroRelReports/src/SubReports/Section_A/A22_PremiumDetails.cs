/*
 * Builds the premium-details subreport for one quote. The designer code lays out a stack of
 * group-header bands: payment terms, package units, single-premium investment, contractual
 * premium, lump sum, discount note and annex reference. PopulateData then fills their text from
 * ReportsRes and the Quote and shows or hides bands and single controls. The constructor stores
 * the quote, builds the controls and populates them in that order, so all content is settled
 * before the report runs. Which bands print depends mainly on the investment type, on whether the
 * package code is "TAP", and on whether GetDiscount returns a positive amount.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using System.ComponentModel;

namespace DalroRel.Reports.SubReports.Section_A
{
  /// <summary>
  /// Subreport with no data rows of its own: the Detail band has zero height, so all output comes
  /// from group headers whose content is set once in PopulateData.
  /// </summary>
  public class A22_PremiumDetails : AbstractReport
  {
    /// <summary>
    /// A22_PremiumDetails Constructor
    /// </summary>
    /// <param name="quote">Quote Object</param>
    public A22_PremiumDetails(Quote quote)
    {
      // CurrentQuote must be assigned first because PopulateData reads it throughout.
      // InitializeComponent must run before PopulateData because PopulateData writes to the
      // controls it creates.
      this.CurrentQuote = quote;
      InitializeComponent();
      PopulateData();
    }

    /// <summary>
    /// Wired to ReportStart in InitializeComponent; its body is empty, so nothing changes when the
    /// report starts and the constructor alone decides the content.
    /// </summary>
    private void A11_LifeCoverBenefits_ReportStart(object sender, EventArgs eArgs)
    {

    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// Each group header declared below has a same-named group footer; the headers carry the
    /// visible rows, while the footers have zero height except gfPremiumDetails, which adds a small
    /// gap after the heading.
    /// </summary>
    private DataDynamics.ActiveReports.GroupHeader ghPremiumDetails;
    private DataDynamics.ActiveReports.Label lblPremiumDetails;
    private DataDynamics.ActiveReports.Line Line10;
    private DataDynamics.ActiveReports.GroupHeader ghPremiumPayments;
    private DataDynamics.ActiveReports.TextBox fldMethodOFPayment;
    private DataDynamics.ActiveReports.Label lblMOP;
    private DataDynamics.ActiveReports.Label lblFreq;
    private DataDynamics.ActiveReports.Label Label94;
    private DataDynamics.ActiveReports.Label Label95;
    private DataDynamics.ActiveReports.TextBox fldFrequency;
    private DataDynamics.ActiveReports.Label lblAIMamount;
    private DataDynamics.ActiveReports.TextBox fldAnnualIncrease;
    private DataDynamics.ActiveReports.Label Label97;
    private DataDynamics.ActiveReports.TextBox fldAimIncreaseOption;
    private DataDynamics.ActiveReports.Label lblAimcover;
    private DataDynamics.ActiveReports.TextBox fldCoverIncrease;
    private DataDynamics.ActiveReports.Label Label820;
    private DataDynamics.ActiveReports.GroupHeader ghPremiumPayments2;
    private DataDynamics.ActiveReports.Label lblPremTerm;
    private DataDynamics.ActiveReports.Label Label96;
    private DataDynamics.ActiveReports.Label lblAdditionalInvestment;
    private DataDynamics.ActiveReports.TextBox fldAdditionalInvestment;
    private DataDynamics.ActiveReports.Label Label799;
    private DataDynamics.ActiveReports.TextBox fldPremiumTerm;
    private DataDynamics.ActiveReports.GroupHeader ghTAPPremiumPayments;
    private DataDynamics.ActiveReports.TextBox fldMethodOfPaymentTAP;
    private DataDynamics.ActiveReports.Label lblMopTAP;
    private DataDynamics.ActiveReports.Label lblfreqTAP;
    private DataDynamics.ActiveReports.Label lblMopTAPcolon;
    private DataDynamics.ActiveReports.Label lblfreqTAPcolon;
    private DataDynamics.ActiveReports.TextBox fldFrequencyTAP;
    private DataDynamics.ActiveReports.Label lblAIMamountTAP;
    private DataDynamics.ActiveReports.TextBox fldAnnualIncreaseTAP;
    private DataDynamics.ActiveReports.Label lblAIMamountTAPcolon;
    /// <summary>
    /// Sits in the TAP payments band at the same position and width as fldAimIncreaseOption in the
    /// standard band, with no initial text.
    /// </summary>
    private DataDynamics.ActiveReports.TextBox Field7;
    private DataDynamics.ActiveReports.Label lblAimcoverTAP;
    private DataDynamics.ActiveReports.TextBox fldCoverIncreaseTAP;
    private DataDynamics.ActiveReports.Label lblAimcoverTAPcolon;
    private DataDynamics.ActiveReports.GroupHeader ghTAPPremiumPayments2;
    private DataDynamics.ActiveReports.Label lblPremTermTAP;
    private DataDynamics.ActiveReports.Label lblPremTermTAPcolon;
    private DataDynamics.ActiveReports.Label lblAdditionalInvestmentTAP;
    private DataDynamics.ActiveReports.TextBox fldAdditionalInvestmetTAP;
    private DataDynamics.ActiveReports.Label lblAdditionalInvestmentTAPcolon;
    private DataDynamics.ActiveReports.TextBox fldPremiumTermTAP;
    private DataDynamics.ActiveReports.GroupHeader ghFamilyCare;
    private DataDynamics.ActiveReports.Label lblPackageUnitsColon;
    private DataDynamics.ActiveReports.TextBox fldPackageUnits;
    private DataDynamics.ActiveReports.Label lblFundBoosterColon;
    private DataDynamics.ActiveReports.TextBox fldFundBooster;
    /// <summary>
    /// Declared as a TextBox rather than a Label but used only as a caption; PopulateData sets its
    /// text from a resource string.
    /// </summary>
    private DataDynamics.ActiveReports.TextBox lblPackageUnits;
    private DataDynamics.ActiveReports.TextBox lblFundBooster;
    private DataDynamics.ActiveReports.GroupHeader ghSinglePremium;
    private DataDynamics.ActiveReports.Label lblSinglePremInvestment;
    private DataDynamics.ActiveReports.TextBox fldSinglePremInvestment;
    private DataDynamics.ActiveReports.Label Label807;
    private DataDynamics.ActiveReports.Label lblInterestAmount;
    private DataDynamics.ActiveReports.Label lblTotalInvestment;
    private DataDynamics.ActiveReports.Label lblInterestAmountColon;
    private DataDynamics.ActiveReports.Label lblTotalInvestmentColon;
    private DataDynamics.ActiveReports.TextBox fldInterestAmount;
    private DataDynamics.ActiveReports.TextBox fldTotalInvestment;
    private DataDynamics.ActiveReports.Line linInterest;
    private DataDynamics.ActiveReports.GroupHeader ghPremiumInfo;
    private DataDynamics.ActiveReports.Label lblDiscount;
    private DataDynamics.ActiveReports.Label lblTotalPremium;
    private DataDynamics.ActiveReports.Label lblDiscountColon;
    private DataDynamics.ActiveReports.Label lblTotPremColon;
    private DataDynamics.ActiveReports.TextBox fldDiscount;
    private DataDynamics.ActiveReports.TextBox fldTotalPremium;
    private DataDynamics.ActiveReports.Line linDiscount;
    /// <summary>
    /// When no separate total row is shown, PopulateData copies lblTotalPremium's text into this
    /// caption so the single row carries the total wording.
    /// </summary>
    private DataDynamics.ActiveReports.Label lblContractualPremium;
    private DataDynamics.ActiveReports.Label Label99;
    private DataDynamics.ActiveReports.TextBox fldPremium;
    private DataDynamics.ActiveReports.Line Line12;
    private DataDynamics.ActiveReports.GroupHeader ghTapPremiumInfo;
    private DataDynamics.ActiveReports.Label lblTapDiscount;
    private DataDynamics.ActiveReports.Label lblTapTotalPremium;
    private DataDynamics.ActiveReports.Label lblTapDiscountColon;
    private DataDynamics.ActiveReports.Label lblTapTotPremColon;
    private DataDynamics.ActiveReports.TextBox fldTapDiscount;
    private DataDynamics.ActiveReports.TextBox fldTapTotalPremium;
    private DataDynamics.ActiveReports.Line linTapDiscount;
    private DataDynamics.ActiveReports.Label lblTapContrPremium;
    private DataDynamics.ActiveReports.Label Label818;
    private DataDynamics.ActiveReports.TextBox fldTapPremium;
    private DataDynamics.ActiveReports.GroupHeader ghFinalPremium;
    private DataDynamics.ActiveReports.Label lblFinalPremium;
    private DataDynamics.ActiveReports.TextBox fldFinalPremium;
    private DataDynamics.ActiveReports.Label Label809;
    private DataDynamics.ActiveReports.TextBox fldFinalPremiumAssumption;
    /// <summary>
    /// The Year, Premium, Salary and percentage boxes form a three-column grid with a "..."
    /// separator between the second and third columns, all inside ghFinalPremium.
    /// </summary>
    private DataDynamics.ActiveReports.TextBox fldYear1;
    private DataDynamics.ActiveReports.Label lblYearHeader;
    private DataDynamics.ActiveReports.TextBox fldYear2;
    private DataDynamics.ActiveReports.TextBox fldYear3;
    private DataDynamics.ActiveReports.Label Label810;
    private DataDynamics.ActiveReports.TextBox fldPremium1;
    private DataDynamics.ActiveReports.Label lblPremiumHeader;
    private DataDynamics.ActiveReports.TextBox fldPremium2;
    private DataDynamics.ActiveReports.TextBox fldPremium3;
    private DataDynamics.ActiveReports.TextBox fldSalary1;
    private DataDynamics.ActiveReports.Label lblSalaryHeader;
    private DataDynamics.ActiveReports.TextBox fldSalary2;
    private DataDynamics.ActiveReports.TextBox fldSalary3;
    private DataDynamics.ActiveReports.TextBox fldPercentage1;
    private DataDynamics.ActiveReports.Label lblPercentageHeader;
    private DataDynamics.ActiveReports.TextBox fldPercentage2;
    private DataDynamics.ActiveReports.TextBox fldPercentage3;
    private DataDynamics.ActiveReports.GroupHeader ghLumpSum;
    private DataDynamics.ActiveReports.Label lblLumpSum;
    private DataDynamics.ActiveReports.TextBox fldAdditionalLumpsum;
    private DataDynamics.ActiveReports.Label Label822;
    private DataDynamics.ActiveReports.Label lblInterest;
    private DataDynamics.ActiveReports.Label lblTotalLumpsum;
    private DataDynamics.ActiveReports.Label Label825;
    private DataDynamics.ActiveReports.Label Label826;
    private DataDynamics.ActiveReports.TextBox fldInterestAmt;
    private DataDynamics.ActiveReports.TextBox fldTotalAdditionalLumpsum;
    private DataDynamics.ActiveReports.Line Line11;
    private DataDynamics.ActiveReports.Line Line13;
    private DataDynamics.ActiveReports.GroupHeader ghDiscount;
    private DataDynamics.ActiveReports.TextBox fldExplainDiscount;
    private DataDynamics.ActiveReports.GroupHeader ghBrokerFee;
    private DataDynamics.ActiveReports.TextBox fldBrokerAdviceFee;
    private DataDynamics.ActiveReports.GroupHeader ghRefer;
    /// <summary>
    /// Its designer text is only a default; whenever PopulateData makes ghRefer visible it
    /// overwrites this text.
    /// </summary>
    private DataDynamics.ActiveReports.TextBox fldReferToAnnex;
    private DataDynamics.ActiveReports.Detail Detail;
    private DataDynamics.ActiveReports.GroupFooter gfRefer;
    private DataDynamics.ActiveReports.GroupFooter gfBrokerFee;
    private DataDynamics.ActiveReports.GroupFooter gfDiscount;
    private DataDynamics.ActiveReports.GroupFooter gfLumpSum;
    private DataDynamics.ActiveReports.GroupFooter gfFinalPremium;
    private DataDynamics.ActiveReports.GroupFooter gfTAPPremiumInfo;
    private DataDynamics.ActiveReports.GroupFooter gfPremiumInfo;
    private DataDynamics.ActiveReports.GroupFooter gfSinglePremium;
    private DataDynamics.ActiveReports.GroupFooter gfFamilyCare;
    private DataDynamics.ActiveReports.GroupFooter gfTAPPremiumPayments2;
    private DataDynamics.ActiveReports.GroupFooter gfTAPPremiumPayments;
    private DataDynamics.ActiveReports.GroupFooter gfPremiumPayments2;
    private DataDynamics.ActiveReports.GroupFooter gfPremiumPayments;
    private DataDynamics.ActiveReports.GroupFooter gfPremiumDetails;

    /// <summary>
    /// Creates and positions every band and control. Several rows and whole bands start hidden
    /// (lump sum, discount, broker fee, refer), so PopulateData only has to switch on the ones that
    /// apply. Group headers are added in display order, then Detail, then the footers in reverse,
    /// so each footer closes its own header.
    /// </summary>
    public void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A22_PremiumDetails));
      this.Detail = new DataDynamics.ActiveReports.Detail();
      this.ghPremiumDetails = new DataDynamics.ActiveReports.GroupHeader();
      this.lblPremiumDetails = new DataDynamics.ActiveReports.Label();
      this.Line10 = new DataDynamics.ActiveReports.Line();
      this.gfPremiumDetails = new DataDynamics.ActiveReports.GroupFooter();
      this.ghPremiumPayments = new DataDynamics.ActiveReports.GroupHeader();
      this.fldMethodOFPayment = new DataDynamics.ActiveReports.TextBox();
      this.lblMOP = new DataDynamics.ActiveReports.Label();
      this.lblFreq = new DataDynamics.ActiveReports.Label();
      this.Label94 = new DataDynamics.ActiveReports.Label();
      this.Label95 = new DataDynamics.ActiveReports.Label();
      this.fldFrequency = new DataDynamics.ActiveReports.TextBox();
      this.lblAIMamount = new DataDynamics.ActiveReports.Label();
      this.fldAnnualIncrease = new DataDynamics.ActiveReports.TextBox();
      this.Label97 = new DataDynamics.ActiveReports.Label();
      this.fldAimIncreaseOption = new DataDynamics.ActiveReports.TextBox();
      this.lblAimcover = new DataDynamics.ActiveReports.Label();
      this.fldCoverIncrease = new DataDynamics.ActiveReports.TextBox();
      this.Label820 = new DataDynamics.ActiveReports.Label();
      this.gfPremiumPayments = new DataDynamics.ActiveReports.GroupFooter();
      this.ghPremiumPayments2 = new DataDynamics.ActiveReports.GroupHeader();
      this.lblPremTerm = new DataDynamics.ActiveReports.Label();
      this.Label96 = new DataDynamics.ActiveReports.Label();
      this.lblAdditionalInvestment = new DataDynamics.ActiveReports.Label();
      this.fldAdditionalInvestment = new DataDynamics.ActiveReports.TextBox();
      this.Label799 = new DataDynamics.ActiveReports.Label();
      this.fldPremiumTerm = new DataDynamics.ActiveReports.TextBox();
      this.gfPremiumPayments2 = new DataDynamics.ActiveReports.GroupFooter();
      this.ghTAPPremiumPayments = new DataDynamics.ActiveReports.GroupHeader();
      this.fldMethodOfPaymentTAP = new DataDynamics.ActiveReports.TextBox();
      this.lblMopTAP = new DataDynamics.ActiveReports.Label();
      this.lblfreqTAP = new DataDynamics.ActiveReports.Label();
      this.lblMopTAPcolon = new DataDynamics.ActiveReports.Label();
      this.lblfreqTAPcolon = new DataDynamics.ActiveReports.Label();
      this.fldFrequencyTAP = new DataDynamics.ActiveReports.TextBox();
      this.lblAIMamountTAP = new DataDynamics.ActiveReports.Label();
      this.fldAnnualIncreaseTAP = new DataDynamics.ActiveReports.TextBox();
      this.lblAIMamountTAPcolon = new DataDynamics.ActiveReports.Label();
      this.Field7 = new DataDynamics.ActiveReports.TextBox();
      this.lblAimcoverTAP = new DataDynamics.ActiveReports.Label();
      this.fldCoverIncreaseTAP = new DataDynamics.ActiveReports.TextBox();
      this.lblAimcoverTAPcolon = new DataDynamics.ActiveReports.Label();
      this.gfTAPPremiumPayments = new DataDynamics.ActiveReports.GroupFooter();
      this.ghTAPPremiumPayments2 = new DataDynamics.ActiveReports.GroupHeader();
      this.lblPremTermTAP = new DataDynamics.ActiveReports.Label();
      this.lblPremTermTAPcolon = new DataDynamics.ActiveReports.Label();
      this.lblAdditionalInvestmentTAP = new DataDynamics.ActiveReports.Label();
      this.fldAdditionalInvestmetTAP = new DataDynamics.ActiveReports.TextBox();
      this.lblAdditionalInvestmentTAPcolon = new DataDynamics.ActiveReports.Label();
      this.fldPremiumTermTAP = new DataDynamics.ActiveReports.TextBox();
      this.gfTAPPremiumPayments2 = new DataDynamics.ActiveReports.GroupFooter();
      this.ghFamilyCare = new DataDynamics.ActiveReports.GroupHeader();
      this.lblPackageUnitsColon = new DataDynamics.ActiveReports.Label();
      this.fldPackageUnits = new DataDynamics.ActiveReports.TextBox();
      this.lblFundBoosterColon = new DataDynamics.ActiveReports.Label();
      this.fldFundBooster = new DataDynamics.ActiveReports.TextBox();
      this.lblPackageUnits = new DataDynamics.ActiveReports.TextBox();
      this.lblFundBooster = new DataDynamics.ActiveReports.TextBox();
      this.gfFamilyCare = new DataDynamics.ActiveReports.GroupFooter();
      this.ghSinglePremium = new DataDynamics.ActiveReports.GroupHeader();
      this.lblSinglePremInvestment = new DataDynamics.ActiveReports.Label();
      this.fldSinglePremInvestment = new DataDynamics.ActiveReports.TextBox();
      this.Label807 = new DataDynamics.ActiveReports.Label();
      this.lblInterestAmount = new DataDynamics.ActiveReports.Label();
      this.lblTotalInvestment = new DataDynamics.ActiveReports.Label();
      this.lblInterestAmountColon = new DataDynamics.ActiveReports.Label();
      this.lblTotalInvestmentColon = new DataDynamics.ActiveReports.Label();
      this.fldInterestAmount = new DataDynamics.ActiveReports.TextBox();
      this.fldTotalInvestment = new DataDynamics.ActiveReports.TextBox();
      this.linInterest = new DataDynamics.ActiveReports.Line();
      this.gfSinglePremium = new DataDynamics.ActiveReports.GroupFooter();
      this.ghPremiumInfo = new DataDynamics.ActiveReports.GroupHeader();
      this.lblDiscount = new DataDynamics.ActiveReports.Label();
      this.lblTotalPremium = new DataDynamics.ActiveReports.Label();
      this.lblDiscountColon = new DataDynamics.ActiveReports.Label();
      this.lblTotPremColon = new DataDynamics.ActiveReports.Label();
      this.fldDiscount = new DataDynamics.ActiveReports.TextBox();
      this.fldTotalPremium = new DataDynamics.ActiveReports.TextBox();
      this.linDiscount = new DataDynamics.ActiveReports.Line();
      this.lblContractualPremium = new DataDynamics.ActiveReports.Label();
      this.Label99 = new DataDynamics.ActiveReports.Label();
      this.fldPremium = new DataDynamics.ActiveReports.TextBox();
      this.Line12 = new DataDynamics.ActiveReports.Line();
      this.gfPremiumInfo = new DataDynamics.ActiveReports.GroupFooter();
      this.ghTapPremiumInfo = new DataDynamics.ActiveReports.GroupHeader();
      this.lblTapDiscount = new DataDynamics.ActiveReports.Label();
      this.lblTapTotalPremium = new DataDynamics.ActiveReports.Label();
      this.lblTapDiscountColon = new DataDynamics.ActiveReports.Label();
      this.lblTapTotPremColon = new DataDynamics.ActiveReports.Label();
      this.fldTapDiscount = new DataDynamics.ActiveReports.TextBox();
      this.fldTapTotalPremium = new DataDynamics.ActiveReports.TextBox();
      this.linTapDiscount = new DataDynamics.ActiveReports.Line();
      this.lblTapContrPremium = new DataDynamics.ActiveReports.Label();
      this.Label818 = new DataDynamics.ActiveReports.Label();
      this.fldTapPremium = new DataDynamics.ActiveReports.TextBox();
      this.gfTAPPremiumInfo = new DataDynamics.ActiveReports.GroupFooter();
      this.ghFinalPremium = new DataDynamics.ActiveReports.GroupHeader();
      this.lblFinalPremium = new DataDynamics.ActiveReports.Label();
      this.fldFinalPremium = new DataDynamics.ActiveReports.TextBox();
      this.Label809 = new DataDynamics.ActiveReports.Label();
      this.fldFinalPremiumAssumption = new DataDynamics.ActiveReports.TextBox();
      this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
      this.lblYearHeader = new DataDynamics.ActiveReports.Label();
      this.fldYear2 = new DataDynamics.ActiveReports.TextBox();
      this.fldYear3 = new DataDynamics.ActiveReports.TextBox();
      this.Label810 = new DataDynamics.ActiveReports.Label();
      this.fldPremium1 = new DataDynamics.ActiveReports.TextBox();
      this.lblPremiumHeader = new DataDynamics.ActiveReports.Label();
      this.fldPremium2 = new DataDynamics.ActiveReports.TextBox();
      this.fldPremium3 = new DataDynamics.ActiveReports.TextBox();
      this.fldSalary1 = new DataDynamics.ActiveReports.TextBox();
      this.lblSalaryHeader = new DataDynamics.ActiveReports.Label();
      this.fldSalary2 = new DataDynamics.ActiveReports.TextBox();
      this.fldSalary3 = new DataDynamics.ActiveReports.TextBox();
      this.fldPercentage1 = new DataDynamics.ActiveReports.TextBox();
      this.lblPercentageHeader = new DataDynamics.ActiveReports.Label();
      this.fldPercentage2 = new DataDynamics.ActiveReports.TextBox();
      this.fldPercentage3 = new DataDynamics.ActiveReports.TextBox();
      this.gfFinalPremium = new DataDynamics.ActiveReports.GroupFooter();
      this.ghLumpSum = new DataDynamics.ActiveReports.GroupHeader();
      this.lblLumpSum = new DataDynamics.ActiveReports.Label();
      this.fldAdditionalLumpsum = new DataDynamics.ActiveReports.TextBox();
      this.Label822 = new DataDynamics.ActiveReports.Label();
      this.lblInterest = new DataDynamics.ActiveReports.Label();
      this.lblTotalLumpsum = new DataDynamics.ActiveReports.Label();
      this.Label825 = new DataDynamics.ActiveReports.Label();
      this.Label826 = new DataDynamics.ActiveReports.Label();
      this.fldInterestAmt = new DataDynamics.ActiveReports.TextBox();
      this.fldTotalAdditionalLumpsum = new DataDynamics.ActiveReports.TextBox();
      this.Line11 = new DataDynamics.ActiveReports.Line();
      this.Line13 = new DataDynamics.ActiveReports.Line();
      this.gfLumpSum = new DataDynamics.ActiveReports.GroupFooter();
      this.ghDiscount = new DataDynamics.ActiveReports.GroupHeader();
      this.fldExplainDiscount = new DataDynamics.ActiveReports.TextBox();
      this.gfDiscount = new DataDynamics.ActiveReports.GroupFooter();
      this.ghBrokerFee = new DataDynamics.ActiveReports.GroupHeader();
      this.fldBrokerAdviceFee = new DataDynamics.ActiveReports.TextBox();
      this.gfBrokerFee = new DataDynamics.ActiveReports.GroupFooter();
      this.ghRefer = new DataDynamics.ActiveReports.GroupHeader();
      this.fldReferToAnnex = new DataDynamics.ActiveReports.TextBox();
      this.gfRefer = new DataDynamics.ActiveReports.GroupFooter();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremiumDetails)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldMethodOFPayment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMOP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFreq)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label94)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label95)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAnnualIncrease)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label97)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAimIncreaseOption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcover)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncrease)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label820)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTerm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label96)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label799)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumTerm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldMethodOfPaymentTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMopTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblfreqTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMopTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblfreqTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFrequencyTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamountTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAnnualIncreaseTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamountTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Field7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcoverTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreaseTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcoverTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTermTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTermTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestmentTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalInvestmetTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestmentTAPcolon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumTermTAP)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPackageUnitsColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPackageUnits)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFundBoosterColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFundBooster)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPackageUnits)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFundBooster)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSinglePremInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSinglePremInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label807)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmountColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestmentColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldInterestAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDiscountColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotPremColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblContractualPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label99)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapTotalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapDiscountColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapTotPremColon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapTotalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapContrPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label818)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFinalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFinalPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label809)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFinalPremiumAssumption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label810)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremiumHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSalaryHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPercentageHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLumpSum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalLumpsum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label822)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterest)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalLumpsum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label825)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label826)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldInterestAmt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalAdditionalLumpsum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldExplainDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdviceFee)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldReferToAnnex)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Height = 0F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      this.Detail.CanGrow = false;
      // 
      // ghPremiumDetails
      // 
      this.ghPremiumDetails.CanShrink = true;
      this.ghPremiumDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPremiumDetails,
            this.Line10});
      this.ghPremiumDetails.Height = 0.2597222F;
      this.ghPremiumDetails.KeepTogether = true;
      this.ghPremiumDetails.Name = "ghPremiumDetails";
      this.ghPremiumDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
      // 
      // lblPremiumDetails
      // 
      this.lblPremiumDetails.Height = 0.1875F;
      this.lblPremiumDetails.HyperLink = null;
      this.lblPremiumDetails.Left = 0F;
      this.lblPremiumDetails.Name = "lblPremiumDetails";
      this.lblPremiumDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
      this.lblPremiumDetails.Text = "<Unknown>";
      this.lblPremiumDetails.Top = 0.0625F;
      this.lblPremiumDetails.Width = 7.0625F;
      // 
      // Line10
      // 
      this.Line10.Height = 0F;
      this.Line10.Left = 0F;
      this.Line10.LineWeight = 1F;
      this.Line10.Name = "Line10";
      this.Line10.Top = 0F;
      this.Line10.Width = 7.479167F;
      this.Line10.X1 = 0F;
      this.Line10.X2 = 7.479167F;
      this.Line10.Y1 = 0F;
      this.Line10.Y2 = 0F;
      // 
      // gfPremiumDetails
      // 
      this.gfPremiumDetails.CanGrow = false;
      this.gfPremiumDetails.Height = 0.1354167F;
      this.gfPremiumDetails.KeepTogether = true;
      this.gfPremiumDetails.Name = "gfPremiumDetails";
      // 
      // ghPremiumPayments
      // 
      this.ghPremiumPayments.CanShrink = true;
      this.ghPremiumPayments.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldMethodOFPayment,
            this.lblMOP,
            this.lblFreq,
            this.Label94,
            this.Label95,
            this.fldFrequency,
            this.lblAIMamount,
            this.fldAnnualIncrease,
            this.Label97,
            this.fldAimIncreaseOption,
            this.lblAimcover,
            this.fldCoverIncrease,
            this.Label820});
      this.ghPremiumPayments.Height = 0.90625F;
      this.ghPremiumPayments.KeepTogether = true;
      this.ghPremiumPayments.Name = "ghPremiumPayments";
      // 
      // fldMethodOFPayment
      // 
      this.fldMethodOFPayment.Height = 0.2090278F;
      this.fldMethodOFPayment.Left = 4.769444F;
      this.fldMethodOFPayment.Name = "fldMethodOFPayment";
      this.fldMethodOFPayment.OutputFormat = resources.GetString("fldMethodOFPayment.OutputFormat");
      this.fldMethodOFPayment.Style = "vertical-align: middle";
      this.fldMethodOFPayment.Text = "<Unknown>";
      this.fldMethodOFPayment.Top = 0.2340278F;
      this.fldMethodOFPayment.Width = 2.374305F;
      // 
      // lblMOP
      // 
      this.lblMOP.Height = 0.2090278F;
      this.lblMOP.HyperLink = null;
      this.lblMOP.Left = 0.5F;
      this.lblMOP.Name = "lblMOP";
      this.lblMOP.Style = "vertical-align: middle";
      this.lblMOP.Text = "Payment method of premiums";
      this.lblMOP.Top = 0.2340278F;
      this.lblMOP.Width = 4.097222F;
      // 
      // lblFreq
      // 
      this.lblFreq.Height = 0.2090278F;
      this.lblFreq.HyperLink = null;
      this.lblFreq.Left = 0.5F;
      this.lblFreq.Name = "lblFreq";
      this.lblFreq.Style = "vertical-align: middle";
      this.lblFreq.Text = "Frequency of payment";
      this.lblFreq.Top = 0F;
      this.lblFreq.Width = 4.097222F;
      // 
      // Label94
      // 
      this.Label94.Height = 0.2090278F;
      this.Label94.HyperLink = null;
      this.Label94.Left = 4.65F;
      this.Label94.Name = "Label94";
      this.Label94.Style = "text-align: center; vertical-align: middle";
      this.Label94.Text = ":";
      this.Label94.Top = 0.2340278F;
      this.Label94.Width = 0.1229167F;
      // 
      // Label95
      // 
      this.Label95.Height = 0.2090278F;
      this.Label95.HyperLink = null;
      this.Label95.Left = 4.65F;
      this.Label95.Name = "Label95";
      this.Label95.Style = "text-align: center; vertical-align: middle";
      this.Label95.Text = ":";
      this.Label95.Top = 0F;
      this.Label95.Width = 0.1229167F;
      // 
      // fldFrequency
      // 
      this.fldFrequency.Height = 0.2090278F;
      this.fldFrequency.Left = 4.769444F;
      this.fldFrequency.Name = "fldFrequency";
      this.fldFrequency.OutputFormat = resources.GetString("fldFrequency.OutputFormat");
      this.fldFrequency.Style = "vertical-align: middle";
      this.fldFrequency.Text = "<Unknown>";
      this.fldFrequency.Top = 0F;
      this.fldFrequency.Width = 2.374305F;
      // 
      // lblAIMamount
      // 
      this.lblAIMamount.Height = 0.2090278F;
      this.lblAIMamount.HyperLink = null;
      this.lblAIMamount.Left = 0.5F;
      this.lblAIMamount.Name = "lblAIMamount";
      this.lblAIMamount.Style = "vertical-align: middle";
      this.lblAIMamount.Text = "AIM increase";
      this.lblAIMamount.Top = 0.4555556F;
      this.lblAIMamount.Width = 1.809028F;
      // 
      // fldAnnualIncrease
      // 
      this.fldAnnualIncrease.Height = 0.2090278F;
      this.fldAnnualIncrease.Left = 4.769444F;
      this.fldAnnualIncrease.Name = "fldAnnualIncrease";
      this.fldAnnualIncrease.OutputFormat = resources.GetString("fldAnnualIncrease.OutputFormat");
      this.fldAnnualIncrease.Style = "vertical-align: middle";
      this.fldAnnualIncrease.Text = "<Unknown>";
      this.fldAnnualIncrease.Top = 0.4555556F;
      this.fldAnnualIncrease.Width = 2.355556F;
      // 
      // Label97
      // 
      this.Label97.Height = 0.2090278F;
      this.Label97.HyperLink = null;
      this.Label97.Left = 4.65F;
      this.Label97.Name = "Label97";
      this.Label97.Style = "text-align: center; vertical-align: middle";
      this.Label97.Text = ":";
      this.Label97.Top = 0.4555556F;
      this.Label97.Width = 0.1229167F;
      // 
      // fldAimIncreaseOption
      // 
      this.fldAimIncreaseOption.CanGrow = false;
      this.fldAimIncreaseOption.Height = 0.2090278F;
      this.fldAimIncreaseOption.Left = 2.358333F;
      this.fldAimIncreaseOption.Name = "fldAimIncreaseOption";
      this.fldAimIncreaseOption.OutputFormat = resources.GetString("fldAimIncreaseOption.OutputFormat");
      this.fldAimIncreaseOption.Style = "vertical-align: middle";
      this.fldAimIncreaseOption.Text = null;
      this.fldAimIncreaseOption.Top = 0.4555556F;
      this.fldAimIncreaseOption.Width = 2.238889F;
      // 
      // lblAimcover
      // 
      this.lblAimcover.Height = 0.2090278F;
      this.lblAimcover.HyperLink = null;
      this.lblAimcover.Left = 0.5F;
      this.lblAimcover.Name = "lblAimcover";
      this.lblAimcover.Style = "vertical-align: middle";
      this.lblAimcover.Text = "AIM increase on cover";
      this.lblAimcover.Top = 0.6888889F;
      this.lblAimcover.Visible = false;
      this.lblAimcover.Width = 4.097222F;
      // 
      // fldCoverIncrease
      // 
      this.fldCoverIncrease.CanGrow = false;
      this.fldCoverIncrease.Height = 0.2097222F;
      this.fldCoverIncrease.Left = 4.769444F;
      this.fldCoverIncrease.Name = "fldCoverIncrease";
      this.fldCoverIncrease.OutputFormat = resources.GetString("fldCoverIncrease.OutputFormat");
      this.fldCoverIncrease.Style = "vertical-align: middle";
      this.fldCoverIncrease.Text = "<Unknown>";
      this.fldCoverIncrease.Top = 0.6763888F;
      this.fldCoverIncrease.Visible = false;
      this.fldCoverIncrease.Width = 2.374305F;
      // 
      // Label820
      // 
      this.Label820.Height = 0.2097222F;
      this.Label820.HyperLink = null;
      this.Label820.Left = 4.65F;
      this.Label820.Name = "Label820";
      this.Label820.Style = "text-align: center; vertical-align: middle";
      this.Label820.Text = ":";
      this.Label820.Top = 0.6763888F;
      this.Label820.Visible = false;
      this.Label820.Width = 0.1229167F;
      // 
      // gfPremiumPayments
      // 
      this.gfPremiumPayments.Height = 0F;
      this.gfPremiumPayments.KeepTogether = true;
      this.gfPremiumPayments.Name = "gfPremiumPayments";
      // 
      // ghPremiumPayments2
      // 
      this.ghPremiumPayments2.CanShrink = true;
      this.ghPremiumPayments2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPremTerm,
            this.Label96,
            this.lblAdditionalInvestment,
            this.fldAdditionalInvestment,
            this.Label799,
            this.fldPremiumTerm});
      this.ghPremiumPayments2.Height = 0.4583333F;
      this.ghPremiumPayments2.KeepTogether = true;
      this.ghPremiumPayments2.Name = "ghPremiumPayments2";
      // 
      // lblPremTerm
      // 
      this.lblPremTerm.Height = 0.2090278F;
      this.lblPremTerm.HyperLink = null;
      this.lblPremTerm.Left = 0.5013889F;
      this.lblPremTerm.Name = "lblPremTerm";
      this.lblPremTerm.Style = "vertical-align: middle";
      this.lblPremTerm.Text = "Premium term";
      this.lblPremTerm.Top = 0F;
      this.lblPremTerm.Width = 4.097222F;
      // 
      // Label96
      // 
      this.Label96.Height = 0.2090278F;
      this.Label96.HyperLink = null;
      this.Label96.Left = 4.65F;
      this.Label96.Name = "Label96";
      this.Label96.Style = "text-align: center; vertical-align: middle";
      this.Label96.Text = ":";
      this.Label96.Top = 0F;
      this.Label96.Width = 0.1229167F;
      // 
      // lblAdditionalInvestment
      // 
      this.lblAdditionalInvestment.Height = 0.2090278F;
      this.lblAdditionalInvestment.HyperLink = null;
      this.lblAdditionalInvestment.Left = 0.5013889F;
      this.lblAdditionalInvestment.Name = "lblAdditionalInvestment";
      this.lblAdditionalInvestment.Style = "vertical-align: middle";
      this.lblAdditionalInvestment.Text = "Additional lump sum investment";
      this.lblAdditionalInvestment.Top = 0.2340278F;
      this.lblAdditionalInvestment.Visible = false;
      this.lblAdditionalInvestment.Width = 4.097222F;
      // 
      // fldAdditionalInvestment
      // 
      this.fldAdditionalInvestment.Height = 0.2090278F;
      this.fldAdditionalInvestment.Left = 4.770833F;
      this.fldAdditionalInvestment.Name = "fldAdditionalInvestment";
      this.fldAdditionalInvestment.OutputFormat = resources.GetString("fldAdditionalInvestment.OutputFormat");
      this.fldAdditionalInvestment.Style = "vertical-align: middle";
      this.fldAdditionalInvestment.Text = "<Unknown>";
      this.fldAdditionalInvestment.Top = 0.2340278F;
      this.fldAdditionalInvestment.Visible = false;
      this.fldAdditionalInvestment.Width = 2.374305F;
      // 
      // Label799
      // 
      this.Label799.Height = 0.2090278F;
      this.Label799.HyperLink = null;
      this.Label799.Left = 4.647917F;
      this.Label799.Name = "Label799";
      this.Label799.Style = "text-align: center; vertical-align: middle";
      this.Label799.Text = ":";
      this.Label799.Top = 0.2340278F;
      this.Label799.Visible = false;
      this.Label799.Width = 0.1229167F;
      // 
      // fldPremiumTerm
      // 
      this.fldPremiumTerm.Height = 0.2090278F;
      this.fldPremiumTerm.Left = 4.770833F;
      this.fldPremiumTerm.Name = "fldPremiumTerm";
      this.fldPremiumTerm.OutputFormat = resources.GetString("fldPremiumTerm.OutputFormat");
      this.fldPremiumTerm.Style = "vertical-align: middle";
      this.fldPremiumTerm.Text = "<Unknown>";
      this.fldPremiumTerm.Top = 0F;
      this.fldPremiumTerm.Width = 2.374305F;
      // 
      // gfPremiumPayments2
      // 
      this.gfPremiumPayments2.Height = 0F;
      this.gfPremiumPayments2.KeepTogether = true;
      this.gfPremiumPayments2.Name = "gfPremiumPayments2";
      // 
      // ghTAPPremiumPayments
      // 
      this.ghTAPPremiumPayments.CanShrink = true;
      this.ghTAPPremiumPayments.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldMethodOfPaymentTAP,
            this.lblMopTAP,
            this.lblfreqTAP,
            this.lblMopTAPcolon,
            this.lblfreqTAPcolon,
            this.fldFrequencyTAP,
            this.lblAIMamountTAP,
            this.fldAnnualIncreaseTAP,
            this.lblAIMamountTAPcolon,
            this.Field7,
            this.lblAimcoverTAP,
            this.fldCoverIncreaseTAP,
            this.lblAimcoverTAPcolon});
      this.ghTAPPremiumPayments.Height = 0.9256945F;
      this.ghTAPPremiumPayments.KeepTogether = true;
      this.ghTAPPremiumPayments.Name = "ghTAPPremiumPayments";
      // 
      // fldMethodOfPaymentTAP
      // 
      this.fldMethodOfPaymentTAP.Height = 0.2090278F;
      this.fldMethodOfPaymentTAP.Left = 4.770833F;
      this.fldMethodOfPaymentTAP.Name = "fldMethodOfPaymentTAP";
      this.fldMethodOfPaymentTAP.OutputFormat = resources.GetString("fldMethodOfPaymentTAP.OutputFormat");
      this.fldMethodOfPaymentTAP.Style = "vertical-align: middle";
      this.fldMethodOfPaymentTAP.Text = "<Unknown>";
      this.fldMethodOfPaymentTAP.Top = 0.2965278F;
      this.fldMethodOfPaymentTAP.Width = 2.374305F;
      // 
      // lblMopTAP
      // 
      this.lblMopTAP.Height = 0.2090278F;
      this.lblMopTAP.HyperLink = null;
      this.lblMopTAP.Left = 0.5013889F;
      this.lblMopTAP.Name = "lblMopTAP";
      this.lblMopTAP.Style = "vertical-align: middle";
      this.lblMopTAP.Text = "Payment method of premiums";
      this.lblMopTAP.Top = 0.2965278F;
      this.lblMopTAP.Width = 4.097222F;
      // 
      // lblfreqTAP
      // 
      this.lblfreqTAP.Height = 0.2090278F;
      this.lblfreqTAP.HyperLink = null;
      this.lblfreqTAP.Left = 0.5013889F;
      this.lblfreqTAP.Name = "lblfreqTAP";
      this.lblfreqTAP.Style = "vertical-align: middle";
      this.lblfreqTAP.Text = "Frequency of payment";
      this.lblfreqTAP.Top = 0.0625F;
      this.lblfreqTAP.Width = 4.097222F;
      // 
      // lblMopTAPcolon
      // 
      this.lblMopTAPcolon.Height = 0.2090278F;
      this.lblMopTAPcolon.HyperLink = null;
      this.lblMopTAPcolon.Left = 4.65F;
      this.lblMopTAPcolon.Name = "lblMopTAPcolon";
      this.lblMopTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblMopTAPcolon.Text = ":";
      this.lblMopTAPcolon.Top = 0.2965278F;
      this.lblMopTAPcolon.Width = 0.1229167F;
      // 
      // lblfreqTAPcolon
      // 
      this.lblfreqTAPcolon.Height = 0.2090278F;
      this.lblfreqTAPcolon.HyperLink = null;
      this.lblfreqTAPcolon.Left = 4.65F;
      this.lblfreqTAPcolon.Name = "lblfreqTAPcolon";
      this.lblfreqTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblfreqTAPcolon.Text = ":";
      this.lblfreqTAPcolon.Top = 0.0625F;
      this.lblfreqTAPcolon.Width = 0.1229167F;
      // 
      // fldFrequencyTAP
      // 
      this.fldFrequencyTAP.Height = 0.2090278F;
      this.fldFrequencyTAP.Left = 4.770833F;
      this.fldFrequencyTAP.Name = "fldFrequencyTAP";
      this.fldFrequencyTAP.OutputFormat = resources.GetString("fldFrequencyTAP.OutputFormat");
      this.fldFrequencyTAP.Style = "vertical-align: middle";
      this.fldFrequencyTAP.Text = "<Unknown>";
      this.fldFrequencyTAP.Top = 0.0625F;
      this.fldFrequencyTAP.Width = 2.374305F;
      // 
      // lblAIMamountTAP
      // 
      this.lblAIMamountTAP.Height = 0.2090278F;
      this.lblAIMamountTAP.HyperLink = null;
      this.lblAIMamountTAP.Left = 0.5013889F;
      this.lblAIMamountTAP.Name = "lblAIMamountTAP";
      this.lblAIMamountTAP.Style = "vertical-align: middle";
      this.lblAIMamountTAP.Text = "AIM increase on premium";
      this.lblAIMamountTAP.Top = 0.5180556F;
      this.lblAIMamountTAP.Width = 1.809028F;
      // 
      // fldAnnualIncreaseTAP
      // 
      this.fldAnnualIncreaseTAP.Height = 0.2090278F;
      this.fldAnnualIncreaseTAP.Left = 4.770833F;
      this.fldAnnualIncreaseTAP.Name = "fldAnnualIncreaseTAP";
      this.fldAnnualIncreaseTAP.OutputFormat = resources.GetString("fldAnnualIncreaseTAP.OutputFormat");
      this.fldAnnualIncreaseTAP.Style = "vertical-align: middle";
      this.fldAnnualIncreaseTAP.Text = "<Unknown>";
      this.fldAnnualIncreaseTAP.Top = 0.5180556F;
      this.fldAnnualIncreaseTAP.Width = 2.374305F;
      // 
      // lblAIMamountTAPcolon
      // 
      this.lblAIMamountTAPcolon.Height = 0.2090278F;
      this.lblAIMamountTAPcolon.HyperLink = null;
      this.lblAIMamountTAPcolon.Left = 4.65F;
      this.lblAIMamountTAPcolon.Name = "lblAIMamountTAPcolon";
      this.lblAIMamountTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblAIMamountTAPcolon.Text = ":";
      this.lblAIMamountTAPcolon.Top = 0.5180556F;
      this.lblAIMamountTAPcolon.Width = 0.1229167F;
      // 
      // Field7
      // 
      this.Field7.CanGrow = false;
      this.Field7.Height = 0.2090278F;
      this.Field7.Left = 2.359722F;
      this.Field7.Name = "Field7";
      this.Field7.OutputFormat = resources.GetString("Field7.OutputFormat");
      this.Field7.Style = "vertical-align: middle";
      this.Field7.Text = null;
      this.Field7.Top = 0.5180556F;
      this.Field7.Width = 2.238889F;
      // 
      // lblAimcoverTAP
      // 
      this.lblAimcoverTAP.Height = 0.2083333F;
      this.lblAimcoverTAP.HyperLink = null;
      this.lblAimcoverTAP.Left = 0.5F;
      this.lblAimcoverTAP.Name = "lblAimcoverTAP";
      this.lblAimcoverTAP.Style = "vertical-align: middle";
      this.lblAimcoverTAP.Text = "AIM increase on cover";
      this.lblAimcoverTAP.Top = 0.7444444F;
      this.lblAimcoverTAP.Width = 4.09375F;
      // 
      // fldCoverIncreaseTAP
      // 
      this.fldCoverIncreaseTAP.CanGrow = false;
      this.fldCoverIncreaseTAP.Height = 0.2090278F;
      this.fldCoverIncreaseTAP.Left = 4.770833F;
      this.fldCoverIncreaseTAP.Name = "fldCoverIncreaseTAP";
      this.fldCoverIncreaseTAP.OutputFormat = resources.GetString("fldCoverIncreaseTAP.OutputFormat");
      this.fldCoverIncreaseTAP.Style = "vertical-align: middle";
      this.fldCoverIncreaseTAP.Text = "<Unknown>";
      this.fldCoverIncreaseTAP.Top = 0.7395833F;
      this.fldCoverIncreaseTAP.Width = 2.374305F;
      // 
      // lblAimcoverTAPcolon
      // 
      this.lblAimcoverTAPcolon.Height = 0.2090278F;
      this.lblAimcoverTAPcolon.HyperLink = null;
      this.lblAimcoverTAPcolon.Left = 4.65F;
      this.lblAimcoverTAPcolon.Name = "lblAimcoverTAPcolon";
      this.lblAimcoverTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblAimcoverTAPcolon.Text = ":";
      this.lblAimcoverTAPcolon.Top = 0.7395833F;
      this.lblAimcoverTAPcolon.Width = 0.1229167F;
      // 
      // gfTAPPremiumPayments
      // 
      this.gfTAPPremiumPayments.Height = 0F;
      this.gfTAPPremiumPayments.KeepTogether = true;
      this.gfTAPPremiumPayments.Name = "gfTAPPremiumPayments";
      // 
      // ghTAPPremiumPayments2
      // 
      this.ghTAPPremiumPayments2.CanShrink = true;
      this.ghTAPPremiumPayments2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPremTermTAP,
            this.lblPremTermTAPcolon,
            this.lblAdditionalInvestmentTAP,
            this.fldAdditionalInvestmetTAP,
            this.lblAdditionalInvestmentTAPcolon,
            this.fldPremiumTermTAP});
      this.ghTAPPremiumPayments2.Height = 0.71875F;
      this.ghTAPPremiumPayments2.KeepTogether = true;
      this.ghTAPPremiumPayments2.Name = "ghTAPPremiumPayments2";
      // 
      // lblPremTermTAP
      // 
      this.lblPremTermTAP.Height = 0.2090278F;
      this.lblPremTermTAP.HyperLink = null;
      this.lblPremTermTAP.Left = 0.4805556F;
      this.lblPremTermTAP.Name = "lblPremTermTAP";
      this.lblPremTermTAP.Style = "vertical-align: middle";
      this.lblPremTermTAP.Text = "Premium term";
      this.lblPremTermTAP.Top = 0.0125F;
      this.lblPremTermTAP.Width = 4.097222F;
      // 
      // lblPremTermTAPcolon
      // 
      this.lblPremTermTAPcolon.Height = 0.2083333F;
      this.lblPremTermTAPcolon.HyperLink = null;
      this.lblPremTermTAPcolon.Left = 4.65F;
      this.lblPremTermTAPcolon.Name = "lblPremTermTAPcolon";
      this.lblPremTermTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblPremTermTAPcolon.Text = ":";
      this.lblPremTermTAPcolon.Top = 0.01041667F;
      this.lblPremTermTAPcolon.Width = 0.125F;
      // 
      // lblAdditionalInvestmentTAP
      // 
      this.lblAdditionalInvestmentTAP.Height = 0.2097222F;
      this.lblAdditionalInvestmentTAP.HyperLink = null;
      this.lblAdditionalInvestmentTAP.Left = 0.4805556F;
      this.lblAdditionalInvestmentTAP.Name = "lblAdditionalInvestmentTAP";
      this.lblAdditionalInvestmentTAP.Style = "vertical-align: middle";
      this.lblAdditionalInvestmentTAP.Text = "Additional lump sum investment";
      this.lblAdditionalInvestmentTAP.Top = 0.2458333F;
      this.lblAdditionalInvestmentTAP.Width = 4.097222F;
      // 
      // fldAdditionalInvestmetTAP
      // 
      this.fldAdditionalInvestmetTAP.Height = 0.2083333F;
      this.fldAdditionalInvestmetTAP.Left = 4.75F;
      this.fldAdditionalInvestmetTAP.Name = "fldAdditionalInvestmetTAP";
      this.fldAdditionalInvestmetTAP.OutputFormat = resources.GetString("fldAdditionalInvestmetTAP.OutputFormat");
      this.fldAdditionalInvestmetTAP.Style = "vertical-align: middle";
      this.fldAdditionalInvestmetTAP.Text = "<Unknown>";
      this.fldAdditionalInvestmetTAP.Top = 0.25F;
      this.fldAdditionalInvestmetTAP.Width = 2.375F;
      // 
      // lblAdditionalInvestmentTAPcolon
      // 
      this.lblAdditionalInvestmentTAPcolon.Height = 0.2083333F;
      this.lblAdditionalInvestmentTAPcolon.HyperLink = null;
      this.lblAdditionalInvestmentTAPcolon.Left = 4.65F;
      this.lblAdditionalInvestmentTAPcolon.Name = "lblAdditionalInvestmentTAPcolon";
      this.lblAdditionalInvestmentTAPcolon.Style = "text-align: center; vertical-align: middle";
      this.lblAdditionalInvestmentTAPcolon.Text = ":";
      this.lblAdditionalInvestmentTAPcolon.Top = 0.25F;
      this.lblAdditionalInvestmentTAPcolon.Width = 0.125F;
      // 
      // fldPremiumTermTAP
      // 
      this.fldPremiumTermTAP.Height = 0.2083333F;
      this.fldPremiumTermTAP.Left = 4.75F;
      this.fldPremiumTermTAP.Name = "fldPremiumTermTAP";
      this.fldPremiumTermTAP.OutputFormat = resources.GetString("fldPremiumTermTAP.OutputFormat");
      this.fldPremiumTermTAP.Style = "vertical-align: middle";
      this.fldPremiumTermTAP.Text = "<Unknown>";
      this.fldPremiumTermTAP.Top = 0.01041667F;
      this.fldPremiumTermTAP.Width = 2.375F;
      // 
      // gfTAPPremiumPayments2
      // 
      this.gfTAPPremiumPayments2.Height = 0F;
      this.gfTAPPremiumPayments2.KeepTogether = true;
      this.gfTAPPremiumPayments2.Name = "gfTAPPremiumPayments2";
      // 
      // ghFamilyCare
      // 
      this.ghFamilyCare.CanShrink = true;
      this.ghFamilyCare.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPackageUnitsColon,
            this.fldPackageUnits,
            this.lblFundBoosterColon,
            this.fldFundBooster,
            this.lblPackageUnits,
            this.lblFundBooster});
      this.ghFamilyCare.Height = 0.46875F;
      this.ghFamilyCare.KeepTogether = true;
      this.ghFamilyCare.Name = "ghFamilyCare";
      // 
      // lblPackageUnitsColon
      // 
      this.lblPackageUnitsColon.Height = 0.2083333F;
      this.lblPackageUnitsColon.HyperLink = null;
      this.lblPackageUnitsColon.Left = 4.65F;
      this.lblPackageUnitsColon.Name = "lblPackageUnitsColon";
      this.lblPackageUnitsColon.Style = "text-align: center; vertical-align: middle";
      this.lblPackageUnitsColon.Text = ":";
      this.lblPackageUnitsColon.Top = 0.02083333F;
      this.lblPackageUnitsColon.Width = 0.125F;
      // 
      // fldPackageUnits
      // 
      this.fldPackageUnits.CanGrow = false;
      this.fldPackageUnits.Height = 0.2083333F;
      this.fldPackageUnits.Left = 4.75F;
      this.fldPackageUnits.Name = "fldPackageUnits";
      this.fldPackageUnits.Style = "vertical-align: middle";
      this.fldPackageUnits.Text = "<Unknown>";
      this.fldPackageUnits.Top = 0.02083333F;
      this.fldPackageUnits.Width = 2.375F;
      // 
      // lblFundBoosterColon
      // 
      this.lblFundBoosterColon.Height = 0.2083333F;
      this.lblFundBoosterColon.HyperLink = null;
      this.lblFundBoosterColon.Left = 4.65F;
      this.lblFundBoosterColon.Name = "lblFundBoosterColon";
      this.lblFundBoosterColon.Style = "text-align: center; vertical-align: middle";
      this.lblFundBoosterColon.Text = ":";
      this.lblFundBoosterColon.Top = 0.25F;
      this.lblFundBoosterColon.Width = 0.125F;
      // 
      // fldFundBooster
      // 
      this.fldFundBooster.CanGrow = false;
      this.fldFundBooster.Height = 0.2083333F;
      this.fldFundBooster.Left = 4.75F;
      this.fldFundBooster.Name = "fldFundBooster";
      this.fldFundBooster.OutputFormat = resources.GetString("fldFundBooster.OutputFormat");
      this.fldFundBooster.Style = "vertical-align: middle";
      this.fldFundBooster.Text = "<Unknown>";
      this.fldFundBooster.Top = 0.25F;
      this.fldFundBooster.Width = 2.375F;
      // 
      // lblPackageUnits
      // 
      this.lblPackageUnits.CanGrow = false;
      this.lblPackageUnits.Height = 0.2083333F;
      this.lblPackageUnits.Left = 0.4791667F;
      this.lblPackageUnits.Name = "lblPackageUnits";
      this.lblPackageUnits.Style = "vertical-align: middle";
      this.lblPackageUnits.Text = "Package units";
      this.lblPackageUnits.Top = 0.02083333F;
      this.lblPackageUnits.Width = 4.104167F;
      // 
      // lblFundBooster
      // 
      this.lblFundBooster.CanGrow = false;
      this.lblFundBooster.Height = 0.2083333F;
      this.lblFundBooster.Left = 0.4791667F;
      this.lblFundBooster.Name = "lblFundBooster";
      this.lblFundBooster.Style = "vertical-align: middle";
      this.lblFundBooster.Text = "Package fundbooster";
      this.lblFundBooster.Top = 0.25F;
      this.lblFundBooster.Width = 4.104167F;
      // 
      // gfFamilyCare
      // 
      this.gfFamilyCare.CanGrow = false;
      this.gfFamilyCare.Height = 0F;
      this.gfFamilyCare.KeepTogether = true;
      this.gfFamilyCare.Name = "gfFamilyCare";
      // 
      // ghSinglePremium
      // 
      this.ghSinglePremium.CanShrink = true;
      this.ghSinglePremium.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSinglePremInvestment,
            this.fldSinglePremInvestment,
            this.Label807,
            this.lblInterestAmount,
            this.lblTotalInvestment,
            this.lblInterestAmountColon,
            this.lblTotalInvestmentColon,
            this.fldInterestAmount,
            this.fldTotalInvestment,
            this.linInterest});
      this.ghSinglePremium.Height = 0.6979167F;
      this.ghSinglePremium.KeepTogether = true;
      this.ghSinglePremium.Name = "ghSinglePremium";
      // 
      // lblSinglePremInvestment
      // 
      this.lblSinglePremInvestment.Height = 0.2083333F;
      this.lblSinglePremInvestment.HyperLink = null;
      this.lblSinglePremInvestment.Left = 0.4791667F;
      this.lblSinglePremInvestment.Name = "lblSinglePremInvestment";
      this.lblSinglePremInvestment.Style = "vertical-align: middle";
      this.lblSinglePremInvestment.Text = "Single premium paid";
      this.lblSinglePremInvestment.Top = 0.02083333F;
      this.lblSinglePremInvestment.Width = 4.104167F;
      // 
      // fldSinglePremInvestment
      // 
      this.fldSinglePremInvestment.CanGrow = false;
      this.fldSinglePremInvestment.Height = 0.2083333F;
      this.fldSinglePremInvestment.Left = 4.75F;
      this.fldSinglePremInvestment.Name = "fldSinglePremInvestment";
      this.fldSinglePremInvestment.OutputFormat = resources.GetString("fldSinglePremInvestment.OutputFormat");
      this.fldSinglePremInvestment.Style = "text-align: right; vertical-align: middle";
      this.fldSinglePremInvestment.Text = "<Unknown>";
      this.fldSinglePremInvestment.Top = 0.02083333F;
      this.fldSinglePremInvestment.Width = 1.385417F;
      // 
      // Label807
      // 
      this.Label807.Height = 0.2083333F;
      this.Label807.HyperLink = null;
      this.Label807.Left = 4.65F;
      this.Label807.Name = "Label807";
      this.Label807.Style = "text-align: center; vertical-align: middle";
      this.Label807.Text = ":";
      this.Label807.Top = 0.02083333F;
      this.Label807.Width = 0.125F;
      // 
      // lblInterestAmount
      // 
      this.lblInterestAmount.Height = 0.2097222F;
      this.lblInterestAmount.HyperLink = null;
      this.lblInterestAmount.Left = 0.4805556F;
      this.lblInterestAmount.Name = "lblInterestAmount";
      this.lblInterestAmount.Style = "vertical-align: middle";
      this.lblInterestAmount.Text = "   interest accrued";
      this.lblInterestAmount.Top = 0.2458333F;
      this.lblInterestAmount.Visible = false;
      this.lblInterestAmount.Width = 4.097222F;
      // 
      // lblTotalInvestment
      // 
      this.lblTotalInvestment.Height = 0.2090278F;
      this.lblTotalInvestment.HyperLink = null;
      this.lblTotalInvestment.Left = 0.4805556F;
      this.lblTotalInvestment.Name = "lblTotalInvestment";
      this.lblTotalInvestment.Style = "vertical-align: middle";
      this.lblTotalInvestment.Text = "Capital sum invested";
      this.lblTotalInvestment.Top = 0.4798611F;
      this.lblTotalInvestment.Visible = false;
      this.lblTotalInvestment.Width = 4.097222F;
      // 
      // lblInterestAmountColon
      // 
      this.lblInterestAmountColon.Height = 0.2097222F;
      this.lblInterestAmountColon.HyperLink = null;
      this.lblInterestAmountColon.Left = 4.65F;
      this.lblInterestAmountColon.Name = "lblInterestAmountColon";
      this.lblInterestAmountColon.Style = "text-align: center; vertical-align: middle";
      this.lblInterestAmountColon.Text = ":";
      this.lblInterestAmountColon.Top = 0.2458333F;
      this.lblInterestAmountColon.Visible = false;
      this.lblInterestAmountColon.Width = 0.1229167F;
      // 
      // lblTotalInvestmentColon
      // 
      this.lblTotalInvestmentColon.Height = 0.2090278F;
      this.lblTotalInvestmentColon.HyperLink = null;
      this.lblTotalInvestmentColon.Left = 4.65F;
      this.lblTotalInvestmentColon.Name = "lblTotalInvestmentColon";
      this.lblTotalInvestmentColon.Style = "text-align: center; vertical-align: middle";
      this.lblTotalInvestmentColon.Text = ":";
      this.lblTotalInvestmentColon.Top = 0.4798611F;
      this.lblTotalInvestmentColon.Visible = false;
      this.lblTotalInvestmentColon.Width = 0.1229167F;
      // 
      // fldInterestAmount
      // 
      this.fldInterestAmount.CanGrow = false;
      this.fldInterestAmount.Height = 0.2097222F;
      this.fldInterestAmount.Left = 4.75F;
      this.fldInterestAmount.Name = "fldInterestAmount";
      this.fldInterestAmount.OutputFormat = resources.GetString("fldInterestAmount.OutputFormat");
      this.fldInterestAmount.Style = "text-align: right; vertical-align: middle";
      this.fldInterestAmount.Text = "<Unknown>";
      this.fldInterestAmount.Top = 0.2458333F;
      this.fldInterestAmount.Visible = false;
      this.fldInterestAmount.Width = 1.390278F;
      // 
      // fldTotalInvestment
      // 
      this.fldTotalInvestment.CanGrow = false;
      this.fldTotalInvestment.Height = 0.2090278F;
      this.fldTotalInvestment.Left = 4.75F;
      this.fldTotalInvestment.Name = "fldTotalInvestment";
      this.fldTotalInvestment.OutputFormat = resources.GetString("fldTotalInvestment.OutputFormat");
      this.fldTotalInvestment.Style = "text-align: right; vertical-align: middle";
      this.fldTotalInvestment.Text = "<Unknown>";
      this.fldTotalInvestment.Top = 0.4798611F;
      this.fldTotalInvestment.Visible = false;
      this.fldTotalInvestment.Width = 1.390278F;
      // 
      // linInterest
      // 
      this.linInterest.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linInterest.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linInterest.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linInterest.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linInterest.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linInterest.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linInterest.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linInterest.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linInterest.Height = 0F;
      this.linInterest.Left = 4.760417F;
      this.linInterest.LineWeight = 1F;
      this.linInterest.Name = "linInterest";
      this.linInterest.Top = 0.4791667F;
      this.linInterest.Visible = false;
      this.linInterest.Width = 1.375F;
      this.linInterest.X1 = 4.760417F;
      this.linInterest.X2 = 6.135417F;
      this.linInterest.Y1 = 0.4791667F;
      this.linInterest.Y2 = 0.4791667F;
      // 
      // gfSinglePremium
      // 
      this.gfSinglePremium.CanGrow = false;
      this.gfSinglePremium.Height = 0F;
      this.gfSinglePremium.KeepTogether = true;
      this.gfSinglePremium.Name = "gfSinglePremium";
      // 
      // ghPremiumInfo
      // 
      this.ghPremiumInfo.CanShrink = true;
      this.ghPremiumInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDiscount,
            this.lblTotalPremium,
            this.lblDiscountColon,
            this.lblTotPremColon,
            this.fldDiscount,
            this.fldTotalPremium,
            this.linDiscount,
            this.lblContractualPremium,
            this.Label99,
            this.fldPremium,
            this.Line12});
      this.ghPremiumInfo.Height = 0.7069445F;
      this.ghPremiumInfo.KeepTogether = true;
      this.ghPremiumInfo.Name = "ghPremiumInfo";
      // 
      // lblDiscount
      // 
      this.lblDiscount.Height = 0.2090278F;
      this.lblDiscount.HyperLink = null;
      this.lblDiscount.Left = 0.4805556F;
      this.lblDiscount.Name = "lblDiscount";
      this.lblDiscount.Style = "vertical-align: middle";
      this.lblDiscount.Text = "   less discount";
      this.lblDiscount.Top = 0.2583333F;
      this.lblDiscount.Visible = false;
      this.lblDiscount.Width = 4.097222F;
      // 
      // lblTotalPremium
      // 
      this.lblTotalPremium.Height = 0.2090278F;
      this.lblTotalPremium.HyperLink = null;
      this.lblTotalPremium.Left = 0.4805556F;
      this.lblTotalPremium.Name = "lblTotalPremium";
      this.lblTotalPremium.Style = "vertical-align: middle";
      this.lblTotalPremium.Text = "Total premium";
      this.lblTotalPremium.Top = 0.4798611F;
      this.lblTotalPremium.Visible = false;
      this.lblTotalPremium.Width = 4.097222F;
      // 
      // lblDiscountColon
      // 
      this.lblDiscountColon.Height = 0.2090278F;
      this.lblDiscountColon.HyperLink = null;
      this.lblDiscountColon.Left = 4.65F;
      this.lblDiscountColon.Name = "lblDiscountColon";
      this.lblDiscountColon.Style = "text-align: center; vertical-align: middle";
      this.lblDiscountColon.Text = ":";
      this.lblDiscountColon.Top = 0.2583333F;
      this.lblDiscountColon.Visible = false;
      this.lblDiscountColon.Width = 0.1229167F;
      // 
      // lblTotPremColon
      // 
      this.lblTotPremColon.Height = 0.2090278F;
      this.lblTotPremColon.HyperLink = null;
      this.lblTotPremColon.Left = 4.65F;
      this.lblTotPremColon.Name = "lblTotPremColon";
      this.lblTotPremColon.Style = "text-align: center; vertical-align: middle";
      this.lblTotPremColon.Text = ":";
      this.lblTotPremColon.Top = 0.5F;
      this.lblTotPremColon.Visible = false;
      this.lblTotPremColon.Width = 0.1229167F;
      // 
      // fldDiscount
      // 
      this.fldDiscount.CanGrow = false;
      this.fldDiscount.Height = 0.2090278F;
      this.fldDiscount.Left = 4.75F;
      this.fldDiscount.Name = "fldDiscount";
      this.fldDiscount.OutputFormat = resources.GetString("fldDiscount.OutputFormat");
      this.fldDiscount.Style = "text-align: right; vertical-align: middle";
      this.fldDiscount.Text = "<Unknown>";
      this.fldDiscount.Top = 0.2583333F;
      this.fldDiscount.Visible = false;
      this.fldDiscount.Width = 1.390278F;
      // 
      // fldTotalPremium
      // 
      this.fldTotalPremium.CanGrow = false;
      this.fldTotalPremium.Height = 0.2090278F;
      this.fldTotalPremium.Left = 4.75F;
      this.fldTotalPremium.Name = "fldTotalPremium";
      this.fldTotalPremium.OutputFormat = resources.GetString("fldTotalPremium.OutputFormat");
      this.fldTotalPremium.Style = "text-align: right; vertical-align: middle";
      this.fldTotalPremium.Text = "<Unknown>";
      this.fldTotalPremium.Top = 0.4798611F;
      this.fldTotalPremium.Visible = false;
      this.fldTotalPremium.Width = 1.390278F;
      // 
      // linDiscount
      // 
      this.linDiscount.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linDiscount.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linDiscount.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linDiscount.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linDiscount.Height = 0F;
      this.linDiscount.Left = 4.760417F;
      this.linDiscount.LineWeight = 1F;
      this.linDiscount.Name = "linDiscount";
      this.linDiscount.Top = 0.4791667F;
      this.linDiscount.Visible = false;
      this.linDiscount.Width = 1.375F;
      this.linDiscount.X1 = 4.760417F;
      this.linDiscount.X2 = 6.135417F;
      this.linDiscount.Y1 = 0.4791667F;
      this.linDiscount.Y2 = 0.4791667F;
      // 
      // lblContractualPremium
      // 
      this.lblContractualPremium.Height = 0.2090278F;
      this.lblContractualPremium.HyperLink = null;
      this.lblContractualPremium.Left = 0.4805556F;
      this.lblContractualPremium.Name = "lblContractualPremium";
      this.lblContractualPremium.Style = "vertical-align: middle";
      this.lblContractualPremium.Text = "Contractual premium";
      this.lblContractualPremium.Top = 0.03680556F;
      this.lblContractualPremium.Width = 4.097222F;
      // 
      // Label99
      // 
      this.Label99.Height = 0.2090278F;
      this.Label99.HyperLink = null;
      this.Label99.Left = 4.65F;
      this.Label99.Name = "Label99";
      this.Label99.Style = "text-align: center; vertical-align: middle";
      this.Label99.Text = ":";
      this.Label99.Top = 0.03680556F;
      this.Label99.Width = 0.1229167F;
      // 
      // fldPremium
      // 
      this.fldPremium.CanGrow = false;
      this.fldPremium.Height = 0.2090278F;
      this.fldPremium.Left = 4.75F;
      this.fldPremium.Name = "fldPremium";
      this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
      this.fldPremium.Style = "text-align: right; vertical-align: middle";
      this.fldPremium.Text = "<Unknown>";
      this.fldPremium.Top = 0.03680556F;
      this.fldPremium.Width = 1.390278F;
      // 
      // Line12
      // 
      this.Line12.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line12.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line12.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line12.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line12.Height = 0F;
      this.Line12.Left = 4.760417F;
      this.Line12.LineWeight = 1F;
      this.Line12.Name = "Line12";
      this.Line12.Top = 0.6645833F;
      this.Line12.Visible = false;
      this.Line12.Width = 1.377778F;
      this.Line12.X1 = 4.760417F;
      this.Line12.X2 = 6.138195F;
      this.Line12.Y1 = 0.6645833F;
      this.Line12.Y2 = 0.6645833F;
      // 
      // gfPremiumInfo
      // 
      this.gfPremiumInfo.CanGrow = false;
      this.gfPremiumInfo.Height = 0F;
      this.gfPremiumInfo.KeepTogether = true;
      this.gfPremiumInfo.Name = "gfPremiumInfo";
      // 
      // ghTapPremiumInfo
      // 
      this.ghTapPremiumInfo.CanShrink = true;
      this.ghTapPremiumInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTapDiscount,
            this.lblTapTotalPremium,
            this.lblTapDiscountColon,
            this.lblTapTotPremColon,
            this.fldTapDiscount,
            this.fldTapTotalPremium,
            this.linTapDiscount,
            this.lblTapContrPremium,
            this.Label818,
            this.fldTapPremium});
      this.ghTapPremiumInfo.Height = 0.7604167F;
      this.ghTapPremiumInfo.KeepTogether = true;
      this.ghTapPremiumInfo.Name = "ghTapPremiumInfo";
      // 
      // lblTapDiscount
      // 
      this.lblTapDiscount.Height = 0.2090278F;
      this.lblTapDiscount.HyperLink = null;
      this.lblTapDiscount.Left = 0.4805556F;
      this.lblTapDiscount.Name = "lblTapDiscount";
      this.lblTapDiscount.Style = "vertical-align: middle";
      this.lblTapDiscount.Text = "   less discount";
      this.lblTapDiscount.Top = 0.2583333F;
      this.lblTapDiscount.Visible = false;
      this.lblTapDiscount.Width = 4.097222F;
      // 
      // lblTapTotalPremium
      // 
      this.lblTapTotalPremium.Height = 0.2090278F;
      this.lblTapTotalPremium.HyperLink = null;
      this.lblTapTotalPremium.Left = 0.4805556F;
      this.lblTapTotalPremium.Name = "lblTapTotalPremium";
      this.lblTapTotalPremium.Style = "vertical-align: middle";
      this.lblTapTotalPremium.Text = "Total premium";
      this.lblTapTotalPremium.Top = 0.4798611F;
      this.lblTapTotalPremium.Visible = false;
      this.lblTapTotalPremium.Width = 4.097222F;
      // 
      // lblTapDiscountColon
      // 
      this.lblTapDiscountColon.Height = 0.2090278F;
      this.lblTapDiscountColon.HyperLink = null;
      this.lblTapDiscountColon.Left = 4.65F;
      this.lblTapDiscountColon.Name = "lblTapDiscountColon";
      this.lblTapDiscountColon.Style = "text-align: center; vertical-align: middle";
      this.lblTapDiscountColon.Text = ":";
      this.lblTapDiscountColon.Top = 0.2583333F;
      this.lblTapDiscountColon.Visible = false;
      this.lblTapDiscountColon.Width = 0.1229167F;
      // 
      // lblTapTotPremColon
      // 
      this.lblTapTotPremColon.Height = 0.2090278F;
      this.lblTapTotPremColon.HyperLink = null;
      this.lblTapTotPremColon.Left = 4.65F;
      this.lblTapTotPremColon.Name = "lblTapTotPremColon";
      this.lblTapTotPremColon.Style = "text-align: center; vertical-align: middle";
      this.lblTapTotPremColon.Text = ":";
      this.lblTapTotPremColon.Top = 0.4798611F;
      this.lblTapTotPremColon.Visible = false;
      this.lblTapTotPremColon.Width = 0.1229167F;
      // 
      // fldTapDiscount
      // 
      this.fldTapDiscount.CanGrow = false;
      this.fldTapDiscount.Height = 0.2090278F;
      this.fldTapDiscount.Left = 4.75F;
      this.fldTapDiscount.Name = "fldTapDiscount";
      this.fldTapDiscount.OutputFormat = resources.GetString("fldTapDiscount.OutputFormat");
      this.fldTapDiscount.Style = "text-align: right; vertical-align: middle";
      this.fldTapDiscount.Text = "<Unknown>";
      this.fldTapDiscount.Top = 0.2583333F;
      this.fldTapDiscount.Visible = false;
      this.fldTapDiscount.Width = 1.390278F;
      // 
      // fldTapTotalPremium
      // 
      this.fldTapTotalPremium.CanGrow = false;
      this.fldTapTotalPremium.Height = 0.2090278F;
      this.fldTapTotalPremium.Left = 4.75F;
      this.fldTapTotalPremium.Name = "fldTapTotalPremium";
      this.fldTapTotalPremium.OutputFormat = resources.GetString("fldTapTotalPremium.OutputFormat");
      this.fldTapTotalPremium.Style = "text-align: right; vertical-align: middle";
      this.fldTapTotalPremium.Text = "<Unknown>";
      this.fldTapTotalPremium.Top = 0.4798611F;
      this.fldTapTotalPremium.Visible = false;
      this.fldTapTotalPremium.Width = 1.390278F;
      // 
      // linTapDiscount
      // 
      this.linTapDiscount.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linTapDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linTapDiscount.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linTapDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linTapDiscount.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linTapDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linTapDiscount.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.linTapDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.linTapDiscount.Height = 0F;
      this.linTapDiscount.Left = 4.7625F;
      this.linTapDiscount.LineWeight = 1F;
      this.linTapDiscount.Name = "linTapDiscount";
      this.linTapDiscount.Top = 0.4798611F;
      this.linTapDiscount.Visible = false;
      this.linTapDiscount.Width = 1.377778F;
      this.linTapDiscount.X1 = 4.7625F;
      this.linTapDiscount.X2 = 6.140278F;
      this.linTapDiscount.Y1 = 0.4798611F;
      this.linTapDiscount.Y2 = 0.4798611F;
      // 
      // lblTapContrPremium
      // 
      this.lblTapContrPremium.Height = 0.2090278F;
      this.lblTapContrPremium.HyperLink = null;
      this.lblTapContrPremium.Left = 0.4805556F;
      this.lblTapContrPremium.Name = "lblTapContrPremium";
      this.lblTapContrPremium.Style = "vertical-align: middle";
      this.lblTapContrPremium.Text = "Contractual premium";
      this.lblTapContrPremium.Top = 0.03680556F;
      this.lblTapContrPremium.Width = 4.097222F;
      // 
      // Label818
      // 
      this.Label818.Height = 0.2090278F;
      this.Label818.HyperLink = null;
      this.Label818.Left = 4.65F;
      this.Label818.Name = "Label818";
      this.Label818.Style = "text-align: center; vertical-align: middle";
      this.Label818.Text = ":";
      this.Label818.Top = 0.03680556F;
      this.Label818.Width = 0.1229167F;
      // 
      // fldTapPremium
      // 
      this.fldTapPremium.CanGrow = false;
      this.fldTapPremium.Height = 0.2090278F;
      this.fldTapPremium.Left = 4.75F;
      this.fldTapPremium.Name = "fldTapPremium";
      this.fldTapPremium.OutputFormat = resources.GetString("fldTapPremium.OutputFormat");
      this.fldTapPremium.Style = "text-align: right; vertical-align: middle";
      this.fldTapPremium.Text = "<Unknown>";
      this.fldTapPremium.Top = 0.03680556F;
      this.fldTapPremium.Width = 1.390278F;
      // 
      // gfTAPPremiumInfo
      // 
      this.gfTAPPremiumInfo.Height = 0F;
      this.gfTAPPremiumInfo.KeepTogether = true;
      this.gfTAPPremiumInfo.Name = "gfTAPPremiumInfo";
      // 
      // ghFinalPremium
      // 
      this.ghFinalPremium.CanShrink = true;
      this.ghFinalPremium.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFinalPremium,
            this.fldFinalPremium,
            this.Label809,
            this.fldFinalPremiumAssumption,
            this.fldYear1,
            this.lblYearHeader,
            this.fldYear2,
            this.fldYear3,
            this.Label810,
            this.fldPremium1,
            this.lblPremiumHeader,
            this.fldPremium2,
            this.fldPremium3,
            this.fldSalary1,
            this.lblSalaryHeader,
            this.fldSalary2,
            this.fldSalary3,
            this.fldPercentage1,
            this.lblPercentageHeader,
            this.fldPercentage2,
            this.fldPercentage3});
      this.ghFinalPremium.Height = 1.458333F;
      this.ghFinalPremium.KeepTogether = true;
      this.ghFinalPremium.Name = "ghFinalPremium";
      // 
      // lblFinalPremium
      // 
      this.lblFinalPremium.Height = 0.2083333F;
      this.lblFinalPremium.HyperLink = null;
      this.lblFinalPremium.Left = 0.4791667F;
      this.lblFinalPremium.Name = "lblFinalPremium";
      this.lblFinalPremium.Style = "vertical-align: middle";
      this.lblFinalPremium.Text = "Premium payable in the last year of the premium term";
      this.lblFinalPremium.Top = 0.02083333F;
      this.lblFinalPremium.Width = 4.104167F;
      // 
      // fldFinalPremium
      // 
      this.fldFinalPremium.CanGrow = false;
      this.fldFinalPremium.Height = 0.2083333F;
      this.fldFinalPremium.Left = 4.75F;
      this.fldFinalPremium.Name = "fldFinalPremium";
      this.fldFinalPremium.OutputFormat = resources.GetString("fldFinalPremium.OutputFormat");
      this.fldFinalPremium.Style = "vertical-align: middle";
      this.fldFinalPremium.Text = "<Unknown>";
      this.fldFinalPremium.Top = 0.02083333F;
      this.fldFinalPremium.Width = 2.375F;
      // 
      // Label809
      // 
      this.Label809.Height = 0.2083333F;
      this.Label809.HyperLink = null;
      this.Label809.Left = 4.65F;
      this.Label809.Name = "Label809";
      this.Label809.Style = "text-align: center; vertical-align: middle";
      this.Label809.Text = ":";
      this.Label809.Top = 0.02083333F;
      this.Label809.Width = 0.125F;
      // 
      // fldFinalPremiumAssumption
      // 
      this.fldFinalPremiumAssumption.CanShrink = true;
      this.fldFinalPremiumAssumption.Height = 0.2083333F;
      this.fldFinalPremiumAssumption.Left = 0.4791667F;
      this.fldFinalPremiumAssumption.Name = "fldFinalPremiumAssumption";
      this.fldFinalPremiumAssumption.OutputFormat = resources.GetString("fldFinalPremiumAssumption.OutputFormat");
      this.fldFinalPremiumAssumption.Style = "vertical-align: middle";
      this.fldFinalPremiumAssumption.Text = null;
      this.fldFinalPremiumAssumption.Top = 0.25F;
      this.fldFinalPremiumAssumption.Width = 6.645833F;
      // 
      // fldYear1
      // 
      this.fldYear1.CanShrink = true;
      this.fldYear1.Height = 0.2083333F;
      this.fldYear1.Left = 2.520833F;
      this.fldYear1.Name = "fldYear1";
      this.fldYear1.OutputFormat = resources.GetString("fldYear1.OutputFormat");
      this.fldYear1.Style = "text-align: right; vertical-align: middle";
      this.fldYear1.Text = null;
      this.fldYear1.Top = 0.5208333F;
      this.fldYear1.Width = 1.041667F;
      // 
      // lblYearHeader
      // 
      this.lblYearHeader.Height = 0.2083333F;
      this.lblYearHeader.HyperLink = null;
      this.lblYearHeader.Left = 0.4791667F;
      this.lblYearHeader.Name = "lblYearHeader";
      this.lblYearHeader.Style = "vertical-align: middle";
      this.lblYearHeader.Text = "Year";
      this.lblYearHeader.Top = 0.5208333F;
      this.lblYearHeader.Width = 1.833333F;
      // 
      // fldYear2
      // 
      this.fldYear2.CanShrink = true;
      this.fldYear2.Height = 0.2083333F;
      this.fldYear2.Left = 3.791667F;
      this.fldYear2.Name = "fldYear2";
      this.fldYear2.OutputFormat = resources.GetString("fldYear2.OutputFormat");
      this.fldYear2.Style = "text-align: right; vertical-align: middle";
      this.fldYear2.Text = null;
      this.fldYear2.Top = 0.5208333F;
      this.fldYear2.Width = 1.041667F;
      // 
      // fldYear3
      // 
      this.fldYear3.CanShrink = true;
      this.fldYear3.Height = 0.2083333F;
      this.fldYear3.Left = 5.645833F;
      this.fldYear3.Name = "fldYear3";
      this.fldYear3.OutputFormat = resources.GetString("fldYear3.OutputFormat");
      this.fldYear3.Style = "text-align: right; vertical-align: middle";
      this.fldYear3.Text = null;
      this.fldYear3.Top = 0.5208333F;
      this.fldYear3.Width = 1.291667F;
      // 
      // Label810
      // 
      this.Label810.Height = 0.2083333F;
      this.Label810.HyperLink = null;
      this.Label810.Left = 5.125F;
      this.Label810.Name = "Label810";
      this.Label810.Style = "text-align: center";
      this.Label810.Text = "...";
      this.Label810.Top = 0.5208333F;
      this.Label810.Width = 0.4375F;
      // 
      // fldPremium1
      // 
      this.fldPremium1.CanShrink = true;
      this.fldPremium1.Height = 0.2083333F;
      this.fldPremium1.Left = 2.520833F;
      this.fldPremium1.Name = "fldPremium1";
      this.fldPremium1.OutputFormat = resources.GetString("fldPremium1.OutputFormat");
      this.fldPremium1.Style = "text-align: right; vertical-align: middle";
      this.fldPremium1.Text = null;
      this.fldPremium1.Top = 0.75F;
      this.fldPremium1.Width = 1.041667F;
      // 
      // lblPremiumHeader
      // 
      this.lblPremiumHeader.Height = 0.2083333F;
      this.lblPremiumHeader.HyperLink = null;
      this.lblPremiumHeader.Left = 0.4791667F;
      this.lblPremiumHeader.Name = "lblPremiumHeader";
      this.lblPremiumHeader.Style = "vertical-align: middle";
      this.lblPremiumHeader.Text = "Premium";
      this.lblPremiumHeader.Top = 0.75F;
      this.lblPremiumHeader.Width = 1.833333F;
      // 
      // fldPremium2
      // 
      this.fldPremium2.CanShrink = true;
      this.fldPremium2.Height = 0.2083333F;
      this.fldPremium2.Left = 3.791667F;
      this.fldPremium2.Name = "fldPremium2";
      this.fldPremium2.OutputFormat = resources.GetString("fldPremium2.OutputFormat");
      this.fldPremium2.Style = "text-align: right; vertical-align: middle";
      this.fldPremium2.Text = null;
      this.fldPremium2.Top = 0.75F;
      this.fldPremium2.Width = 1.041667F;
      // 
      // fldPremium3
      // 
      this.fldPremium3.CanShrink = true;
      this.fldPremium3.Height = 0.2083333F;
      this.fldPremium3.Left = 5.645833F;
      this.fldPremium3.Name = "fldPremium3";
      this.fldPremium3.OutputFormat = resources.GetString("fldPremium3.OutputFormat");
      this.fldPremium3.Style = "text-align: right; vertical-align: middle";
      this.fldPremium3.Text = null;
      this.fldPremium3.Top = 0.75F;
      this.fldPremium3.Width = 1.291667F;
      // 
      // fldSalary1
      // 
      this.fldSalary1.CanShrink = true;
      this.fldSalary1.Height = 0.2083333F;
      this.fldSalary1.Left = 2.520833F;
      this.fldSalary1.Name = "fldSalary1";
      this.fldSalary1.OutputFormat = resources.GetString("fldSalary1.OutputFormat");
      this.fldSalary1.Style = "text-align: right; vertical-align: middle";
      this.fldSalary1.Text = null;
      this.fldSalary1.Top = 0.9791667F;
      this.fldSalary1.Width = 1.041667F;
      // 
      // lblSalaryHeader
      // 
      this.lblSalaryHeader.Height = 0.2083333F;
      this.lblSalaryHeader.HyperLink = null;
      this.lblSalaryHeader.Left = 0.4791667F;
      this.lblSalaryHeader.Name = "lblSalaryHeader";
      this.lblSalaryHeader.Style = "vertical-align: middle";
      this.lblSalaryHeader.Text = "Salary";
      this.lblSalaryHeader.Top = 0.9791667F;
      this.lblSalaryHeader.Width = 1.833333F;
      // 
      // fldSalary2
      // 
      this.fldSalary2.CanShrink = true;
      this.fldSalary2.Height = 0.2083333F;
      this.fldSalary2.Left = 3.791667F;
      this.fldSalary2.Name = "fldSalary2";
      this.fldSalary2.OutputFormat = resources.GetString("fldSalary2.OutputFormat");
      this.fldSalary2.Style = "text-align: right; vertical-align: middle";
      this.fldSalary2.Text = null;
      this.fldSalary2.Top = 0.9791667F;
      this.fldSalary2.Width = 1.041667F;
      // 
      // fldSalary3
      // 
      this.fldSalary3.CanShrink = true;
      this.fldSalary3.Height = 0.2083333F;
      this.fldSalary3.Left = 5.645833F;
      this.fldSalary3.Name = "fldSalary3";
      this.fldSalary3.OutputFormat = resources.GetString("fldSalary3.OutputFormat");
      this.fldSalary3.Style = "text-align: right; vertical-align: middle";
      this.fldSalary3.Text = null;
      this.fldSalary3.Top = 0.9791667F;
      this.fldSalary3.Width = 1.291667F;
      // 
      // fldPercentage1
      // 
      this.fldPercentage1.CanShrink = true;
      this.fldPercentage1.Height = 0.2083333F;
      this.fldPercentage1.Left = 2.520833F;
      this.fldPercentage1.Name = "fldPercentage1";
      this.fldPercentage1.OutputFormat = resources.GetString("fldPercentage1.OutputFormat");
      this.fldPercentage1.Style = "text-align: right; vertical-align: middle";
      this.fldPercentage1.Text = null;
      this.fldPercentage1.Top = 1.208333F;
      this.fldPercentage1.Width = 1.041667F;
      // 
      // lblPercentageHeader
      // 
      this.lblPercentageHeader.Height = 0.2083333F;
      this.lblPercentageHeader.HyperLink = null;
      this.lblPercentageHeader.Left = 0.4791667F;
      this.lblPercentageHeader.Name = "lblPercentageHeader";
      this.lblPercentageHeader.Style = "vertical-align: middle";
      this.lblPercentageHeader.Text = "Premium as % of salary";
      this.lblPercentageHeader.Top = 1.208333F;
      this.lblPercentageHeader.Width = 1.833333F;
      // 
      // fldPercentage2
      // 
      this.fldPercentage2.CanShrink = true;
      this.fldPercentage2.Height = 0.2083333F;
      this.fldPercentage2.Left = 3.791667F;
      this.fldPercentage2.Name = "fldPercentage2";
      this.fldPercentage2.OutputFormat = resources.GetString("fldPercentage2.OutputFormat");
      this.fldPercentage2.Style = "text-align: right; vertical-align: middle";
      this.fldPercentage2.Text = null;
      this.fldPercentage2.Top = 1.208333F;
      this.fldPercentage2.Width = 1.041667F;
      // 
      // fldPercentage3
      // 
      this.fldPercentage3.CanShrink = true;
      this.fldPercentage3.Height = 0.2083333F;
      this.fldPercentage3.Left = 5.645833F;
      this.fldPercentage3.Name = "fldPercentage3";
      this.fldPercentage3.OutputFormat = resources.GetString("fldPercentage3.OutputFormat");
      this.fldPercentage3.Style = "text-align: right; vertical-align: middle";
      this.fldPercentage3.Text = null;
      this.fldPercentage3.Top = 1.208333F;
      this.fldPercentage3.Width = 1.291667F;
      // 
      // gfFinalPremium
      // 
      this.gfFinalPremium.Height = 0F;
      this.gfFinalPremium.KeepTogether = true;
      this.gfFinalPremium.Name = "gfFinalPremium";
      // 
      // ghLumpSum
      // 
      this.ghLumpSum.CanShrink = true;
      this.ghLumpSum.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLumpSum,
            this.fldAdditionalLumpsum,
            this.Label822,
            this.lblInterest,
            this.lblTotalLumpsum,
            this.Label825,
            this.Label826,
            this.fldInterestAmt,
            this.fldTotalAdditionalLumpsum,
            this.Line11,
            this.Line13});
      this.ghLumpSum.Height = 0.7069445F;
      this.ghLumpSum.KeepTogether = true;
      this.ghLumpSum.Name = "ghLumpSum";
      this.ghLumpSum.Visible = false;
      // 
      // lblLumpSum
      // 
      this.lblLumpSum.Height = 0.2083333F;
      this.lblLumpSum.HyperLink = null;
      this.lblLumpSum.Left = 0.4791667F;
      this.lblLumpSum.Name = "lblLumpSum";
      this.lblLumpSum.Style = "vertical-align: middle";
      this.lblLumpSum.Text = "Additional lump-sum investment";
      this.lblLumpSum.Top = 0.02083333F;
      this.lblLumpSum.Width = 4.104167F;
      // 
      // fldAdditionalLumpsum
      // 
      this.fldAdditionalLumpsum.CanGrow = false;
      this.fldAdditionalLumpsum.Height = 0.2090278F;
      this.fldAdditionalLumpsum.Left = 4.75F;
      this.fldAdditionalLumpsum.Name = "fldAdditionalLumpsum";
      this.fldAdditionalLumpsum.OutputFormat = resources.GetString("fldAdditionalLumpsum.OutputFormat");
      this.fldAdditionalLumpsum.Style = "text-align: right; vertical-align: middle";
      this.fldAdditionalLumpsum.Text = "<Unknown>";
      this.fldAdditionalLumpsum.Top = 0.0125F;
      this.fldAdditionalLumpsum.Width = 1.390278F;
      // 
      // Label822
      // 
      this.Label822.Height = 0.2083333F;
      this.Label822.HyperLink = null;
      this.Label822.Left = 4.65F;
      this.Label822.Name = "Label822";
      this.Label822.Style = "text-align: center; vertical-align: middle";
      this.Label822.Text = ":";
      this.Label822.Top = 0.02083333F;
      this.Label822.Width = 0.125F;
      // 
      // lblInterest
      // 
      this.lblInterest.Height = 0.2083333F;
      this.lblInterest.HyperLink = null;
      this.lblInterest.Left = 0.4791667F;
      this.lblInterest.Name = "lblInterest";
      this.lblInterest.Style = "vertical-align: middle";
      this.lblInterest.Text = "Interest accrued";
      this.lblInterest.Top = 0.25F;
      this.lblInterest.Visible = false;
      this.lblInterest.Width = 4.104167F;
      // 
      // lblTotalLumpsum
      // 
      this.lblTotalLumpsum.Height = 0.2090278F;
      this.lblTotalLumpsum.HyperLink = null;
      this.lblTotalLumpsum.Left = 0.4805556F;
      this.lblTotalLumpsum.Name = "lblTotalLumpsum";
      this.lblTotalLumpsum.Style = "vertical-align: middle";
      this.lblTotalLumpsum.Text = "Total additional lump-sum investment";
      this.lblTotalLumpsum.Top = 0.4798611F;
      this.lblTotalLumpsum.Visible = false;
      this.lblTotalLumpsum.Width = 4.097222F;
      // 
      // Label825
      // 
      this.Label825.Height = 0.2097222F;
      this.Label825.HyperLink = null;
      this.Label825.Left = 4.65F;
      this.Label825.Name = "Label825";
      this.Label825.Style = "text-align: center; vertical-align: middle";
      this.Label825.Text = ":";
      this.Label825.Top = 0.2458333F;
      this.Label825.Visible = false;
      this.Label825.Width = 0.1229167F;
      // 
      // Label826
      // 
      this.Label826.Height = 0.2090278F;
      this.Label826.HyperLink = null;
      this.Label826.Left = 4.65F;
      this.Label826.Name = "Label826";
      this.Label826.Style = "text-align: center; vertical-align: middle";
      this.Label826.Text = ":";
      this.Label826.Top = 0.4798611F;
      this.Label826.Visible = false;
      this.Label826.Width = 0.1229167F;
      // 
      // fldInterestAmt
      // 
      this.fldInterestAmt.CanGrow = false;
      this.fldInterestAmt.Height = 0.2097222F;
      this.fldInterestAmt.Left = 4.75F;
      this.fldInterestAmt.Name = "fldInterestAmt";
      this.fldInterestAmt.OutputFormat = resources.GetString("fldInterestAmt.OutputFormat");
      this.fldInterestAmt.Style = "text-align: right; vertical-align: middle";
      this.fldInterestAmt.Text = "<Unknown>";
      this.fldInterestAmt.Top = 0.2458333F;
      this.fldInterestAmt.Visible = false;
      this.fldInterestAmt.Width = 1.390278F;
      // 
      // fldTotalAdditionalLumpsum
      // 
      this.fldTotalAdditionalLumpsum.CanGrow = false;
      this.fldTotalAdditionalLumpsum.Height = 0.2090278F;
      this.fldTotalAdditionalLumpsum.Left = 4.75F;
      this.fldTotalAdditionalLumpsum.Name = "fldTotalAdditionalLumpsum";
      this.fldTotalAdditionalLumpsum.OutputFormat = resources.GetString("fldTotalAdditionalLumpsum.OutputFormat");
      this.fldTotalAdditionalLumpsum.Style = "text-align: right; vertical-align: middle";
      this.fldTotalAdditionalLumpsum.Text = "<Unknown>";
      this.fldTotalAdditionalLumpsum.Top = 0.4673611F;
      this.fldTotalAdditionalLumpsum.Visible = false;
      this.fldTotalAdditionalLumpsum.Width = 1.390278F;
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
      this.Line11.Top = 0.4673611F;
      this.Line11.Visible = false;
      this.Line11.Width = 1.377778F;
      this.Line11.X1 = 4.75F;
      this.Line11.X2 = 6.127778F;
      this.Line11.Y1 = 0.4673611F;
      this.Line11.Y2 = 0.4673611F;
      // 
      // Line13
      // 
      this.Line13.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line13.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line13.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line13.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Line13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
      this.Line13.Height = 0F;
      this.Line13.Left = 4.75F;
      this.Line13.LineWeight = 1F;
      this.Line13.Name = "Line13";
      this.Line13.Top = 0.6645833F;
      this.Line13.Visible = false;
      this.Line13.Width = 1.377778F;
      this.Line13.X1 = 4.75F;
      this.Line13.X2 = 6.127778F;
      this.Line13.Y1 = 0.6645833F;
      this.Line13.Y2 = 0.6645833F;
      // 
      // gfLumpSum
      // 
      this.gfLumpSum.Height = 0F;
      this.gfLumpSum.KeepTogether = true;
      this.gfLumpSum.Name = "gfLumpSum";
      // 
      // ghDiscount
      // 
      this.ghDiscount.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldExplainDiscount});
      this.ghDiscount.Height = 0.2076389F;
      this.ghDiscount.KeepTogether = true;
      this.ghDiscount.Name = "ghDiscount";
      this.ghDiscount.Visible = false;
      // 
      // fldExplainDiscount
      // 
      this.fldExplainDiscount.CanShrink = true;
      this.fldExplainDiscount.Height = 0.1979167F;
      this.fldExplainDiscount.Left = 0.5F;
      this.fldExplainDiscount.Name = "fldExplainDiscount";
      this.fldExplainDiscount.OutputFormat = resources.GetString("fldExplainDiscount.OutputFormat");
      this.fldExplainDiscount.Style = "vertical-align: middle";
      this.fldExplainDiscount.Text = null;
      this.fldExplainDiscount.Top = 0F;
      this.fldExplainDiscount.Width = 6.708333F;
      // 
      // gfDiscount
      // 
      this.gfDiscount.Height = 0F;
      this.gfDiscount.KeepTogether = true;
      this.gfDiscount.Name = "gfDiscount";
      // 
      // ghBrokerFee
      // 
      this.ghBrokerFee.CanShrink = true;
      this.ghBrokerFee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBrokerAdviceFee});
      this.ghBrokerFee.Height = 0.2388889F;
      this.ghBrokerFee.KeepTogether = true;
      this.ghBrokerFee.Name = "ghBrokerFee";
      this.ghBrokerFee.Visible = false;
      // 
      // fldBrokerAdviceFee
      // 
      this.fldBrokerAdviceFee.CanShrink = true;
      this.fldBrokerAdviceFee.Height = 0.2083333F;
      this.fldBrokerAdviceFee.Left = 0.4791666F;
      this.fldBrokerAdviceFee.Name = "fldBrokerAdviceFee";
      this.fldBrokerAdviceFee.OutputFormat = resources.GetString("fldBrokerAdviceFee.OutputFormat");
      this.fldBrokerAdviceFee.Style = "vertical-align: middle";
      this.fldBrokerAdviceFee.Text = null;
      this.fldBrokerAdviceFee.Top = 0F;
      this.fldBrokerAdviceFee.Width = 6.708333F;
      // 
      // gfBrokerFee
      // 
      this.gfBrokerFee.CanShrink = true;
      this.gfBrokerFee.Height = 0F;
      this.gfBrokerFee.KeepTogether = true;
      this.gfBrokerFee.Name = "gfBrokerFee";
      // 
      // ghRefer
      // 
      this.ghRefer.CanShrink = true;
      this.ghRefer.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldReferToAnnex});
      this.ghRefer.Height = 0.2388889F;
      this.ghRefer.KeepTogether = true;
      this.ghRefer.Name = "ghRefer";
      this.ghRefer.Visible = false;
      // 
      // fldReferToAnnex
      // 
      this.fldReferToAnnex.CanShrink = true;
      this.fldReferToAnnex.Height = 0.2083333F;
      this.fldReferToAnnex.Left = 0.4791667F;
      this.fldReferToAnnex.Name = "fldReferToAnnex";
      this.fldReferToAnnex.OutputFormat = resources.GetString("fldReferToAnnex.OutputFormat");
      this.fldReferToAnnex.Style = "font-family: Times New Roman; font-size: 9.75pt; vertical-align: middle";
      this.fldReferToAnnex.Text = "Raadpleeg bylaag 8 waar die premie betaalbaar vir sekere polisjare vertoon word.";
      this.fldReferToAnnex.Top = 0F;
      this.fldReferToAnnex.Width = 6.875F;
      // 
      // gfRefer
      // 
      this.gfRefer.CanShrink = true;
      this.gfRefer.Height = 0F;
      this.gfRefer.KeepTogether = true;
      this.gfRefer.Name = "gfRefer";
      // 
      // A22_PremiumDetails
      // 
      this.MasterReport = false;
      this.PageSettings.PaperHeight = 11.69F;
      this.PageSettings.PaperWidth = 8.27F;
      this.PrintWidth = 8.5F;
      this.Sections.Add(this.ghPremiumDetails);
      this.Sections.Add(this.ghPremiumPayments);
      this.Sections.Add(this.ghPremiumPayments2);
      this.Sections.Add(this.ghTAPPremiumPayments);
      this.Sections.Add(this.ghTAPPremiumPayments2);
      this.Sections.Add(this.ghFamilyCare);
      this.Sections.Add(this.ghSinglePremium);
      this.Sections.Add(this.ghPremiumInfo);
      this.Sections.Add(this.ghTapPremiumInfo);
      this.Sections.Add(this.ghFinalPremium);
      this.Sections.Add(this.ghLumpSum);
      this.Sections.Add(this.ghDiscount);
      this.Sections.Add(this.ghBrokerFee);
      this.Sections.Add(this.ghRefer);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.gfRefer);
      this.Sections.Add(this.gfBrokerFee);
      this.Sections.Add(this.gfDiscount);
      this.Sections.Add(this.gfLumpSum);
      this.Sections.Add(this.gfFinalPremium);
      this.Sections.Add(this.gfTAPPremiumInfo);
      this.Sections.Add(this.gfPremiumInfo);
      this.Sections.Add(this.gfSinglePremium);
      this.Sections.Add(this.gfFamilyCare);
      this.Sections.Add(this.gfTAPPremiumPayments2);
      this.Sections.Add(this.gfTAPPremiumPayments);
      this.Sections.Add(this.gfPremiumPayments2);
      this.Sections.Add(this.gfPremiumPayments);
      this.Sections.Add(this.gfPremiumDetails);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                  "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold;" +
            " font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                  "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
      this.ReportStart += new System.EventHandler(this.A11_LifeCoverBenefits_ReportStart);
      ((System.ComponentModel.ISupportInitialize)(this.lblPremiumDetails)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldMethodOFPayment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMOP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFreq)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label94)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label95)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAnnualIncrease)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label97)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAimIncreaseOption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcover)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncrease)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label820)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTerm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label96)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label799)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumTerm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldMethodOfPaymentTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMopTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblfreqTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblMopTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblfreqTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFrequencyTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamountTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAnnualIncreaseTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAIMamountTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Field7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcoverTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreaseTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAimcoverTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTermTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremTermTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestmentTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalInvestmetTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInvestmentTAPcolon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumTermTAP)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPackageUnitsColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPackageUnits)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFundBoosterColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFundBooster)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPackageUnits)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFundBooster)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSinglePremInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSinglePremInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label807)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmountColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestmentColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldInterestAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDiscountColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotPremColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblContractualPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label99)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapTotalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapDiscountColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapTotPremColon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapTotalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTapContrPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label818)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTapPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblFinalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFinalPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label809)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldFinalPremiumAssumption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldYear3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label810)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPremiumHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremium3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSalaryHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSalary3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblPercentageHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPercentage3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLumpSum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalLumpsum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label822)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblInterest)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblTotalLumpsum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label825)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Label826)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldInterestAmt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTotalAdditionalLumpsum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldExplainDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdviceFee)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldReferToAnnex)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
    #endregion

    #region Overridden Methods

    /// <summary>
    /// Populates the report with data
    /// </summary>
    public override void PopulateData()
    {
      // The heading text comes from resources; for proposal type "F" the heading band is hidden
      // altogether.
      this.lblPremiumDetails.Text = ReportsRes.A22_Header;
      if (this.CurrentQuote.ProposalTypeCode.Code == "F")
      {
        this.ghPremiumDetails.Visible = false;
      }
      // Captions are replaced with resource strings, so the designer text only matters if a
      // resource is missing from this code path.
      this.lblFreq.Text = ReportsRes.A22_Frequency;
      this.lblMOP.Text = ReportsRes.A22_MethodOfPaying;
      this.lblAIMamountTAP.Text = ReportsRes.A22_AimAmountTap;
      this.lblAimcoverTAP.Text = ReportsRes.A22_AimCoverTap;
      this.lblPremTerm.Text = ReportsRes.A22_PremiumTerm;
      this.lblAdditionalInvestment.Text = ReportsRes.A22_AdditionalInvest;
      // The same additional-investment caption is reused for the standard, TAP and lump-sum rows
      // so the three always read alike.
      this.lblAdditionalInvestmentTAP.Text = ReportsRes.A22_AdditionalInvest;
      this.lblLumpSum.Text = ReportsRes.A22_AdditionalInvest;
      this.lblMopTAP.Text = ReportsRes.A22_MOP_Tap;
      this.lblAIMamount.Text = ReportsRes.A22_AimIncrease;
      this.lblAimcover.Text = ReportsRes.A22_AimCover;

      // Family Benefit Option
      this.lblPackageUnits.Text = ReportsRes.A22_PackageUnits;
      this.lblFundBooster.Text = ReportsRes.A22_FundBooster;

      // Amounts and Investment
      // Investment 1
      this.lblSinglePremInvestment.Text = ReportsRes.A22_SinglePremiumInvest;
      this.lblInterestAmount.Text = ReportsRes.A22_InterestAmount;
      this.lblTotalInvestment.Text = ReportsRes.A22_TotalInvest;

      // Investment 3
      this.lblInterest.Text = ReportsRes.A22_InterestAmount;
      this.lblTotalLumpsum.Text = ReportsRes.A22_TotalAdditionalLumpSum;
      // Computed once and reused by the TAP block, the discount note and totalPrem. For example, a
      // gross premium of 500 and a premium of 450 give a discount of 50 and a totalPrem of 450.
      decimal discount = GetDiscount();
      decimal totalPrem = CurrentQuote.ProductRuleValues.GrossPremium - discount;
      // Assigned in the TAP branch and again before the non-TAP block, so it is always set before
      // being read.
      string years;

      // Package group "GH1" only changes the total-premium caption. Otherwise one of four caption
      // sets is picked by two tests: whether the discount is shown as a deduction (positive and
      // not DiscountBoostsEMV), and whether the AIM type code is "1".
      if (CurrentQuote.PackageGroupCode == "GH1")
      {
        this.lblTotalPremium.Text = ReportsRes.A22_TotalInitialPremium;
      }
      else
      {
        // A discount of 50 that does not boost EMV gives set _1 for AIM "1" and set _2 for any
        // other code. A zero discount, or one that boosts EMV, gives set _3 or set _4.
        if (discount > 0 && !(CurrentQuote.DiscountBoostsEMV))
        {
          if (CurrentQuote.AIMTypeCode.Code == "1")
          {
            lblContractualPremium.Text = ReportsRes.A22_TotalContractualPremium_1;
            lblTapContrPremium.Text = ReportsRes.A22_TotalTapContractualPremium_1;
            lblTotalPremium.Text = ReportsRes.A22_TotalPremium_1;
            lblTapTotalPremium.Text = ReportsRes.A22_TapTotalPremium_1;
          }
          else
          {
            lblContractualPremium.Text = ReportsRes.A22_TotalContractualPremium_2;
            lblTapContrPremium.Text = ReportsRes.A22_TotalTapContractualPremium_2;
            lblTotalPremium.Text = ReportsRes.A22_TotalPremium_2;
            lblTapTotalPremium.Text = ReportsRes.A22_TapTotalPremium_2;
          }
        }
        else
        {
          if (CurrentQuote.AIMTypeCode.Code == "1")
          {
            lblContractualPremium.Text = ReportsRes.A22_TotalContractualPremium_3;
            lblTapContrPremium.Text = ReportsRes.A22_TotalTapContractualPremium_3;
            lblTotalPremium.Text = ReportsRes.A22_TotalPremium_3;
            lblTapTotalPremium.Text = ReportsRes.A22_TapTotalPremium_3;
          }
          else
          {
            lblContractualPremium.Text = ReportsRes.A22_TotalContractualPremium_4;
            lblTapContrPremium.Text = ReportsRes.A22_TotalTapContractualPremium_4;
            lblTotalPremium.Text = ReportsRes.A22_TotalPremium_4;
            lblTapTotalPremium.Text = ReportsRes.A22_TapTotalPremium_4;
          }
        }
      }
      lblDiscount.Text = ReportsRes.A22_Discount;
      lblTapDiscount.Text = ReportsRes.A22_TapDiscount;

      this.lblFinalPremium.Text = ReportsRes.A22_FinalPremium;

      // Final Premium Headers
      lblYearHeader.Text = ReportsRes.A22_Year;
      lblPremiumHeader.Text = ReportsRes.A22_PremiumHeader;
      lblSalaryHeader.Text = ReportsRes.A22_SalaryHeader;
      lblPercentageHeader.Text = ReportsRes.A22_PercentageHeader;

      // A fixed-interest lump-sum quote drops the TAP payment bands and the single-premium band
      // and shows the lump-sum band instead.
      if (CurrentQuote.TypeOfInvestment == InvestmentTypes.FixedInterestPayment) // Premium based on lump sum investment
      {
        // Area A of annex does not apply
        ghTAPPremiumPayments.Visible = false;
        ghTAPPremiumPayments2.Visible = false;
        ghSinglePremium.Visible = false;

        ghLumpSum.Visible = true;

        // With interest, three rows are shown: the amount, the interest and their total. For
        // example, 1000 and 50 give 1050. The rule lines and colons are switched on with them.
        if (this.CurrentQuote.PremiumInterest > 0)
        {
          fldAdditionalLumpsum.Text = Data.GetNiceString(CurrentQuote.AdditionalInvestment);
          fldInterestAmt.Text = Data.GetNiceString(CurrentQuote.PremiumInterest);
          decimal totalSum = CurrentQuote.AdditionalInvestment + CurrentQuote.PremiumInterest;
          fldTotalAdditionalLumpsum.Text = Data.GetNiceString(totalSum);
          lblInterest.Visible = true;
          this.lblTotalLumpsum.Visible = true;
          this.fldInterestAmt.Visible = true;
          this.fldTotalAdditionalLumpsum.Visible = true;
          this.Line11.Visible = true;
          this.Label822.Visible = true;
          this.Label825.Visible = true;
          this.Label826.Visible = true;
        }
        else
        {
          // Without interest only the amount row prints, so it is left-aligned because no figures
          // stand under it.
          fldAdditionalLumpsum.Text = Data.GetNiceString(CurrentQuote.AdditionalInvestment);
          fldAdditionalLumpsum.Alignment = TextAlignment.Left;
        }
        // The rule under the premium block is shown only when the discount does not boost EMV.
        if (!CurrentQuote.DiscountBoostsEMV)
        {
          this.Line12.Visible = true;
        }
      }
      // Area E of the Annex does not apply
      ghSinglePremium.Visible = false;
      ghFinalPremium.Visible = false;
      ghTapPremiumInfo.Visible = false;
      // Regular-payment quotes swap every payment and premium band for the single-premium band.
      if (CurrentQuote.TypeOfInvestment == InvestmentTypes.RegularPayment)
      {
        ghPremiumInfo.Visible = false;
        ghPremiumPayments.Visible = false;
        ghPremiumPayments2.Visible = false;
        ghFamilyCare.Visible = false;
        ghTAPPremiumPayments.Visible = false;
        ghTAPPremiumPayments2.Visible = false;

        ghSinglePremium.Visible = true;
        bool showInterest;

        if (CurrentQuote.PremiumInterest > 0)
        {
          // Frequency "9" treats InvestmentAmount as the total, so the amount paid is the total
          // minus interest. For example, 10000 with interest 200 shows 9800, 200 and 10000. Other
          // frequencies split GetInitialPremium the same way.
          if (CurrentQuote.FrequencyCode.Code == "9")// Single Premium
          {
            decimal prem1 = this.CurrentQuote.InvestmentAmount - this.CurrentQuote.PremiumInterest;
            fldSinglePremInvestment.Text = Data.GetNiceString(prem1);
            fldInterestAmount.Text = Data.GetNiceString(CurrentQuote.PremiumInterest);
            fldTotalInvestment.Text = Data.GetNiceString(CurrentQuote.InvestmentAmount);
          }
          else
          {
            decimal prem1 = GetInitialPremium() - this.CurrentQuote.PremiumInterest;
            fldSinglePremInvestment.Text = Data.GetNiceString(prem1);
            fldInterestAmount.Text = Data.GetNiceString(CurrentQuote.PremiumInterest);
            fldTotalInvestment.Text = Data.GetNiceString(GetInitialPremium());
          }
          showInterest = true;
        }
        else
        {
          // With no interest only one row prints. It takes the total-investment caption and a
          // left-aligned figure.
          fldSinglePremInvestment.Alignment = TextAlignment.Left;
          fldSinglePremInvestment.Text = Data.GetNiceString(GetInitialPremium());
          lblSinglePremInvestment.Text = lblTotalInvestment.Text;
          showInterest = false;
        }
        // One flag drives all seven interest and total controls so their rows appear or vanish
        // together.
        this.lblInterestAmount.Visible = showInterest;
        this.lblInterestAmountColon.Visible = showInterest;
        this.fldInterestAmount.Visible = showInterest;
        this.lblTotalInvestment.Visible = showInterest;
        this.lblTotalInvestmentColon.Visible = showInterest;
        this.fldTotalInvestment.Visible = showInterest;
        this.linInterest.Visible = showInterest;
      }

      // TAP packages fill the TAP-specific bands and hide the standard payment and family bands.
      if (this.CurrentQuote.PackageCode.Code == "TAP")
      {
        ghFamilyCare.Visible = false;
        years = ReportsRes.A22_Years;
        ghPremiumPayments.Visible = false;
        ghPremiumPayments2.Visible = false;
        // Mode "3" appends the bank account type after " - ". Mode "2" appends the staff suffix
        // when IsDratatiaStaff is set. Any other mode prints the mode text alone. The non-TAP
        // block repeats this logic for fldMethodOFPayment.
        if (this.CurrentQuote.ModeOfPaymentCode.Code == "3")
        {
          this.fldMethodOfPaymentTAP.Text = CurrentQuote.ModeOfPaymentCode.Text + " - " + CurrentQuote.BankAccountTypeCode.Text;
        }
        else if (this.CurrentQuote.ModeOfPaymentCode.Code == "2")
        {
          if (this.CurrentQuote.IsDratatiaStaff)
          {
            this.fldMethodOfPaymentTAP.Text = CurrentQuote.ModeOfPaymentCode.Text + ReportsRes.A22_DrataTiaStaff;
          }
          else
          {
            this.fldMethodOfPaymentTAP.Text = CurrentQuote.ModeOfPaymentCode.Text;
          }
        }
        else
        {
          this.fldMethodOfPaymentTAP.Text = CurrentQuote.ModeOfPaymentCode.Text;
        }
        // Frequency "0" takes its wording from Data.GetFrequencyDescription instead of the code's
        // own text.
        if (CurrentQuote.FrequencyCode.Code == "0")
        {
          string frequencyDesc = Data.GetFrequencyDescription(this.CurrentQuote.FrequencyCode.Code);
          fldFrequencyTAP.Text = frequencyDesc;
        }
        else
        {
          fldFrequencyTAP.Text = CurrentQuote.FrequencyCode.Text;
        }

        // Term number followed by the years resource; for example, a term of 15 prints "15" and
        // then that text.
        fldPremiumTermTAP.Text = this.CurrentQuote.PremiumTerm.ToString() + years;
        // With no additional investment the row is hidden and the band shrinks by one row height,
        // so no blank gap is left.
        if (CurrentQuote.AdditionalInvestment > 0)
        {
          this.fldAdditionalInvestmetTAP.Text = Data.GetNiceString(CurrentQuote.AdditionalInvestment);
        }
        else
        {
          this.fldAdditionalInvestmetTAP.Visible = false;
          this.lblAdditionalInvestmentTAPcolon.Visible = false;
          this.lblAdditionalInvestmentTAP.Visible = false;
          ghTAPPremiumPayments2.Height = ghTAPPremiumPayments2.Height - this.lblAdditionalInvestmentTAP.Height;
        }
        this.fldAdditionalInvestmetTAP.Text = Data.GetNiceString(CurrentQuote.AdditionalInvestment);

        // Formatted with two decimals, so 5 prints "5.00%". For AIM "1" both this and the annual
        // increase text are replaced by fixed resource text.
        fldCoverIncreaseTAP.Text = CurrentQuote.ProductRuleValues.CoverIncreasePercentage.ToString("0.00") + "%";
        if (CurrentQuote.AIMTypeCode.Code == "1")
        {
          fldAnnualIncreaseTAP.Text = ReportsRes.A22_AnnualIncreaseTAP;
          fldCoverIncreaseTAP.Text = ReportsRes.A22_CoverIncreaseTAP;
        }
        else
          fldAnnualIncreaseTAP.Text = GetTypeOfAIM();

        // The cover-increase row appears only for the conditions tested in GetAimOnCover.
        if (GetAimOnCover())
        {
          lblAimcoverTAP.Visible = true;
          lblAimcoverTAPcolon.Visible = true;
          fldCoverIncreaseTAP.Visible = true;
        }
        else
        {
          lblAimcoverTAP.Visible = false;
          lblAimcoverTAPcolon.Visible = false;
          fldCoverIncreaseTAP.Visible = false;
        }

        // Runs after GetTypeOfAIM, so for AIM "4" the percentage with one decimal (7.5 prints
        // "7.5%") replaces the description.
        if (CurrentQuote.AIMTypeCode.Code == "4")
        {
          fldAnnualIncreaseTAP.Text = CurrentQuote.AIMIncreasePercentage.ToString("0.0") + "%";
        }

        // TAP quotes use their own premium band in place of ghPremiumInfo.
        ghPremiumInfo.Visible = false;
        ghTapPremiumInfo.Visible = true;
        fldTapPremium.Text = Data.GetNiceString(GetInitialPremium());
        // Here the discount rows depend only on a positive discount; DiscountBoostsEMV is not
        // tested, unlike in the non-TAP block.
        if (discount > 0)
        {
          fldTapDiscount.Text = Data.GetNiceString(discount);
          fldTapTotalPremium.Text = Data.GetNiceString(totalPrem);
          lblTapDiscount.Visible = true;
          lblTapTotalPremium.Visible = true;
          lblTapDiscountColon.Visible = true;
          lblTapTotPremColon.Visible = true;
          fldTapDiscount.Visible = true;
          fldTapTotalPremium.Visible = true;
          linTapDiscount.Visible = true;
        }
        else
        {
          // With no discount the contractual caption takes the total-premium wording, and the
          // single figure is left-aligned.
          lblTapContrPremium.Text = lblTapTotalPremium.Text;
          ghTapPremiumInfo.Height = 300;
          fldTapPremium.Alignment = TextAlignment.Left;
        }
      }
      else
      {
        ghTAPPremiumPayments.Visible = false;
        ghTAPPremiumPayments2.Visible = false;
      }
      // Reset here because the non-TAP block appends it to the premium term before reusing the
      // variable for the AIM option text.
      years = ReportsRes.A22_Years;
      int discountOpt;
      int premiumInfoOption;
      // The two tests are complementary: a positive discount shows the RSA note when it does not
      // boost EMV and the NAM note when it does. Either way ghDiscount is shown.
      if (discount > 0)
      {
        if (!CurrentQuote.DiscountBoostsEMV)
        {
          fldExplainDiscount.Text = GetDiscountNoteRSA(discount);
          ghDiscount.Visible = true;
        }
        if (CurrentQuote.DiscountBoostsEMV)
        {
          fldExplainDiscount.Text = GetDiscountNoteNAM(discount);
          ghDiscount.Visible = true;
        }
      }

      // Non-TAP packages fill the standard payment, family and premium bands.
      if (this.CurrentQuote.PackageCode.Code != "TAP")
      {
        if (this.CurrentQuote.ModeOfPaymentCode.Code == "3")
        {
          this.fldMethodOFPayment.Text = CurrentQuote.ModeOfPaymentCode.Text + " - " + CurrentQuote.BankAccountTypeCode.Text;
        }
        else if (this.CurrentQuote.ModeOfPaymentCode.Code == "2")
        {
          if (this.CurrentQuote.IsDratatiaStaff)
          {
            this.fldMethodOFPayment.Text = CurrentQuote.ModeOfPaymentCode.Text + ReportsRes.A22_DrataTiaStaff;
          }
          else
          {
            this.fldMethodOFPayment.Text = CurrentQuote.ModeOfPaymentCode.Text;
          }
        }
        else
        {
          this.fldMethodOFPayment.Text = CurrentQuote.ModeOfPaymentCode.Text;
        }
        if (CurrentQuote.FrequencyCode.Code == "0")
        {
          string frequencyDesc = Data.GetFrequencyDescription(this.CurrentQuote.FrequencyCode.Code);
          fldFrequency.Text = frequencyDesc;
        }
        else
        {
          fldFrequency.Text = CurrentQuote.FrequencyCode.Text;
        }

        fldPremiumTerm.Text = this.CurrentQuote.PremiumTerm.ToString() + years;
        fldAdditionalInvestment.Text = Data.GetNiceString(CurrentQuote.AdditionalInvestment);
        // Units and fund booster are always formatted, but the family band is hidden when
        // PackageUnits is zero.
        fldPackageUnits.Text = Data.GetNiceString(CurrentQuote.PackageUnits);
        fldFundBooster.Text = Data.GetNiceString(CurrentQuote.FundBoosterAmount);
        if (CurrentQuote.PackageUnits == 0)
        {
          ghFamilyCare.Visible = false;
        }
        // AIM "1" uses a fixed resource text. Other codes take the description from GetTypeOfAIM
        // and the cover percentage with two decimals.
        if (CurrentQuote.AIMTypeCode.Code == "1")
        {
          fldAnnualIncrease.Text = ReportsRes.A22_AnnualIncrease;
        }
        else
        {
          fldAnnualIncrease.Text = GetTypeOfAIM();
          fldCoverIncrease.Text = CurrentQuote.ProductRuleValues.CoverIncreasePercentage.ToString("0.00") + "%";

        }
        if (CurrentQuote.AIMTypeCode.Code == "4")
        {
          fldAnnualIncrease.Text = CurrentQuote.AIMIncreasePercentage.ToString("0.0") + "%";
        }
        if (!GetAimOnCover())
        {
          this.lblAimcover.Visible = false;
          this.Label820.Visible = false;
          this.fldCoverIncrease.Visible = false;
        }
        else
        {
          this.lblAimcover.Visible = true;
          this.Label820.Visible = true;
          this.fldCoverIncrease.Visible = true;
        }
        // For AIM codes other than "1", the option text depends on GetCoverIncrease; it reuses the
        // years variable as a scratch string.
        if (CurrentQuote.AIMTypeCode.Code != "1")
        {
          if (GetCoverIncrease())
          {
            years = ReportsRes.A22_PremiumCoverIncrease;
          }
          else
          {
            years = ReportsRes.A22_PremiumIncrease;
          }
          fldAimIncreaseOption.Text = years;
        }

        // discount1 repeats the GetDiscount computation, so it equals discount.
        fldPremium.Text = Data.GetNiceString(GetInitialPremium());
        decimal discount1 = GetDiscount();
        // Both options become 1 only for a positive discount that does not boost EMV. For example,
        // a discount of 50 with DiscountBoostsEMV set leaves both at 0, so only the contractual
        // row prints, carrying the total caption.
        premiumInfoOption = 0;
        if (discount1 > 0)
        {
          fldDiscount.Text = Data.GetNiceString(discount1);
          fldTotalPremium.Text = Data.GetNiceString(totalPrem);
          discountOpt = 1;
          premiumInfoOption = 1;
          if (CurrentQuote.DiscountBoostsEMV)
          {
            discountOpt = 0;
            premiumInfoOption = 0;
          }
        }
        else
          discountOpt = 0;
        this.lblDiscount.Visible = discountOpt == 1;
        this.lblDiscountColon.Visible = discountOpt == 1;
        this.fldDiscount.Visible = discountOpt == 1;
        this.lblTotalPremium.Visible = premiumInfoOption == 1;
        // In the single-row case the caption is swapped and the figure left-aligned, matching the
        // TAP block.
        if (premiumInfoOption != 1)
        {
          this.lblContractualPremium.Text = this.lblTotalPremium.Text;
          this.fldPremium.Alignment = TextAlignment.Left;
        }
        this.lblTotPremColon.Visible = premiumInfoOption == 1;
        this.fldTotalPremium.Visible = premiumInfoOption == 1;
        this.linDiscount.Visible = premiumInfoOption == 1;
      }

      //ref to annex
      if (CurrentQuote.PackageGroupCode == "GH1")
      {
        // Package group "GH1" always shows the annex reference, with a fixed resource text.
        ghRefer.Visible = true;
        fldReferToAnnex.Text = ReportsRes.A22_ReferToAnnex1;
      }
      else
      {
        // Other groups need at least one annexure, a non-empty premium schedule, an AIM code other
        // than "1" and a non-deferred AIM.
        if (CurrentQuote.Annexures != null && CurrentQuote.Annexures.Count > 0)
        {
          if (GetMaturityPremiumValues().Count > 0 && CurrentQuote.AIMTypeCode.Code != "1" && !(CurrentQuote.IsDeferredAIM))
          {
            int i;
            // Linear search for the first annexure whose description contains the premiums-payable
            // resource text; i ends at the match or at Count.
            for (i = 0; i < CurrentQuote.Annexures.Count; i++)
            {
              if (CurrentQuote.Annexures[i].AnnexureDescription.Contains(ReportsRes.A22_PremiumsPayable))
                break;
            }
            ghRefer.Visible = true;

            // On a match, the annexure number is lower-cased into the format string. With no match
            // the band stays visible with empty text.
            if (i < CurrentQuote.Annexures.Count)
              fldReferToAnnex.Text = string.Format(ReportsRes.A22_ReferToAnnex2, CurrentQuote.Annexures[i].AnnexureNb.ToLower());
            else
              fldReferToAnnex.Text = "";
          }
        }
      }
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Gets the type of Additional Increasable Multiple
    /// </summary>
    /// <returns></returns>
    private string GetTypeOfAIM()
    {
      // Starts empty and is returned unchanged for any code other than "1" to "4".
      string AimType = "";
      switch (CurrentQuote.AIMTypeCode.Code)
      {
        case "4":
          AimType = ReportsRes.A22_AimSelected;
          break;
        case "2":
          AimType = ReportsRes.A22_AimSalary;
          break;
        case "1":
          AimType = ReportsRes.A22_AimNone;
          break;
        case "3":
          AimType = ReportsRes.A22_AimCPI;
          break;
      }
      return AimType;
    }

    /// <summary>
    /// Gets the current quote discount
    /// </summary>
    /// <returns></returns>
    private decimal GetDiscount()
    {
      decimal discount = 0M;
      // Frequency "9" gives no discount. Otherwise it is gross premium minus premium, or the
      // quote's own Discount when that discount boosts EMV.
      if (CurrentQuote.FrequencyCode.Code != "9")
      {
        discount = CurrentQuote.ProductRuleValues.GrossPremium - CurrentQuote.Premium;
        if (CurrentQuote.DiscountBoostsEMV)
          discount = CurrentQuote.Discount;
      }
      return discount;
    }

    /// <summary>
    /// Gets the maturity premium values
    /// </summary>
    /// <returns></returns>
    private IList<PremiumValue> GetMaturityPremiumValues()
    {
      // Starts as an empty collection, so a null CashValueDurations leaves the "F" loop with
      // nothing to add.
      IntCollection durationCol = new IntCollection();

      if (CurrentQuote.ProductRuleValues.CashValueDurations != null)
      {
        durationCol = CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations;
      }
      IList<PremiumValue> retVal = new List<PremiumValue>();

      // Stays DateTime.MinValue when there is no basic benefit, and dates are then counted from
      // year 1.
      DateTime entryDate = DateTime.MinValue;
      if (CurrentQuote.Benefits != null && CurrentQuote.Benefits.BasicBenefit != null)
        entryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
      // The schedule is built only for a non-deferred AIM other than "1" with term premiums
      // present. Otherwise an empty list comes back, and PopulateData then skips the annex
      // reference.
      if (!CurrentQuote.IsDeferredAIM && CurrentQuote.AIMTypeCode.Code != "1" &&
        CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums != null &&
        CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0)
      {
        // For "F", each duration gives an entry dated entryDate plus that many years ("MM/yyyy")
        // with TermPremiums[duration + 1]. For example, durations 5 and 10 with a term of 20 take
        // indexes 6 and 11, then, because 10 < 19, add an entry at plus 19 years with index 20.
        if (this.CurrentQuote.ProposalTypeCode.Code == "F")
        {
          for (int i = 0; i < durationCol.Count; i++)
          {
            DateTime date = entryDate.AddYears(durationCol[i]);
            string dateString = date.ToString("MM/yyyy");
            retVal.Add(new PremiumValue(dateString,
                         CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums[durationCol[i] + 1]));
          }
          if (durationCol[durationCol.Count - 1] < this.CurrentQuote.PremiumTerm - 1)
          {
            DateTime date = entryDate.AddYears(this.CurrentQuote.PremiumTerm - 1);
            string dateString = date.ToString("MM/yyyy");
            retVal.Add(new PremiumValue(dateString,
                         CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums[this.CurrentQuote.PremiumTerm]));
          }
        }
        else
        {
          // Otherwise labels are year indexes: years 0 to 5, then 10, 15 and 20 while they are
          // below the premium term. For example, a term of 12 yields 0 to 5 and 10.
          for (int i = 0; i < this.CurrentQuote.PremiumTerm; i++)
          {
            if (i <= 5 || (i > 5 && i < 21 && i % 5 == 0) || i == this.CurrentQuote.PremiumTerm)
            {
              retVal.Add(new PremiumValue(i.ToString(),
                           CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums[i]));
            }
          }
        }
      }
      return retVal;
    }

    /// <summary>
    /// Gets the NAM discount note
    /// </summary>
    /// <param name="discount">The discount amount</param>
    /// <returns>Returns the note</returns>
    private string GetDiscountNoteNAM(decimal discount)
    {
      // Joins three parts: the formatted amount in the first resource text, a TAP or non-TAP
      // middle part, and a shared ending.
      StringBuilder sw = new StringBuilder();
      sw.Append(String.Format(ReportsRes.A22_DiscountNoteNAM1, Data.GetNiceString(discount)));
      if (CurrentQuote.PackageCode.Code == "TAP")
      {
        sw.Append(ReportsRes.A22_DiscountNoteNAM2);
      }
      else
      {
        sw.Append(ReportsRes.A22_DiscountNoteNAM3);
      }
      sw.Append(ReportsRes.A22_DiscountNoteNAM4);

      return sw.ToString();
    }

    /// <summary>
    /// Gets the RSA Discount Note
    /// </summary>
    /// <param name="discount">The discount amount</param>
    /// <returns>Returns the note</returns>
    private string GetDiscountNoteRSA(decimal discount)
    {
      // A single format string with the formatted discount amount inserted.
      return String.Format(ReportsRes.A22_DiscountNoteRSA, Data.GetNiceString(discount));
    }

    /// <summary>
    /// Gets a boolean value indicating if there is a AIM on the cover
    /// </summary>
    /// <returns>Returns true/false</returns>
    private bool GetAimOnCover()
    {
      // if pkg.aim.package is a corporate sheme and pkg.aim.user.inc. <> 0 and base.other.amt. <> 0 then aim.check = true
      return CurrentQuote.PackageClass.Code == "C" &&
             CurrentQuote.ProductRuleValues.CoverIncreasePercentage > 0 &&
             CurrentQuote.Benefits.BasicBenefit.SumInsured > 0;
    }

    /// <summary>
    /// Gets the initial premium
    /// </summary>
    /// <returns></returns>
    private decimal GetInitialPremium()
    {
      // Frequency "9" gives investment amount plus interest. Every other frequency gives the gross
      // premium.
      if (CurrentQuote.FrequencyCode.Code == "9")
      {
        return CurrentQuote.InvestmentAmount +
               CurrentQuote.PremiumInterest;
      }
      else
      {
        return CurrentQuote.ProductRuleValues.GrossPremium;
      }
    }


    /// <summary>
    /// Initial premium minus the quote's Discount; for example, 500 minus 30 gives 470.
    /// </summary>
    private decimal GetTotalPremium()
    {
      // total.prem = det.grs.prm - acc.detail.policy.disco
      return GetInitialPremium() - CurrentQuote.Discount;
    }

    /// <summary>
    /// Gets a boolean value indicating that the Cover associated with the AIM can Increase
    /// </summary>
    /// <returns>Returns true/false</returns>
    private bool GetCoverIncrease()
    {
      // True only when the AIM increase type code is "2"; PopulateData uses it to pick the
      // premium-and-cover increase wording.
      return CurrentQuote.AIMIncreaseTypeCode.Code == "2";
    }
    #endregion

  }
}
