/*
 * Builds two ActiveReports subreports from a Quote: one for commission details and one for a list
 * of annexures. Each constructor stores the quote, builds the layout with InitializeComponent,
 * then calls PopulateData to set header text and show or hide rows from quote values. The
 * commission report puts everything in its group header and leaves the detail band empty. The
 * annexure report reads its rows through DataInitialize and FetchData, which share a counter that
 * walks CurrentQuote.Annexures.
 */
using DalroRel.Reports.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Commission Details
	/// </summary>
	public class A23_CommissionDetails : AbstractReport
	{
		private GroupHeader ghCommission;
		private Label lblCommissionDetails;
		private Line Line11;

		private Label lblCommsSacrificed;
		private Label lblCommsSacrificedColon;
		private TextBox fldCommsSacrificed;

		private Label lblCommSetFee;
		private Label lblCommSetFeeColon;
		private TextBox fldCommisionSetFee;

		private Detail Detail;
		private TextBox txtEAC_UROCommission;
		private GroupFooter GroupFooter1;


		#region Constructor
		/// <summary>
		/// Validating Constructor
		/// </summary>
		/// <param name="quote">DalroRel.Reports.Model.Quote</param>
		public A23_CommissionDetails(Quote quote)
		{
			// The quote must be set and the controls built before PopulateData runs, because it
			// reads the quote and writes into those controls.
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}
		#endregion

		#region Event Handlers

		private void A23_CommissionDetails_ReportStart(object sender, System.EventArgs eArgs)
		{
			
		}

		#endregion

		#region ActiveReports Designer generated code

		public void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(A23_CommissionDetails));
			this.Detail = new Detail();
			this.ghCommission = new GroupHeader();
			this.lblCommissionDetails = new Label();
			this.Line11 = new Line();
			this.lblCommsSacrificed = new Label();
			this.lblCommsSacrificedColon = new Label();
			this.fldCommsSacrificed = new TextBox();
			this.lblCommSetFee = new Label();
			this.lblCommSetFeeColon = new Label();
			this.fldCommisionSetFee = new TextBox();
			this.txtEAC_UROCommission = new TextBox();
			this.GroupFooter1 = new GroupFooter();
			((ISupportInitialize)this.lblCommissionDetails).BeginInit();
			((ISupportInitialize)this.lblCommsSacrificed).BeginInit();
			((ISupportInitialize)this.lblCommsSacrificedColon).BeginInit();
			((ISupportInitialize)this.fldCommsSacrificed).BeginInit();
			((ISupportInitialize)this.lblCommSetFee).BeginInit();
			((ISupportInitialize)this.lblCommSetFeeColon).BeginInit();
			((ISupportInitialize)this.fldCommisionSetFee).BeginInit();
			((ISupportInitialize)this.txtEAC_UROCommission).BeginInit();
			((ISupportInitialize)this).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0f;
			this.Detail.Height = 0f;
			this.Detail.Name = "Detail";
			// 
			// ghCommission
			// 
			this.ghCommission.CanShrink = true;
			this.ghCommission.Controls.AddRange(new ARControl[] {
				this.lblCommissionDetails,
				this.Line11,
				this.lblCommsSacrificed,
				this.lblCommsSacrificedColon,
				this.fldCommsSacrificed,
				this.lblCommSetFee,
				this.lblCommSetFeeColon,
				this.fldCommisionSetFee,
				this.txtEAC_UROCommission});
			this.ghCommission.GroupKeepTogether = GroupKeepTogether.All;
			this.ghCommission.Height = 1.042084f;
			this.ghCommission.Name = "ghCommission";
			// 
			// lblCommissionDetails
			// 
			this.lblCommissionDetails.Height = 0.1875f;
			this.lblCommissionDetails.HyperLink = null;
			this.lblCommissionDetails.Left = 0f;
			this.lblCommissionDetails.Name = "lblCommissionDetails";
			this.lblCommissionDetails.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblCommissionDetails.Text = "<Unknown>";
			this.lblCommissionDetails.Top = 0.07638889f;
			this.lblCommissionDetails.Width = 7.479167f;
			// 
			// Line11
			// 
			this.Line11.Height = 0f;
			this.Line11.Left = 0f;
			this.Line11.LineWeight = 1f;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0f;
			this.Line11.Width = 7.479167f;
			this.Line11.X1 = 0f;
			this.Line11.X2 = 7.479167f;
			this.Line11.Y1 = 0f;
			this.Line11.Y2 = 0f;
			// 
			// lblCommsSacrificed
			// 
			this.lblCommsSacrificed.Height = 0.2083333f;
			this.lblCommsSacrificed.HyperLink = null;
			this.lblCommsSacrificed.Left = 0.5f;
			this.lblCommsSacrificed.Name = "lblcommSacrificed";
			this.lblCommsSacrificed.Style = "vertical-align: middle";
			this.lblCommsSacrificed.Text = "Commission sacrificed";
			this.lblCommsSacrificed.Top = 0.3125f;
			this.lblCommsSacrificed.Width = 4.104167f;
			// 
			// lblCommsSacrificedColon
			// 
			this.lblCommsSacrificedColon.Height = 0.2083333f;
			this.lblCommsSacrificedColon.HyperLink = null;
			this.lblCommsSacrificedColon.Left = 4.65f;
			this.lblCommsSacrificedColon.Name = "Label169";
			this.lblCommsSacrificedColon.Style = "text-align: center; vertical-align: middle";
			this.lblCommsSacrificedColon.Text = ":";
			this.lblCommsSacrificedColon.Top = 0.3125f;
			this.lblCommsSacrificedColon.Width = 0.125f;
			// 
			// fldCommsSacrificed
			// 
			this.fldCommsSacrificed.CanGrow = false;
			this.fldCommsSacrificed.Height = 0.2083333f;
			this.fldCommsSacrificed.Left = 4.770833f;
			this.fldCommsSacrificed.Name = "fldCommissionSacrifice";
			this.fldCommsSacrificed.OutputFormat = resources.GetString("fldCommissionSacrifice.OutputFormat");
			this.fldCommsSacrificed.Style = "vertical-align: middle";
			this.fldCommsSacrificed.Text = "<Unknown>";
			this.fldCommsSacrificed.Top = 0.3125f;
			this.fldCommsSacrificed.Width = 2.791667f;
			// 
			// lblCommSetFee
			// 
			this.lblCommSetFee.Height = 0.2083333f;
			this.lblCommSetFee.HyperLink = null;
			this.lblCommSetFee.Left = 0.5f;
			this.lblCommSetFee.Name = "lblCommSetFee";
			this.lblCommSetFee.Style = "vertical-align: middle";
			this.lblCommSetFee.Text = "Set fee (payable in advance)";
			this.lblCommSetFee.Top = 0.5f;
			this.lblCommSetFee.Width = 4.104167f;
			// 
			// lblCommSetFeeColon
			// 
			this.lblCommSetFeeColon.Height = 0.2083333f;
			this.lblCommSetFeeColon.HyperLink = null;
			this.lblCommSetFeeColon.Left = 4.65f;
			this.lblCommSetFeeColon.Name = "lblCommSetFeeColon";
			this.lblCommSetFeeColon.Style = "text-align: center; vertical-align: middle";
			this.lblCommSetFeeColon.Text = ":";
			this.lblCommSetFeeColon.Top = 0.5f;
			this.lblCommSetFeeColon.Width = 0.125f;
			// 
			// fldCommisionSetFee
			// 
			this.fldCommisionSetFee.CanGrow = false;
			this.fldCommisionSetFee.Height = 0.208f;
			this.fldCommisionSetFee.Left = 4.770833f;
			this.fldCommisionSetFee.Name = "fldCommissionSetFee";
			this.fldCommisionSetFee.OutputFormat = resources.GetString("fldCommissionSetFee.OutputFormat");
			this.fldCommisionSetFee.Style = "vertical-align: middle";
			this.fldCommisionSetFee.Text = "<Unknown>";
			this.fldCommisionSetFee.Top = 0.5f;
			this.fldCommisionSetFee.Width = 2.792f;
			// 
			// txtEAC_UROCommission
			// 
			this.txtEAC_UROCommission.Height = 0.198f;
			this.txtEAC_UROCommission.Left = 0.5f;
			this.txtEAC_UROCommission.Name = "txtEAC_UROCommission";
			this.txtEAC_UROCommission.Text = "See the section on “Policy charges, fees, and remuneration of intermediary” for the commission information.";
			this.txtEAC_UROCommission.Top = 0.8050001f;
			this.txtEAC_UROCommission.Width = 7.062f;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.125f;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// A23_CommissionDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69f;
			this.PageSettings.PaperWidth = 8.27f;
			this.PrintWidth = 8.5f;
			this.Sections.Add(this.ghCommission);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.A23_CommissionDetails_ReportStart);
			((ISupportInitialize)this.lblCommissionDetails).EndInit();
			((ISupportInitialize)this.lblCommsSacrificed).EndInit();
			((ISupportInitialize)this.lblCommsSacrificedColon).EndInit();
			((ISupportInitialize)this.fldCommsSacrificed).EndInit();
			((ISupportInitialize)this.lblCommSetFee).EndInit();
			((ISupportInitialize)this.lblCommSetFeeColon).EndInit();
			((ISupportInitialize)this.fldCommisionSetFee).EndInit();
			((ISupportInitialize)this.txtEAC_UROCommission).EndInit();
			((ISupportInitialize)this).EndInit();
		}

		#endregion

		#region Public Methods

		public override void PopulateData()
		{
			
			lblCommissionDetails.Text = ReportsRes.A23_Header;

			//Commission Reinvested/Sacrificed		
			if (this.CurrentQuote.ProposalTypeCode.Code == "F")
			{
				this.lblCommsSacrificed.Text = ReportsRes.A23_CommReinvested_Label;
			}
			else
			{
				this.lblCommsSacrificed.Text = ReportsRes.A23_CommSacrificed_Label;
			}

			// Zero shows the Nil resource text; otherwise the value is shown with two decimals, so
			// 12.5 becomes "12.50%".
			if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 0)
			{
				this.fldCommsSacrificed.Text = ReportsRes.A23_CommSacrificed_Nil;
			}
			else
			{
				this.fldCommsSacrificed.Text = this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("#0.00") + "%";

			}

			//Show Commission Set Fee?
			if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "04")
			{
				// Only payment basis code 04 shows the set fee row. The amount from
				// Data.GetCommissionOption is formatted with "n", so 1500 prints as 1,500.00 under
				// a culture that uses comma grouping and two decimals.
				this.fldCommisionSetFee.Text = Data.GetCommissionOption(this.CurrentQuote.ProductRuleValues.Commission).ToString("n");
				this.fldCommisionSetFee.Visible = true;
				this.lblCommSetFee.Visible = true;
				this.lblCommSetFeeColon.Visible = true;
			}
			else
			{
				this.fldCommisionSetFee.Visible = false;
				this.lblCommSetFee.Visible = false;
				this.lblCommSetFeeColon.Visible = false;
			}

            // The cross-reference text appears only for the GURO package group.
            if (this.CurrentQuote.PackageGroupCode == "GURO")
            {
                this.txtEAC_UROCommission.Visible = true;
            }
            else
            {
                this.txtEAC_UROCommission.Visible = false;
            }
		}

		#endregion
	}

	/// <summary>
	/// Additinal Policy Info
	/// </summary>
	public class A24_AdditionalPolicyInfo : AbstractReport
	{
		private GroupHeader GroupHeader1;
		private Line Line31;
		private Label lblAdditionalInfo;

		private Detail Detail;
		private TextBox fldAnnexureNo;
		private TextBox fldDescription;
		private GroupFooter GroupFooter1;

		/// <summary>
		/// Starts at -1 and is reset to 0 in DataInitialize; FetchData then uses it as the index of
		/// the next annexure to emit.
		/// </summary>
		private int counter = -1;

		#region Constructor
		/// <summary>
		/// Validating Constructor
		/// </summary>
		/// <param name="quote">DalroRel.Reports.Model.Quote</param>
		public A24_AdditionalPolicyInfo(Quote quote)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}
		#endregion


		#region Event Handlers

		private void A24_AdditionalPolicyInfo_DataInitialize(object sender, System.EventArgs eArgs)
		{
			// These names match the DataField values of fldDescription and fldAnnexureNo, which is
			// how each fetched value reaches the detail band.
			this.Fields.Add("Description");
			this.Fields.Add("Number");
			counter = 0;
		}

		private void A24_AdditionalPolicyInfo_ReportStart(object sender, System.EventArgs eArgs)
		{
			
		}

		private void A24_AdditionalPolicyInfo_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
		{
			// With two annexures, the calls at counter 0 and 1 fill rows and advance it, and the
			// call at 2 ends the data; an empty list ends at once with no detail rows.
			if (counter == ((System.Collections.CollectionBase)CurrentQuote.Annexures).Count)
			{
				eArgs.EOF = true;
			}
			else
			{
				if (counter > -1)
				{
					this.Fields["Description"].Value =
						CurrentQuote.Annexures[counter].AnnexureDescription;
					this.Fields["Number"].Value =
						CurrentQuote.Annexures[counter].AnnexureNb;
					eArgs.EOF = false;
				}
				counter++;
			}
		}

		#endregion

		#region ActiveReports Designer generated code

		public void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(A24_AdditionalPolicyInfo));
			this.Detail = new Detail();
			this.fldAnnexureNo = new TextBox();
			this.fldDescription = new TextBox();
			this.GroupHeader1 = new GroupHeader();
			this.Line31 = new Line();
			this.lblAdditionalInfo = new Label();
			this.GroupFooter1 = new GroupFooter();
			((ISupportInitialize)this.fldAnnexureNo).BeginInit();
			((ISupportInitialize)this.fldDescription).BeginInit();
			((ISupportInitialize)this.lblAdditionalInfo).BeginInit();
			((ISupportInitialize)this).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0f;
			this.Detail.Controls.AddRange(new ARControl[] {
				this.fldAnnexureNo,
				this.fldDescription});
			this.Detail.Height = 0.25f;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// fldAnnexureNo
			// 
			this.fldAnnexureNo.CanGrow = false;
			this.fldAnnexureNo.DataField = "Number";
			this.fldAnnexureNo.Height = 0.2083333f;
			this.fldAnnexureNo.Left = 6.4375f;
			this.fldAnnexureNo.Name = "fldAnnexureNo";
			this.fldAnnexureNo.OutputFormat = resources.GetString("fldAnnexureNo.OutputFormat");
			this.fldAnnexureNo.Style = "text-align: right; vertical-align: middle";
			this.fldAnnexureNo.Text = null;
			this.fldAnnexureNo.Top = 0f;
			this.fldAnnexureNo.Width = 1.0625f;
			// 
			// fldDescription
			// 
			this.fldDescription.DataField = "Description";
			this.fldDescription.Height = 0.2083333f;
			this.fldDescription.Left = 0.5f;
			this.fldDescription.Name = "fldDescription";
			this.fldDescription.Style = "vertical-align: middle";
			this.fldDescription.Text = "<Unknown>";
			this.fldDescription.Top = 0f;
			this.fldDescription.Width = 5.75f;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new ARControl[] {
				this.Line31,
				this.lblAdditionalInfo});
			this.GroupHeader1.GroupKeepTogether = GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.2597222f;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Line31
			// 
			this.Line31.Height = 0f;
			this.Line31.Left = 0f;
			this.Line31.LineWeight = 1f;
			this.Line31.Name = "Line31";
			this.Line31.Top = 0f;
			this.Line31.Width = 7.479167f;
			this.Line31.X1 = 0f;
			this.Line31.X2 = 7.479167f;
			this.Line31.Y1 = 0f;
			this.Line31.Y2 = 0f;
			// 
			// lblAdditionalInfo
			// 
			this.lblAdditionalInfo.Height = 0.1875f;
			this.lblAdditionalInfo.HyperLink = null;
			this.lblAdditionalInfo.Left = 0f;
			this.lblAdditionalInfo.Name = "lblAdditionalInfo";
			this.lblAdditionalInfo.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblAdditionalInfo.Text = "<Unknown>";
			this.lblAdditionalInfo.Top = 0.0625f;
			this.lblAdditionalInfo.Width = 7.479167f;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.125f;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// A24_AdditionalPolicyInfo
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69f;
			this.PageSettings.PaperWidth = 8.27f;
			this.PrintWidth = 8.520833f;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new ActiveReport.FetchEventHandler(this.A24_AdditionalPolicyInfo_FetchData);
			this.ReportStart += new System.EventHandler(this.A24_AdditionalPolicyInfo_ReportStart);
			this.DataInitialize += new System.EventHandler(this.A24_AdditionalPolicyInfo_DataInitialize);
			((ISupportInitialize)this.fldAnnexureNo).EndInit();
			((ISupportInitialize)this.fldDescription).EndInit();
			((ISupportInitialize)this.lblAdditionalInfo).EndInit();
			((ISupportInitialize)this).EndInit();
		}

		#endregion

		#region Public Methods

		public override void PopulateData()
		{
			lblAdditionalInfo.Text = ReportsRes.A24_Header;
		}

		#endregion
	}
}
