/*
 * Builds one report section out of up to seven subreports, each held in its own group header. The
 * constructor stores the quote, lays out every header hidden with no subreport attached, and then
 * runs PopulateData. PopulateData tests the quote once for each header and, when a test passes,
 * makes that header visible and attaches a subreport built from the same quote. Detail and every
 * footer are hidden and take no height, so only the switched-on headers print.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DDCssLib;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
	/// <summary>
	/// Summary description for Section_G.
	/// </summary>
	public class Section_G : AbstractReport
	{
		private DataDynamics.ActiveReports.GroupHeader ghEffectiveAnnualCost;
		private DataDynamics.ActiveReports.SubReport subEffectiveAnnualCost;
		private DataDynamics.ActiveReports.GroupHeader ghCoolingOffPeriod;
		private DataDynamics.ActiveReports.SubReport subCoolingOffPeriod;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter gfCoolingOffPeriod;
		private DataDynamics.ActiveReports.GroupHeader ghBrokerInfo;
		private DataDynamics.ActiveReports.GroupFooter gfBrokerInfo;
		private DataDynamics.ActiveReports.SubReport subBrokerInfo;
		private DataDynamics.ActiveReports.GroupHeader ghInsurersAddress;
		private DataDynamics.ActiveReports.GroupFooter gfInsurersAddress;
		private DataDynamics.ActiveReports.SubReport subInsurersAddress;
		private DataDynamics.ActiveReports.GroupHeader ghClaimsNotification;
		private DataDynamics.ActiveReports.SubReport subClaimsNotification;
		private DataDynamics.ActiveReports.GroupFooter gfClaimsNotification;
		private DataDynamics.ActiveReports.GroupHeader ghCancellation;
		private DataDynamics.ActiveReports.SubReport subCancellation;
		private DataDynamics.ActiveReports.GroupFooter gfCancellation;
		private DataDynamics.ActiveReports.GroupHeader ghSurrender;
		private DataDynamics.ActiveReports.GroupFooter gfSurrender;
		private DataDynamics.ActiveReports.SubReport subSurrender;
		private DataDynamics.ActiveReports.GroupFooter gfEffectiveAnnualCost;

		/// <summary>
		/// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
		/// first because PopulateData writes to the controls it creates.
		/// </summary>
		public Section_G(Quote quote)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		/// <summary>
		/// The order of Sections.Add sets the print order, so the insurer's address prints before
		/// the broker info, unlike the order of the fields. The footers are added in reverse so
		/// that each one closes its matching header.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_G));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghEffectiveAnnualCost = new DataDynamics.ActiveReports.GroupHeader();
            this.subEffectiveAnnualCost = new DataDynamics.ActiveReports.SubReport();
            this.gfEffectiveAnnualCost = new DataDynamics.ActiveReports.GroupFooter();
            this.ghCoolingOffPeriod = new DataDynamics.ActiveReports.GroupHeader();
            this.subCoolingOffPeriod = new DataDynamics.ActiveReports.SubReport();
            this.gfCoolingOffPeriod = new DataDynamics.ActiveReports.GroupFooter();
            this.ghBrokerInfo = new DataDynamics.ActiveReports.GroupHeader();
            this.subBrokerInfo = new DataDynamics.ActiveReports.SubReport();
            this.gfBrokerInfo = new DataDynamics.ActiveReports.GroupFooter();
            this.ghInsurersAddress = new DataDynamics.ActiveReports.GroupHeader();
            this.subInsurersAddress = new DataDynamics.ActiveReports.SubReport();
            this.gfInsurersAddress = new DataDynamics.ActiveReports.GroupFooter();
            this.ghClaimsNotification = new DataDynamics.ActiveReports.GroupHeader();
            this.subClaimsNotification = new DataDynamics.ActiveReports.SubReport();
            this.gfClaimsNotification = new DataDynamics.ActiveReports.GroupFooter();
            this.ghCancellation = new DataDynamics.ActiveReports.GroupHeader();
            this.subCancellation = new DataDynamics.ActiveReports.SubReport();
            this.gfCancellation = new DataDynamics.ActiveReports.GroupFooter();
            this.ghSurrender = new DataDynamics.ActiveReports.GroupHeader();
            this.subSurrender = new DataDynamics.ActiveReports.SubReport();
            this.gfSurrender = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // ghEffectiveAnnualCost
            // 
            this.ghEffectiveAnnualCost.CanShrink = true;
            this.ghEffectiveAnnualCost.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subEffectiveAnnualCost});
            this.ghEffectiveAnnualCost.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghEffectiveAnnualCost.Height = 0.25F;
            this.ghEffectiveAnnualCost.Name = "ghEffectiveAnnualCost";
            this.ghEffectiveAnnualCost.Visible = false;
            // 
            // subEffectiveAnnualCost
            // 
            this.subEffectiveAnnualCost.CloseBorder = false;
            this.subEffectiveAnnualCost.Height = 0.25F;
            this.subEffectiveAnnualCost.Left = 0F;
            this.subEffectiveAnnualCost.Name = "subEffectiveAnnualCost";
            this.subEffectiveAnnualCost.Report = null;
            this.subEffectiveAnnualCost.Top = 0F;
            this.subEffectiveAnnualCost.Width = 8.375F;
            // 
            // gfEffectiveAnnualCost
            // 
            this.gfEffectiveAnnualCost.Height = 0F;
            this.gfEffectiveAnnualCost.Name = "gfEffectiveAnnualCost";
            this.gfEffectiveAnnualCost.Visible = false;
            // 
            // ghCoolingOffPeriod
            // 
            this.ghCoolingOffPeriod.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subCoolingOffPeriod});
            this.ghCoolingOffPeriod.Height = 0.25F;
            this.ghCoolingOffPeriod.Name = "ghCoolingOffPeriod";
            this.ghCoolingOffPeriod.Visible = false;
            // 
            // subCoolingOffPeriod
            // 
            this.subCoolingOffPeriod.CloseBorder = false;
            this.subCoolingOffPeriod.Height = 0.25F;
            this.subCoolingOffPeriod.Left = 0F;
            this.subCoolingOffPeriod.Name = "subCoolingOffPeriod";
            this.subCoolingOffPeriod.Report = null;
            this.subCoolingOffPeriod.Top = 0F;
            this.subCoolingOffPeriod.Width = 8.375F;
            // 
            // gfCoolingOffPeriod
            // 
            this.gfCoolingOffPeriod.Height = 0F;
            this.gfCoolingOffPeriod.Name = "gfCoolingOffPeriod";
            this.gfCoolingOffPeriod.Visible = false;
            // 
            // ghBrokerInfo
            // 
            this.ghBrokerInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subBrokerInfo});
            this.ghBrokerInfo.Height = 0.25F;
            this.ghBrokerInfo.Name = "ghBrokerInfo";
            this.ghBrokerInfo.Visible = false;
            // 
            // subBrokerInfo
            // 
            this.subBrokerInfo.CloseBorder = false;
            this.subBrokerInfo.Height = 0.25F;
            this.subBrokerInfo.Left = 0F;
            this.subBrokerInfo.Name = "subBrokerInfo";
            this.subBrokerInfo.Report = null;
            this.subBrokerInfo.Top = 0F;
            this.subBrokerInfo.Width = 8.375F;
            // 
            // gfBrokerInfo
            // 
            this.gfBrokerInfo.Height = 0F;
            this.gfBrokerInfo.Name = "gfBrokerInfo";
            this.gfBrokerInfo.Visible = false;
            // 
            // ghInsurersAddress
            // 
            this.ghInsurersAddress.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subInsurersAddress});
            this.ghInsurersAddress.Height = 0.25F;
            this.ghInsurersAddress.Name = "ghInsurersAddress";
            this.ghInsurersAddress.Visible = false;
            // 
            // subInsurersAddress
            // 
            this.subInsurersAddress.CloseBorder = false;
            this.subInsurersAddress.Height = 0.25F;
            this.subInsurersAddress.Left = 0F;
            this.subInsurersAddress.Name = "subInsurersAddress";
            this.subInsurersAddress.Report = null;
            this.subInsurersAddress.Top = 0F;
            this.subInsurersAddress.Width = 8.375F;
            // 
            // gfInsurersAddress
            // 
            this.gfInsurersAddress.Height = 0F;
            this.gfInsurersAddress.Name = "gfInsurersAddress";
            this.gfInsurersAddress.Visible = false;
            // 
            // ghClaimsNotification
            // 
            this.ghClaimsNotification.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subClaimsNotification});
            this.ghClaimsNotification.Height = 0.25F;
            this.ghClaimsNotification.Name = "ghClaimsNotification";
            this.ghClaimsNotification.Visible = false;
            // 
            // subClaimsNotification
            // 
            this.subClaimsNotification.CloseBorder = false;
            this.subClaimsNotification.Height = 0.25F;
            this.subClaimsNotification.Left = 0F;
            this.subClaimsNotification.Name = "subClaimsNotification";
            this.subClaimsNotification.Report = null;
            this.subClaimsNotification.Top = 0F;
            this.subClaimsNotification.Width = 8.375F;
            // 
            // gfClaimsNotification
            // 
            this.gfClaimsNotification.Height = 0F;
            this.gfClaimsNotification.Name = "gfClaimsNotification";
            this.gfClaimsNotification.Visible = false;
            // 
            // ghCancellation
            // 
            this.ghCancellation.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subCancellation});
            this.ghCancellation.Height = 0.25F;
            this.ghCancellation.Name = "ghCancellation";
            this.ghCancellation.Visible = false;
            // 
            // subCancellation
            // 
            this.subCancellation.CloseBorder = false;
            this.subCancellation.Height = 0.25F;
            this.subCancellation.Left = 0F;
            this.subCancellation.Name = "subCancellation";
            this.subCancellation.Report = null;
            this.subCancellation.Top = 0F;
            this.subCancellation.Width = 8.375F;
            // 
            // gfCancellation
            // 
            this.gfCancellation.Height = 0F;
            this.gfCancellation.Name = "gfCancellation";
            this.gfCancellation.Visible = false;
            // 
            // ghSurrender
            // 
            this.ghSurrender.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.subSurrender});
            this.ghSurrender.Height = 0.25F;
            this.ghSurrender.Name = "ghSurrender";
            this.ghSurrender.Visible = false;
            // 
            // subSurrender
            // 
            this.subSurrender.CloseBorder = false;
            this.subSurrender.Height = 0.25F;
            this.subSurrender.Left = 0F;
            this.subSurrender.Name = "subSurrender";
            this.subSurrender.Report = null;
            this.subSurrender.Top = 0F;
            this.subSurrender.Width = 8.375F;
            // 
            // gfSurrender
            // 
            this.gfSurrender.Height = 0F;
            this.gfSurrender.Name = "gfSurrender";
            this.gfSurrender.Visible = false;
            // 
            // Section_G
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghEffectiveAnnualCost);
            this.Sections.Add(this.ghCoolingOffPeriod);
            this.Sections.Add(this.ghInsurersAddress);
            this.Sections.Add(this.ghBrokerInfo);
            this.Sections.Add(this.ghClaimsNotification);
            this.Sections.Add(this.ghCancellation);
            this.Sections.Add(this.ghSurrender);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfSurrender);
            this.Sections.Add(this.gfCancellation);
            this.Sections.Add(this.gfClaimsNotification);
            this.Sections.Add(this.gfBrokerInfo);
            this.Sections.Add(this.gfInsurersAddress);
            this.Sections.Add(this.gfCoolingOffPeriod);
            this.Sections.Add(this.gfEffectiveAnnualCost);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        /// <summary>
        /// Each block is tested on its own, so any mix of the seven subreports can appear,
        /// including none.
        /// </summary>
        public override void PopulateData()
		{
            //Section G1
            if ((CurrentQuote.Benefits != null && CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 57) || ((CurrentQuote.PackageGroupCode == "GURO" && CurrentQuote.Benefits != null && CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 2) || (CurrentQuote.PackageGroupCode == "GJ1" && CurrentQuote.Benefits != null && CurrentQuote.Benefits.BasicBenefit != null && CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 3)))
            {
                // This passes for any package at premium basis version 57 or above. It passes for
                // GURO from version 2 and for GJ1 from version 3. For example, GJ1 at version 3
                // shows this subreport, while another group at version 3 does not.
                ghEffectiveAnnualCost.Visible = true;
                subEffectiveAnnualCost.Report = new G10_EffectiveAnnualCost(CurrentQuote);
            }

            //Section G2
            if (CurrentQuote.PackageClass.Code == "P")
            {
                ghCoolingOffPeriod.Visible = true;
                subCoolingOffPeriod.Report = new G20_CoolingOffPeriod(CurrentQuote);
            }

            //Section G4
            if (CurrentQuote.CompanyCode.Code == "0" || CurrentQuote.PackageClass.Code == "O" || CurrentQuote.PackageClass.Code == "P")
            {
                // This shows when the company code is "0" or the package class is "O" or "P".
                ghInsurersAddress.Visible = true;
                subInsurersAddress.Report = new G30_InsurersAddress(CurrentQuote);
            }

            //Section G5
            if (CurrentQuote.IsDalroRel)
            {
                ghBrokerInfo.Visible = true;
                subBrokerInfo.Report = new G40_BrokerInfo(CurrentQuote);
            }

            //Section G6
            if (CurrentQuote.PackageClass.Code != "O")
            {
                // This shows for every package class except "O".
                ghClaimsNotification.Visible = true;
                subClaimsNotification.Report = new G50_ClaimsNotification(CurrentQuote);
            }

            //Section G7
            if (CurrentQuote.CompanyCode.Code == "0" || CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code == "4")
            {
                // Both tests must pass: company code "0", "2" or "4", and a package class other
                // than "O" or "P".
                if (CurrentQuote.PackageClass.Code != "O" && CurrentQuote.PackageClass.Code != "P")
                {
                    ghCancellation.Visible = true;
                    subCancellation.Report = new G60_Cancellation(CurrentQuote);
                }
            }

            //Section G8
            if ((CurrentQuote.PackageClass.Code != "O" && CurrentQuote.PackageClass.Code != "P" && (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.PackageGroupCode != "GURA" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "G4F" && CurrentQuote.PackageGroupCode != "GH1")) || (CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.GuaranteedTerm < 5))
            {
                // This shows when the class is neither "O" nor "P" and the group is outside the
                // five listed. It also shows for a TAP package with a guaranteed term under 5,
                // whatever its class or group. For example, TAP in class "P" with a term of 3
                // still shows.
                ghSurrender.Visible = true;
                subSurrender.Report = new G70_Surrender(CurrentQuote);
            }
                         
		}
	}
}
