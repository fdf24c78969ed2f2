namespace DalroRel.Reports.SubReports.Section_F
{
    /// <summary>
    /// Summary description for F6_ChargesAndFees.
    /// </summary>
    partial class F6_ChargesAndFees
	{
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F6_ChargesAndFees));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCharges = new DataDynamics.ActiveReports.Label();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldHeaderNote = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblInitialCharge = new DataDynamics.ActiveReports.Label();
			this.fldInitialCharge = new DataDynamics.ActiveReports.TextBox();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.gfFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader4 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblAdminCharge = new DataDynamics.ActiveReports.Label();
			this.fldAdminCharge = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.gfFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader5 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblFundCharge = new DataDynamics.ActiveReports.Label();
			this.fldFundCharge = new DataDynamics.ActiveReports.TextBox();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.fldFundCharge2 = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader6 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAssetManagementFee = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader7 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldGuaranteeCharge = new DataDynamics.ActiveReports.TextBox();
			this.gfFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader8 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldTransactionFee = new DataDynamics.ActiveReports.TextBox();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldManagementFee = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblCharges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInitialCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInitialCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeCharge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTransactionFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldManagementFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// ghHeader1
			// 
			this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblCharges,
						this.Line19});
			this.ghHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghHeader1.Height = 0.25F;
			this.ghHeader1.Name = "ghHeader1";
			// 
			// lblCharges
			// 
			this.lblCharges.Height = 0.2131944F;
			this.lblCharges.HyperLink = null;
			this.lblCharges.Left = 0F;
			this.lblCharges.Name = "lblCharges";
			this.lblCharges.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblCharges.Text = "<Unknown>";
			this.lblCharges.Top = 0.008333334F;
			this.lblCharges.Width = 7.480556F;
			// 
			// Line19
			// 
			this.Line19.Height = 0F;
			this.Line19.Left = 0F;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 0F;
			this.Line19.Width = 7.5F;
			this.Line19.X1 = 0F;
			this.Line19.X2 = 7.5F;
			this.Line19.Y1 = 0F;
			this.Line19.Y2 = 0F;
			// 
			// gfFooter1
			// 
			this.gfFooter1.Height = 0.125F;
			this.gfFooter1.Name = "gfFooter1";
			// 
			// ghHeader2
			// 
			this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldHeaderNote});
			this.ghHeader2.Height = 0.25F;
			this.ghHeader2.Name = "ghHeader2";
			// 
			// fldHeaderNote
			// 
			this.fldHeaderNote.Height = 0.2083333F;
			this.fldHeaderNote.Left = 0.5F;
			this.fldHeaderNote.Name = "fldHeaderNote";
			this.fldHeaderNote.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
			this.fldHeaderNote.Style = "vertical-align: middle";
			this.fldHeaderNote.Text = "The following charge(s), are levied against the plan:";
			this.fldHeaderNote.Top = 0F;
			this.fldHeaderNote.Width = 6.864583F;
			// 
			// gfFooter2
			// 
			this.gfFooter2.Height = 0F;
			this.gfFooter2.Name = "gfFooter2";
			// 
			// ghHeader3
			// 
			this.ghHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblInitialCharge,
						this.fldInitialCharge,
						this.label3});
			this.ghHeader3.Height = 0.25F;
			this.ghHeader3.Name = "ghHeader3";
			// 
			// lblInitialCharge
			// 
			this.lblInitialCharge.Height = 0.2083333F;
			this.lblInitialCharge.HyperLink = null;
			this.lblInitialCharge.Left = 0.5F;
			this.lblInitialCharge.Name = "lblInitialCharge";
			this.lblInitialCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblInitialCharge.Text = "Initial charge";
			this.lblInitialCharge.Top = 0F;
			this.lblInitialCharge.Width = 1.708333F;
			// 
			// fldInitialCharge
			// 
			this.fldInitialCharge.CanShrink = true;
			this.fldInitialCharge.Height = 0.2083333F;
			this.fldInitialCharge.Left = 2.4375F;
			this.fldInitialCharge.Name = "fldInitialCharge";
			this.fldInitialCharge.OutputFormat = resources.GetString("fldInitialCharge.OutputFormat");
			this.fldInitialCharge.Text = resources.GetString("fldInitialCharge.Text");
			this.fldInitialCharge.Top = 0F;
			this.fldInitialCharge.Width = 5.041667F;
			// 
			// label3
			// 
			this.label3.Height = 0.2083333F;
			this.label3.HyperLink = null;
			this.label3.Left = 2.354167F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9.5pt; vertical-align: middle";
			this.label3.Text = ":";
			this.label3.Top = 0F;
			this.label3.Width = 0.07291666F;
			// 
			// gfFooter3
			// 
			this.gfFooter3.Height = 0F;
			this.gfFooter3.Name = "gfFooter3";
			// 
			// ghHeader4
			// 
			this.ghHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblAdminCharge,
						this.fldAdminCharge,
						this.Label1});
			this.ghHeader4.Height = 0.2499999F;
			this.ghHeader4.Name = "ghHeader4";
			// 
			// lblAdminCharge
			// 
			this.lblAdminCharge.Height = 0.2083333F;
			this.lblAdminCharge.HyperLink = null;
			this.lblAdminCharge.Left = 0.5F;
			this.lblAdminCharge.Name = "lblAdminCharge";
			this.lblAdminCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblAdminCharge.Text = "Administrative charge";
			this.lblAdminCharge.Top = 0F;
			this.lblAdminCharge.Width = 1.708333F;
			// 
			// fldAdminCharge
			// 
			this.fldAdminCharge.CanShrink = true;
			this.fldAdminCharge.Height = 0.2083333F;
			this.fldAdminCharge.Left = 2.4375F;
			this.fldAdminCharge.Name = "fldAdminCharge";
			this.fldAdminCharge.OutputFormat = resources.GetString("fldAdminCharge.OutputFormat");
			this.fldAdminCharge.Text = resources.GetString("fldAdminCharge.Text");
			this.fldAdminCharge.Top = 0F;
			this.fldAdminCharge.Width = 5.041667F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.2083333F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 2.354167F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 9.5pt; vertical-align: middle";
			this.Label1.Text = ":";
			this.Label1.Top = 0F;
			this.Label1.Width = 0.07291666F;
			// 
			// gfFooter4
			// 
			this.gfFooter4.Height = 0F;
			this.gfFooter4.Name = "gfFooter4";
			// 
			// ghHeader5
			// 
			this.ghHeader5.CanShrink = true;
			this.ghHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblFundCharge,
						this.fldFundCharge,
						this.label5,
						this.fldFundCharge2});
			this.ghHeader5.Height = 0.4479167F;
			this.ghHeader5.Name = "ghHeader5";
			// 
			// lblFundCharge
			// 
			this.lblFundCharge.Height = 0.2083333F;
			this.lblFundCharge.HyperLink = null;
			this.lblFundCharge.Left = 0.5F;
			this.lblFundCharge.Name = "lblFundCharge";
			this.lblFundCharge.Style = "font-size: 9.5pt; vertical-align: middle";
			this.lblFundCharge.Text = "Portfolio specific charge";
			this.lblFundCharge.Top = 0F;
			this.lblFundCharge.Width = 1.708333F;
			// 
			// fldFundCharge
			// 
			this.fldFundCharge.CanShrink = true;
			this.fldFundCharge.Height = 0.2083333F;
			this.fldFundCharge.Left = 2.4375F;
			this.fldFundCharge.Name = "fldFundCharge";
			this.fldFundCharge.OutputFormat = resources.GetString("fldFundCharge.OutputFormat");
			this.fldFundCharge.Text = "< Query 208>% of the fund per year.";
			this.fldFundCharge.Top = 0F;
			this.fldFundCharge.Width = 5.041667F;
			// 
			// label5
			// 
			this.label5.Height = 0.2083333F;
			this.label5.HyperLink = null;
			this.label5.Left = 2.354167F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 9.5pt; vertical-align: middle";
			this.label5.Text = ":";
			this.label5.Top = 0F;
			this.label5.Width = 0.07291666F;
			// 
			// fldFundCharge2
			// 
			this.fldFundCharge2.CanShrink = true;
			this.fldFundCharge2.Height = 0.2083333F;
			this.fldFundCharge2.Left = 2.438F;
			this.fldFundCharge2.Name = "fldFundCharge2";
			this.fldFundCharge2.OutputFormat = resources.GetString("fldFundCharge2.OutputFormat");
			this.fldFundCharge2.Text = "(incl. asset management fee* and guarantee charge**)";
			this.fldFundCharge2.Top = 0.208F;
			this.fldFundCharge2.Width = 5.041667F;
			// 
			// gfFooter5
			// 
			this.gfFooter5.Height = 0F;
			this.gfFooter5.Name = "gfFooter5";
			// 
			// ghHeader6
			// 
			this.ghHeader6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldAssetManagementFee});
			this.ghHeader6.Height = 0.25F;
			this.ghHeader6.Name = "ghHeader6";
			// 
			// fldAssetManagementFee
			// 
			this.fldAssetManagementFee.Height = 0.2083333F;
			this.fldAssetManagementFee.Left = 0.5F;
			this.fldAssetManagementFee.Name = "fldAssetManagementFee";
			this.fldAssetManagementFee.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
			this.fldAssetManagementFee.Style = "font-style: italic; vertical-align: middle";
			this.fldAssetManagementFee.Text = "*The yearly asset management fee is levied against the gross value of assets by the asset manager before determining a unit price.";
			this.fldAssetManagementFee.Top = 0F;
			this.fldAssetManagementFee.Width = 6.864583F;
			// 
			// gfFooter6
			// 
			this.gfFooter6.Height = 0F;
			this.gfFooter6.Name = "gfFooter6";
			// 
			// ghHeader7
			// 
			this.ghHeader7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldGuaranteeCharge});
			this.ghHeader7.Height = 0.28125F;
			this.ghHeader7.Name = "ghHeader7";
			this.ghHeader7.Visible = false;
			// 
			// fldGuaranteeCharge
			// 
			this.fldGuaranteeCharge.Height = 0.2083333F;
			this.fldGuaranteeCharge.Left = 0.5F;
			this.fldGuaranteeCharge.Name = "fldGuaranteeCharge";
			this.fldGuaranteeCharge.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
			this.fldGuaranteeCharge.Style = "font-style: italic; vertical-align: middle";
			this.fldGuaranteeCharge.Text = "Evlevo may charge a transaction fee, subject to legislative limits, in the event of a full surrender, transfer and/or partial withdrawal.";
			this.fldGuaranteeCharge.Top = 0F;
			this.fldGuaranteeCharge.Width = 6.864583F;
			// 
			// gfFooter7
			// 
			this.gfFooter7.Height = 0F;
			this.gfFooter7.Name = "gfFooter7";
			// 
			// ghHeader8
			// 
			this.ghHeader8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.fldTransactionFee,
						this.fldManagementFee});
			this.ghHeader8.Height = 0.5103333F;
			this.ghHeader8.Name = "ghHeader8";
			// 
			// fldTransactionFee
			// 
			this.fldTransactionFee.Height = 0.2083333F;
			this.fldTransactionFee.Left = 0.5F;
			this.fldTransactionFee.Name = "fldTransactionFee";
			this.fldTransactionFee.OutputFormat = ReportsRes.A5_4_PayMethodBankToBank;
			this.fldTransactionFee.Style = "vertical-align: middle";
			this.fldTransactionFee.Text = "Evlevo may charge a transaction fee, subject to legislative limits, in the event of a full surrender, transfer and/or partial withdrawal.";
			this.fldTransactionFee.Top = 0.302F;
			this.fldTransactionFee.Width = 6.864583F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// fldManagementFee
			// 
			this.fldManagementFee.Height = 0.1979167F;
			this.fldManagementFee.Left = 0.5F;
			this.fldManagementFee.Name = "fldManagementFee";
			this.fldManagementFee.Text = null;
			this.fldManagementFee.Top = 0F;
			this.fldManagementFee.Width = 6.865F;
			// 
			// F6_ChargesAndFees
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader1);
			this.Sections.Add(this.ghHeader2);
			this.Sections.Add(this.ghHeader3);
			this.Sections.Add(this.ghHeader4);
			this.Sections.Add(this.ghHeader5);
			this.Sections.Add(this.ghHeader6);
			this.Sections.Add(this.ghHeader7);
			this.Sections.Add(this.ghHeader8);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.gfFooter7);
			this.Sections.Add(this.gfFooter6);
			this.Sections.Add(this.gfFooter5);
			this.Sections.Add(this.gfFooter4);
			this.Sections.Add(this.gfFooter3);
			this.Sections.Add(this.gfFooter2);
			this.Sections.Add(this.gfFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblCharges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHeaderNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInitialCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInitialCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdminCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFundCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundCharge2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeCharge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTransactionFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldManagementFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader ghHeader1;
		private DataDynamics.ActiveReports.GroupFooter gfFooter1;
		private DataDynamics.ActiveReports.GroupHeader ghHeader2;
		private DataDynamics.ActiveReports.GroupFooter gfFooter2;
		private DataDynamics.ActiveReports.Label lblCharges;
		private DataDynamics.ActiveReports.Line Line19;
		private DataDynamics.ActiveReports.TextBox fldHeaderNote;
		private DataDynamics.ActiveReports.GroupHeader ghHeader3;
		private DataDynamics.ActiveReports.GroupFooter gfFooter3;
		private DataDynamics.ActiveReports.GroupHeader ghHeader4;
		private DataDynamics.ActiveReports.GroupFooter gfFooter4;
		private DataDynamics.ActiveReports.GroupHeader ghHeader5;
		private DataDynamics.ActiveReports.GroupFooter gfFooter5;
		private DataDynamics.ActiveReports.GroupHeader ghHeader6;
		private DataDynamics.ActiveReports.GroupFooter gfFooter6;
		private DataDynamics.ActiveReports.GroupHeader ghHeader7;
		private DataDynamics.ActiveReports.GroupFooter gfFooter7;
		private DataDynamics.ActiveReports.Label lblInitialCharge;
		private DataDynamics.ActiveReports.TextBox fldInitialCharge;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label lblAdminCharge;
		private DataDynamics.ActiveReports.TextBox fldAdminCharge;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label lblFundCharge;
		private DataDynamics.ActiveReports.TextBox fldFundCharge;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.TextBox fldAssetManagementFee;
		private DataDynamics.ActiveReports.TextBox fldFundCharge2;
		private DataDynamics.ActiveReports.TextBox fldGuaranteeCharge;
		private DataDynamics.ActiveReports.GroupHeader ghHeader8;
		private DataDynamics.ActiveReports.TextBox fldTransactionFee;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.TextBox fldManagementFee;

	}
}
