namespace DalroRel.Reports.SubReports.Section_D
{
    public partial class DG1_PolicyMaintenance
    {
        #region ActiveReport Designer generated code
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DG1_PolicyMaintenance));
            this.ghHeader5 = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblMaintenanceHeader = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAdd = new DataDynamics.ActiveReports.TextBox();
            this.fldChange = new DataDynamics.ActiveReports.TextBox();
            this.lblChange = new DataDynamics.ActiveReports.Label();
            this.lblAdd = new DataDynamics.ActiveReports.Label();
            this.ghPolicyMaintenance2 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblClaim = new DataDynamics.ActiveReports.Label();
            this.fldClaim = new DataDynamics.ActiveReports.TextBox();
            this.lblCancel = new DataDynamics.ActiveReports.Label();
            this.fldCancel = new DataDynamics.ActiveReports.TextBox();
            this.ghPolicyMaintenance = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghBeneficiaries = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblChangePayoutPattern = new DataDynamics.ActiveReports.Label();
            this.fldPayoutPattern = new DataDynamics.ActiveReports.TextBox();
            this.lblAddChangeBeneficiary = new DataDynamics.ActiveReports.Label();
            this.fldAddChangeBeneficiary = new DataDynamics.ActiveReports.TextBox();
            this.lblCoronaVax = new DataDynamics.ActiveReports.Label();
            this.fldCoronaVax = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaintenanceHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangePayoutPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPayoutPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChangeBeneficiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAddChangeBeneficiary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaVax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoronaVax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ghHeader5
            // 
            this.ghHeader5.ColumnSpacing = 0F;
            this.ghHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCoronaVax,
            this.fldCoronaVax});
            this.ghHeader5.Height = 0.2583331F;
            this.ghHeader5.Name = "ghHeader5";
            this.ghHeader5.Visible = false;
            this.ghHeader5.Format += new System.EventHandler(this.ghHeader5_Format);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line10,
            this.lblMaintenanceHeader});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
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
            // lblMaintenanceHeader
            // 
            this.lblMaintenanceHeader.Height = 0.1875F;
            this.lblMaintenanceHeader.HyperLink = null;
            this.lblMaintenanceHeader.Left = 0F;
            this.lblMaintenanceHeader.Name = "lblMaintenanceHeader";
            this.lblMaintenanceHeader.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            this.lblMaintenanceHeader.Text = "Policy maintenance and claims";
            this.lblMaintenanceHeader.Top = 0.03125F;
            this.lblMaintenanceHeader.Width = 7.0625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.CanShrink = true;
            this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAdd,
            this.fldChange,
            this.lblChange,
            this.lblAdd});
            this.groupHeader2.Height = 0.5625F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.groupHeader2_Format);
            // 
            // fldAdd
            // 
            this.fldAdd.Height = 0.2F;
            this.fldAdd.Left = 2.9375F;
            this.fldAdd.Name = "fldAdd";
            this.fldAdd.Text = "TextBox";
            this.fldAdd.Top = 0F;
            this.fldAdd.Width = 4.5625F;
            // 
            // fldChange
            // 
            this.fldChange.Height = 0.2F;
            this.fldChange.Left = 2.9375F;
            this.fldChange.Name = "fldChange";
            this.fldChange.Text = "TextBox";
            this.fldChange.Top = 0.3125F;
            this.fldChange.Width = 4.5625F;
            // 
            // lblChange
            // 
            this.lblChange.Height = 0.2F;
            this.lblChange.HyperLink = null;
            this.lblChange.Left = 0.5F;
            this.lblChange.Name = "lblChange";
            this.lblChange.Style = "text-decoration: underline";
            this.lblChange.Text = "To change the Benefit Amount:";
            this.lblChange.Top = 0.3125F;
            this.lblChange.Width = 2.375F;
            // 
            // lblAdd
            // 
            this.lblAdd.Height = 0.2F;
            this.lblAdd.HyperLink = null;
            this.lblAdd.Left = 0.5F;
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Style = "text-decoration: underline";
            this.lblAdd.Text = "To add benefits:";
            this.lblAdd.Top = 0F;
            this.lblAdd.Width = 2.375F;
            // 
            // ghPolicyMaintenance2
            // 
            this.ghPolicyMaintenance2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblClaim,
            this.fldClaim,
            this.lblCancel,
            this.fldCancel});
            this.ghPolicyMaintenance2.Height = 0.5133331F;
            this.ghPolicyMaintenance2.Name = "ghPolicyMaintenance2";
            this.ghPolicyMaintenance2.Format += new System.EventHandler(this.ghPolicyMaintenance2_Format);
            // 
            // lblClaim
            // 
            this.lblClaim.Height = 0.2F;
            this.lblClaim.HyperLink = null;
            this.lblClaim.Left = 0.5F;
            this.lblClaim.Name = "lblClaim";
            this.lblClaim.Style = "text-decoration: underline";
            this.lblClaim.Text = "To claim";
            this.lblClaim.Top = 0F;
            this.lblClaim.Width = 2.375F;
            // 
            // fldClaim
            // 
            this.fldClaim.Height = 0.2F;
            this.fldClaim.Left = 2.9375F;
            this.fldClaim.Name = "fldClaim";
            this.fldClaim.Text = "TextBox";
            this.fldClaim.Top = 0F;
            this.fldClaim.Width = 4.5625F;
            // 
            // lblCancel
            // 
            this.lblCancel.Height = 0.2F;
            this.lblCancel.HyperLink = null;
            this.lblCancel.Left = 0.5F;
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Style = "text-decoration: underline";
            this.lblCancel.Text = "To cancel the Policy";
            this.lblCancel.Top = 0.25F;
            this.lblCancel.Width = 2.375F;
            // 
            // fldCancel
            // 
            this.fldCancel.Height = 0.2F;
            this.fldCancel.Left = 2.9375F;
            this.fldCancel.Name = "fldCancel";
            this.fldCancel.Text = "TextBox";
            this.fldCancel.Top = 0.25F;
            this.fldCancel.Width = 4.5625F;
            // 
            // ghPolicyMaintenance
            // 
            this.ghPolicyMaintenance.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblChangePayoutPattern,
            this.fldPayoutPattern});
            this.ghPolicyMaintenance.Height = 0.25F;
            this.ghPolicyMaintenance.Name = "ghPolicyMaintenance";
            this.ghPolicyMaintenance.Format += new System.EventHandler(this.ghPolicyMaintenance_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // ghBeneficiaries
            // 
            this.ghBeneficiaries.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAddChangeBeneficiary,
            this.fldAddChangeBeneficiary});
            this.ghBeneficiaries.Height = 0.25F;
            this.ghBeneficiaries.Name = "ghBeneficiaries";
            this.ghBeneficiaries.Format += new System.EventHandler(this.ghBeneficiaries_Format);
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // lblChangePayoutPattern
            // 
            this.lblChangePayoutPattern.Height = 0.2F;
            this.lblChangePayoutPattern.HyperLink = null;
            this.lblChangePayoutPattern.Left = 0.5F;
            this.lblChangePayoutPattern.Name = "lblChangePayoutPattern";
            this.lblChangePayoutPattern.Style = "text-decoration: underline";
            this.lblChangePayoutPattern.Text = "To change your claim payout pattern:";
            this.lblChangePayoutPattern.Top = 0F;
            this.lblChangePayoutPattern.Width = 2.375F;
            // 
            // fldPayoutPattern
            // 
            this.fldPayoutPattern.Height = 0.2F;
            this.fldPayoutPattern.Left = 2.9375F;
            this.fldPayoutPattern.Name = "fldPayoutPattern";
            this.fldPayoutPattern.Text = "TextBox";
            this.fldPayoutPattern.Top = 0F;
            this.fldPayoutPattern.Width = 4.5625F;
            // 
            // lblAddChangeBeneficiary
            // 
            this.lblAddChangeBeneficiary.Height = 0.2F;
            this.lblAddChangeBeneficiary.HyperLink = null;
            this.lblAddChangeBeneficiary.Left = 0.5F;
            this.lblAddChangeBeneficiary.Name = "lblAddChangeBeneficiary";
            this.lblAddChangeBeneficiary.Style = "text-decoration: underline";
            this.lblAddChangeBeneficiary.Text = "To add or change beneficiaries:";
            this.lblAddChangeBeneficiary.Top = 0F;
            this.lblAddChangeBeneficiary.Width = 2.375F;
            // 
            // fldAddChangeBeneficiary
            // 
            this.fldAddChangeBeneficiary.Height = 0.2F;
            this.fldAddChangeBeneficiary.Left = 2.9375F;
            this.fldAddChangeBeneficiary.Name = "fldAddChangeBeneficiary";
            this.fldAddChangeBeneficiary.Text = "TextBox";
            this.fldAddChangeBeneficiary.Top = 0F;
            this.fldAddChangeBeneficiary.Width = 4.5625F;
            // 
            // lblCoronaVax
            // 
            this.lblCoronaVax.Height = 0.2F;
            this.lblCoronaVax.HyperLink = null;
            this.lblCoronaVax.Left = 0.5F;
            this.lblCoronaVax.Name = "lblCoronaVax";
            this.lblCoronaVax.Style = "text-decoration: underline";
            this.lblCoronaVax.Text = "To change CoronaVirus loading:";
            this.lblCoronaVax.Top = 0F;
            this.lblCoronaVax.Width = 2.375F;
            // 
            // fldCoronaVax
            // 
            this.fldCoronaVax.Height = 0.2F;
            this.fldCoronaVax.Left = 2.9375F;
            this.fldCoronaVax.Name = "fldCoronaVax";
            this.fldCoronaVax.Text = "TextBox";
            this.fldCoronaVax.Top = 0F;
            this.fldCoronaVax.Width = 4.5625F;
            // 
            // DG1_PolicyMaintenance
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.ghPolicyMaintenance);
            this.Sections.Add(this.ghBeneficiaries);
            this.Sections.Add(this.ghHeader5);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.ghPolicyMaintenance2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblMaintenanceHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangePayoutPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPayoutPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddChangeBeneficiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAddChangeBeneficiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoronaVax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoronaVax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Label lblMaintenanceHeader;
        private DataDynamics.ActiveReports.Detail ghHeader5;
        private DataDynamics.ActiveReports.GroupHeader groupHeader2;
        private DataDynamics.ActiveReports.TextBox fldAdd;
        private DataDynamics.ActiveReports.TextBox fldChange;
        private DataDynamics.ActiveReports.Label lblChange;
        private DataDynamics.ActiveReports.Label lblAdd;
        private DataDynamics.ActiveReports.GroupFooter ghPolicyMaintenance2;
        private DataDynamics.ActiveReports.Label lblClaim;
        private DataDynamics.ActiveReports.TextBox fldClaim;
        private DataDynamics.ActiveReports.Label lblCancel;
        private DataDynamics.ActiveReports.TextBox fldCancel;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyMaintenance;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.GroupHeader ghBeneficiaries;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;
        private DataDynamics.ActiveReports.Label lblChangePayoutPattern;
        private DataDynamics.ActiveReports.TextBox fldPayoutPattern;
        private DataDynamics.ActiveReports.Label lblCoronaVax;
        private DataDynamics.ActiveReports.TextBox fldCoronaVax;
        private DataDynamics.ActiveReports.Label lblAddChangeBeneficiary;
        private DataDynamics.ActiveReports.TextBox fldAddChangeBeneficiary;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
    }
}
