/*
 * Builds an explanatory-notes report section for a portfolio of quotes: a header, a conditions
 * paragraph, optional per-policy notes, optional footer notes and a signature block. The
 * constructor treats the first quote as the one whose company and AIM type codes drive most
 * choices. It builds the layout, then calls PopulateData, which scans every quote to set display
 * flags, reveals the hidden sections and primes the row counter. FetchData then emits one detail
 * row per quote, starting from that counter, until the portfolio runs out.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_M
{
	public class MG1_ExplanatoryNotes : AbstractReport
    {
		/// <summary>
		/// Index of the next quote to emit as a detail row. At -1 no rows are produced, and only
		/// PopulateData moves it to 0.
		/// </summary>
		private int counter = -1;
		private bool displayCPI;
		private bool displayFreeBenefit;
		private bool displayEscalation;
		private bool displayPremium;

		private GroupHeader GroupHeader1;
		private Label lblNotes;
		private Line Line19;
		private GroupHeader GroupHeader2;
		private TextBox fldConditions;

		public MG1_ExplanatoryNotes(DalroRel.Reports.Model.Portfolio portfolio)
		{
			CurrentPortfolio = portfolio;
			CurrentQuote = portfolio[0];

			// InitializeComponent must run before PopulateData, because PopulateData writes into
			// the controls it creates.
			InitializeComponent();
			PopulateData();
		}

		/// <summary>
		/// While counter is -1 this ends the data at once. Otherwise it emits one row per quote:
		/// with three quotes, counter goes 0, 1, 2, and the fourth call, with counter at 3, sets
		/// EOF.
		/// </summary>
		private void MG1_ExplanatoryNotes_FetchData(object sender, FetchEventArgs eArgs)
		{
			if (counter >= 0 && counter < CurrentPortfolio.Count)
			{
                DalroRel.Reports.Model.Quote quote = CurrentPortfolio[counter];

				if (quote.AIMTypeCode.Code != "1" && quote.IsDeferredAIM == true)
				{
					this.Fields["PolicyNumber"].Value = quote.PolicyNb;
					this.Fields["Note"].Value = ReportsRes.M1G_StopOrderDetail;
				}

				// Note2 is chosen from the first quote's AIM type, so every row gets the same CPI
				// text while the policy number changes.
				if (CurrentQuote.AIMTypeCode.Code == "3")
				{
					this.Fields["PolicyNumber"].Value = quote.PolicyNb;
					this.Fields["Note2"].Value = ReportsRes.M1G_CPIDetail_AimType_3;
				}
				else if (CurrentQuote.AIMTypeCode.Code == "6")
				{
					this.Fields["PolicyNumber"].Value = quote.PolicyNb;
					this.Fields["Note2"].Value = ReportsRes.M1G_CPIDetail_AimType_6;
				}

				counter++;
				eArgs.EOF = false;
			}
			else
				eArgs.EOF = true;
		}

        #region ActiveReports Designer generated code
        private Detail Detail = null;
		private Label lblPolicyNumber = null;
		private TextBox fldNote = null;
		private TextBox fldNote2 = null;
		private GroupFooter GroupFooter2 = null;
		private TextBox fldCPI = null;
		private TextBox fldFreeBenefit = null;
		private TextBox fldEscalation = null;
		private GroupFooter GroupFooter1 = null;
		private Label Label63 = null;
		private Line Line2 = null;
		private Line Line3 = null;
		private Line Line4 = null;
		private Line Line5 = null;
		private Line Line6 = null;
		private Line Line7 = null;
		private Line Line8 = null;
		private TextBox fldAcceptance = null;
		private TextBox fldAuthorisedCapacity = null;
		private TextBox fldSignature = null;
		private Label lblDateDay = null;
		private Label lblDateMonth = null;
		private Label lblDateYear = null;
		private TextBox fldGuardian = null;
		private Line Line = null;
		private Line Line1 = null;
		private Line Line9 = null;
		private Line Line10 = null;
		private Line Line11 = null;
		private Line Line12 = null;
		private Line Line13 = null;
		private Line Line14 = null;
		private Line Line15 = null;
		private Line Line16 = null;
		private Line Line17 = null;
		private Line Line18 = null;
		private Line Line20 = null;
		private Line Line21 = null;
		private Line Line22 = null;
		private Line Line23 = null;
		private TextBox fldExclusionPolicy = null;

		/// <summary>
		/// Sections print in the order added at the end: notes header, conditions header, detail,
		/// note footer, signature footer. Detail and GroupFooter2 start hidden until PopulateData
		/// shows them.
		/// </summary>
		public void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MG1_ExplanatoryNotes));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.lblPolicyNumber = new DataDynamics.ActiveReports.Label();
			this.fldNote = new DataDynamics.ActiveReports.TextBox();
			this.fldNote2 = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.lblNotes = new DataDynamics.ActiveReports.Label();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.Label63 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
			this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
			this.fldSignature = new DataDynamics.ActiveReports.TextBox();
			this.lblDateDay = new DataDynamics.ActiveReports.Label();
			this.lblDateMonth = new DataDynamics.ActiveReports.Label();
			this.lblDateYear = new DataDynamics.ActiveReports.Label();
			this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Line11 = new DataDynamics.ActiveReports.Line();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.Line15 = new DataDynamics.ActiveReports.Line();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.Line21 = new DataDynamics.ActiveReports.Line();
			this.Line22 = new DataDynamics.ActiveReports.Line();
			this.Line23 = new DataDynamics.ActiveReports.Line();
			this.fldExclusionPolicy = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.fldConditions = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.fldCPI = new DataDynamics.ActiveReports.TextBox();
			this.fldFreeBenefit = new DataDynamics.ActiveReports.TextBox();
			this.fldEscalation = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusionPolicy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldConditions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCPI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFreeBenefit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyNumber,
            this.fldNote,
            this.fldNote2});
			this.Detail.Height = 0.5F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			// 
			// lblPolicyNumber
			// 
			this.lblPolicyNumber.DataField = "PolicyNumber";
			this.lblPolicyNumber.Height = 0.1875F;
			this.lblPolicyNumber.HyperLink = null;
			this.lblPolicyNumber.Left = 0.5F;
			this.lblPolicyNumber.Name = "lblPolicyNumber";
			this.lblPolicyNumber.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline";
			this.lblPolicyNumber.Text = "Policy Number";
			this.lblPolicyNumber.Top = 0F;
			this.lblPolicyNumber.Width = 2.5F;
			// 
			// fldNote
			// 
			this.fldNote.DataField = "Note";
			this.fldNote.Height = 0.0625F;
			this.fldNote.Left = 0.5F;
			this.fldNote.Name = "fldNote";
			this.fldNote.Text = null;
			this.fldNote.Top = 0.25F;
			this.fldNote.Width = 7F;
			// 
			// fldNote2
			// 
			this.fldNote2.DataField = "Note2";
			this.fldNote2.Height = 0.0625F;
			this.fldNote2.Left = 0.5F;
			this.fldNote2.Name = "fldNote2";
			this.fldNote2.Text = null;
			this.fldNote2.Top = 0.375F;
			this.fldNote2.Width = 7F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNotes,
            this.Line19});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.25F;
			this.GroupHeader1.KeepTogether = true;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
			// 
			// lblNotes
			// 
			this.lblNotes.Height = 0.2416667F;
			this.lblNotes.HyperLink = null;
			this.lblNotes.Left = 0F;
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblNotes.Text = "<Unknown>";
			this.lblNotes.Top = 0.008333334F;
			this.lblNotes.Width = 7.5F;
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
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label63,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.fldAcceptance,
            this.fldAuthorisedCapacity,
            this.fldSignature,
            this.lblDateDay,
            this.lblDateMonth,
            this.lblDateYear,
            this.fldGuardian,
            this.Line,
            this.Line1,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.Line13,
            this.Line14,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Line18,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line23,
            this.fldExclusionPolicy});
			this.GroupFooter1.Height = 1.428472F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// Label63
			// 
			this.Label63.Height = 0.15625F;
			this.Label63.HyperLink = null;
			this.Label63.Left = 6.706597F;
			this.Label63.Name = "Label63";
			this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
			this.Label63.Text = "E&OE";
			this.Label63.Top = 1.184028F;
			this.Label63.Width = 1.010417F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.2499995F;
			this.Line2.Left = 3.789931F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.9444444F;
			this.Line2.Width = 0F;
			this.Line2.X1 = 3.789931F;
			this.Line2.X2 = 3.789931F;
			this.Line2.Y1 = 0.9444444F;
			this.Line2.Y2 = 1.194444F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.2499995F;
			this.Line3.Left = 4.00868F;
			this.Line3.LineWeight = 3F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.9444444F;
			this.Line3.Width = 0F;
			this.Line3.X1 = 4.00868F;
			this.Line3.X2 = 4.00868F;
			this.Line3.Y1 = 0.9444444F;
			this.Line3.Y2 = 1.194444F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.2499995F;
			this.Line4.Left = 4.217014F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.9444444F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 4.217014F;
			this.Line4.X2 = 4.217014F;
			this.Line4.Y1 = 0.9444444F;
			this.Line4.Y2 = 1.194444F;
			// 
			// Line5
			// 
			this.Line5.Height = 0.2499995F;
			this.Line5.Left = 4.41493F;
			this.Line5.LineWeight = 3F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.9444444F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 4.41493F;
			this.Line5.X2 = 4.41493F;
			this.Line5.Y1 = 0.9444444F;
			this.Line5.Y2 = 1.194444F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.2499995F;
			this.Line6.Left = 4.63368F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.9444444F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 4.63368F;
			this.Line6.X2 = 4.63368F;
			this.Line6.Y1 = 0.9444444F;
			this.Line6.Y2 = 1.194444F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.2499995F;
			this.Line7.Left = 4.862847F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.9444444F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 4.862847F;
			this.Line7.X2 = 4.862847F;
			this.Line7.Y1 = 0.9444444F;
			this.Line7.Y2 = 1.194444F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.2499995F;
			this.Line8.Left = 5.060764F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.9444444F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 5.060764F;
			this.Line8.X2 = 5.060764F;
			this.Line8.Y1 = 0.9444444F;
			this.Line8.Y2 = 1.194444F;
			// 
			// fldAcceptance
			// 
			this.fldAcceptance.Height = 0.2131944F;
			this.fldAcceptance.Left = 0.2065972F;
			this.fldAcceptance.Name = "fldAcceptance";
			this.fldAcceptance.Text = "None";
			this.fldAcceptance.Top = 0.125F;
			this.fldAcceptance.Width = 7.480556F;
			// 
			// fldAuthorisedCapacity
			// 
			this.fldAuthorisedCapacity.CanShrink = true;
			this.fldAuthorisedCapacity.Height = 0.15625F;
			this.fldAuthorisedCapacity.Left = 3.598958F;
			this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
			this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldAuthorisedCapacity.Text = null;
			this.fldAuthorisedCapacity.Top = 0.6961806F;
			this.fldAuthorisedCapacity.Width = 2.920139F;
			// 
			// fldSignature
			// 
			this.fldSignature.Height = 0.15625F;
			this.fldSignature.Left = 0.203125F;
			this.fldSignature.Name = "fldSignature";
			this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldSignature.Text = null;
			this.fldSignature.Top = 0.6961806F;
			this.fldSignature.Width = 2.920139F;
			// 
			// lblDateDay
			// 
			this.lblDateDay.Height = 0.1354167F;
			this.lblDateDay.HyperLink = null;
			this.lblDateDay.Left = 3.612847F;
			this.lblDateDay.Name = "lblDateDay";
			this.lblDateDay.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateDay.Text = "dd";
			this.lblDateDay.Top = 1.220486F;
			this.lblDateDay.Width = 0.3645833F;
			// 
			// lblDateMonth
			// 
			this.lblDateMonth.Height = 0.1354167F;
			this.lblDateMonth.HyperLink = null;
			this.lblDateMonth.Left = 4.019097F;
			this.lblDateMonth.Name = "lblDateMonth";
			this.lblDateMonth.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateMonth.Text = "mm";
			this.lblDateMonth.Top = 1.220486F;
			this.lblDateMonth.Width = 0.40625F;
			// 
			// lblDateYear
			// 
			this.lblDateYear.Height = 0.2083334F;
			this.lblDateYear.HyperLink = null;
			this.lblDateYear.Left = 4.456597F;
			this.lblDateYear.Name = "lblDateYear";
			this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
			this.lblDateYear.Text = "yyyy";
			this.lblDateYear.Top = 1.220486F;
			this.lblDateYear.Width = 0.8125F;
			// 
			// fldGuardian
			// 
			this.fldGuardian.Height = 0.15625F;
			this.fldGuardian.Left = 0.203125F;
			this.fldGuardian.Name = "fldGuardian";
			this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
			this.fldGuardian.Text = null;
			this.fldGuardian.Top = 1.217014F;
			this.fldGuardian.Width = 2.920139F;
			// 
			// Line
			// 
			this.Line.Height = 0.3118056F;
			this.Line.Left = 3.607292F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.361111F;
			this.Line.Width = 0F;
			this.Line.X1 = 3.607292F;
			this.Line.X2 = 3.607292F;
			this.Line.Y1 = 0.361111F;
			this.Line.Y2 = 0.6729166F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 3.607292F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.361111F;
			this.Line1.Width = 2.911805F;
			this.Line1.X1 = 3.607292F;
			this.Line1.X2 = 6.519097F;
			this.Line1.Y1 = 0.361111F;
			this.Line1.Y2 = 0.361111F;
			// 
			// Line9
			// 
			this.Line9.Height = 0F;
			this.Line9.Left = 3.607292F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 0.6729166F;
			this.Line9.Width = 2.911805F;
			this.Line9.X1 = 3.607292F;
			this.Line9.X2 = 6.519097F;
			this.Line9.Y1 = 0.6729166F;
			this.Line9.Y2 = 0.6729166F;
			// 
			// Line10
			// 
			this.Line10.Height = 0.3118056F;
			this.Line10.Left = 6.519097F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0.361111F;
			this.Line10.Width = 0F;
			this.Line10.X1 = 6.519097F;
			this.Line10.X2 = 6.519097F;
			this.Line10.Y1 = 0.361111F;
			this.Line10.Y2 = 0.6729166F;
			// 
			// Line11
			// 
			this.Line11.Height = 0F;
			this.Line11.Left = 0.203125F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0.6729166F;
			this.Line11.Width = 2.911806F;
			this.Line11.X1 = 0.203125F;
			this.Line11.X2 = 3.114931F;
			this.Line11.Y1 = 0.6729166F;
			this.Line11.Y2 = 0.6729166F;
			// 
			// Line12
			// 
			this.Line12.Height = 0.3118056F;
			this.Line12.Left = 0.203125F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 0.361111F;
			this.Line12.Width = 0F;
			this.Line12.X1 = 0.203125F;
			this.Line12.X2 = 0.203125F;
			this.Line12.Y1 = 0.361111F;
			this.Line12.Y2 = 0.6729166F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 0.203125F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 1.19375F;
			this.Line13.Width = 2.911806F;
			this.Line13.X1 = 0.203125F;
			this.Line13.X2 = 3.114931F;
			this.Line13.Y1 = 1.19375F;
			this.Line13.Y2 = 1.19375F;
			// 
			// Line14
			// 
			this.Line14.Height = 0.3118056F;
			this.Line14.Left = 0.203125F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 0.8819444F;
			this.Line14.Width = 0F;
			this.Line14.X1 = 0.203125F;
			this.Line14.X2 = 0.203125F;
			this.Line14.Y1 = 0.8819444F;
			this.Line14.Y2 = 1.19375F;
			// 
			// Line15
			// 
			this.Line15.Height = 0F;
			this.Line15.Left = 0.203125F;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 0.361111F;
			this.Line15.Width = 2.911806F;
			this.Line15.X1 = 0.203125F;
			this.Line15.X2 = 3.114931F;
			this.Line15.Y1 = 0.361111F;
			this.Line15.Y2 = 0.361111F;
			// 
			// Line16
			// 
			this.Line16.Height = 0.3118056F;
			this.Line16.Left = 3.114931F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 0.361111F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 3.114931F;
			this.Line16.X2 = 3.114931F;
			this.Line16.Y1 = 0.361111F;
			this.Line16.Y2 = 0.6729166F;
			// 
			// Line17
			// 
			this.Line17.Height = 0F;
			this.Line17.Left = 0.203125F;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 0.8819444F;
			this.Line17.Width = 2.911806F;
			this.Line17.X1 = 0.203125F;
			this.Line17.X2 = 3.114931F;
			this.Line17.Y1 = 0.8819444F;
			this.Line17.Y2 = 0.8819444F;
			// 
			// Line18
			// 
			this.Line18.Height = 0.3118056F;
			this.Line18.Left = 3.114931F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 0.8819444F;
			this.Line18.Width = 0F;
			this.Line18.X1 = 3.114931F;
			this.Line18.X2 = 3.114931F;
			this.Line18.Y1 = 0.8819444F;
			this.Line18.Y2 = 1.19375F;
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 3.602431F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 1.194444F;
			this.Line20.Width = 1.656249F;
			this.Line20.X1 = 3.602431F;
			this.Line20.X2 = 5.25868F;
			this.Line20.Y1 = 1.194444F;
			this.Line20.Y2 = 1.194444F;
			// 
			// Line21
			// 
			this.Line21.Height = 0.2499995F;
			this.Line21.Left = 3.602431F;
			this.Line21.LineWeight = 1F;
			this.Line21.Name = "Line21";
			this.Line21.Top = 0.9444444F;
			this.Line21.Width = 0F;
			this.Line21.X1 = 3.602431F;
			this.Line21.X2 = 3.602431F;
			this.Line21.Y1 = 0.9444444F;
			this.Line21.Y2 = 1.194444F;
			// 
			// Line22
			// 
			this.Line22.Height = 0F;
			this.Line22.Left = 3.602431F;
			this.Line22.LineWeight = 1F;
			this.Line22.Name = "Line22";
			this.Line22.Top = 0.9444444F;
			this.Line22.Width = 1.656249F;
			this.Line22.X1 = 3.602431F;
			this.Line22.X2 = 5.25868F;
			this.Line22.Y1 = 0.9444444F;
			this.Line22.Y2 = 0.9444444F;
			// 
			// Line23
			// 
			this.Line23.Height = 0.2499995F;
			this.Line23.Left = 5.25868F;
			this.Line23.LineWeight = 1F;
			this.Line23.Name = "Line23";
			this.Line23.Top = 0.9444444F;
			this.Line23.Width = 0F;
			this.Line23.X1 = 5.25868F;
			this.Line23.X2 = 5.25868F;
			this.Line23.Y1 = 0.9444444F;
			this.Line23.Y2 = 1.194444F;
			// 
			// fldExclusionPolicy
			// 
			this.fldExclusionPolicy.Height = 0.0625F;
			this.fldExclusionPolicy.Left = 0.5F;
			this.fldExclusionPolicy.Name = "fldExclusionPolicy";
			this.fldExclusionPolicy.Text = null;
			this.fldExclusionPolicy.Top = 0F;
			this.fldExclusionPolicy.Width = 7F;
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.CanShrink = true;
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldConditions});
			this.GroupHeader2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader2.Height = 0.25F;
			this.GroupHeader2.KeepTogether = true;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// fldConditions
			// 
			this.fldConditions.CanShrink = true;
			this.fldConditions.Height = 0.1875F;
			this.fldConditions.Left = 0.5F;
			this.fldConditions.Name = "fldConditions";
			this.fldConditions.Text = null;
			this.fldConditions.Top = 0F;
			this.fldConditions.Width = 7F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCPI,
            this.fldFreeBenefit,
            this.fldEscalation});
			this.GroupFooter2.Height = 0.375F;
			this.GroupFooter2.KeepTogether = true;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Visible = false;
			// 
			// fldCPI
			// 
			this.fldCPI.Height = 0.0625F;
			this.fldCPI.Left = 0.5F;
			this.fldCPI.Name = "fldCPI";
			this.fldCPI.Text = null;
			this.fldCPI.Top = 0F;
			this.fldCPI.Width = 7F;
			// 
			// fldFreeBenefit
			// 
			this.fldFreeBenefit.Height = 0.0625F;
			this.fldFreeBenefit.Left = 0.5F;
			this.fldFreeBenefit.Name = "fldFreeBenefit";
			this.fldFreeBenefit.Text = null;
			this.fldFreeBenefit.Top = 0.125F;
			this.fldFreeBenefit.Width = 7F;
			// 
			// fldEscalation
			// 
			this.fldEscalation.Height = 0.0625F;
			this.fldEscalation.Left = 0.5F;
			this.fldEscalation.Name = "fldEscalation";
			this.fldEscalation.Text = null;
			this.fldEscalation.Top = 0.25F;
			this.fldEscalation.Width = 7F;
			// 
			// MG1_ExplanatoryNotes
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                    "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                    "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                    "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.MG1_ExplanatoryNotes_FetchData);
			((System.ComponentModel.ISupportInitialize)(this.lblPolicyNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNote2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusionPolicy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldConditions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldCPI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFreeBenefit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#region Populate Report Data
		public override void PopulateData()
		{
			// These are the unbound fields that FetchData fills and that the detail text boxes
			// bind to by DataField.
			this.Fields.Add("PolicyNumber");
			this.Fields.Add("Note");
			this.Fields.Add("Note2");

			lblNotes.Value = ReportsRes.M_Header;

			// The company code picks the currency text. The offer wording is used only when the
			// code is not 2, 4 or 1 and the quote is an offer.
			if (CurrentQuote.CompanyCode.Code == "2")
				fldConditions.Text = string.Format(ReportsRes.M1_Future_Choice, ReportsRes.M_CurrencyBotswana, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			else if (CurrentQuote.CompanyCode.Code == "4")
				fldConditions.Text = string.Format(ReportsRes.M1_Future_Choice, ReportsRes.M_CurrencyLesotho, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			else if (CurrentQuote.CompanyCode.Code == "1")
				fldConditions.Text = string.Format(ReportsRes.M1_Future_Choice, ReportsRes.M_CurrencyNamibia, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
			else
				if(!CurrentQuote.IsOffer)
					fldConditions.Text = string.Format(ReportsRes.M1_Future_Choice, ReportsRes.M_CurrencySouthAfrica, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
				else
					fldConditions.Text = string.Format(ReportsRes.M1_Future_Choice_Offer, ReportsRes.M_CurrencySouthAfrica, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));

			// The CPI and escalation flags depend on the first quote's AIM type, so every pass
			// sets them the same way. The free-benefit and premium flags turn on if any one quote
			// qualifies.
			foreach (Model.Quote quote in CurrentPortfolio)
			{
				if (CurrentQuote.AIMTypeCode.Code == "3" || CurrentQuote.AIMTypeCode.Code == "6")
				{
					displayCPI = true;
					displayEscalation = true;
				}

				if (quote.PremiumSkipMonth > 0)
				{
					displayFreeBenefit = true;
				}

				if (CurrentQuote.AIMTypeCode.Code != "1")
				{
					displayEscalation = true;
				}

				if (quote.AIMTypeCode.Code != "1" && quote.IsDeferredAIM == true)
				{
					displayPremium = true;
				}
			}

			// Setting counter to 0, here or in the premium branch, is what lets FetchData yield
			// rows. The escalation branch shows Detail but leaves counter at its value.
			if (displayCPI)
			{
				GroupFooter2.Visible = true;
				fldCPI.Text = ReportsRes.M1G_CPIFooter;
				counter = 0;
			}

			if (displayFreeBenefit)
			{
				GroupFooter2.Visible = true;
				fldFreeBenefit.Text = ReportsRes.M1G_FreeBenefitFooter;
			}

			if (displayEscalation)
			{
				Detail.Visible = true;
				lblPolicyNumber.Visible = true;
				fldNote.Visible = true;
				fldNote2.Visible = true;
				GroupFooter2.Visible = true;

				if (!displayFreeBenefit)
				{
					// With no free-benefit line, the escalation text moves up into that slot (top
					// 0.125 instead of 0.25), so the footer has no blank gap.
					fldEscalation.Location = fldFreeBenefit.Location;
				}

				fldEscalation.Text = ReportsRes.M1G_EscalationFooter;
			}

			if (displayPremium)
			{
				Detail.Visible = true;
				lblPolicyNumber.Visible = true;
				fldNote.Visible = true;
				fldNote2.Visible = true;

				counter = 0;
			}

			// Only company code 0 gets this text; for any other code the box stays empty.
			if (CurrentQuote.CompanyCode.Code == "0")
				fldExclusionPolicy.Text = ReportsRes.M1_ReplaceRisk;

			this.fldAuthorisedCapacity.Text = ReportsRes.M_AuthorisedCapacity;
			this.fldGuardian.Text = ReportsRes.M_Guardian;
			this.lblDateDay.Text = ReportsRes.M_Day;
			this.lblDateMonth.Text = ReportsRes.M_Month;
			this.lblDateYear.Text = ReportsRes.M_Year;
			this.fldAcceptance.Text = ReportsRes.M_Acceptance;
			this.fldSignature.Text = ReportsRes.M_Signature;
		}
		#endregion
	}
}
