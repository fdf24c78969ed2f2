/*
 * Declares a report layout on the ActiveReports ActiveReport base class and keeps a typed
 * reference to each control the report places on the page. The constructor only calls
 * InitializeComponent, and nothing here assigns any field, so every reference is filled by that
 * call before the report can use it. The page has a page header, thirty group headers, one detail
 * section, thirty group footers and a page footer. Header blocks cover quote identification,
 * premium totals, blocks for the product kinds suffixed IPC, IPI and CPP, values, commission, life
 * details, sections that each hold one SubReport, and a closing notes and signature block.
 */
#region "arInvestmentProvider"

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.Designers
{
	public partial class arInvProvider : ActiveReport
	{
		/// <summary>
		/// Runs InitializeComponent first, so any code added to this constructor that touches the
		/// fields below must come after that call; before it, every field is still null.
		/// </summary>
		public arInvProvider()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        /// <summary>
        /// The page header section repeats on every page. The only data fields it holds are the
        /// current date and the release number, so anything else added here also appears once per
        /// page.
        /// </summary>
        private PageHeader PageHeader;
        private TextBox fldCurrentDate;
        private TextBox fldReleaseNo;
        /// <summary>
        /// The first group header carries the quote identification: client and broker names, quote
        /// and commencement dates, brand and policy brand names, policy number, regional office,
        /// quote number and version. It also holds two separate Picture logos, so a logo change has
        /// to be applied to each picture control on its own.
        /// </summary>
        private GroupHeader ghHeader;
        private Label lblQuoteVer;
        private TextBox fldClientfullName;
        private TextBox fldBrokerFullName;
        private Label lblIllustration;
        /// <summary>
        /// Numbered labels such as this one sit beside named labels throughout the layout. Only
        /// their position in the layout tells them apart, so check the layout before reusing or
        /// deleting one.
        /// </summary>
        private Label Label140;
        private Label lblPreparation;
        private Label Label142;
        private Label lblQuoteDate;
        private Label Label144;
        private TextBox fldQuoteDate;
        private TextBox fldCommenceDate;
        private Label lblCommence;
        private Label Label102;
        private TextBox fldBrandName;
        private Label lblQuoteRef;
        private TextBox fldPolicyNumber;
        private Label Label135;
        private Label Label136;
        private Label lblBranchCode;
        private TextBox fldRegionalOffice;
        private Label lblQuoteNo;
        private TextBox fldQuoteNumber;
        private Label Label827;
        private TextBox fldQuoteVersion;
        private Label Label828;
        private Line Line9;
        private TextBox fldHeader;
        private Picture imgLogoZA;
        private Picture imgLogoNM;
        private TextBox fldPolicyBrandName;
        /// <summary>
        /// Premium block: single premium investment, interest amount and total investment, each
        /// with its own caption label and colon label. The interest line linInterest is a separate
        /// control from Line37, so it can be hidden or shown without affecting the other rule.
        /// </summary>
        private GroupHeader ghPremium;
        private Label lblSinglePremInvestment;
        private TextBox fldSinglePremInvestment;
        private Label Label869;
        private Label lblInterestAmount;
        private Label lblTotalInvestment;
        private Label lblInterestAmountColon;
        private Label lblTotalInvestmentColon;
        private TextBox fldInterestAmount;
        private TextBox fldTotalInvestment;
        private Line linInterest;
        private Line Line37;
        private Label lblPremDetails;
        /// <summary>
        /// IPC investment details: ending annuity, instalment, lump sum total investment, policy
        /// term, first instalment and purchase price captions.
        /// </summary>
        private GroupHeader ghDetailsIPC;
        private Label lblInvDetailsIPC;
        private Label Label814;
        private TextBox fldIPCEndAnn;
        private Label Label817;
        private TextBox fldIPCInstalment;
        private Label lblLumpsumIPC;
        private Label Label822;
        private TextBox fldIPCTotalInvestment;
        private Line Line12;
        private Label lblPolicyTermIPC;
        private TextBox fldIPCTerm;
        private Label Label824;
        private Label lblFistInstalmentIPC;
        private Label Label883;
        private Label lblPurchasePriceIPC;
        private Label Label885;
        private Label lblInvProvAnnuityIPC;
        /// <summary>
        /// IPI investment details, the counterpart of the IPC block. It has extra controls,
        /// fldIPIIncAnn and fldIPILevelofIncome with their labels, that have no match in the IPC
        /// block, so the two blocks cannot be filled by identical code.
        /// </summary>
        private GroupHeader ghDetailsIPI;
        private Label lblInvDetailsIPI;
        private Label lblPurchasePriceIPI;
        private Label lblInvProvAnnuityIPI;
        private Label Label173;
        private Label Label174;
        private TextBox fldIPIIncAnn;
        private TextBox fldIPIEndAnn;
        private Label Label803;
        private TextBox fldIPIInstalment;
        private Label Label806;
        private Label lblIncomeAnnuityIPI;
        private Label Label808;
        private Label lblLumpsumIPI;
        private Label Label810;
        private TextBox fldIPITotalInvestment;
        private Line Line11;
        private Label lblPolicyTermIPI;
        private TextBox fldIPITerm;
        private Label Label826;
        private Label lblFistInstalmentIPI;
        private Label Label881;
        private Label lblLevelOfIncomeIPI;
        private TextBox fldIPILevelofIncome;
        private Label Label889;
        /// <summary>
        /// CPP policy description is split over two text boxes, fldPolDescribe1 and
        /// fldPolDescribe2, laid out under one caption.
        /// </summary>
        private GroupHeader ghPolicyDescriptionCPP;
        private Label lblPolDescription;
        private TextBox fldPolDescribe2;
        private TextBox fldPolDescribe1;
        /// <summary>
        /// CPP policy details hold only a purchase sum and a policy term.
        /// </summary>
        private GroupHeader ghDetailsCPP;
        private Label lblPolicyDetailsCPP;
        private Label lblPurchaseSumCPP;
        private Label Label830;
        private Label lblPolicyTermCPP;
        private Label Label832;
        private TextBox fldCPPTerm;
        private TextBox fldPurchaseSumCPP;
        private Line Line36;
        /// <summary>
        /// Class and policy type block. It pairs the text boxes fldClass and fldPolType with
        /// caption labels.
        /// </summary>
        private GroupHeader ghClassType;
        private Label lblClass;
        private TextBox fldClass;
        private Label Label805;
        private Label lblPolType;
        private TextBox fldPolType;
        private Label Label807;
        /// <summary>
        /// IPC annuity details form one column of values: purchase sum, frequency, tax rate,
        /// percentage taxable, gross annuity, tax, net annuity, annuity term and first payment.
        /// fldTaxDirective2 is separate from fldTaxDirective in the IPI block, so each directive
        /// text has to be set on its own control.
        /// </summary>
        private GroupHeader ghAnnuityDetailsIPC;
        private Label lblAnnuityDetailsIPC;
        private Label lblPurchaseSumIPC;
        private Label lblFrequencyIPC;
        private Label lblTaxRateIPC;
        private Label lblPercentTaxableIPC;
        private Label lblGrossAnnuityIPC;
        private Label lblLessTaxIPC;
        private TextBox fldTaxRate;
        private Label lblNetAnnuityIPC;
        private Label Label204;
        private Label Label206;
        private Label Label207;
        private Label Label208;
        private Label Label209;
        private Label Label210;
        private TextBox fldFrequency;
        private TextBox fldPercentTaxable;
        private TextBox fldGrossAnnuity;
        private TextBox fldTaxAmount;
        private TextBox fldNetAnnuity;
        private Line Line3;
        private Label Label211;
        private TextBox fldPurchaseSum;
        private Label lblAnnuityTermIPC;
        private TextBox fldAnnuityTerm;
        private Label Label217;
        private Label lblFirstPaymentIPC;
        private Label Label220;
        private TextBox fldFirstPayment;
        private Line Line16;
        private TextBox fldTaxDirective2;
        /// <summary>
        /// IPI annuity details form two value columns under lblInvAnnuityIPI and lblIncAnnuityIPI.
        /// Each measure appears twice, once with suffix 1 and once with suffix 2: purchase sum,
        /// first payment, escalation, term, frequency, tax rate, percentage taxable, gross annuity,
        /// tax and net annuity. A change to one column usually needs the same change to the control
        /// with the other suffix.
        /// </summary>
        private GroupHeader ghAnnuityDetailsIPI;
        private Label lblAnnuityDetailsIPI;
        private Label lblPurchaseSumIPI;
        private Label lblFrequencyIPI;
        private Label lblFirstPaymentIPI;
        private Label lblPercentTaxableIPI;
        private Label lblGrossAnnuityIPI;
        private Label lblLessTaxIPI;
        /// <summary>
        /// fldTaxRate1 is a different control from fldTaxRate in the IPC block and from
        /// fldTaxRateIPI below. Setting one leaves the others unchanged.
        /// </summary>
        private TextBox fldTaxRate1;
        private Label lblNetAnnuityIPI;
        private Label Label95;
        private Label Label96;
        private Label Label97;
        private Label Label98;
        private Label Label99;
        private Label Label100;
        private Label Label101;
        private TextBox fldFrequency1;
        private TextBox fldPercentTaxable1;
        private TextBox fldGrossAnnuity1;
        private TextBox fldTaxAmount1;
        private TextBox fldNetAnnuity1;
        private Line Line1;
        private Label Label145;
        private TextBox fldPurchaseSum1;
        private TextBox fldFirstPayment1;
        private Label lblEscalationIPI;
        private TextBox fldEscalation1;
        private Label Label154;
        private Label lblAnnuityTermIPI;
        private TextBox fldAnnuityTerm1;
        private Label Label157;
        private Label lblInvAnnuityIPI;
        private Label lblIncAnnuityIPI;
        private TextBox fldTaxRate2;
        private TextBox fldFrequency2;
        private TextBox fldPercentTaxable2;
        private TextBox fldGrossAnnuity2;
        private TextBox fldTaxAmount2;
        private TextBox fldNetAnnuity2;
        private Line Line2;
        private TextBox fldPurchaseSum2;
        private TextBox fldFirstPayment2;
        private TextBox fldEscalation2;
        private TextBox fldAnnuityTerm2;
        private Line Line17;
        /// <summary>
        /// fldTaxRateIPI and fldTaxDirective belong to the IPI block even though they are declared
        /// after its second column.
        /// </summary>
        private TextBox fldTaxRateIPI;
        private TextBox fldTaxDirective;
        /// <summary>
        /// Guaranteed values show one life cover amount plus a free text box,
        /// fldGuaranteesRateText, for the wording of the guarantee rate.
        /// </summary>
        private GroupHeader ghGuaranteedValues;
        private Label lblGuaranteedVal;
        private Label lblGuaranteedLifeCover;
        private Label Label877;
        private TextBox fldGuaranteedLifeCover;
        private Line Line42;
        private TextBox fldGuaranteesRateText;
        /// <summary>
        /// CPP life cover benefits: benefit amount, preservation percentage, premium escalation
        /// rate, life cover premium and a guarantee value with its own caption.
        /// </summary>
        private GroupHeader ghLifeCoverBenefitsCPP;
        private Label lblLifeCoverBenefitsCPP;
        private Label lblPreservationPercCPP;
        private Label lblBenAmountCPP;
        private Label Label836;
        private TextBox fldBenAmountCPP;
        private Label Label837;
        private TextBox fldPreservationPercCPP;
        private Label lblPremEscalateRateCPP;
        private TextBox fldPremEscalateRateCPP;
        private Label Label839;
        private Label lblLifeCoverPremCPP;
        private Label Label841;
        private TextBox fldLifeCoverPremCPP;
        private Line Line31;
        private Label lblGuarantee;
        private Label Label872;
        private TextBox fldGuarantee;
        /// <summary>
        /// CPP annuity benefits take the gross annuity through the taxable annuity, income tax and
        /// life cover premium deductions down to a net income figure. They also hold the frequency,
        /// first payment, tax rate, a note heading, explanatory net income text and an income
        /// schedule text box.
        /// </summary>
        private GroupHeader ghAnnuityBenefitsCPP;
        private Label lblAnnuityBenefitsCPP;
        private Label lblFrequencyCPP;
        private Label lblFirstPaymentCPP;
        private Label lblTaxRateCPP;
        private Label lblNetIncCPP;
        private Label Label851;
        private Label Label852;
        private Label Label856;
        private Label Label857;
        private TextBox fldFirstPaymentCPP;
        private TextBox fldLessIncTaxCPP;
        private TextBox fldNetIncCPP;
        private Label Label858;
        private TextBox fldFrequencyCPP;
        private TextBox fldTaxRateCPP;
        private Label lblGrossAnnuityCPP;
        private TextBox fldGrossAnnuityCPP;
        private Label Label860;
        private Label lblTaxableAnnuityCPP;
        private TextBox fldTaxableAnnuityCPP;
        private Label Label862;
        private Label lblLifeCoverPrem2CPP;
        private Label lblIncomeTaxCPP;
        private Label Label865;
        private Label lblNoteHead;
        private TextBox fldLessLifeCoverCPP;
        private Line Line32;
        private TextBox fldNetIncomeText;
        private Line Line39;
        private Line Line40;
        private TextBox fldIncomeSchedule;
        /// <summary>
        /// Maturity values show a low and a high figure with their caption labels, plus a label
        /// that refers the reader to annexures.
        /// </summary>
        private GroupHeader ghMatValues;
        private Label lblMatValues;
        private Label lblMatTxtLow;
        private TextBox fldLowMatValue;
        private TextBox fldHighMatValue;
        private Label lblMatTxtHigh;
        private Line Line15;
        private Label lblMatTxtAnnexures;
        /// <summary>
        /// Cash values are drawn by the sarSurrenders SubReport; a SubReport shows only the report
        /// instance assigned to its Report property.
        /// </summary>
        private GroupHeader ghCashValues;
        private Label lblCashValues;
        private SubReport sarSurrenders;
        private Line Line18;
        /// <summary>
        /// Commission block: commission sacrificed and set fee, each with a caption and a colon
        /// label.
        /// </summary>
        private GroupHeader ghCommission;
        private Label lblCommissionDetails;
        private Label lblcommSacrificed;
        private Label Label169;
        private TextBox fldCommissionSacrifice;
        private Line Line19;
        private Label lblCommSetFee;
        private Label lblCommSetFeeColon;
        private TextBox fldCommissionSetFee;
        /// <summary>
        /// Life details: name, date of birth, sex, age and country, each paired with a caption
        /// label.
        /// </summary>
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
        /// <summary>
        /// From here on most group headers hold a single SubReport, often with no caption or line.
        /// The content of these sections comes entirely from whatever report is assigned to each
        /// SubReport.
        /// </summary>
        private GroupHeader ghAdditionalInfo;
        private Label lblAdditionalInfo;
        private SubReport sarAdditionalInfo;
        private Line Line21;
        private GroupHeader ghUnderwriting;
        private SubReport sarUnderwriting1;
        private Label lblUnderwriting;
        private Line Line22;
        private GroupHeader ghApplicationFormInfo;
        private Label lblApplicationForm;
        private SubReport sarApplicationFormInfo;
        private Line Line45;
        private GroupHeader ghAssumptions;
        private SubReport sarAssumptions;
        private GroupHeader ghExclusion;
        private SubReport sarExclusion;
        private GroupHeader ghRemun;
        private SubReport sarRemun;
        private GroupHeader ghFees;
        private SubReport sarFees;
        private GroupHeader ghAddress;
        private SubReport sarAddress;
        private GroupHeader ghBroker;
        private SubReport sarBroker;
        private GroupHeader ghClaims;
        private SubReport sarClaims;
        private GroupHeader ghComplaints;
        private SubReport sarComplaints;
        private GroupHeader ghCancel;
        private SubReport sarCancel;
        private GroupHeader ghSurrender;
        /// <summary>
        /// sarSurrender is a different control from sarSurrenders in the cash values block,
        /// although the names differ by only one letter.
        /// </summary>
        private SubReport sarSurrender;
        /// <summary>
        /// The closing block holds notes, acceptance text, date and owner, signature, authorised
        /// capacity and guardian fields. They are framed by three Shape controls and several Line
        /// controls, so moving a field may also mean moving the shapes and lines around it.
        /// </summary>
        private GroupHeader ghExplain;
        private Label lblNotes;
        private TextBox fldNotes;
        private Line Line25;
        private TextBox fldAcceptance;
        private Label Label63;
        private Shape Shape51;
        private TextBox fldDateowner;
        private Line Line33;
        private Line Line34;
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
        private Line Line35;
        /// <summary>
        /// The detail section follows the last group header in the layout.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// There are thirty footers, the same number as group headers. A footer closes a header
        /// because of its place in the layout's section order, not because of its field name.
        /// </summary>
        private GroupFooter gfPremium;
        private GroupFooter gfSurrender;
        private GroupFooter gfCancel;
        private GroupFooter gfComplaints;
        private GroupFooter gfClaims;
        private GroupFooter gfBroker;
        private GroupFooter gfAddress;
        private GroupFooter gfFees;
        private GroupFooter gfRemun;
        private GroupFooter GroupFooter2;
        private GroupFooter GroupFooter1;
        private GroupFooter GroupFooter4;
        private GroupFooter gfUnderwriting;
        private GroupFooter gfAdditionalInfo;
        private GroupFooter gfLifeDetails;
        private GroupFooter gfCommission;
        private GroupFooter gfCashValues;
        private GroupFooter gfMatValues;
        private GroupFooter gfAnnuityBenefitsCPP;
        private GroupFooter gfLifeCoverBenefitsCPP;
        private GroupFooter gfGuaranteedValues;
        private GroupFooter gfAnnuityDetailsIPI;
        private GroupFooter gfAnnuityDetailsIPC;
        private GroupFooter gfClassType;
        private GroupFooter gfDetailsCPP;
        private GroupFooter gfPolicyDescriptionCPP;
        private GroupFooter gfDetailsIPC;
        private GroupFooter gfDetailsIPI;
        private GroupFooter GroupFooter3;
        private GroupFooter gfFooter;
        /// <summary>
        /// The page footer repeats on every page and holds the page number and page total, the
        /// fldBC fields for policy number, quote number, quote version and type, fldNumber,
        /// fldPolNumber and lblFAIS.
        /// </summary>
        private PageFooter PageFooter;
        private TextBox fldPageNumber;
        private TextBox fldPageTotal;
        private Label lblPageText2;
        private Label lblPageText;
        private TextBox fldBCPolicyNo;
        private TextBox fldBCQuoteNo;
        private TextBox fldBCQuoteVer;
        private TextBox fldBCType;
        private TextBox fldNumber;
        /// <summary>
        /// Line23 to Line30, Line43 and Line44 are all page footer rules; their names say nothing
        /// about where each one is drawn.
        /// </summary>
        private Line Line23;
        private Line Line24;
        private Line Line43;
        private Line Line44;
        private Line Line26;
        private Line Line27;
        private Line Line28;
        private Line Line29;
        private Line Line30;
        private TextBox fldPolNumber;
        private Label lblFAIS;
    }
}
#endregion
