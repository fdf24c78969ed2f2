/*
 * Builds the report layout from grouped sections holding labels, fields and subreports.
 */
namespace DalroRel.Reports
{
	/// <summary>
	/// Section_Bottom.
	/// </summary>
	public partial class SectionBottom : DataDynamics.ActiveReports.ActiveReport
	{
		#region Components Designer
		        /// <summary>
		        /// Several group headers start hidden, and setup continues in the chained Part
		        /// calls.
		        /// </summary>
		        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionBottom));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghPolicyDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.gfPolicyDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghUnits = new DataDynamics.ActiveReports.GroupHeader();
			this.gfUnits = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPolicyDetails2 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfPolicyDetails2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghPremiumDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.gfAssumptions = new DataDynamics.ActiveReports.GroupFooter();
			this.ghUnits1 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfUnits1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghCommission = new DataDynamics.ActiveReports.GroupHeader();
			this.gfCommission = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAdditionalInfo = new DataDynamics.ActiveReports.GroupHeader();
			this.gfAdditionalInfo = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLifeDetails1 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfLifeDetails1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLifeDetails2 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfLifeDetails2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLifeDetails3 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfLifeDetails3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghLifeDetails4 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfLifeDetails4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghUnderwriting = new DataDynamics.ActiveReports.GroupHeader();
			this.gfUnderwriting = new DataDynamics.ActiveReports.GroupFooter();
			this.ghApplicationFormInfo = new DataDynamics.ActiveReports.GroupHeader();
			this.gfExclusion = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAssumptions = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFees = new DataDynamics.ActiveReports.GroupFooter();
			this.ghExclusion = new DataDynamics.ActiveReports.GroupHeader();
			this.gfApplicationFormInfo = new DataDynamics.ActiveReports.GroupFooter();
			this.ghRemun = new DataDynamics.ActiveReports.GroupHeader();
			this.gfRemun = new DataDynamics.ActiveReports.GroupFooter();
			this.ghBrokerAdviceFee = new DataDynamics.ActiveReports.GroupHeader();
			this.gfBrokerAdviceFee = new DataDynamics.ActiveReports.GroupFooter();
			this.ghFees = new DataDynamics.ActiveReports.GroupHeader();
			this.gfComplaints = new DataDynamics.ActiveReports.GroupFooter();
			this.ghAddress = new DataDynamics.ActiveReports.GroupHeader();
			this.gfSurrender = new DataDynamics.ActiveReports.GroupFooter();
			this.ghBroker = new DataDynamics.ActiveReports.GroupHeader();
			this.gfCancel = new DataDynamics.ActiveReports.GroupFooter();
			this.ghClaims = new DataDynamics.ActiveReports.GroupHeader();
			this.gfClaims = new DataDynamics.ActiveReports.GroupFooter();
			this.ghComplaints = new DataDynamics.ActiveReports.GroupHeader();
			this.gfAddress = new DataDynamics.ActiveReports.GroupFooter();
			this.ghCancel = new DataDynamics.ActiveReports.GroupHeader();
			this.gfBroker = new DataDynamics.ActiveReports.GroupFooter();
			this.ghSurrender = new DataDynamics.ActiveReports.GroupHeader();
			this.gfPremiumDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghExplain = new DataDynamics.ActiveReports.GroupHeader();
			this.gfExplain = new DataDynamics.ActiveReports.GroupFooter();
			this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblClass = new DataDynamics.ActiveReports.Label();
			this.fldClass = new DataDynamics.ActiveReports.TextBox();
			this.colClass = new DataDynamics.ActiveReports.Label();
			this.lblPolType = new DataDynamics.ActiveReports.Label();
			this.fldPolType = new DataDynamics.ActiveReports.TextBox();
			this.colPolType = new DataDynamics.ActiveReports.Label();
			this.lblUnits = new DataDynamics.ActiveReports.Label();
			this.lblResource = new DataDynamics.ActiveReports.Label();
			this.lblResource1 = new DataDynamics.ActiveReports.Label();
			this.fldResource = new DataDynamics.ActiveReports.TextBox();
			this.lblGeneral = new DataDynamics.ActiveReports.Label();
			this.lblGeneral1 = new DataDynamics.ActiveReports.Label();
			this.fldGeneral = new DataDynamics.ActiveReports.TextBox();
			this.lblGilt = new DataDynamics.ActiveReports.Label();
			this.lblGilt1 = new DataDynamics.ActiveReports.Label();
			this.fldGilt = new DataDynamics.ActiveReports.TextBox();
			this.lblPolicyTerm = new DataDynamics.ActiveReports.Label();
			this.lblTaxStatus = new DataDynamics.ActiveReports.Label();
			this.fldPolicyTerm = new DataDynamics.ActiveReports.TextBox();
			this.Label103 = new DataDynamics.ActiveReports.Label();
			this.colTaxStatus = new DataDynamics.ActiveReports.Label();
			this.fldTaxStatus = new DataDynamics.ActiveReports.TextBox();
			this.fldLevelOfCover = new DataDynamics.ActiveReports.TextBox();
			this.lblLevelOfCover = new DataDynamics.ActiveReports.Label();
			this.colLevelOfCover = new DataDynamics.ActiveReports.Label();
			this.lblGrtTerm = new DataDynamics.ActiveReports.Label();
			this.colGrtTerm = new DataDynamics.ActiveReports.Label();
			this.fldGrtTerm = new DataDynamics.ActiveReports.TextBox();
			this.sarPremiumDetails = new DataDynamics.ActiveReports.SubReport();
			this.lblUnits1 = new DataDynamics.ActiveReports.Label();
			this.lblResource2 = new DataDynamics.ActiveReports.Label();
			this.lblResourceColon = new DataDynamics.ActiveReports.Label();
			this.fldResource1 = new DataDynamics.ActiveReports.TextBox();
			this.Line22 = new DataDynamics.ActiveReports.Line();
			this.lblGeneral2 = new DataDynamics.ActiveReports.Label();
			this.lblGeneralColon = new DataDynamics.ActiveReports.Label();
			this.fldGeneral1 = new DataDynamics.ActiveReports.TextBox();
			this.lblGilt2 = new DataDynamics.ActiveReports.Label();
			this.lblGiltColon = new DataDynamics.ActiveReports.Label();
			this.fldGilt1 = new DataDynamics.ActiveReports.TextBox();
			this.fldTotalInvestment1 = new DataDynamics.ActiveReports.TextBox();
			this.linInterest = new DataDynamics.ActiveReports.Line();
			this.lblCommissionDetails = new DataDynamics.ActiveReports.Label();
			this.lblcommSacrificed = new DataDynamics.ActiveReports.Label();
			this.Label169 = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSacrifice = new DataDynamics.ActiveReports.TextBox();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.lblCommSetFee = new DataDynamics.ActiveReports.Label();
			this.lblCommSetFeeColon = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSetFee = new DataDynamics.ActiveReports.TextBox();
			this.lblAdditionalInfo = new DataDynamics.ActiveReports.Label();
			this.sarAdditionalInfo = new DataDynamics.ActiveReports.SubReport();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.lblLifeDetails = new DataDynamics.ActiveReports.Label();
			this.lblFirstLife = new DataDynamics.ActiveReports.Label();
			this.lblLifeName = new DataDynamics.ActiveReports.Label();
			this.lblLifeDOB = new DataDynamics.ActiveReports.Label();
			this.lblSecondLife = new DataDynamics.ActiveReports.Label();
			this.fldLife1Sex = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeAge = new DataDynamics.ActiveReports.Label();
			this.lblLifeSex = new DataDynamics.ActiveReports.Label();
			this.fldLife2Age = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1Age = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Sex = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1Name = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Name = new DataDynamics.ActiveReports.TextBox();
			this.Label115 = new DataDynamics.ActiveReports.Label();
			this.Label116 = new DataDynamics.ActiveReports.Label();
			this.Label121 = new DataDynamics.ActiveReports.Label();
			this.Label122 = new DataDynamics.ActiveReports.Label();
			this.fldLife1DOB = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2DOB = new DataDynamics.ActiveReports.TextBox();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.lblLifeQualification = new DataDynamics.ActiveReports.Label();
			this.fldLife1Qualification = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Qualification = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeSmoker = new DataDynamics.ActiveReports.Label();
			this.fldLife2Smoker = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1Smoker = new DataDynamics.ActiveReports.TextBox();
			this.lblQualification = new DataDynamics.ActiveReports.Label();
			this.lblSmoker = new DataDynamics.ActiveReports.Label();
			this.lblLifeAccident = new DataDynamics.ActiveReports.Label();
			this.fldLife2AccidentCode = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1AccidentCode = new DataDynamics.ActiveReports.TextBox();
			this.lblAccidentCode = new DataDynamics.ActiveReports.Label();
			this.lblLifeDisable = new DataDynamics.ActiveReports.Label();
			this.fldLife2disabilityCode = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1disabilityCode = new DataDynamics.ActiveReports.TextBox();
			this.lblDisabilityCode = new DataDynamics.ActiveReports.Label();
			this.lblLifeOcc = new DataDynamics.ActiveReports.Label();
			this.fldLife1Occupation = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Occupation = new DataDynamics.ActiveReports.TextBox();
			this.lblOccupation = new DataDynamics.ActiveReports.Label();
			this.lblLifeSE = new DataDynamics.ActiveReports.Label();
			this.lblLifeAIDS = new DataDynamics.ActiveReports.Label();
			this.fldLife2SEclass = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1SEclass = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2AIDSclass = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1AIDSclass = new DataDynamics.ActiveReports.TextBox();
			this.lblSEclass = new DataDynamics.ActiveReports.Label();
			this.lblAIDSclass = new DataDynamics.ActiveReports.Label();
			this.lblLifeIncome = new DataDynamics.ActiveReports.Label();
			this.lblIncome = new DataDynamics.ActiveReports.Label();
			this.fldLife1Income = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Income = new DataDynamics.ActiveReports.TextBox();
			this.lblLifeSEregionCode = new DataDynamics.ActiveReports.Label();
			this.lblSEregionCode = new DataDynamics.ActiveReports.Label();
			this.fldLife1SEregionCode = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2SEregionCode = new DataDynamics.ActiveReports.TextBox();
			this.lblLifecountry = new DataDynamics.ActiveReports.Label();
			this.lblLifeCode = new DataDynamics.ActiveReports.Label();
			this.Label125 = new DataDynamics.ActiveReports.Label();
			this.lblPostalCodeColon = new DataDynamics.ActiveReports.Label();
			this.fldLife1Country = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2Country = new DataDynamics.ActiveReports.TextBox();
			this.fldLife1PostalCode = new DataDynamics.ActiveReports.TextBox();
			this.fldLife2PostalCode = new DataDynamics.ActiveReports.TextBox();
			this.sarUnderwriting = new DataDynamics.ActiveReports.SubReport();
			this.lblUnderwriting = new DataDynamics.ActiveReports.Label();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.sarApplicationFormInfo = new DataDynamics.ActiveReports.SubReport();
			this.lblApplicationForm = new DataDynamics.ActiveReports.Label();
			this.Line33 = new DataDynamics.ActiveReports.Line();
			this.sarAssumptions = new DataDynamics.ActiveReports.SubReport();
			this.sarExclusion = new DataDynamics.ActiveReports.SubReport();
			this.sarRemun = new DataDynamics.ActiveReports.SubReport();
			this.lblBrokerAdviceFee = new DataDynamics.ActiveReports.Label();
			this.Line38 = new DataDynamics.ActiveReports.Line();
			this.fldBrokerAdvice = new DataDynamics.ActiveReports.TextBox();
			this.sarFees = new DataDynamics.ActiveReports.SubReport();
			this.sarAddress = new DataDynamics.ActiveReports.SubReport();
			this.sarBroker = new DataDynamics.ActiveReports.SubReport();
			this.sarClaims = new DataDynamics.ActiveReports.SubReport();
			this.sarComplaints = new DataDynamics.ActiveReports.SubReport();
			this.sarCancel = new DataDynamics.ActiveReports.SubReport();
			this.sarSurrender = new DataDynamics.ActiveReports.SubReport();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.fldNotes = new DataDynamics.ActiveReports.TextBox();
			this.Label63 = new DataDynamics.ActiveReports.Label();
			this.Shape51 = new DataDynamics.ActiveReports.Shape();
			this.fldDateowner = new DataDynamics.ActiveReports.TextBox();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
			this.Shape52 = new DataDynamics.ActiveReports.Shape();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
			this.fldSignature = new DataDynamics.ActiveReports.TextBox();
			this.Label795 = new DataDynamics.ActiveReports.Label();
			this.Label796 = new DataDynamics.ActiveReports.Label();
			this.lblDateYear = new DataDynamics.ActiveReports.Label();
			this.Shape53 = new DataDynamics.ActiveReports.Shape();
			this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colPolType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldResource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGeneral1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGilt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGilt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGilt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTaxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label103)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colTaxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTaxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLevelOfCover)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLevelOfCover)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colLevelOfCover)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGrtTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colGrtTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGrtTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUnits1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResource2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblResourceColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldResource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGeneral2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGeneralColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGeneral1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGilt2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGiltColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGilt1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommissionDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcommSacrificed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrifice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFeeColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFirstLife)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSecondLife)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Sex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Age)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Age)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Sex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Name)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label115)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label116)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label121)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label122)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1DOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2DOB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeQualification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Qualification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Qualification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSmoker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Smoker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Smoker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblQualification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSmoker)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAccident)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2AccidentCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1AccidentCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAccidentCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeDisable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2disabilityCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1disabilityCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDisabilityCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeOcc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Occupation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Occupation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblOccupation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeAIDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2SEclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1SEclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2AIDSclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1AIDSclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSEclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAIDSclass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Income)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Income)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeSEregionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSEregionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1SEregionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2SEregionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifecountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLifeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label125)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPostalCodeColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1Country)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2Country)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife1PostalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLife2PostalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblUnderwriting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplicationForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDateowner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label795)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label796)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghPolicyDetails
			// 
			this.ghPolicyDetails.CanShrink = true;
			this.ghPolicyDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetails,
            this.Line10,
            this.lblClass,
            this.fldClass,
            this.colClass,
            this.lblPolType,
            this.fldPolType,
            this.colPolType});
			this.ghPolicyDetails.Height = 0.7291667F;
			this.ghPolicyDetails.KeepTogether = true;
			this.ghPolicyDetails.Name = "ghPolicyDetails";
			// 
			// gfPolicyDetails
			// 
			this.gfPolicyDetails.Height = 0F;
			this.gfPolicyDetails.KeepTogether = true;
			this.gfPolicyDetails.Name = "gfPolicyDetails";
			// 
			// ghUnits
			// 
			this.ghUnits.CanShrink = true;
			this.ghUnits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUnits,
            this.lblResource,
            this.lblResource1,
            this.fldResource,
            this.lblGeneral,
            this.lblGeneral1,
            this.fldGeneral,
            this.lblGilt,
            this.lblGilt1,
            this.fldGilt});
			this.ghUnits.Height = 0.6041667F;
			this.ghUnits.KeepTogether = true;
			this.ghUnits.Name = "ghUnits";
			this.ghUnits.Visible = false;
			// 
			// gfUnits
			// 
			this.gfUnits.Height = 0F;
			this.gfUnits.KeepTogether = true;
			this.gfUnits.Name = "gfUnits";
			// 
			// ghPolicyDetails2
			// 
			this.ghPolicyDetails2.CanShrink = true;
			this.ghPolicyDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyTerm,
            this.lblTaxStatus,
            this.fldPolicyTerm,
            this.Label103,
            this.colTaxStatus,
            this.fldTaxStatus,
            this.fldLevelOfCover,
            this.lblLevelOfCover,
            this.colLevelOfCover,
            this.lblGrtTerm,
            this.colGrtTerm,
            this.fldGrtTerm});
			this.ghPolicyDetails2.Height = 0.8541667F;
			this.ghPolicyDetails2.KeepTogether = true;
			this.ghPolicyDetails2.Name = "ghPolicyDetails2";
			// 
			// gfPolicyDetails2
			// 
			this.gfPolicyDetails2.Height = 0F;
			this.gfPolicyDetails2.KeepTogether = true;
			this.gfPolicyDetails2.Name = "gfPolicyDetails2";
			// 
			// ghPremiumDetails
			// 
			this.ghPremiumDetails.CanShrink = true;
			this.ghPremiumDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarPremiumDetails});
			this.ghPremiumDetails.Height = 0.3125F;
			this.ghPremiumDetails.KeepTogether = true;
			this.ghPremiumDetails.Name = "ghPremiumDetails";
			// 
			// gfAssumptions
			// 
			this.gfAssumptions.Height = 0F;
			this.gfAssumptions.KeepTogether = true;
			this.gfAssumptions.Name = "gfAssumptions";
			// 
			// ghUnits1
			// 
			this.ghUnits1.CanShrink = true;
			this.ghUnits1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUnits1,
            this.lblResource2,
            this.lblResourceColon,
            this.fldResource1,
            this.Line22,
            this.lblGeneral2,
            this.lblGeneralColon,
            this.fldGeneral1,
            this.lblGilt2,
            this.lblGiltColon,
            this.fldGilt1,
            this.fldTotalInvestment1,
            this.linInterest});
			this.ghUnits1.Height = 1.114583F;
			this.ghUnits1.KeepTogether = true;
			this.ghUnits1.Name = "ghUnits1";
			this.ghUnits1.Visible = false;
			// 
			// gfUnits1
			// 
			this.gfUnits1.Height = 0F;
			this.gfUnits1.KeepTogether = true;
			this.gfUnits1.Name = "gfUnits1";
			// 
			// ghCommission
			// 
			this.ghCommission.CanShrink = true;
			this.ghCommission.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCommissionDetails,
            this.lblcommSacrificed,
            this.Label169,
            this.fldCommissionSacrifice,
            this.Line11,
            this.lblCommSetFee,
            this.lblCommSetFeeColon,
            this.fldCommissionSetFee});
			this.ghCommission.Height = 0.9479167F;
			this.ghCommission.KeepTogether = true;
			this.ghCommission.Name = "ghCommission";
			// 
			// gfCommission
			// 
			this.gfCommission.Height = 0F;
			this.gfCommission.KeepTogether = true;
			this.gfCommission.Name = "gfCommission";
			// 
			// ghAdditionalInfo
			// 
			this.ghAdditionalInfo.CanShrink = true;
			this.ghAdditionalInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAdditionalInfo,
            this.sarAdditionalInfo,
            this.Line17});
			this.ghAdditionalInfo.Height = 0.6041667F;
			this.ghAdditionalInfo.KeepTogether = true;
			this.ghAdditionalInfo.Name = "ghAdditionalInfo";
			// 
			// gfAdditionalInfo
			// 
			this.gfAdditionalInfo.Height = 0F;
			this.gfAdditionalInfo.KeepTogether = true;
			this.gfAdditionalInfo.Name = "gfAdditionalInfo";
			// 
			// ghLifeDetails1
			// 
			this.ghLifeDetails1.CanShrink = true;
			this.ghLifeDetails1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLifeDetails,
            this.lblFirstLife,
            this.lblLifeName,
            this.lblLifeDOB,
            this.lblSecondLife,
            this.fldLife1Sex,
            this.lblLifeAge,
            this.lblLifeSex,
            this.fldLife2Age,
            this.fldLife1Age,
            this.fldLife2Sex,
            this.fldLife1Name,
            this.fldLife2Name,
            this.Label115,
            this.Label116,
            this.Label121,
            this.Label122,
            this.fldLife1DOB,
            this.fldLife2DOB,
            this.Line16});
			this.ghLifeDetails1.Height = 1.4375F;
			this.ghLifeDetails1.KeepTogether = true;
			this.ghLifeDetails1.Name = "ghLifeDetails1";
			// 
			// gfLifeDetails1
			// 
			this.gfLifeDetails1.Height = 0F;
			this.gfLifeDetails1.KeepTogether = true;
			this.gfLifeDetails1.Name = "gfLifeDetails1";
			// 
			// ghLifeDetails2
			// 
			this.ghLifeDetails2.CanShrink = true;
			this.ghLifeDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLifeQualification,
            this.fldLife1Qualification,
            this.fldLife2Qualification,
            this.lblLifeSmoker,
            this.fldLife2Smoker,
            this.fldLife1Smoker,
            this.lblQualification,
            this.lblSmoker,
            this.lblLifeAccident,
            this.fldLife2AccidentCode,
            this.fldLife1AccidentCode,
            this.lblAccidentCode,
            this.lblLifeDisable,
            this.fldLife2disabilityCode,
            this.fldLife1disabilityCode,
            this.lblDisabilityCode,
            this.lblLifeOcc,
            this.fldLife1Occupation,
            this.fldLife2Occupation,
            this.lblOccupation});
			this.ghLifeDetails2.Height = 1.114583F;
			this.ghLifeDetails2.Name = "ghLifeDetails2";
			// 
			// gfLifeDetails2
			// 
			this.gfLifeDetails2.Height = 0F;
			this.gfLifeDetails2.KeepTogether = true;
			this.gfLifeDetails2.Name = "gfLifeDetails2";
			// 
			// ghLifeDetails3
			// 
			this.ghLifeDetails3.CanShrink = true;
			this.ghLifeDetails3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLifeSE,
            this.lblLifeAIDS,
            this.fldLife2SEclass,
            this.fldLife1SEclass,
            this.fldLife2AIDSclass,
            this.fldLife1AIDSclass,
            this.lblSEclass,
            this.lblAIDSclass,
            this.lblLifeIncome,
            this.lblIncome,
            this.fldLife1Income,
            this.fldLife2Income,
            this.lblLifeSEregionCode,
            this.lblSEregionCode,
            this.fldLife1SEregionCode,
            this.fldLife2SEregionCode});
			this.ghLifeDetails3.Height = 0.96875F;
			this.ghLifeDetails3.KeepTogether = true;
			this.ghLifeDetails3.Name = "ghLifeDetails3";
			// 
			// gfLifeDetails3
			// 
			this.gfLifeDetails3.Height = 0F;
			this.gfLifeDetails3.KeepTogether = true;
			this.gfLifeDetails3.Name = "gfLifeDetails3";
			// 
			// ghLifeDetails4
			// 
			this.ghLifeDetails4.CanShrink = true;
			this.ghLifeDetails4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLifecountry,
            this.lblLifeCode,
            this.Label125,
            this.lblPostalCodeColon,
            this.fldLife1Country,
            this.fldLife2Country,
            this.fldLife1PostalCode,
            this.fldLife2PostalCode});
			this.ghLifeDetails4.Height = 0.4784722F;
			this.ghLifeDetails4.KeepTogether = true;
			this.ghLifeDetails4.Name = "ghLifeDetails4";
			// 
			// gfLifeDetails4
			// 
			this.gfLifeDetails4.Height = 0F;
			this.gfLifeDetails4.KeepTogether = true;
			this.gfLifeDetails4.Name = "gfLifeDetails4";
			// 
			// ghUnderwriting
			// 
			this.ghUnderwriting.CanShrink = true;
			this.ghUnderwriting.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarUnderwriting,
            this.lblUnderwriting,
            this.Line18});
			this.ghUnderwriting.Height = 0.5416667F;
			this.ghUnderwriting.KeepTogether = true;
			this.ghUnderwriting.Name = "ghUnderwriting";
			// 
			// gfUnderwriting
			// 
			this.gfUnderwriting.Height = 0F;
			this.gfUnderwriting.KeepTogether = true;
			this.gfUnderwriting.Name = "gfUnderwriting";
			// 
			// ghApplicationFormInfo
			// 
			this.ghApplicationFormInfo.CanShrink = true;
			this.ghApplicationFormInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarApplicationFormInfo,
            this.lblApplicationForm,
            this.Line33});
			this.ghApplicationFormInfo.Height = 0.5104167F;
			this.ghApplicationFormInfo.KeepTogether = true;
			this.ghApplicationFormInfo.Name = "ghApplicationFormInfo";
			// 
			// gfExclusion
			// 
			this.gfExclusion.Height = 0F;
			this.gfExclusion.KeepTogether = true;
			this.gfExclusion.Name = "gfExclusion";
			// 
			// ghAssumptions
			// 
			this.ghAssumptions.CanShrink = true;
			this.ghAssumptions.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarAssumptions});
			this.ghAssumptions.Height = 0.28125F;
			this.ghAssumptions.KeepTogether = true;
			this.ghAssumptions.Name = "ghAssumptions";
			this.ghAssumptions.Visible = false;
			// 
			// gfFees
			// 
			this.gfFees.Height = 0F;
			this.gfFees.KeepTogether = true;
			this.gfFees.Name = "gfFees";
			// 
			// ghExclusion
			// 
			this.ghExclusion.CanShrink = true;
			this.ghExclusion.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarExclusion});
			this.ghExclusion.Height = 0.25F;
			this.ghExclusion.KeepTogether = true;
			this.ghExclusion.Name = "ghExclusion";
			this.ghExclusion.Visible = false;
			// 
			// gfApplicationFormInfo
			// 
			this.gfApplicationFormInfo.Height = 0F;
			this.gfApplicationFormInfo.KeepTogether = true;
			this.gfApplicationFormInfo.Name = "gfApplicationFormInfo";
			// 
			// ghRemun
			// 
			this.ghRemun.CanShrink = true;
			this.ghRemun.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarRemun});
			this.ghRemun.Height = 0.28125F;
			this.ghRemun.KeepTogether = true;
			this.ghRemun.Name = "ghRemun";
			this.ghRemun.Visible = false;
			// 
			// gfRemun
			// 
			this.gfRemun.Height = 0F;
			this.gfRemun.KeepTogether = true;
			this.gfRemun.Name = "gfRemun";
			// 
			// ghBrokerAdviceFee
			// 
			this.ghBrokerAdviceFee.CanShrink = true;
			this.ghBrokerAdviceFee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblBrokerAdviceFee,
            this.Line38,
            this.fldBrokerAdvice});
			this.ghBrokerAdviceFee.Height = 0.5F;
			this.ghBrokerAdviceFee.KeepTogether = true;
			this.ghBrokerAdviceFee.Name = "ghBrokerAdviceFee";
			this.ghBrokerAdviceFee.Visible = false;
			// 
			// gfBrokerAdviceFee
			// 
			this.gfBrokerAdviceFee.CanShrink = true;
			this.gfBrokerAdviceFee.Height = 0F;
			this.gfBrokerAdviceFee.KeepTogether = true;
			this.gfBrokerAdviceFee.Name = "gfBrokerAdviceFee";
			this.gfBrokerAdviceFee.Visible = false;
			// 
			// ghFees
			// 
			this.ghFees.CanShrink = true;
			this.ghFees.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarFees});
			this.ghFees.Height = 0.2708333F;
			this.ghFees.KeepTogether = true;
			this.ghFees.Name = "ghFees";
			this.ghFees.Visible = false;
			// 
			// gfComplaints
			// 
			this.gfComplaints.Height = 0F;
			this.gfComplaints.KeepTogether = true;
			this.gfComplaints.Name = "gfComplaints";
			// 
			// ghAddress
			// 
			this.ghAddress.CanShrink = true;
			this.ghAddress.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarAddress});
			this.ghAddress.Height = 0.25F;
			this.ghAddress.KeepTogether = true;
			this.ghAddress.Name = "ghAddress";
			// 
			// gfSurrender
			// 
			this.gfSurrender.Height = 0F;
			this.gfSurrender.KeepTogether = true;
			this.gfSurrender.Name = "gfSurrender";
			// 
			// ghBroker
			// 
			this.ghBroker.CanShrink = true;
			this.ghBroker.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarBroker});
			this.ghBroker.Height = 0.25F;
			this.ghBroker.KeepTogether = true;
			this.ghBroker.Name = "ghBroker";
			// 
			// gfCancel
			// 
			this.gfCancel.Height = 0F;
			this.gfCancel.KeepTogether = true;
			this.gfCancel.Name = "gfCancel";
			// 
			// ghClaims
			// 
			this.ghClaims.CanShrink = true;
			this.ghClaims.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarClaims});
			this.ghClaims.Height = 0.2597222F;
			this.ghClaims.KeepTogether = true;
			this.ghClaims.Name = "ghClaims";
			this.ghClaims.Visible = false;
			// 
			// gfClaims
			// 
			this.gfClaims.Height = 0F;
			this.gfClaims.KeepTogether = true;
			this.gfClaims.Name = "gfClaims";
			// 
			// ghComplaints
			// 
			this.ghComplaints.CanShrink = true;
			this.ghComplaints.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarComplaints});
			this.ghComplaints.Height = 0.25F;
			this.ghComplaints.KeepTogether = true;
			this.ghComplaints.Name = "ghComplaints";
			this.ghComplaints.Visible = false;
			// 
			// gfAddress
			// 
			this.gfAddress.Height = 0F;
			this.gfAddress.KeepTogether = true;
			this.gfAddress.Name = "gfAddress";
			// 
			// ghCancel
			// 
			this.ghCancel.CanShrink = true;
			this.ghCancel.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarCancel});
			this.ghCancel.Height = 0.2597222F;
			this.ghCancel.KeepTogether = true;
			this.ghCancel.Name = "ghCancel";
			this.ghCancel.Visible = false;
			// 
			// gfBroker
			// 
			this.gfBroker.Height = 0F;
			this.gfBroker.KeepTogether = true;
			this.gfBroker.Name = "gfBroker";
			// 
			// ghSurrender
			// 
			this.ghSurrender.CanShrink = true;
			this.ghSurrender.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarSurrender});
			this.ghSurrender.Height = 0.28125F;
			this.ghSurrender.KeepTogether = true;
			this.ghSurrender.Name = "ghSurrender";
			this.ghSurrender.Visible = false;
			// 
			// gfPremiumDetails
			// 
			this.gfPremiumDetails.Height = 0F;
			this.gfPremiumDetails.KeepTogether = true;
			this.gfPremiumDetails.Name = "gfPremiumDetails";
			// 
			// ghExplain
			// 
			this.ghExplain.CanShrink = true;
			this.ghExplain.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNotes,
            this.fldNotes,
            this.Label63,
            this.Shape51,
            this.fldDateowner,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.fldAcceptance,
            this.Shape52,
            this.Line19,
            this.fldAuthorisedCapacity,
            this.fldSignature,
            this.Label795,
            this.Label796,
            this.lblDateYear,
            this.Shape53,
            this.fldGuardian});
			this.ghExplain.Height = 1.802083F;
			this.ghExplain.KeepTogether = true;
			this.ghExplain.Name = "ghExplain";
			// 
			// gfExplain
			// 
			this.gfExplain.Height = 0F;
			this.gfExplain.KeepTogether = true;
			this.gfExplain.Name = "gfExplain";
			// 
			// lblPolicyDetails
			// 
			this.lblPolicyDetails.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPolicyDetails.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyDetails.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPolicyDetails.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyDetails.Border.RightColor = System.Drawing.Color.Black;
			this.lblPolicyDetails.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyDetails.Border.TopColor = System.Drawing.Color.Black;
			this.lblPolicyDetails.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPolicyDetails.Height = 0.2083333F;
			this.lblPolicyDetails.HyperLink = null;
			this.lblPolicyDetails.Left = 0.2083333F;
			this.lblPolicyDetails.Name = "lblPolicyDetails";
			this.lblPolicyDetails.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
			this.lblPolicyDetails.Text = "<Unknown>";
			this.lblPolicyDetails.Top = 0.08333334F;
			this.lblPolicyDetails.Width = 7.479167F;
			// 
			// Line10
			// 
			this.Line10.Border.BottomColor = System.Drawing.Color.Black;
			this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line10.Border.LeftColor = System.Drawing.Color.Black;
			this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line10.Border.RightColor = System.Drawing.Color.Black;
			this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line10.Border.TopColor = System.Drawing.Color.Black;
			this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line10.Height = 0F;
			this.Line10.Left = 0.2083333F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.06944445F;
			this.Line10.Width = 7.479167F;
			this.Line10.X1 = 0.2083333F;
			this.Line10.X2 = 7.6875F;
			this.Line10.Y1 = 0.06944445F;
			this.Line10.Y2 = 0.06944445F;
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
			this.lblClass.Left = 0.625F;
			this.lblClass.Name = "lblClass";
			this.lblClass.Style = "vertical-align: middle; ";
			this.lblClass.Text = "Class";
			this.lblClass.Top = 0.2791667F;
			this.lblClass.Width = 4.109722F;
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
			this.fldClass.Height = 0.2131944F;
			this.fldClass.Left = 4.896528F;
			this.fldClass.Name = "fldClass";
			this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
			this.fldClass.Style = "vertical-align: middle; ";
			this.fldClass.Text = "met winste - gelykgemaakte bonus portefeulje";
			this.fldClass.Top = 0.2791667F;
			this.fldClass.Width = 2.8875F;
			// 
			// colClass
			// 
			this.colClass.Border.BottomColor = System.Drawing.Color.Black;
			this.colClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colClass.Border.LeftColor = System.Drawing.Color.Black;
			this.colClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colClass.Border.RightColor = System.Drawing.Color.Black;
			this.colClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colClass.Border.TopColor = System.Drawing.Color.Black;
			this.colClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colClass.Height = 0.2131944F;
			this.colClass.HyperLink = null;
			this.colClass.Left = 4.773611F;
			this.colClass.Name = "colClass";
			this.colClass.Style = "text-align: center; vertical-align: middle; ";
			this.colClass.Text = ":";
			this.colClass.Top = 0.2791667F;
			this.colClass.Width = 0.1229167F;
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
			this.lblPolType.Height = 0.2131944F;
			this.lblPolType.HyperLink = null;
			this.lblPolType.Left = 0.625F;
			this.lblPolType.Name = "lblPolType";
			this.lblPolType.Style = "vertical-align: middle; ";
			this.lblPolType.Text = "Type";
			this.lblPolType.Top = 0.4840278F;
			this.lblPolType.Width = 4.109722F;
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
			this.fldPolType.Height = 0.2131944F;
			this.fldPolType.Left = 4.896528F;
			this.fldPolType.Name = "fldPolType";
			this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
			this.fldPolType.Style = "vertical-align: middle; ";
			this.fldPolType.Text = "<Unknown>";
			this.fldPolType.Top = 0.4840278F;
			this.fldPolType.Width = 2.879167F;
			// 
			// colPolType
			// 
			this.colPolType.Border.BottomColor = System.Drawing.Color.Black;
			this.colPolType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colPolType.Border.LeftColor = System.Drawing.Color.Black;
			this.colPolType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colPolType.Border.RightColor = System.Drawing.Color.Black;
			this.colPolType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colPolType.Border.TopColor = System.Drawing.Color.Black;
			this.colPolType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.colPolType.Height = 0.2131944F;
			this.colPolType.HyperLink = null;
			this.colPolType.Left = 4.773611F;
			this.colPolType.Name = "colPolType";
			this.colPolType.Style = "text-align: center; vertical-align: middle; ";
			this.colPolType.Text = ":";
			this.colPolType.Top = 0.4840278F;
			this.colPolType.Width = 0.1229167F;
			// 
			// lblUnits
			// 
			this.lblUnits.Border.BottomColor = System.Drawing.Color.Black;
			this.lblUnits.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUnits.Border.LeftColor = System.Drawing.Color.Black;
			this.lblUnits.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUnits.Border.RightColor = System.Drawing.Color.Black;
			this.lblUnits.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUnits.Border.TopColor = System.Drawing.Color.Black;
			this.lblUnits.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblUnits.Height = 0.2083333F;
			this.lblUnits.HyperLink = null;
			this.lblUnits.Left = 0.625F;
			this.lblUnits.Name = "lblUnits";
			this.lblUnits.Style = "vertical-align: middle; ";
			this.lblUnits.Text = "Unit Trust Portfolio - ";
			this.lblUnits.Top = 0F;
			this.lblUnits.Width = 1.625F;
			// 
			// lblResource
			// 
			this.lblResource.Border.BottomColor = System.Drawing.Color.Black;
			this.lblResource.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResource.Border.LeftColor = System.Drawing.Color.Black;
			this.lblResource.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblResource.Border.RightColor = System.Drawing.Color.Black;
			this.lblResource.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
        }
		#endregion


	}
}
