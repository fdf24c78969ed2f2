
/*
 * Lays out the report's remaining controls, then registers its sections and stylesheet rules.
 */
namespace DalroRel.Reports.Designers
{
	/// <summary>
	/// Summary description for arInvProvider.
	/// </summary>
	public partial class arInvProvider : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Group footers are added in reverse order of their headers.
		/// </summary>
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(arInvProvider));
            this.Line19.Width = 7.479167F;
            this.Line19.X1 = 0.2083333F;
            this.Line19.X2 = 7.6875F;
            this.Line19.Y1 = 0.06944445F;
            this.Line19.Y2 = 0.06944445F;
            this.lblCommSetFee.Height = 0.2083333F;
            this.lblCommSetFee.HyperLink = null;
            this.lblCommSetFee.Left = 0.625F;
            this.lblCommSetFee.Name = "lblCommSetFee";
            this.lblCommSetFee.Style = "vertical-align: middle";
            this.lblCommSetFee.Text = "Set fee (payable in advance)";
            this.lblCommSetFee.Top = 0.5208333F;
            this.lblCommSetFee.Width = 3.6875F;
            this.lblCommSetFeeColon.Height = 0.2083333F;
            this.lblCommSetFeeColon.HyperLink = null;
            this.lblCommSetFeeColon.Left = 4.3125F;
            this.lblCommSetFeeColon.Name = "lblCommSetFeeColon";
            this.lblCommSetFeeColon.Style = "text-align: center; vertical-align: middle";
            this.lblCommSetFeeColon.Text = ":";
            this.lblCommSetFeeColon.Top = 0.5208333F;
            this.lblCommSetFeeColon.Width = 0.1145833F;
            this.fldCommissionSetFee.CanGrow = false;
            this.fldCommissionSetFee.Height = 0.2083333F;
            this.fldCommissionSetFee.Left = 4.427083F;
            this.fldCommissionSetFee.Name = "fldCommissionSetFee";
            this.fldCommissionSetFee.OutputFormat = resources.GetString("fldCommissionSetFee.OutputFormat");
            this.fldCommissionSetFee.Style = "vertical-align: middle";
            this.fldCommissionSetFee.Text = "<Unknown>";
            this.fldCommissionSetFee.Top = 0.5208333F;
            this.fldCommissionSetFee.Width = 2.802083F;
            // 
            // gfCommission
            // 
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
            this.ghLifeDetails.Height = 1.486111F;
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
            this.lblLifeName.Width = 3.6875F;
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
            this.lblLifeDOB.Width = 3.6875F;
            // 
            // fldLifeSex
            // 
            this.fldLifeSex.Height = 0.2083333F;
            this.fldLifeSex.Left = 4.427083F;
            this.fldLifeSex.Name = "fldLifeSex";
            this.fldLifeSex.OutputFormat = resources.GetString("fldLifeSex.OutputFormat");
            this.fldLifeSex.Style = "vertical-align: middle";
            this.fldLifeSex.Text = "<Unknown>";
            this.fldLifeSex.Top = 0.9791667F;
            this.fldLifeSex.Width = 2.791667F;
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
            this.lblLifeAge.Width = 3.6875F;
            // 
            // lblLifeSex
            // 
            this.lblLifeSex.Height = 0.2083333F;
            this.lblLifeSex.HyperLink = null;
            this.lblLifeSex.Left = 0.625F;
            this.lblLifeSex.Name = "lblLifeSex";
            this.lblLifeSex.Style = "vertical-align: middle";
            this.lblLifeSex.Text = "Sex";
            this.lblLifeSex.Top = 0.9791667F;
            this.lblLifeSex.Width = 3.6875F;
            // 
            // lblLifecountry
            // 
            this.lblLifecountry.Height = 0.2083333F;
            this.lblLifecountry.HyperLink = null;
            this.lblLifecountry.Left = 0.625F;
            this.lblLifecountry.Name = "lblLifecountry";
            this.lblLifecountry.Style = "vertical-align: middle";
            this.lblLifecountry.Text = "Country of residence";
            this.lblLifecountry.Top = 1.208333F;
            this.lblLifecountry.Width = 3.6875F;
            // 
            // fldLifeAge
            // 
            this.fldLifeAge.Height = 0.2083333F;
            this.fldLifeAge.Left = 4.427083F;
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
            this.fldLifeName.Left = 4.427083F;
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
            this.Label115.Left = 4.3125F;
            this.Label115.Name = "Label115";
            this.Label115.Style = "text-align: center; vertical-align: middle";
            this.Label115.Text = ":";
            this.Label115.Top = 0.2916667F;
            this.Label115.Width = 0.1145833F;
            // 
            // Label116
            // 
            this.Label116.Height = 0.2083333F;
            this.Label116.HyperLink = null;
            this.Label116.Left = 4.3125F;
            this.Label116.Name = "Label116";
            this.Label116.Style = "text-align: center; vertical-align: middle";
            this.Label116.Text = ":";
            this.Label116.Top = 0.5208333F;
            this.Label116.Width = 0.1145833F;
            // 
            // Label121
            // 
            this.Label121.Height = 0.2083333F;
            this.Label121.HyperLink = null;
            this.Label121.Left = 4.3125F;
            this.Label121.Name = "Label121";
            this.Label121.Style = "text-align: center; vertical-align: middle";
            this.Label121.Text = ":";
            this.Label121.Top = 0.75F;
            this.Label121.Width = 0.1145833F;
            // 
            // Label122
            // 
            this.Label122.Height = 0.2083333F;
            this.Label122.HyperLink = null;
            this.Label122.Left = 4.3125F;
            this.Label122.Name = "Label122";
            this.Label122.Style = "text-align: center; vertical-align: middle";
            this.Label122.Text = ":";
            this.Label122.Top = 0.9791667F;
            this.Label122.Width = 0.1145833F;
            // 
            // Label125
            // 
            this.Label125.Height = 0.2083333F;
            this.Label125.HyperLink = null;
            this.Label125.Left = 4.3125F;
            this.Label125.Name = "Label125";
            this.Label125.Style = "text-align: center; vertical-align: middle";
            this.Label125.Text = ":";
            this.Label125.Top = 1.208333F;
            this.Label125.Width = 0.1145833F;
            // 
            // fldLifeDOB
            // 
            this.fldLifeDOB.Height = 0.2083333F;
            this.fldLifeDOB.Left = 4.427083F;
            this.fldLifeDOB.Name = "fldLifeDOB";
            this.fldLifeDOB.Style = "vertical-align: middle";
            this.fldLifeDOB.Text = "<Unknown>";
            this.fldLifeDOB.Top = 0.5208333F;
            this.fldLifeDOB.Width = 2.791667F;
            // 
            // fldLifeCountry
            // 
            this.fldLifeCountry.Height = 0.2083333F;
            this.fldLifeCountry.Left = 4.427083F;
            this.fldLifeCountry.Name = "fldLifeCountry";
            this.fldLifeCountry.Style = "vertical-align: middle";
            this.fldLifeCountry.Text = "<Unknown>";
            this.fldLifeCountry.Top = 1.208333F;
            this.fldLifeCountry.Width = 2.791667F;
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
            this.ghAdditionalInfo.Height = 0.5819445F;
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
            // ghUnderwriting
            // 
            this.ghUnderwriting.CanShrink = true;
            this.ghUnderwriting.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarUnderwriting1,
            this.lblUnderwriting,
            this.Line22});
            this.ghUnderwriting.Height = 0.5194445F;
            this.ghUnderwriting.KeepTogether = true;
            this.ghUnderwriting.Name = "ghUnderwriting";
            // 
            // sarUnderwriting1
            // 
            this.sarUnderwriting1.CloseBorder = false;
            this.sarUnderwriting1.Height = 0.2048611F;
            this.sarUnderwriting1.Left = 0.6152778F;
            this.sarUnderwriting1.Name = "sarUnderwriting1";
            this.sarUnderwriting1.Report = null;
            this.sarUnderwriting1.Top = 0.3034722F;
            this.sarUnderwriting1.Width = 7.061806F;
            // 
            // lblUnderwriting
            // 
            this.lblUnderwriting.Height = 0.1875F;
            this.lblUnderwriting.HyperLink = null;
            this.lblUnderwriting.Left = 0.2083333F;
            this.lblUnderwriting.Name = "lblUnderwriting";
            this.lblUnderwriting.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblUnderwriting.Text = "Underwriting Requirements";
            this.lblUnderwriting.Top = 0.08333334F;
            this.lblUnderwriting.Width = 7.479167F;
            // 
            // Line22
            // 
            this.Line22.Height = 0F;
            this.Line22.Left = 0.2083333F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.06944445F;
            this.Line22.Width = 7.479167F;
            this.Line22.X1 = 0.2083333F;
            this.Line22.X2 = 7.6875F;
            this.Line22.Y1 = 0.06944445F;
            this.Line22.Y2 = 0.06944445F;
            // 
            // gfUnderwriting
            // 
            this.gfUnderwriting.Height = 0F;
            this.gfUnderwriting.KeepTogether = true;
            this.gfUnderwriting.Name = "gfUnderwriting";
            // 
            // ghApplicationFormInfo
            // 
            this.ghApplicationFormInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblApplicationForm,
            this.sarApplicationFormInfo,
            this.Line45});
            this.ghApplicationFormInfo.Height = 0.4583333F;
            this.ghApplicationFormInfo.KeepTogether = true;
            this.ghApplicationFormInfo.Name = "ghApplicationFormInfo";
            // 
            // lblApplicationForm
            // 
            this.lblApplicationForm.Height = 0.1888889F;
            this.lblApplicationForm.HyperLink = null;
            this.lblApplicationForm.Left = 0.2083333F;
            this.lblApplicationForm.Name = "lblApplicationForm";
            this.lblApplicationForm.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblApplicationForm.Text = "Application form to be completed";
            this.lblApplicationForm.Top = 0.04097222F;
            this.lblApplicationForm.Width = 7.480556F;
            // 
            // sarApplicationFormInfo
            // 
            this.sarApplicationFormInfo.CloseBorder = false;
            this.sarApplicationFormInfo.Height = 0.2131944F;
            this.sarApplicationFormInfo.Left = 0.2083333F;
            this.sarApplicationFormInfo.Name = "sarApplicationFormInfo";
            this.sarApplicationFormInfo.Report = null;
            this.sarApplicationFormInfo.Top = 0.2458333F;
            this.sarApplicationFormInfo.Width = 7.0625F;
            // 
            // Line45
            // 
            this.Line45.Height = 0F;
            this.Line45.Left = 0.2131944F;
            this.Line45.LineWeight = 1F;
            this.Line45.Name = "Line45";
            this.Line45.Top = 0.04097222F;
            this.Line45.Width = 7.480556F;
            this.Line45.X1 = 0.2131944F;
            this.Line45.X2 = 7.69375F;
            this.Line45.Y1 = 0.04097222F;
            this.Line45.Y2 = 0.04097222F;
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
            this.ghAssumptions.Visible = false;
            // 
            // sarAssumptions
            // 
            this.sarAssumptions.CloseBorder = false;
            this.sarAssumptions.Height = 0.1875F;
            this.sarAssumptions.Left = 0.2083333F;
            this.sarAssumptions.Name = "sarAssumptions";
            this.sarAssumptions.Report = null;
            this.sarAssumptions.Top = 0.02083333F;
            this.sarAssumptions.Width = 7.489583F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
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
            this.sarExclusion.Height = 0.1875F;
            this.sarExclusion.Left = 0.2083333F;
            this.sarExclusion.Name = "sarExclusion";
            this.sarExclusion.Report = null;
            this.sarExclusion.Top = 0.02083333F;
            this.sarExclusion.Width = 7.489583F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ghRemun
            // 
            this.ghRemun.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarRemun});
            this.ghRemun.Height = 0.25F;
            this.ghRemun.KeepTogether = true;
            this.ghRemun.Name = "ghRemun";
            this.ghRemun.Visible = false;
            // 
            // sarRemun
            // 
            this.sarRemun.CloseBorder = false;
            this.sarRemun.Height = 0.1875F;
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
            // ghFees
            // 
            this.ghFees.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarFees});
            this.ghFees.Height = 0.28125F;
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
            this.sarAddress.Height = 0.2083333F;
            this.sarAddress.Left = 0.2083333F;
            this.sarAddress.Name = "sarAddress";
            this.sarAddress.Report = null;
            this.sarAddress.Top = 0.02083333F;
            this.sarAddress.Width = 7.479167F;
            // 
            // gfAddress
            // 
            this.gfAddress.Height = 0F;
            this.gfAddress.KeepTogether = true;
            this.gfAddress.Name = "gfAddress";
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
            this.sarBroker.Top = 0.02083333F;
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
            this.sarClaims.Height = 0.21875F;
            this.sarClaims.Left = 0.2083333F;
            this.sarClaims.Name = "sarClaims";
            this.sarClaims.Report = null;
            this.sarClaims.Top = 0.04166667F;
            this.sarClaims.Width = 7.479167F;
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
            this.ghComplaints.Height = 0.2597222F;
            this.ghComplaints.KeepTogether = true;
            this.ghComplaints.Name = "ghComplaints";
            // 
            // sarComplaints
            // 
            this.sarComplaints.CloseBorder = false;
            this.sarComplaints.Height = 0.1875F;
            this.sarComplaints.Left = 0.2083333F;
            this.sarComplaints.Name = "sarComplaints";
            this.sarComplaints.Report = null;
            this.sarComplaints.Top = 0.04166667F;
            this.sarComplaints.Width = 7.489583F;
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
            this.ghCancel.Height = 0.2909722F;
            this.ghCancel.KeepTogether = true;
            this.ghCancel.Name = "ghCancel";
            // 
            // sarCancel
            // 
            this.sarCancel.CloseBorder = false;
            this.sarCancel.Height = 0.21875F;
            this.sarCancel.Left = 0.2083333F;
            this.sarCancel.Name = "sarCancel";
            this.sarCancel.Report = null;
            this.sarCancel.Top = 0.04166667F;
            this.sarCancel.Width = 7.489583F;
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
            this.ghSurrender.Height = 0.3125F;
            this.ghSurrender.KeepTogether = true;
            this.ghSurrender.Name = "ghSurrender";
            // 
            // sarSurrender
            // 
            this.sarSurrender.CloseBorder = false;
            this.sarSurrender.Height = 0.2215278F;
            this.sarSurrender.Left = 0.2090278F;
            this.sarSurrender.Name = "sarSurrender";
            this.sarSurrender.Report = null;
            this.sarSurrender.Top = 0.04930555F;
            this.sarSurrender.Width = 7.493055F;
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
            this.Line33,
            this.Line34,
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
            this.Line35});
            this.ghExplain.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghExplain.Height = 2.885417F;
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
            this.fldNotes.Text = "None";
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
            this.fldAcceptance.Text = "None";
            this.fldAcceptance.Top = 0.875F;
            this.fldAcceptance.Width = 7.479167F;
            // 
            // Label63
            // 
            this.Label63.Height = 0.1604167F;
            this.Label63.HyperLink = null;
            this.Label63.Left = 6.61875F;
            this.Label63.Name = "Label63";
            this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.Label63.Text = "E&OE";
            this.Label63.Top = 2.669445F;
            this.Label63.Width = 1.009028F;
            // 
            // Shape51
            // 
            this.Shape51.BackColor = System.Drawing.Color.White;
            this.Shape51.Height = 0.5291666F;
            this.Shape51.Left = 0.2090278F;
            this.Shape51.Name = "Shape51";
            this.Shape51.RoundingRadius = 9.999999F;
            this.Shape51.Top = 1.205556F;
            this.Shape51.Width = 2.915972F;
            // 
            // fldDateowner
            // 
            this.fldDateowner.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.fldDateowner.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldDateowner.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.fldDateowner.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldDateowner.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.fldDateowner.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldDateowner.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.fldDateowner.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldDateowner.Height = 0.2465278F;
            this.fldDateowner.Left = 3.604861F;
            this.fldDateowner.Name = "fldDateowner";
            this.fldDateowner.Style = "font-size: 8.5pt";
            this.fldDateowner.Text = null;
            this.fldDateowner.Top = 2.115972F;
            this.fldDateowner.Width = 1.661111F;
            // 
            // Line33
            // 
            this.Line33.Height = 0.2465279F;
            this.Line33.Left = 3.813889F;
            this.Line33.LineWeight = 1F;
            this.Line33.Name = "Line33";
            this.Line33.Top = 2.115972F;
            this.Line33.Width = 0F;
            this.Line33.X1 = 3.813889F;
            this.Line33.X2 = 3.813889F;
            this.Line33.Y1 = 2.115972F;
            this.Line33.Y2 = 2.3625F;
            // 
            // Line34
            // 
            this.Line34.Height = 0.258333F;
            this.Line34.Left = 4.011111F;
            this.Line34.LineWeight = 2F;
            this.Line34.Name = "Line34";
            this.Line34.Top = 2.104167F;
            this.Line34.Width = 0F;
            this.Line34.X1 = 4.011111F;
            this.Line34.X2 = 4.011111F;
            this.Line34.Y1 = 2.104167F;
            this.Line34.Y2 = 2.3625F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.258333F;
            this.Line4.Left = 4.220139F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 2.104167F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 4.220139F;
            this.Line4.X2 = 4.220139F;
            this.Line4.Y1 = 2.104167F;
            this.Line4.Y2 = 2.3625F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.258333F;
            this.Line6.Left = 4.638195F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 2.104167F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.638195F;
            this.Line6.X2 = 4.638195F;
            this.Line6.Y1 = 2.104167F;
            this.Line6.Y2 = 2.3625F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.258333F;
            this.Line7.Left = 4.859722F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 2.104167F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 4.859722F;
            this.Line7.X2 = 4.859722F;
            this.Line7.Y1 = 2.104167F;
            this.Line7.Y2 = 2.3625F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.2548609F;
            this.Line8.Left = 5.060417F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 2.107639F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 5.060417F;
            this.Line8.X2 = 5.060417F;
            this.Line8.Y1 = 2.107639F;
            this.Line8.Y2 = 2.3625F;
            // 
            // Shape52
            // 
            this.Shape52.BackColor = System.Drawing.Color.White;
            this.Shape52.Height = 0.5291666F;
            this.Shape52.Left = 3.604861F;
            this.Shape52.Name = "Shape52";
            this.Shape52.RoundingRadius = 9.999999F;
            this.Shape52.Top = 1.205556F;
            this.Shape52.Width = 2.915972F;
            // 
            // fldAuthorisedCapacity
            // 
            this.fldAuthorisedCapacity.CanShrink = true;
            this.fldAuthorisedCapacity.Height = 0.1666667F;
            this.fldAuthorisedCapacity.Left = 3.604167F;
            this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
            this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldAuthorisedCapacity.Text = "Gemagtigde hoedanigheid (indien van toepassing)";
            this.fldAuthorisedCapacity.Top = 1.760417F;
            this.fldAuthorisedCapacity.Width = 2.916667F;
            // 
            // fldSignature
            // 
            this.fldSignature.CanShrink = true;
            this.fldSignature.Height = 0.1666667F;
            this.fldSignature.Left = 0.2083333F;
            this.fldSignature.Name = "fldSignature";
            this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldSignature.Text = "Handtekening van aansoeker/gematigde persoon";
            this.fldSignature.Top = 1.760417F;
            this.fldSignature.Width = 2.916667F;
            // 
            // Label795
            // 
            this.Label795.Height = 0.1354167F;
            this.Label795.HyperLink = null;
            this.Label795.Left = 3.617361F;
            this.Label795.Name = "Label795";
            this.Label795.Style = "font-size: 8.5pt; text-align: center";
            this.Label795.Text = "dd";
            this.Label795.Top = 2.399306F;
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
            this.Label796.Top = 2.399306F;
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
            this.lblDateYear.Top = 2.399306F;
            this.lblDateYear.Width = 0.8125F;
            // 
            // Shape53
            // 
            this.Shape53.BackColor = System.Drawing.Color.White;
            this.Shape53.Height = 0.5166667F;
            this.Shape53.Left = 0.2090278F;
            this.Shape53.Name = "Shape53";
            this.Shape53.RoundingRadius = 9.999999F;
            this.Shape53.Top = 2.115972F;
            this.Shape53.Width = 2.915972F;
            // 
            // fldGuardian
            // 
            this.fldGuardian.CanShrink = true;
            this.fldGuardian.Height = 0.1604167F;
            this.fldGuardian.Left = 0.2090278F;
            this.fldGuardian.Name = "fldGuardian";
            this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldGuardian.Text = null;
            this.fldGuardian.Top = 2.669445F;
            this.fldGuardian.Width = 2.915972F;
            // 
            // Line35
            // 
            this.Line35.Height = 0.2625F;
            this.Line35.Left = 4.4125F;
            this.Line35.LineWeight = 2F;
            this.Line35.Name = "Line35";
            this.Line35.Top = 2.115972F;
            this.Line35.Width = 0F;
            this.Line35.X1 = 4.4125F;
            this.Line35.X2 = 4.4125F;
            this.Line35.Y1 = 2.115972F;
            this.Line35.Y2 = 2.378472F;
            // 
            // gfPremium
            // 
            this.gfPremium.Height = 0F;
            this.gfPremium.KeepTogether = true;
            this.gfPremium.Name = "gfPremium";
            // 
            // arInvProvider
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
            this.Sections.Add(this.ghPremium);
            this.Sections.Add(this.ghDetailsIPC);
            this.Sections.Add(this.ghDetailsIPI);
            this.Sections.Add(this.ghPolicyDescriptionCPP);
            this.Sections.Add(this.ghDetailsCPP);
            this.Sections.Add(this.ghClassType);
            this.Sections.Add(this.ghAnnuityDetailsIPC);
            this.Sections.Add(this.ghAnnuityDetailsIPI);
            this.Sections.Add(this.ghGuaranteedValues);
            this.Sections.Add(this.ghLifeCoverBenefitsCPP);
            this.Sections.Add(this.ghAnnuityBenefitsCPP);
            this.Sections.Add(this.ghMatValues);
            this.Sections.Add(this.ghCashValues);
            this.Sections.Add(this.ghCommission);
            this.Sections.Add(this.ghLifeDetails);
            this.Sections.Add(this.ghAdditionalInfo);
            this.Sections.Add(this.ghUnderwriting);
            this.Sections.Add(this.ghApplicationFormInfo);
            this.Sections.Add(this.ghAssumptions);
            this.Sections.Add(this.ghExclusion);
            this.Sections.Add(this.ghRemun);
            this.Sections.Add(this.ghFees);
            this.Sections.Add(this.ghAddress);
            this.Sections.Add(this.ghBroker);
            this.Sections.Add(this.ghClaims);
            this.Sections.Add(this.ghComplaints);
            this.Sections.Add(this.ghCancel);
            this.Sections.Add(this.ghSurrender);
            this.Sections.Add(this.ghExplain);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfPremium);
            this.Sections.Add(this.gfSurrender);
            this.Sections.Add(this.gfCancel);
            this.Sections.Add(this.gfComplaints);
            this.Sections.Add(this.gfClaims);
            this.Sections.Add(this.gfBroker);
            this.Sections.Add(this.gfAddress);
            this.Sections.Add(this.gfFees);
            this.Sections.Add(this.gfRemun);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.gfUnderwriting);
            this.Sections.Add(this.gfAdditionalInfo);
            this.Sections.Add(this.gfLifeDetails);
            this.Sections.Add(this.gfCommission);
            this.Sections.Add(this.gfCashValues);
            this.Sections.Add(this.gfMatValues);
            this.Sections.Add(this.gfAnnuityBenefitsCPP);
            this.Sections.Add(this.gfLifeCoverBenefitsCPP);
            this.Sections.Add(this.gfGuaranteedValues);
            this.Sections.Add(this.gfAnnuityDetailsIPI);
            this.Sections.Add(this.gfAnnuityDetailsIPC);
            this.Sections.Add(this.gfClassType);
            this.Sections.Add(this.gfDetailsCPP);
            this.Sections.Add(this.gfPolicyDescriptionCPP);
            this.Sections.Add(this.gfDetailsIPC);
            this.Sections.Add(this.gfDetailsIPI);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.gfFooter);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
                    "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-w" +
                    "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bo" +
                    "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(ReportsRes.M1_2_3_to_2_6_Obsolete, "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldCurrentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReleaseNo)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteVer)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.fldBrandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranchCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRegionalOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label827)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label828)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoZA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoNM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyBrandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSinglePremInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSinglePremInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label869)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterestAmountColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestmentColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInterestAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvDetailsIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label814)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIPCEndAnn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label817)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIPCInstalment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLumpsumIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label822)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIPCTotalInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTermIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIPCTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label824)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFistInstalmentIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label883)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchasePriceIPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label885)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInvProvAnnuityIPC)).EndInit();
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
		}
	}
}
