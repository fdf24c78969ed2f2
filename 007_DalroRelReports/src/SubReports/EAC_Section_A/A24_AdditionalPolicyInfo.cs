/*
 * Renders the additional policy information block of a quote report: a ruled heading with a
 * referral line, followed by a detail row that pairs a description with an annexure number. The
 * constructor stores the quote, builds the controls and then fills the heading and description.
 * The description text comes from a resource format string filled with the quote's frequency text.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
	/// <summary>
	/// Summary description for A24_AdditionalPolicyInfo.
	/// </summary>
	public class A24_AdditionalPolicyInfo : AbstractReport
	{
		
		public A24_AdditionalPolicyInfo(DalroRel.Reports.Model.Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region Reporting Methods
		private void A24_AdditionalPolicyInfo_DataInitialize (object sender, EventArgs eArgs)
		{
			//Declare the fields for the report
			this.Fields.Add("Description");
			this.Fields.Add("Number");
		}

		private void A24_AdditionalPolicyInfo_FetchData(object sender, FetchEventArgs eArgs)
		{
		}
		# endregion
		#region ActiveReport Designer generated code
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line31;
		private DataDynamics.ActiveReports.Label lblAdditionalInfo;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldAnnexureNo;
		private DataDynamics.ActiveReports.TextBox fldDescription;
		private DataDynamics.ActiveReports.Label lblRefer;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A24_AdditionalPolicyInfo));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldAnnexureNo = new DataDynamics.ActiveReports.TextBox();
			this.fldDescription = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line31 = new DataDynamics.ActiveReports.Line();
			this.lblAdditionalInfo = new DataDynamics.ActiveReports.Label();
			this.lblRefer = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexureNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRefer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexureNo,
            this.fldDescription});
			this.Detail.Height = 0.25F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// fldAnnexureNo
			// 
			this.fldAnnexureNo.CanGrow = false;
			this.fldAnnexureNo.Height = 0.2083333F;
			this.fldAnnexureNo.Left = 6.4375F;
			this.fldAnnexureNo.Name = "fldAnnexureNo";
			this.fldAnnexureNo.OutputFormat = resources.GetString("fldAnnexureNo.OutputFormat");
			this.fldAnnexureNo.Style = "text-align: right; vertical-align: middle";
			this.fldAnnexureNo.Text = "Annexure 1";
			this.fldAnnexureNo.Top = 0F;
			this.fldAnnexureNo.Width = 1.0625F;
			// 
			// fldDescription
			// 
			this.fldDescription.Height = 0.2083333F;
			this.fldDescription.Left = 0.5F;
			this.fldDescription.Name = "fldDescription";
			this.fldDescription.Style = "vertical-align: middle";
			this.fldDescription.Text = "<Unknown>";
			this.fldDescription.Top = 0F;
			this.fldDescription.Width = 5.75F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line31,
            this.lblAdditionalInfo,
            this.lblRefer});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.25F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Line31
			// 
			this.Line31.Height = 0F;
			this.Line31.Left = 0F;
			this.Line31.LineWeight = 1F;
			this.Line31.Name = "Line31";
			this.Line31.Top = 0F;
			this.Line31.Width = 7.479167F;
			this.Line31.X1 = 0F;
			this.Line31.X2 = 7.479167F;
			this.Line31.Y1 = 0F;
			this.Line31.Y2 = 0F;
			// 
			// lblAdditionalInfo
			// 
			this.lblAdditionalInfo.Height = 0.1875F;
			this.lblAdditionalInfo.HyperLink = null;
			this.lblAdditionalInfo.Left = 0F;
			this.lblAdditionalInfo.Name = "lblAdditionalInfo";
			this.lblAdditionalInfo.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
			this.lblAdditionalInfo.Text = "Additional Policy Information";
			this.lblAdditionalInfo.Top = 0.0625F;
			this.lblAdditionalInfo.Width = 7.479167F;
			// 
			// lblRefer
			// 
			this.lblRefer.Height = 0.2083333F;
			this.lblRefer.HyperLink = null;
			this.lblRefer.Left = 0.5F;
			this.lblRefer.Name = "lblRefer";
			this.lblRefer.Style = "vertical-align: middle";
			this.lblRefer.Text = "Please refer to the following annexure(s) for additional policy information:";
			this.lblRefer.Top = 0.27F;
			this.lblRefer.Width = 4.771F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.025F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			// 
			// A24_AdditionalPolicyInfo
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.520833F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexureNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAdditionalInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRefer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
		public override void PopulateData()
		{
			lblAdditionalInfo.Text = ReportsRes.A24_Header_EAC;
			// The frequency text fills the resource string's format placeholder. The resource must
			// use no placeholder other than {0}, or string.Format throws.
			fldDescription.Text = string.Format(ReportsRes.A24_Premiums_Payable, CurrentQuote.FrequencyCode.Text);
		}
	}
}
