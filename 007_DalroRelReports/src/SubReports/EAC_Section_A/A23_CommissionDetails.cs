/*
 * Builds the commission section of a quote report as a fixed layout: every control sits in the
 * group header and the detail band has zero height. The constructor stores the quote, builds the
 * controls and then fills them. PopulateData picks the sacrificed-commission text, shows or hides
 * the set-fee row, and shows the intermediary note for only one package group.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
	/// <summary>
	/// Summary description for A23_CommissionDetails.
	/// </summary>
	public class A23_CommissionDetails : AbstractReport
	{
		/// <summary>
		/// CurrentQuote must be assigned before PopulateData reads it. InitializeComponent must run
		/// first because PopulateData writes into the controls it creates.
		/// </summary>
		public A23_CommissionDetails(DalroRel.Reports.Model.Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region Reporting Methods
		private void A23_CommissionDetails_ReportStart(object sender, EventArgs eArgs)
		{

		}
		# endregion
		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.GroupHeader ghCommission;
		private DataDynamics.ActiveReports.Label lblCommissionDetails;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Label lblcommSacrificed;
		private DataDynamics.ActiveReports.Label Label169;
		private DataDynamics.ActiveReports.TextBox fldCommissionSacrifice;
		private DataDynamics.ActiveReports.Label lblCommSetFee;
		private DataDynamics.ActiveReports.Label lblCommSetFeeColon;
		private DataDynamics.ActiveReports.TextBox fldCommissionSetFee;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtEAC_UROCommission;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A23_CommissionDetails));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghCommission = new DataDynamics.ActiveReports.GroupHeader();
			this.lblCommissionDetails = new DataDynamics.ActiveReports.Label();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.lblcommSacrificed = new DataDynamics.ActiveReports.Label();
			this.Label169 = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSacrifice = new DataDynamics.ActiveReports.TextBox();
			this.lblCommSetFee = new DataDynamics.ActiveReports.Label();
			this.lblCommSetFeeColon = new DataDynamics.ActiveReports.Label();
			this.fldCommissionSetFee = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtEAC_UROCommission = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblCommissionDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcommSacrificed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrifice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFeeColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSetFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEAC_UROCommission)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghCommission
			// 
			this.ghCommission.CanShrink = true;
			this.ghCommission.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCommissionDetails,
            this.Line11,
            this.lblcommSacrificed,
            this.Label169,
            this.fldCommissionSacrifice,
            this.lblCommSetFee,
            this.lblCommSetFeeColon,
            this.fldCommissionSetFee,
            this.txtEAC_UROCommission});
			this.ghCommission.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.ghCommission.Height = 1.020833F;
			this.ghCommission.Name = "ghCommission";
			// 
			// lblCommissionDetails
			// 
			this.lblCommissionDetails.Height = 0.1875F;
			this.lblCommissionDetails.HyperLink = null;
			this.lblCommissionDetails.Left = 0F;
			this.lblCommissionDetails.Name = "lblCommissionDetails";
			this.lblCommissionDetails.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblCommissionDetails.Text = "<Unknown>";
			this.lblCommissionDetails.Top = 0.07638889F;
			this.lblCommissionDetails.Width = 7.479167F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 0F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0F;
			this.Line11.Width = 7.479167F;
			this.Line11.X1 = 0F;
			this.Line11.X2 = 7.479167F;
			this.Line11.Y1 = 0F;
			this.Line11.Y2 = 0F;
			// 
			// lblcommSacrificed
			// 
			this.lblcommSacrificed.Height = 0.2083333F;
			this.lblcommSacrificed.HyperLink = null;
			this.lblcommSacrificed.Left = 0.5F;
			this.lblcommSacrificed.Name = "lblcommSacrificed";
			this.lblcommSacrificed.Style = "vertical-align: middle";
			this.lblcommSacrificed.Text = "Commission sacrificed";
			this.lblcommSacrificed.Top = 0.3125F;
			this.lblcommSacrificed.Width = 4.104167F;
			// 
			// Label169
			// 
			this.Label169.Height = 0.2083333F;
			this.Label169.HyperLink = null;
			this.Label169.Left = 4.65F;
			this.Label169.Name = "Label169";
			this.Label169.Style = "text-align: center; vertical-align: middle";
			this.Label169.Text = ":";
			this.Label169.Top = 0.3125F;
			this.Label169.Width = 0.125F;
			// 
			// fldCommissionSacrifice
			// 
			this.fldCommissionSacrifice.CanGrow = false;
			this.fldCommissionSacrifice.Height = 0.2083333F;
			this.fldCommissionSacrifice.Left = 4.770833F;
			this.fldCommissionSacrifice.Name = "fldCommissionSacrifice";
			this.fldCommissionSacrifice.OutputFormat = resources.GetString("fldCommissionSacrifice.OutputFormat");
			this.fldCommissionSacrifice.Style = "vertical-align: middle";
			this.fldCommissionSacrifice.Text = "<Unknown>";
			this.fldCommissionSacrifice.Top = 0.3125F;
			this.fldCommissionSacrifice.Width = 2.791667F;
			// 
			// lblCommSetFee
			// 
			this.lblCommSetFee.Height = 0.2083333F;
			this.lblCommSetFee.HyperLink = null;
			this.lblCommSetFee.Left = 0.5F;
			this.lblCommSetFee.Name = "lblCommSetFee";
			this.lblCommSetFee.Style = "vertical-align: middle";
			this.lblCommSetFee.Text = "Set fee (payable in advance)";
			this.lblCommSetFee.Top = 0.5F;
			this.lblCommSetFee.Width = 4.104167F;
			// 
			// lblCommSetFeeColon
			// 
			this.lblCommSetFeeColon.Height = 0.2083333F;
			this.lblCommSetFeeColon.HyperLink = null;
			this.lblCommSetFeeColon.Left = 4.65F;
			this.lblCommSetFeeColon.Name = "lblCommSetFeeColon";
			this.lblCommSetFeeColon.Style = "text-align: center; vertical-align: middle";
			this.lblCommSetFeeColon.Text = ":";
			this.lblCommSetFeeColon.Top = 0.5F;
			this.lblCommSetFeeColon.Width = 0.125F;
			// 
			// fldCommissionSetFee
			// 
			this.fldCommissionSetFee.CanGrow = false;
			this.fldCommissionSetFee.Height = 0.2083333F;
			this.fldCommissionSetFee.Left = 4.770833F;
			this.fldCommissionSetFee.Name = "fldCommissionSetFee";
			this.fldCommissionSetFee.OutputFormat = resources.GetString("fldCommissionSetFee.OutputFormat");
			this.fldCommissionSetFee.Style = "vertical-align: middle";
			this.fldCommissionSetFee.Text = "<Unknown>";
			this.fldCommissionSetFee.Top = 0.5F;
			this.fldCommissionSetFee.Width = 2.802083F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.125F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// txtEAC_UROCommission
			// 
			this.txtEAC_UROCommission.Height = 0.2F;
			this.txtEAC_UROCommission.Left = 0.5F;
			this.txtEAC_UROCommission.Name = "txtEAC_UROCommission";
			this.txtEAC_UROCommission.Text = "See the section on “Policy charges, fees, and remuneration of intermediary” for the commission information.";
			this.txtEAC_UROCommission.Top = 0.8200001F;
			this.txtEAC_UROCommission.Width = 7.062F;
			// 
			// A23_CommissionDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghCommission);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.A23_CommissionDetails_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.lblCommissionDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcommSacrificed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label169)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSacrifice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCommSetFeeColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCommissionSetFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEAC_UROCommission)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
		public override void PopulateData()
		{
			lblCommissionDetails.Text = ReportsRes.A23_Header_EAC;
			lblcommSacrificed.Text = ReportsRes.A23_CommSacrificed_Label;
			// A zero reinvested percentage shows the resource's nil wording instead of "0.00%".
			if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 0)
			{
				fldCommissionSacrifice.Text = ReportsRes.A23_CommSacrificed_Nil;
			}
			else
			{
				// Formats to two decimals and appends a percent sign, so 12.5 prints as "12.50%".
				fldCommissionSacrifice.Text = CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("#0.00") + "%";
			}

			// The set-fee value, its label and its colon are shown or hidden together, so the row
			// is either complete or absent.
			if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "04")
			{
				fldCommissionSetFee.Text = DalroRel.Reports.Util.Data.GetCommissionOption(CurrentQuote.ProductRuleValues.Commission).ToString("n");
				fldCommissionSetFee.Visible = true;
				lblCommSetFee.Visible = true;
				lblCommSetFeeColon.Visible = true;
			}
			else
			{
				fldCommissionSetFee.Visible = false;
				lblCommSetFee.Visible = false;
				lblCommSetFeeColon.Visible = false;
			}

			// The fixed note that points to the charges section appears only for this package
			// group code.
			if (CurrentQuote.PackageGroupCode == "GURO")
			{
				txtEAC_UROCommission.Visible = true;
			}
			else
			{
				txtEAC_UROCommission.Visible = false;
			}
		}

		
	}

}
