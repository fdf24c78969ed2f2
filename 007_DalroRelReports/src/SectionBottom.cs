/*
 * Declares the layout of a banded report: one detail section plus a series of group header and
 * footer bands, each holding the labels, text boxes, lines, shapes and embedded subreports that
 * one block of the printout needs. The class derives from the ActiveReports report base, so the
 * engine drives the printing and the order of bands; this class only holds the control references.
 * The constructor's single step, InitializeComponent, has to finish before any of these controls
 * is touched. Data reaches the text boxes and subreports from outside the shown members.
 */
namespace DalroRel.Reports
{
	/// <summary>
	/// Summary description for SectionBottom.
	/// </summary>
	public partial class SectionBottom : DataDynamics.ActiveReports.ActiveReport
	{
		#region ActiveReport Designer generated code
		/// <summary>
		/// Designer-declared control fields have no initializers, so each is null until something
		/// in the class assigns it; code that reads them must run after the constructor.
		/// </summary>
		private DataDynamics.ActiveReports.Detail Detail;
/// <summary>
/// Policy details header band: Label controls show fixed captions while TextBox controls such as
/// fldClass and fldPolType carry the values, so changing what is printed means changing the text
/// boxes, not the labels.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails;
private DataDynamics.ActiveReports.Label lblPolicyDetails;
private DataDynamics.ActiveReports.Line Line10;
private DataDynamics.ActiveReports.Label lblClass;
private DataDynamics.ActiveReports.TextBox fldClass;
private DataDynamics.ActiveReports.Label colClass;
private DataDynamics.ActiveReports.Label lblPolType;
private DataDynamics.ActiveReports.TextBox fldPolType;
private DataDynamics.ActiveReports.Label colPolType;
/// <summary>
/// Group footers are declared alongside their headers in designer order, which is not necessarily
/// the order in which the bands print.
/// </summary>
private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails;
/// <summary>
/// Units header band: each of the resource, general and gilt rows is a trio of two labels plus one
/// text box, so adding a row means adding all three controls here.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghUnits;
private DataDynamics.ActiveReports.Label lblUnits;
private DataDynamics.ActiveReports.Label lblResource;
private DataDynamics.ActiveReports.Label lblResource1;
private DataDynamics.ActiveReports.TextBox fldResource;
private DataDynamics.ActiveReports.Label lblGeneral;
private DataDynamics.ActiveReports.Label lblGeneral1;
private DataDynamics.ActiveReports.TextBox fldGeneral;
private DataDynamics.ActiveReports.Label lblGilt;
private DataDynamics.ActiveReports.Label lblGilt1;
private DataDynamics.ActiveReports.TextBox fldGilt;
private DataDynamics.ActiveReports.GroupFooter gfUnits;
/// <summary>
/// Second policy details band with term, tax status, level of cover and the GrtTerm row; Label103
/// is a caption with a designer-assigned name.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails2;
private DataDynamics.ActiveReports.Label lblPolicyTerm;
private DataDynamics.ActiveReports.Label lblTaxStatus;
private DataDynamics.ActiveReports.TextBox fldPolicyTerm;
private DataDynamics.ActiveReports.Label Label103;
private DataDynamics.ActiveReports.Label colTaxStatus;
private DataDynamics.ActiveReports.TextBox fldTaxStatus;
private DataDynamics.ActiveReports.TextBox fldLevelOfCover;
private DataDynamics.ActiveReports.Label lblLevelOfCover;
private DataDynamics.ActiveReports.Label colLevelOfCover;
private DataDynamics.ActiveReports.Label lblGrtTerm;
private DataDynamics.ActiveReports.Label colGrtTerm;
private DataDynamics.ActiveReports.TextBox fldGrtTerm;
private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails2;
/// <summary>
/// This header holds only a SubReport control, so everything it prints comes from whatever report
/// is embedded in sarPremiumDetails.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghPremiumDetails;
private DataDynamics.ActiveReports.SubReport sarPremiumDetails;
private DataDynamics.ActiveReports.GroupFooter gfAssumptions;
/// <summary>
/// A second units block with its own controls (suffix 1) plus fldTotalInvestment1; it is
/// independent of the ghUnits controls, so a change to one block does not carry over to the other.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghUnits1;
private DataDynamics.ActiveReports.Label lblUnits1;
private DataDynamics.ActiveReports.Label lblResource2;
private DataDynamics.ActiveReports.Label lblResourceColon;
private DataDynamics.ActiveReports.TextBox fldResource1;
private DataDynamics.ActiveReports.Line Line22;
private DataDynamics.ActiveReports.Label lblGeneral2;
private DataDynamics.ActiveReports.Label lblGeneralColon;
private DataDynamics.ActiveReports.TextBox fldGeneral1;
private DataDynamics.ActiveReports.Label lblGilt2;
private DataDynamics.ActiveReports.Label lblGiltColon;
private DataDynamics.ActiveReports.TextBox fldGilt1;
private DataDynamics.ActiveReports.TextBox fldTotalInvestment1;
/// <summary>
/// linInterest is a drawing-only Line and binds to no data.
/// </summary>
private DataDynamics.ActiveReports.Line linInterest;
private DataDynamics.ActiveReports.GroupFooter gfUnits1;
/// <summary>
/// Commission band with two value fields, fldCommissionSacrifice and fldCommissionSetFee, each
/// preceded by a caption label and a colon label.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghCommission;
private DataDynamics.ActiveReports.Label lblCommissionDetails;
private DataDynamics.ActiveReports.Label lblcommSacrificed;
private DataDynamics.ActiveReports.Label Label169;
private DataDynamics.ActiveReports.TextBox fldCommissionSacrifice;
private DataDynamics.ActiveReports.Line Line11;
private DataDynamics.ActiveReports.Label lblCommSetFee;
private DataDynamics.ActiveReports.Label lblCommSetFeeColon;
private DataDynamics.ActiveReports.TextBox fldCommissionSetFee;
private DataDynamics.ActiveReports.GroupFooter gfCommission;
/// <summary>
/// Additional information band: a caption, the sarAdditionalInfo subreport and a separating line.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghAdditionalInfo;
private DataDynamics.ActiveReports.Label lblAdditionalInfo;
private DataDynamics.ActiveReports.SubReport sarAdditionalInfo;
private DataDynamics.ActiveReports.Line Line17;
private DataDynamics.ActiveReports.GroupFooter gfAdditionalInfo;
/// <summary>
/// Life details are split across four header bands, ghLifeDetails1 to ghLifeDetails4; within them
/// the value fields come in Life1 and Life2 pairs, so each new attribute needs two text boxes and
/// usually a caption label.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghLifeDetails1;
private DataDynamics.ActiveReports.Label lblLifeDetails;
private DataDynamics.ActiveReports.Label lblFirstLife;
private DataDynamics.ActiveReports.Label lblLifeName;
private DataDynamics.ActiveReports.Label lblLifeDOB;
private DataDynamics.ActiveReports.Label lblSecondLife;
/// <summary>
/// Declaration order here is mixed (sex, age and name fields interleaved), so do not rely on field
/// order to find a control's partner for the other life.
/// </summary>
private DataDynamics.ActiveReports.TextBox fldLife1Sex;
private DataDynamics.ActiveReports.Label lblLifeAge;
private DataDynamics.ActiveReports.Label lblLifeSex;
private DataDynamics.ActiveReports.TextBox fldLife2Age;
private DataDynamics.ActiveReports.TextBox fldLife1Age;
private DataDynamics.ActiveReports.TextBox fldLife2Sex;
private DataDynamics.ActiveReports.TextBox fldLife1Name;
private DataDynamics.ActiveReports.TextBox fldLife2Name;
private DataDynamics.ActiveReports.Label Label115;
private DataDynamics.ActiveReports.Label Label116;
private DataDynamics.ActiveReports.Label Label121;
private DataDynamics.ActiveReports.Label Label122;
private DataDynamics.ActiveReports.TextBox fldLife1DOB;
private DataDynamics.ActiveReports.TextBox fldLife2DOB;
private DataDynamics.ActiveReports.Line Line16;
private DataDynamics.ActiveReports.GroupFooter gfLifeDetails1;
/// <summary>
/// Second life band covering qualification, smoker, accident code, disability code and occupation,
/// again one text box per life.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghLifeDetails2;
private DataDynamics.ActiveReports.Label lblLifeQualification;
private DataDynamics.ActiveReports.TextBox fldLife1Qualification;
private DataDynamics.ActiveReports.TextBox fldLife2Qualification;
private DataDynamics.ActiveReports.Label lblLifeSmoker;
private DataDynamics.ActiveReports.TextBox fldLife2Smoker;
private DataDynamics.ActiveReports.TextBox fldLife1Smoker;
private DataDynamics.ActiveReports.Label lblQualification;
private DataDynamics.ActiveReports.Label lblSmoker;
private DataDynamics.ActiveReports.Label lblLifeAccident;
private DataDynamics.ActiveReports.TextBox fldLife2AccidentCode;
private DataDynamics.ActiveReports.TextBox fldLife1AccidentCode;
private DataDynamics.ActiveReports.Label lblAccidentCode;
private DataDynamics.ActiveReports.Label lblLifeDisable;
/// <summary>
/// fldLife2disabilityCode and fldLife1disabilityCode use a lower-case d, unlike most other fields,
/// and must be referenced with that exact spelling.
/// </summary>
private DataDynamics.ActiveReports.TextBox fldLife2disabilityCode;
private DataDynamics.ActiveReports.TextBox fldLife1disabilityCode;
private DataDynamics.ActiveReports.Label lblDisabilityCode;
private DataDynamics.ActiveReports.Label lblLifeOcc;
private DataDynamics.ActiveReports.TextBox fldLife1Occupation;
private DataDynamics.ActiveReports.TextBox fldLife2Occupation;
private DataDynamics.ActiveReports.Label lblOccupation;
private DataDynamics.ActiveReports.GroupFooter gfLifeDetails2;
/// <summary>
/// Third life band for the SE class, AIDS class, income and SE region code pairs.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghLifeDetails3;
private DataDynamics.ActiveReports.Label lblLifeSE;
private DataDynamics.ActiveReports.Label lblLifeAIDS;
private DataDynamics.ActiveReports.TextBox fldLife2SEclass;
private DataDynamics.ActiveReports.TextBox fldLife1SEclass;
private DataDynamics.ActiveReports.TextBox fldLife2AIDSclass;
private DataDynamics.ActiveReports.TextBox fldLife1AIDSclass;
private DataDynamics.ActiveReports.Label lblSEclass;
private DataDynamics.ActiveReports.Label lblAIDSclass;
private DataDynamics.ActiveReports.Label lblLifeIncome;
private DataDynamics.ActiveReports.Label lblIncome;
private DataDynamics.ActiveReports.TextBox fldLife1Income;
private DataDynamics.ActiveReports.TextBox fldLife2Income;
private DataDynamics.ActiveReports.Label lblLifeSEregionCode;
private DataDynamics.ActiveReports.Label lblSEregionCode;
private DataDynamics.ActiveReports.TextBox fldLife1SEregionCode;
private DataDynamics.ActiveReports.TextBox fldLife2SEregionCode;
private DataDynamics.ActiveReports.GroupFooter gfLifeDetails3;
/// <summary>
/// Fourth life band for country and postal code; Label125 is a caption with a designer-assigned
/// name.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghLifeDetails4;
private DataDynamics.ActiveReports.Label lblLifecountry;
private DataDynamics.ActiveReports.Label lblLifeCode;
private DataDynamics.ActiveReports.Label Label125;
private DataDynamics.ActiveReports.Label lblPostalCodeColon;
private DataDynamics.ActiveReports.TextBox fldLife1Country;
private DataDynamics.ActiveReports.TextBox fldLife2Country;
private DataDynamics.ActiveReports.TextBox fldLife1PostalCode;
private DataDynamics.ActiveReports.TextBox fldLife2PostalCode;
private DataDynamics.ActiveReports.GroupFooter gfLifeDetails4;
/// <summary>
/// Underwriting band: a caption and line above the sarUnderwriting subreport.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghUnderwriting;
private DataDynamics.ActiveReports.SubReport sarUnderwriting;
private DataDynamics.ActiveReports.Label lblUnderwriting;
private DataDynamics.ActiveReports.Line Line18;
private DataDynamics.ActiveReports.GroupFooter gfUnderwriting;
/// <summary>
/// Application form band with a caption, a line and the sarApplicationFormInfo subreport.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghApplicationFormInfo;
private DataDynamics.ActiveReports.SubReport sarApplicationFormInfo;
private DataDynamics.ActiveReports.Label lblApplicationForm;
private DataDynamics.ActiveReports.Line Line33;
private DataDynamics.ActiveReports.GroupFooter gfExclusion;
/// <summary>
/// From here to ghSurrender, each header holds only a SubReport, so the content of the assumptions,
/// exclusion, remuneration, fees, address, broker, claims, complaints, cancellation and surrender
/// blocks lives entirely in the embedded reports.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghAssumptions;
private DataDynamics.ActiveReports.SubReport sarAssumptions;
private DataDynamics.ActiveReports.GroupFooter gfFees;
private DataDynamics.ActiveReports.GroupHeader ghExclusion;
private DataDynamics.ActiveReports.SubReport sarExclusion;
private DataDynamics.ActiveReports.GroupFooter gfApplicationFormInfo;
private DataDynamics.ActiveReports.GroupHeader ghRemun;
private DataDynamics.ActiveReports.SubReport sarRemun;
private DataDynamics.ActiveReports.GroupFooter gfRemun;
/// <summary>
/// The broker advice fee band is the exception in this run: it prints a caption, a line and the
/// fldBrokerAdvice text box directly rather than through a subreport.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghBrokerAdviceFee;
private DataDynamics.ActiveReports.Label lblBrokerAdviceFee;
private DataDynamics.ActiveReports.Line Line38;
private DataDynamics.ActiveReports.TextBox fldBrokerAdvice;
private DataDynamics.ActiveReports.GroupFooter gfBrokerAdviceFee;
private DataDynamics.ActiveReports.GroupHeader ghFees;
private DataDynamics.ActiveReports.SubReport sarFees;
private DataDynamics.ActiveReports.GroupFooter gfComplaints;
private DataDynamics.ActiveReports.GroupHeader ghAddress;
private DataDynamics.ActiveReports.SubReport sarAddress;
private DataDynamics.ActiveReports.GroupFooter gfSurrender;
private DataDynamics.ActiveReports.GroupHeader ghBroker;
private DataDynamics.ActiveReports.SubReport sarBroker;
private DataDynamics.ActiveReports.GroupFooter gfCancel;
private DataDynamics.ActiveReports.GroupHeader ghClaims;
private DataDynamics.ActiveReports.SubReport sarClaims;
private DataDynamics.ActiveReports.GroupFooter gfClaims;
private DataDynamics.ActiveReports.GroupHeader ghComplaints;
private DataDynamics.ActiveReports.SubReport sarComplaints;
private DataDynamics.ActiveReports.GroupFooter gfAddress;
private DataDynamics.ActiveReports.GroupHeader ghCancel;
private DataDynamics.ActiveReports.SubReport sarCancel;
private DataDynamics.ActiveReports.GroupFooter gfBroker;
private DataDynamics.ActiveReports.GroupHeader ghSurrender;
private DataDynamics.ActiveReports.SubReport sarSurrender;
private DataDynamics.ActiveReports.GroupFooter gfPremiumDetails;
/// <summary>
/// Final band: notes, owner date, acceptance, authorised capacity, signature and guardian text
/// boxes, laid out with shapes and lines.
/// </summary>
private DataDynamics.ActiveReports.GroupHeader ghExplain;
private DataDynamics.ActiveReports.Label lblNotes;
private DataDynamics.ActiveReports.TextBox fldNotes;
private DataDynamics.ActiveReports.Label Label63;
/// <summary>
/// Shape and Line controls such as Shape51 and Line2 to Line8 only draw boxes and rules; they hold
/// no values, so moving or removing them changes appearance but not data.
/// </summary>
private DataDynamics.ActiveReports.Shape Shape51;
private DataDynamics.ActiveReports.TextBox fldDateowner;
private DataDynamics.ActiveReports.Line Line2;
private DataDynamics.ActiveReports.Line Line3;
private DataDynamics.ActiveReports.Line Line4;
private DataDynamics.ActiveReports.Line Line5;
private DataDynamics.ActiveReports.Line Line6;
private DataDynamics.ActiveReports.Line Line7;
private DataDynamics.ActiveReports.Line Line8;
private DataDynamics.ActiveReports.TextBox fldAcceptance;
private DataDynamics.ActiveReports.Shape Shape52;
private DataDynamics.ActiveReports.Line Line19;
private DataDynamics.ActiveReports.TextBox fldAuthorisedCapacity;
private DataDynamics.ActiveReports.TextBox fldSignature;
private DataDynamics.ActiveReports.Label Label795;
private DataDynamics.ActiveReports.Label Label796;
private DataDynamics.ActiveReports.Label lblDateYear;
private DataDynamics.ActiveReports.Shape Shape53;
private DataDynamics.ActiveReports.TextBox fldGuardian;
private DataDynamics.ActiveReports.GroupFooter gfExplain;
		#endregion

		/// <summary>
		/// Creating the report runs InitializeComponent and nothing else; every control field above
		/// is read only after this point.
		/// </summary>
		public SectionBottom()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only forwards to the base report's Dispose with the same flag, so this class releases
		/// nothing of its own beyond what the base does.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
