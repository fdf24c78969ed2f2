/*
 * Fills a one-section annuity sub-report from a quote by writing formatted values and resource
 * strings into fixed controls. The constructor stores the quote, builds the layout in
 * InitializeComponent, then calls PopulateData. PopulateData pairs the basic benefit's recurring
 * claim with a recurring claim from another benefit that has both an annuity type and a reduction
 * type code. If either claim is absent it returns early and the designer's placeholder texts stay.
 * Otherwise it fills amounts, tax, escalation and term rows for both claims, picks label texts
 * from ReportsRes, and hides the reduction rows.
 */
using System;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace DalroRel.Reports.SubReports.Section_A
{
	public class A8_1_AnnuityDetails : AbstractReport
	{
		/// <summary>
		/// The order is required: PopulateData reads CurrentQuote and writes into controls that
		/// InitializeComponent creates, so calling it earlier would hit unassigned fields.
		/// </summary>
		public A8_1_AnnuityDetails( DalroRel.Reports.Model.Quote quote )
		{ 
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region ActiveReport Designer generated code

		/// <summary>
		/// Every visible control sits in this group header; the Detail band below has zero height,
		/// so this band is the whole visible content.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghILAAnnDet;
		private DataDynamics.ActiveReports.Label lblILAAnnuityDetails;
		private DataDynamics.ActiveReports.Label lblILAPurchaseSum;
		private DataDynamics.ActiveReports.Label lblILAFrequency;
		private DataDynamics.ActiveReports.Label lblILAFirstPayment;
		private DataDynamics.ActiveReports.Label Label875;
		private DataDynamics.ActiveReports.Label Label876;
		private DataDynamics.ActiveReports.TextBox fldILAFrequency;
		private DataDynamics.ActiveReports.Label Label877;
		private DataDynamics.ActiveReports.TextBox fldILAPurchaseSum;
		private DataDynamics.ActiveReports.TextBox fldILAFirstPayment;
		private DataDynamics.ActiveReports.Label lblILATaxRate;
		private DataDynamics.ActiveReports.TextBox fldILATaxRate;
		private DataDynamics.ActiveReports.Label Label879;
		private DataDynamics.ActiveReports.TextBox fldILATaxDirective;
		private DataDynamics.ActiveReports.Label lblILATaxPortion;
		private DataDynamics.ActiveReports.TextBox fldILATaxPortion;
		private DataDynamics.ActiveReports.Label Label881;
		private DataDynamics.ActiveReports.Label lblILAGrossAnnuity;
		private DataDynamics.ActiveReports.Label Label883;
		private DataDynamics.ActiveReports.TextBox fldILAGrossAnnuity;
		private DataDynamics.ActiveReports.Label lblILABasic;
		private DataDynamics.ActiveReports.TextBox fldILAGrossAnnuityEnh;
		private DataDynamics.ActiveReports.Label lblILAEnh;
		private DataDynamics.ActiveReports.Label lblILAEscRate;
		private DataDynamics.ActiveReports.TextBox fldILAEscalation;
		private DataDynamics.ActiveReports.Label Label887;
		private DataDynamics.ActiveReports.TextBox fldILAEscalationEnh;
		private DataDynamics.ActiveReports.Label lblILAGTerm;
		private DataDynamics.ActiveReports.TextBox fldILAGuaranteeTerm;
		private DataDynamics.ActiveReports.Label Label889;
		private DataDynamics.ActiveReports.TextBox fldILAGuaranteeTermEnh;
		private DataDynamics.ActiveReports.Label lblILARedEvent;
		private DataDynamics.ActiveReports.TextBox fldILAReduceEvent;
		private DataDynamics.ActiveReports.Label lblColon1;
		private DataDynamics.ActiveReports.TextBox fldILAReduceEventEnh;
		private DataDynamics.ActiveReports.Label lblILARedPerc;
		private DataDynamics.ActiveReports.TextBox fldILAReducePercentage;
		private DataDynamics.ActiveReports.Label lblColon2;
		private DataDynamics.ActiveReports.TextBox fldILAReducePercentageEnh;
		private DataDynamics.ActiveReports.Label lblILATotGrossAnn;
		private DataDynamics.ActiveReports.Label lblILAIncTax;
		private DataDynamics.ActiveReports.Label lblILATotNetAnn;
		private DataDynamics.ActiveReports.Label lblColon3;
		private DataDynamics.ActiveReports.Label lblColon4;
		private DataDynamics.ActiveReports.Label lblColon5;
		private DataDynamics.ActiveReports.TextBox fldILATotGrossAnn;
		private DataDynamics.ActiveReports.TextBox fldILATax;
		private DataDynamics.ActiveReports.TextBox fldILATotNetAnn;
		private DataDynamics.ActiveReports.Line lne1;
		private DataDynamics.ActiveReports.TextBox fldILATaxPortionEnh;
		private DataDynamics.ActiveReports.Label lblILANB1;
		private DataDynamics.ActiveReports.Label lblILANB2;
		private DataDynamics.ActiveReports.Line Line37;
		private DataDynamics.ActiveReports.Detail Detail;

		/// <summary>
		/// Sizes and positions are in inches; the page is set to 8.27 by 11.69, which is A4. Texts
		/// such as "&lt;Unknown&gt;" and the sample percentages are design-time fillers that
		/// PopulateData overwrites only when both claims are found.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A8_1_AnnuityDetails));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghILAAnnDet = new DataDynamics.ActiveReports.GroupHeader();
			this.lblILAAnnuityDetails = new DataDynamics.ActiveReports.Label();
			this.lblILAPurchaseSum = new DataDynamics.ActiveReports.Label();
			this.lblILAFrequency = new DataDynamics.ActiveReports.Label();
			this.lblILAFirstPayment = new DataDynamics.ActiveReports.Label();
			this.Label875 = new DataDynamics.ActiveReports.Label();
			this.Label876 = new DataDynamics.ActiveReports.Label();
			this.fldILAFrequency = new DataDynamics.ActiveReports.TextBox();
			this.Label877 = new DataDynamics.ActiveReports.Label();
			this.fldILAPurchaseSum = new DataDynamics.ActiveReports.TextBox();
			this.fldILAFirstPayment = new DataDynamics.ActiveReports.TextBox();
			this.lblILATaxRate = new DataDynamics.ActiveReports.Label();
			this.fldILATaxRate = new DataDynamics.ActiveReports.TextBox();
			this.Label879 = new DataDynamics.ActiveReports.Label();
			this.fldILATaxDirective = new DataDynamics.ActiveReports.TextBox();
			this.lblILATaxPortion = new DataDynamics.ActiveReports.Label();
			this.fldILATaxPortion = new DataDynamics.ActiveReports.TextBox();
			this.Label881 = new DataDynamics.ActiveReports.Label();
			this.lblILAGrossAnnuity = new DataDynamics.ActiveReports.Label();
			this.Label883 = new DataDynamics.ActiveReports.Label();
			this.fldILAGrossAnnuity = new DataDynamics.ActiveReports.TextBox();
			this.lblILABasic = new DataDynamics.ActiveReports.Label();
			this.fldILAGrossAnnuityEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILAEnh = new DataDynamics.ActiveReports.Label();
			this.lblILAEscRate = new DataDynamics.ActiveReports.Label();
			this.fldILAEscalation = new DataDynamics.ActiveReports.TextBox();
			this.Label887 = new DataDynamics.ActiveReports.Label();
			this.fldILAEscalationEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILAGTerm = new DataDynamics.ActiveReports.Label();
			this.fldILAGuaranteeTerm = new DataDynamics.ActiveReports.TextBox();
			this.Label889 = new DataDynamics.ActiveReports.Label();
			this.fldILAGuaranteeTermEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILARedEvent = new DataDynamics.ActiveReports.Label();
			this.fldILAReduceEvent = new DataDynamics.ActiveReports.TextBox();
			this.lblColon1 = new DataDynamics.ActiveReports.Label();
			this.fldILAReduceEventEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILARedPerc = new DataDynamics.ActiveReports.Label();
			this.fldILAReducePercentage = new DataDynamics.ActiveReports.TextBox();
			this.lblColon2 = new DataDynamics.ActiveReports.Label();
			this.fldILAReducePercentageEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILATotGrossAnn = new DataDynamics.ActiveReports.Label();
			this.lblILAIncTax = new DataDynamics.ActiveReports.Label();
			this.lblILATotNetAnn = new DataDynamics.ActiveReports.Label();
			this.lblColon3 = new DataDynamics.ActiveReports.Label();
			this.lblColon4 = new DataDynamics.ActiveReports.Label();
			this.lblColon5 = new DataDynamics.ActiveReports.Label();
			this.fldILATotGrossAnn = new DataDynamics.ActiveReports.TextBox();
			this.fldILATax = new DataDynamics.ActiveReports.TextBox();
			this.fldILATotNetAnn = new DataDynamics.ActiveReports.TextBox();
			this.lne1 = new DataDynamics.ActiveReports.Line();
			this.fldILATaxPortionEnh = new DataDynamics.ActiveReports.TextBox();
			this.lblILANB1 = new DataDynamics.ActiveReports.Label();
			this.lblILANB2 = new DataDynamics.ActiveReports.Label();
			this.Line37 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblILAAnnuityDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAPurchaseSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAFirstPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label875)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label876)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label877)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAPurchaseSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAFirstPayment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label879)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxDirective)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATaxPortion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxPortion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label881)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAGrossAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label883)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGrossAnnuity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILABasic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGrossAnnuityEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAEscRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAEscalation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label887)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAEscalationEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAGTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGuaranteeTerm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label889)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGuaranteeTermEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILARedEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReduceEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReduceEventEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILARedPerc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReducePercentage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReducePercentageEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATotGrossAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAIncTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATotNetAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATotGrossAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATotNetAnn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxPortionEnh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILANB1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILANB2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// ghILAAnnDet
			// 
			this.ghILAAnnDet.CanShrink = true;
			this.ghILAAnnDet.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblILAAnnuityDetails,
            this.lblILAPurchaseSum,
            this.lblILAFrequency,
            this.lblILAFirstPayment,
            this.Label875,
            this.Label876,
            this.fldILAFrequency,
            this.Label877,
            this.fldILAPurchaseSum,
            this.fldILAFirstPayment,
            this.lblILATaxRate,
            this.fldILATaxRate,
            this.Label879,
            this.fldILATaxDirective,
            this.lblILATaxPortion,
            this.fldILATaxPortion,
            this.Label881,
            this.lblILAGrossAnnuity,
            this.Label883,
            this.fldILAGrossAnnuity,
            this.lblILABasic,
            this.fldILAGrossAnnuityEnh,
            this.lblILAEnh,
            this.lblILAEscRate,
            this.fldILAEscalation,
            this.Label887,
            this.fldILAEscalationEnh,
            this.lblILAGTerm,
            this.fldILAGuaranteeTerm,
            this.Label889,
            this.fldILAGuaranteeTermEnh,
            this.lblILARedEvent,
            this.fldILAReduceEvent,
            this.lblColon1,
            this.fldILAReduceEventEnh,
            this.lblILARedPerc,
            this.fldILAReducePercentage,
            this.lblColon2,
            this.fldILAReducePercentageEnh,
            this.lblILATotGrossAnn,
            this.lblILAIncTax,
            this.lblILATotNetAnn,
            this.lblColon3,
            this.lblColon4,
            this.lblColon5,
            this.fldILATotGrossAnn,
            this.fldILATax,
            this.fldILATotNetAnn,
            this.lne1,
            this.fldILATaxPortionEnh,
            this.lblILANB1,
            this.lblILANB2,
            this.Line37});
			this.ghILAAnnDet.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghILAAnnDet.Height = 4.147917F;
			this.ghILAAnnDet.Name = "ghILAAnnDet";
			// 
			// lblILAAnnuityDetails
			// 
			this.lblILAAnnuityDetails.Height = 0.1875F;
			this.lblILAAnnuityDetails.HyperLink = null;
			this.lblILAAnnuityDetails.Left = 0F;
			this.lblILAAnnuityDetails.Name = "lblILAAnnuityDetails";
			this.lblILAAnnuityDetails.Style = "font-family: \'BaseNine\'; font-size: 10pt; font-weight: bold; vertical-align: middl" +
    "e; ddo-char-set: 1";
			this.lblILAAnnuityDetails.Text = "Annuity details";
			this.lblILAAnnuityDetails.Top = 0.0625F;
			this.lblILAAnnuityDetails.Width = 7.479167F;
			// 
			// lblILAPurchaseSum
			// 
			this.lblILAPurchaseSum.Height = 0.2083333F;
			this.lblILAPurchaseSum.HyperLink = null;
			this.lblILAPurchaseSum.Left = 0.5013889F;
			this.lblILAPurchaseSum.Name = "lblILAPurchaseSum";
			this.lblILAPurchaseSum.Style = "vertical-align: middle";
			this.lblILAPurchaseSum.Text = "Purchase sum";
			this.lblILAPurchaseSum.Top = 0.3125F;
			this.lblILAPurchaseSum.Width = 3.895833F;
			// 
			// lblILAFrequency
			// 
			this.lblILAFrequency.Height = 0.2083333F;
			this.lblILAFrequency.HyperLink = null;
			this.lblILAFrequency.Left = 0.5013889F;
			this.lblILAFrequency.Name = "lblILAFrequency";
			this.lblILAFrequency.Style = "vertical-align: middle";
			this.lblILAFrequency.Text = "Frequency of payment";
			this.lblILAFrequency.Top = 0.5416666F;
			this.lblILAFrequency.Width = 3.895833F;
			// 
			// lblILAFirstPayment
			// 
			this.lblILAFirstPayment.Height = 0.2083333F;
			this.lblILAFirstPayment.HyperLink = null;
			this.lblILAFirstPayment.Left = 0.5013889F;
			this.lblILAFirstPayment.Name = "lblILAFirstPayment";
			this.lblILAFirstPayment.Style = "vertical-align: middle";
			this.lblILAFirstPayment.Text = "First payment";
			this.lblILAFirstPayment.Top = 0.7708333F;
			this.lblILAFirstPayment.Width = 3.895833F;
			// 
			// Label875
			// 
			this.Label875.Height = 0.2083333F;
			this.Label875.HyperLink = null;
			this.Label875.Left = 4.428472F;
			this.Label875.Name = "Label875";
			this.Label875.Style = "text-align: center; vertical-align: middle";
			this.Label875.Text = ":";
			this.Label875.Top = 0.5416666F;
			this.Label875.Width = 0.125F;
			// 
			// Label876
			// 
			this.Label876.Height = 0.2083333F;
			this.Label876.HyperLink = null;
			this.Label876.Left = 4.428472F;
			this.Label876.Name = "Label876";
			this.Label876.Style = "text-align: center; vertical-align: middle";
			this.Label876.Text = ":";
			this.Label876.Top = 0.7708333F;
			this.Label876.Width = 0.125F;
			// 
			// fldILAFrequency
			// 
			this.fldILAFrequency.CanGrow = false;
			this.fldILAFrequency.Height = 0.2083333F;
			this.fldILAFrequency.Left = 4.553472F;
			this.fldILAFrequency.Name = "fldILAFrequency";
			this.fldILAFrequency.OutputFormat = resources.GetString("fldILAFrequency.OutputFormat");
			this.fldILAFrequency.Style = "vertical-align: middle";
			this.fldILAFrequency.Text = "<Unknown>";
			this.fldILAFrequency.Top = 0.5416666F;
			this.fldILAFrequency.Width = 3.145833F;
			// 
			// Label877
			// 
			this.Label877.Height = 0.2083333F;
			this.Label877.HyperLink = null;
			this.Label877.Left = 4.428472F;
			this.Label877.Name = "Label877";
			this.Label877.Style = "text-align: center; vertical-align: middle";
			this.Label877.Text = ":";
			this.Label877.Top = 0.3125F;
			this.Label877.Width = 0.125F;
			// 
			// fldILAPurchaseSum
			// 
			this.fldILAPurchaseSum.CanGrow = false;
			this.fldILAPurchaseSum.Height = 0.2083333F;
			this.fldILAPurchaseSum.Left = 4.553472F;
			this.fldILAPurchaseSum.Name = "fldILAPurchaseSum";
			this.fldILAPurchaseSum.OutputFormat = resources.GetString("fldILAPurchaseSum.OutputFormat");
			this.fldILAPurchaseSum.Style = "vertical-align: middle";
			this.fldILAPurchaseSum.Text = "<Unknown>";
			this.fldILAPurchaseSum.Top = 0.3125F;
			this.fldILAPurchaseSum.Width = 3.145833F;
			// 
			// fldILAFirstPayment
			// 
			this.fldILAFirstPayment.CanGrow = false;
			this.fldILAFirstPayment.Height = 0.2083333F;
			this.fldILAFirstPayment.Left = 4.553472F;
			this.fldILAFirstPayment.Name = "fldILAFirstPayment";
			this.fldILAFirstPayment.OutputFormat = resources.GetString("fldILAFirstPayment.OutputFormat");
			this.fldILAFirstPayment.Style = "vertical-align: middle";
			this.fldILAFirstPayment.Text = "<Unknown>";
			this.fldILAFirstPayment.Top = 0.7708333F;
			this.fldILAFirstPayment.Width = 3.145833F;
			// 
			// lblILATaxRate
			// 
			this.lblILATaxRate.Height = 0.1972222F;
			this.lblILATaxRate.HyperLink = null;
			this.lblILATaxRate.Left = 0.5F;
			this.lblILATaxRate.Name = "lblILATaxRate";
			this.lblILATaxRate.Style = "vertical-align: middle";
			this.lblILATaxRate.Text = "Tax rate";
			this.lblILATaxRate.Top = 0.9979166F;
			this.lblILATaxRate.Width = 3.895833F;
			// 
			// fldILATaxRate
			// 
			this.fldILATaxRate.CanGrow = false;
			this.fldILATaxRate.Height = 0.1972222F;
			this.fldILATaxRate.Left = 4.551389F;
			this.fldILATaxRate.Name = "fldILATaxRate";
			this.fldILATaxRate.OutputFormat = resources.GetString("fldILATaxRate.OutputFormat");
			this.fldILATaxRate.Style = "vertical-align: middle";
			this.fldILATaxRate.Text = "100.00 %";
			this.fldILATaxRate.Top = 0.9979166F;
			this.fldILATaxRate.Width = 0.6402779F;
			// 
			// Label879
			// 
			this.Label879.Height = 0.1972222F;
			this.Label879.HyperLink = null;
			this.Label879.Left = 4.428472F;
			this.Label879.Name = "Label879";
			this.Label879.Style = "text-align: center; vertical-align: middle";
			this.Label879.Text = ":";
			this.Label879.Top = 0.9979166F;
			this.Label879.Width = 0.1229167F;
			// 
			// fldILATaxDirective
			// 
			this.fldILATaxDirective.CanGrow = false;
			this.fldILATaxDirective.Height = 0.1972222F;
			this.fldILATaxDirective.Left = 5.175F;
			this.fldILATaxDirective.Name = "fldILATaxDirective";
			this.fldILATaxDirective.OutputFormat = resources.GetString("fldILATaxDirective.OutputFormat");
			this.fldILATaxDirective.Style = "font-weight: bold; vertical-align: middle";
			this.fldILATaxDirective.Text = "(Belasting aanslag vereis)";
			this.fldILATaxDirective.Top = 0.9979166F;
			this.fldILATaxDirective.Visible = false;
			this.fldILATaxDirective.Width = 2.238889F;
			// 
			// lblILATaxPortion
			// 
			this.lblILATaxPortion.Height = 0.2215278F;
			this.lblILATaxPortion.HyperLink = null;
			this.lblILATaxPortion.Left = 0.5F;
			this.lblILATaxPortion.Name = "lblILATaxPortion";
			this.lblILATaxPortion.Style = "vertical-align: middle";
			this.lblILATaxPortion.Text = "Taxable portion";
			this.lblILATaxPortion.Top = 2.064583F;
			this.lblILATaxPortion.Width = 2.525694F;
			// 
			// fldILATaxPortion
			// 
			this.fldILATaxPortion.CanGrow = false;
			this.fldILATaxPortion.Height = 0.1965278F;
			this.fldILATaxPortion.Left = 4.838889F;
			this.fldILATaxPortion.Name = "fldILATaxPortion";
			this.fldILATaxPortion.OutputFormat = resources.GetString("fldILATaxPortion.OutputFormat");
			this.fldILATaxPortion.Style = "text-align: right; vertical-align: middle";
			this.fldILATaxPortion.Text = "103.00 %";
			this.fldILATaxPortion.Top = 2.064583F;
			this.fldILATaxPortion.Width = 0.6312501F;
			// 
			// Label881
			// 
			this.Label881.Height = 0.1965278F;
			this.Label881.HyperLink = null;
			this.Label881.Left = 3.550694F;
			this.Label881.Name = "Label881";
			this.Label881.Style = "text-align: center; vertical-align: middle";
			this.Label881.Text = ":";
			this.Label881.Top = 2.064583F;
			this.Label881.Width = 0.13125F;
			// 
			// lblILAGrossAnnuity
			// 
			this.lblILAGrossAnnuity.Height = 0.1972222F;
			this.lblILAGrossAnnuity.HyperLink = null;
			this.lblILAGrossAnnuity.Left = 0.5F;
			this.lblILAGrossAnnuity.Name = "lblILAGrossAnnuity";
			this.lblILAGrossAnnuity.Style = "vertical-align: middle";
			this.lblILAGrossAnnuity.Text = "Gross annuities";
			this.lblILAGrossAnnuity.Top = 1.432639F;
			this.lblILAGrossAnnuity.Width = 2.525694F;
			// 
			// Label883
			// 
			this.Label883.Height = 0.1972222F;
			this.Label883.HyperLink = null;
			this.Label883.Left = 3.559028F;
			this.Label883.Name = "Label883";
			this.Label883.Style = "text-align: center; vertical-align: middle";
			this.Label883.Text = ":";
			this.Label883.Top = 1.432639F;
			this.Label883.Width = 0.1229167F;
			// 
			// fldILAGrossAnnuity
			// 
			this.fldILAGrossAnnuity.CanGrow = false;
			this.fldILAGrossAnnuity.Height = 0.1972222F;
			this.fldILAGrossAnnuity.Left = 4.092361F;
			this.fldILAGrossAnnuity.Name = "fldILAGrossAnnuity";
			this.fldILAGrossAnnuity.OutputFormat = resources.GetString("fldILAGrossAnnuity.OutputFormat");
			this.fldILAGrossAnnuity.Style = "text-align: right; vertical-align: middle";
			this.fldILAGrossAnnuity.Text = "<Unknown>";
			this.fldILAGrossAnnuity.Top = 1.432639F;
			this.fldILAGrossAnnuity.Width = 1.377778F;
			// 
			// lblILABasic
			// 
			this.lblILABasic.Height = 0.1805556F;
			this.lblILABasic.HyperLink = null;
			this.lblILABasic.Left = 4.223611F;
			this.lblILABasic.Name = "lblILABasic";
			this.lblILABasic.Style = "text-align: right; text-decoration: underline; vertical-align: middle";
			this.lblILABasic.Text = "Basic annuity";
			this.lblILABasic.Top = 1.219444F;
			this.lblILABasic.Width = 1.246528F;
			// 
			// fldILAGrossAnnuityEnh
			// 
			this.fldILAGrossAnnuityEnh.CanGrow = false;
			this.fldILAGrossAnnuityEnh.Height = 0.1972222F;
			this.fldILAGrossAnnuityEnh.Left = 5.880555F;
			this.fldILAGrossAnnuityEnh.Name = "fldILAGrossAnnuityEnh";
			this.fldILAGrossAnnuityEnh.OutputFormat = resources.GetString("fldILAGrossAnnuityEnh.OutputFormat");
			this.fldILAGrossAnnuityEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILAGrossAnnuityEnh.Text = "<Unknown>";
			this.fldILAGrossAnnuityEnh.Top = 1.432639F;
			this.fldILAGrossAnnuityEnh.Width = 1.410417F;
			// 
			// lblILAEnh
			// 
			this.lblILAEnh.Height = 0.1805556F;
			this.lblILAEnh.HyperLink = null;
			this.lblILAEnh.Left = 5.790278F;
			this.lblILAEnh.Name = "lblILAEnh";
			this.lblILAEnh.Style = "text-align: right; text-decoration: underline; vertical-align: middle";
			this.lblILAEnh.Text = "Enhancement annuity";
			this.lblILAEnh.Top = 1.219444F;
			this.lblILAEnh.Width = 1.468056F;
			// 
			// lblILAEscRate
			// 
			this.lblILAEscRate.Height = 0.1888889F;
			this.lblILAEscRate.HyperLink = null;
			this.lblILAEscRate.Left = 0.5F;
			this.lblILAEscRate.Name = "lblILAEscRate";
			this.lblILAEscRate.Style = "vertical-align: middle";
			this.lblILAEscRate.Text = "Annuity escalation rate (pa)";
			this.lblILAEscRate.Top = 1.654167F;
			this.lblILAEscRate.Width = 2.525694F;
			// 
			// fldILAEscalation
			// 
			this.fldILAEscalation.CanGrow = false;
			this.fldILAEscalation.Height = 0.1888889F;
			this.fldILAEscalation.Left = 4.084028F;
			this.fldILAEscalation.Name = "fldILAEscalation";
			this.fldILAEscalation.OutputFormat = resources.GetString("fldILAEscalation.OutputFormat");
			this.fldILAEscalation.Style = "text-align: right; vertical-align: middle";
			this.fldILAEscalation.Text = "<Unknown>";
			this.fldILAEscalation.Top = 1.654167F;
			this.fldILAEscalation.Width = 1.386111F;
			// 
			// Label887
			// 
			this.Label887.Height = 0.1888889F;
			this.Label887.HyperLink = null;
			this.Label887.Left = 3.563889F;
			this.Label887.Name = "Label887";
			this.Label887.Style = "text-align: center; vertical-align: middle";
			this.Label887.Text = ":";
			this.Label887.Top = 1.666667F;
			this.Label887.Width = 0.13125F;
			// 
			// fldILAEscalationEnh
			// 
			this.fldILAEscalationEnh.CanGrow = false;
			this.fldILAEscalationEnh.Height = 0.1888889F;
			this.fldILAEscalationEnh.Left = 5.880555F;
			this.fldILAEscalationEnh.Name = "fldILAEscalationEnh";
			this.fldILAEscalationEnh.OutputFormat = resources.GetString("fldILAEscalationEnh.OutputFormat");
			this.fldILAEscalationEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILAEscalationEnh.Text = "<Unknown>";
			this.fldILAEscalationEnh.Top = 1.654167F;
			this.fldILAEscalationEnh.Width = 1.410417F;
			// 
			// lblILAGTerm
			// 
			this.lblILAGTerm.Height = 0.1965278F;
			this.lblILAGTerm.HyperLink = null;
			this.lblILAGTerm.Left = 0.5F;
			this.lblILAGTerm.Name = "lblILAGTerm";
			this.lblILAGTerm.Style = "vertical-align: middle";
			this.lblILAGTerm.Text = "Guarantee term year(s)";
			this.lblILAGTerm.Top = 1.843056F;
			this.lblILAGTerm.Width = 2.525694F;
			// 
			// fldILAGuaranteeTerm
			// 
			this.fldILAGuaranteeTerm.CanGrow = false;
			this.fldILAGuaranteeTerm.Height = 0.1965278F;
			this.fldILAGuaranteeTerm.Left = 4.084028F;
			this.fldILAGuaranteeTerm.Name = "fldILAGuaranteeTerm";
			this.fldILAGuaranteeTerm.OutputFormat = resources.GetString("fldILAGuaranteeTerm.OutputFormat");
			this.fldILAGuaranteeTerm.Style = "text-align: right; vertical-align: middle";
			this.fldILAGuaranteeTerm.Text = "<Unknown>";
			this.fldILAGuaranteeTerm.Top = 1.843056F;
			this.fldILAGuaranteeTerm.Width = 1.386111F;
			// 
			// Label889
			// 
			this.Label889.Height = 0.2131944F;
			this.Label889.HyperLink = null;
			this.Label889.Left = 3.550694F;
			this.Label889.Name = "Label889";
			this.Label889.Style = "text-align: center; vertical-align: middle";
			this.Label889.Text = ":";
			this.Label889.Top = 1.843056F;
			this.Label889.Width = 0.13125F;
			// 
			// fldILAGuaranteeTermEnh
			// 
			this.fldILAGuaranteeTermEnh.CanGrow = false;
			this.fldILAGuaranteeTermEnh.Height = 0.1965278F;
			this.fldILAGuaranteeTermEnh.Left = 5.880555F;
			this.fldILAGuaranteeTermEnh.Name = "fldILAGuaranteeTermEnh";
			this.fldILAGuaranteeTermEnh.OutputFormat = resources.GetString("fldILAGuaranteeTermEnh.OutputFormat");
			this.fldILAGuaranteeTermEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILAGuaranteeTermEnh.Text = "<Unknown>";
			this.fldILAGuaranteeTermEnh.Top = 1.843056F;
			this.fldILAGuaranteeTermEnh.Width = 1.410417F;
			// 
			// lblILARedEvent
			// 
			this.lblILARedEvent.Height = 0.1888889F;
			this.lblILARedEvent.HyperLink = null;
			this.lblILARedEvent.Left = 0.5F;
			this.lblILARedEvent.Name = "lblILARedEvent";
			this.lblILARedEvent.Style = "vertical-align: middle";
			this.lblILARedEvent.Text = "Reduction event";
			this.lblILARedEvent.Top = 2.3125F;
			this.lblILARedEvent.Width = 2.083333F;
			// 
			// fldILAReduceEvent
			// 
			this.fldILAReduceEvent.CanGrow = false;
			this.fldILAReduceEvent.Height = 0.3201389F;
			this.fldILAReduceEvent.Left = 3.698611F;
			this.fldILAReduceEvent.Name = "fldILAReduceEvent";
			this.fldILAReduceEvent.OutputFormat = resources.GetString("fldILAReduceEvent.OutputFormat");
			this.fldILAReduceEvent.Style = "text-align: right; vertical-align: middle";
			this.fldILAReduceEvent.Text = "Vermindering na dood van tweede versekerde lewe";
			this.fldILAReduceEvent.Top = 2.269444F;
			this.fldILAReduceEvent.Width = 1.771528F;
			// 
			// lblColon1
			// 
			this.lblColon1.Height = 0.2131944F;
			this.lblColon1.HyperLink = null;
			this.lblColon1.Left = 3.550694F;
			this.lblColon1.Name = "lblColon1";
			this.lblColon1.Style = "text-align: center; vertical-align: middle";
			this.lblColon1.Text = ":";
			this.lblColon1.Top = 2.286111F;
			this.lblColon1.Width = 0.1236111F;
			// 
			// fldILAReduceEventEnh
			// 
			this.fldILAReduceEventEnh.CanGrow = false;
			this.fldILAReduceEventEnh.Height = 0.3201389F;
			this.fldILAReduceEventEnh.Left = 5.519444F;
			this.fldILAReduceEventEnh.Name = "fldILAReduceEventEnh";
			this.fldILAReduceEventEnh.OutputFormat = resources.GetString("fldILAReduceEventEnh.OutputFormat");
			this.fldILAReduceEventEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILAReduceEventEnh.Text = "Vermindering na dood van tweede versekerde lewe";
			this.fldILAReduceEventEnh.Top = 2.269444F;
			this.fldILAReduceEventEnh.Width = 1.771528F;
			// 
			// lblILARedPerc
			// 
			this.lblILARedPerc.Height = 0.2048611F;
			this.lblILARedPerc.HyperLink = null;
			this.lblILARedPerc.Left = 0.5F;
			this.lblILARedPerc.Name = "lblILARedPerc";
			this.lblILARedPerc.Style = "vertical-align: middle";
			this.lblILARedPerc.Text = "Reduction percentage";
			this.lblILARedPerc.Top = 2.622222F;
			this.lblILARedPerc.Width = 2.525694F;
			// 
			// fldILAReducePercentage
			// 
			this.fldILAReducePercentage.CanGrow = false;
			this.fldILAReducePercentage.Height = 0.2048611F;
			this.fldILAReducePercentage.Left = 4.063889F;
			this.fldILAReducePercentage.Name = "fldILAReducePercentage";
			this.fldILAReducePercentage.OutputFormat = resources.GetString("fldILAReducePercentage.OutputFormat");
			this.fldILAReducePercentage.Style = "text-align: right; vertical-align: middle";
			this.fldILAReducePercentage.Text = "<Unknown>";
			this.fldILAReducePercentage.Top = 2.604167F;
			this.fldILAReducePercentage.Width = 1.377778F;
			// 
			// lblColon2
			// 
			this.lblColon2.Height = 0.2215278F;
			this.lblColon2.HyperLink = null;
			this.lblColon2.Left = 3.559028F;
			this.lblColon2.Name = "lblColon2";
			this.lblColon2.Style = "text-align: center; vertical-align: middle";
			this.lblColon2.Text = ":";
			this.lblColon2.Top = 2.622222F;
			this.lblColon2.Width = 0.1229167F;
			// 
			// fldILAReducePercentageEnh
			// 
			this.fldILAReducePercentageEnh.CanGrow = false;
			this.fldILAReducePercentageEnh.Height = 0.2048611F;
			this.fldILAReducePercentageEnh.Left = 5.880555F;
			this.fldILAReducePercentageEnh.Name = "fldILAReducePercentageEnh";
			this.fldILAReducePercentageEnh.OutputFormat = resources.GetString("fldILAReducePercentageEnh.OutputFormat");
			this.fldILAReducePercentageEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILAReducePercentageEnh.Text = "<Unknown>";
			this.fldILAReducePercentageEnh.Top = 2.613889F;
			this.fldILAReducePercentageEnh.Width = 1.410417F;
			// 
			// lblILATotGrossAnn
			// 
			this.lblILATotGrossAnn.Height = 0.2215278F;
			this.lblILATotGrossAnn.HyperLink = null;
			this.lblILATotGrossAnn.Left = 0.5F;
			this.lblILATotGrossAnn.Name = "lblILATotGrossAnn";
			this.lblILATotGrossAnn.Style = "vertical-align: middle";
			this.lblILATotGrossAnn.Text = "Total initial gross annuity";
			this.lblILATotGrossAnn.Top = 2.8125F;
			this.lblILATotGrossAnn.Width = 2.525694F;
			// 
			// lblILAIncTax
			// 
			this.lblILAIncTax.Height = 0.2048611F;
			this.lblILAIncTax.HyperLink = null;
			this.lblILAIncTax.Left = 0.5F;
			this.lblILAIncTax.Name = "lblILAIncTax";
			this.lblILAIncTax.Style = "vertical-align: middle";
			this.lblILAIncTax.Text = "   less income tax";
			this.lblILAIncTax.Top = 3.048611F;
			this.lblILAIncTax.Width = 2.525694F;
			// 
			// lblILATotNetAnn
			// 
			this.lblILATotNetAnn.Height = 0.2048611F;
			this.lblILATotNetAnn.HyperLink = null;
			this.lblILATotNetAnn.Left = 0.5F;
			this.lblILATotNetAnn.Name = "lblILATotNetAnn";
			this.lblILATotNetAnn.Style = "vertical-align: middle";
			this.lblILATotNetAnn.Text = "Total initial net annuity";
			this.lblILATotNetAnn.Top = 3.286806F;
			this.lblILATotNetAnn.Width = 2.525694F;
			// 
			// lblColon3
			// 
			this.lblColon3.Height = 0.1972222F;
			this.lblColon3.HyperLink = null;
			this.lblColon3.Left = 3.567361F;
			this.lblColon3.Name = "lblColon3";
			this.lblColon3.Style = "text-align: center; vertical-align: middle";
			this.lblColon3.Text = ":";
			this.lblColon3.Top = 2.827083F;
			this.lblColon3.Width = 0.1145833F;
			// 
			// lblColon4
			// 
			this.lblColon4.Height = 0.2131944F;
			this.lblColon4.HyperLink = null;
			this.lblColon4.Left = 3.567361F;
			this.lblColon4.Name = "lblColon4";
			this.lblColon4.Style = "text-align: center; vertical-align: middle";
			this.lblColon4.Text = ":";
			this.lblColon4.Top = 3.048611F;
			this.lblColon4.Width = 0.1229167F;
			// 
			// lblColon5
			// 
			this.lblColon5.Height = 0.1888889F;
			this.lblColon5.HyperLink = null;
			this.lblColon5.Left = 3.567361F;
			this.lblColon5.Name = "lblColon5";
			this.lblColon5.Style = "text-align: center; vertical-align: middle";
			this.lblColon5.Text = ":";
			this.lblColon5.Top = 3.302778F;
			this.lblColon5.Width = 0.1229167F;
			// 
			// fldILATotGrossAnn
			// 
			this.fldILATotGrossAnn.CanGrow = false;
			this.fldILATotGrossAnn.Height = 0.1805556F;
			this.fldILATotGrossAnn.Left = 4.084028F;
			this.fldILATotGrossAnn.Name = "fldILATotGrossAnn";
			this.fldILATotGrossAnn.OutputFormat = resources.GetString("fldILATotGrossAnn.OutputFormat");
			this.fldILATotGrossAnn.Style = "text-align: right; vertical-align: middle";
			this.fldILATotGrossAnn.Text = "<Unknown>";
			this.fldILATotGrossAnn.Top = 2.84375F;
			this.fldILATotGrossAnn.Width = 1.386111F;
			// 
			// fldILATax
			// 
			this.fldILATax.CanGrow = false;
			this.fldILATax.Height = 0.2131944F;
			this.fldILATax.Left = 4.084028F;
			this.fldILATax.Name = "fldILATax";
			this.fldILATax.OutputFormat = resources.GetString("fldILATax.OutputFormat");
			this.fldILATax.Style = "text-align: right; vertical-align: middle";
			this.fldILATax.Text = "<Unknown>";
			this.fldILATax.Top = 3.048611F;
			this.fldILATax.Width = 1.386111F;
			// 
			// fldILATotNetAnn
			// 
			this.fldILATotNetAnn.CanGrow = false;
			this.fldILATotNetAnn.Height = 0.1888889F;
			this.fldILATotNetAnn.Left = 4.084028F;
			this.fldILATotNetAnn.Name = "fldILATotNetAnn";
			this.fldILATotNetAnn.OutputFormat = resources.GetString("fldILATotNetAnn.OutputFormat");
			this.fldILATotNetAnn.Style = "text-align: right; vertical-align: middle";
			this.fldILATotNetAnn.Text = "<Unknown>";
			this.fldILATotNetAnn.Top = 3.302778F;
			this.fldILATotNetAnn.Width = 1.386111F;
			// 
			// lne1
			// 
			this.lne1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lne1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lne1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lne1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lne1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lne1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lne1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lne1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lne1.Height = 0F;
			this.lne1.Left = 4.568056F;
			this.lne1.LineWeight = 1F;
			this.lne1.Name = "lne1";
			this.lne1.Top = 3.278472F;
			this.lne1.Width = 0.8937488F;
			this.lne1.X1 = 4.568056F;
			this.lne1.X2 = 5.461805F;
			this.lne1.Y1 = 3.278472F;
			this.lne1.Y2 = 3.278472F;
			// 
			// fldILATaxPortionEnh
			// 
			this.fldILATaxPortionEnh.CanGrow = false;
			this.fldILATaxPortionEnh.Height = 0.1965278F;
			this.fldILATaxPortionEnh.Left = 6.651389F;
			this.fldILATaxPortionEnh.Name = "fldILATaxPortionEnh";
			this.fldILATaxPortionEnh.OutputFormat = resources.GetString("fldILATaxPortionEnh.OutputFormat");
			this.fldILATaxPortionEnh.Style = "text-align: right; vertical-align: middle";
			this.fldILATaxPortionEnh.Text = "100.00 %";
			this.fldILATaxPortionEnh.Top = 2.064583F;
			this.fldILATaxPortionEnh.Width = 0.6312501F;
			// 
			// lblILANB1
			// 
			this.lblILANB1.Height = 0.21875F;
			this.lblILANB1.HyperLink = null;
			this.lblILANB1.Left = 0.5013889F;
			this.lblILANB1.Name = "lblILANB1";
			this.lblILANB1.Style = "vertical-align: middle";
			this.lblILANB1.Text = "NB";
			this.lblILANB1.Top = 3.520833F;
			this.lblILANB1.Width = 2.53125F;
			// 
			// lblILANB2
			// 
			this.lblILANB2.Height = 0.3854167F;
			this.lblILANB2.HyperLink = null;
			this.lblILANB2.Left = 0.5F;
			this.lblILANB2.Name = "lblILANB2";
			this.lblILANB2.Style = "vertical-align: middle";
			this.lblILANB2.Text = "This quote is intended for projected purposes only. The final annuity will depend " +
    "on the exact level of impairment of the impaired life after assessment  by Fairh" +
    "aven Life.";
			this.lblILANB2.Top = 3.7625F;
			this.lblILANB2.Width = 6.997F;
			// 
			// Line37
			// 
			this.Line37.Height = 0F;
			this.Line37.Left = 0F;
			this.Line37.LineWeight = 1F;
			this.Line37.Name = "Line37";
			this.Line37.Top = 0F;
			this.Line37.Width = 7.497222F;
			this.Line37.X1 = 0F;
			this.Line37.X2 = 7.497222F;
			this.Line37.Y1 = 0F;
			this.Line37.Y2 = 0F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.125F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// A8_1_AnnuityDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghILAAnnDet);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                    "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblILAAnnuityDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAPurchaseSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAFirstPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label875)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label876)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label877)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAPurchaseSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAFirstPayment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label879)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxDirective)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATaxPortion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxPortion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label881)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAGrossAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label883)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGrossAnnuity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILABasic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGrossAnnuityEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAEscRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAEscalation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label887)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAEscalationEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAGTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGuaranteeTerm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label889)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAGuaranteeTermEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILARedEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReduceEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReduceEventEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILARedPerc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReducePercentage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILAReducePercentageEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATotGrossAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILAIncTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILATotNetAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblColon5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATotGrossAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATotNetAnn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldILATaxPortionEnh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILANB1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblILANB2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		/// <summary>
		/// Has an empty body, so running it changes nothing.
		/// </summary>
		private void A8_1_AnnuityDetails_ReportStart(object sender, EventArgs eArgs)
		{
			
		}
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		#region Populate data

		/// <summary>
		/// The basic benefit's claim is held in SecondRecurringClaim, shown in the "basic" column.
		/// The other benefit's claim is held in FirstRecurringClaim, shown in the "enhancement"
		/// column.
		/// </summary>
		public override void PopulateData()
		{
			DalroRel.Reports.Model.RecurringClaim SecondRecurringClaim = null;
			DalroRel.Reports.Model.RecurringClaim FirstRecurringClaim = null;
            // A quote with no benefits or no basic benefit leaves the report untouched.
            if (CurrentQuote.Benefits == null || CurrentQuote.Benefits.Count == 0 || CurrentQuote.Benefits.BasicBenefit == null)
                return;

			if (CurrentQuote.Benefits.BasicBenefit.RecurringClaim != null)
			{
				// SecondRecurringClaim is taken from the basic benefit; the code further down
				// runs only when it is set.
				SecondRecurringClaim = CurrentQuote.Benefits.BasicBenefit.RecurringClaim;
			}
			// Each qualifying non-basic benefit overwrites FirstRecurringClaim, so if two benefits
			// both have both codes, the one enumerated last is used.
			foreach (DalroRel.Reports.Model.Benefit b in CurrentQuote.Benefits)
			{
				if (b != CurrentQuote.Benefits.BasicBenefit && b.RecurringClaim != null)
				{
                    if (b.RecurringClaim.AnnuityTypeCode != null && b.RecurringClaim.AnnuityReductionTypeCode != null)
					FirstRecurringClaim = b.RecurringClaim;
				}
			}

			// Without both claims none of the writes below run, including the ones that set label
			// texts and visibility.
			if (SecondRecurringClaim == null || FirstRecurringClaim == null)
				return;

			// Timing code "0" and any code other than "1" leave this false; only "1" makes it
			// true.
			bool blnNextMonthBeforePremed = false;
			if (SecondRecurringClaim.PaymentTimingCode.Code == "0") // Start on the same date as the benefit if requested by client.
			{
				blnNextMonthBeforePremed = false;
			}
			else if (SecondRecurringClaim.PaymentTimingCode.Code == "1") // otherwise start with the first payment on the next month
			{
				blnNextMonthBeforePremed = true;
			}
			string strFirstPayment = Util.Data.GetFirstPayment(CurrentQuote.PremiumEntryDate, SecondRecurringClaim.FrequencyCode.Code, blnNextMonthBeforePremed);

			this.ghILAAnnDet.Visible = true;

			// For the "ILA" package the purchase sum combines both claims less the premium
			// interest, e.g. 600,000 + 150,000 − 5,000 shows as 745,000.00. Other packages show
			// only the basic claim's price.
			if (CurrentQuote.PackageCode.Code == "ILA")
			{
                fldILAPurchaseSum.Text = (SecondRecurringClaim.AnnuityPurchasePrice + FirstRecurringClaim.AnnuityPurchasePrice - CurrentQuote.PremiumInterest).ToString("n");
            }
			else
			{
                fldILAPurchaseSum.Text = SecondRecurringClaim.AnnuityPurchasePrice.ToString("n");
			}
            fldILAFrequency.Text = SecondRecurringClaim.FrequencyCode.Text;
			fldILAFirstPayment.Text = strFirstPayment;
			// The "n" format gives culture group separators and two decimals, so 18.5 shows as
			// "18.50%".
			fldILATaxRate.Text = SecondRecurringClaim.ClaimIncomeTaxPercentage.ToString("n") + "%";
            fldILAGrossAnnuity.Text = SecondRecurringClaim.BenefitInstallment.ToString("n");
            fldILAGrossAnnuityEnh.Text = FirstRecurringClaim.BenefitInstallment.ToString("n");
            // The "g" format keeps the decimal's own digits instead of fixing two places as "n"
            // does.
            fldILAEscalation.Text = SecondRecurringClaim.IncreaseInPaymentPercentage.ToString("g") + "%";
            fldILAEscalationEnh.Text = FirstRecurringClaim.IncreaseInPaymentPercentage.ToString("g") + "%";
            // The "0" format rounds the guarantee period to a whole number.
            fldILAGuaranteeTerm.Text = SecondRecurringClaim.GuaranteedAnnuityPeriod.ToString("0");
			// The enhancement column always shows a zero guarantee term and a 100.00% reduction
			// percentage, whatever the claim holds.
			fldILAGuaranteeTermEnh.Text = "0";

            // A later assignment decides what this field ends up holding: reduction code "2" gives
            // ReductionEvent1 and any other code gives ReductionEvent2.
            fldILAReduceEvent.Text = this.GetReductionEvent(SecondRecurringClaim.AnnuityReductionTypeCode.Code);
            fldILAReducePercentage.Text = SecondRecurringClaim.AnnuityReductionPercentage.ToString("n") + "%";
			fldILAReducePercentageEnh.Text = "100.00%";
			
            // The total gross is the plain sum of both instalments, e.g. 8,000 + 2,000 =
            // 10,000.00.
            fldILATotGrossAnn.Text = (SecondRecurringClaim.BenefitInstallment + FirstRecurringClaim.BenefitInstallment).ToString("n");
			
            // This value stays 0 outside the four packages below; the else branch prints the basic
            // claim's deduction directly.
            decimal deciILATax = 0;
			// The same four package codes are tested again for the net total, so the tax shown and
			// the tax subtracted stay in step.
			if (CurrentQuote.PackageCode.Code == "ILA" || CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
			{
                // Here the second claim's tax is taken from FirstRecurringClaim, so this total
                // does not depend on the order of the benefits collection.
                deciILATax = SecondRecurringClaim.TaxDeduction + FirstRecurringClaim.TaxDeduction;
                fldILATax.Text = deciILATax.ToString("n");
			}
			else
                fldILATax.Text = SecondRecurringClaim.TaxDeduction.ToString("n");


            decimal deciILATotNetAnn = 0;
            if (CurrentQuote.PackageCode.Code == "ILA" || CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
			{
                // For these packages the net figure subtracts the combined tax of both claims,
                // as fldILATax shows it; e.g. (8,000 + 2,000) - 1,500 = 8,500.00.
                deciILATotNetAnn = ((SecondRecurringClaim.BenefitInstallment + FirstRecurringClaim.BenefitInstallment) - deciILATax);
                fldILATotNetAnn.Text = deciILATotNetAnn.ToString("n");
			}
			else
			{
                // Other packages subtract only the basic claim's tax from both instalments, the
                // figure fldILATax shows for them.
                deciILATotNetAnn = ((SecondRecurringClaim.BenefitInstallment + FirstRecurringClaim.BenefitInstallment) - SecondRecurringClaim.TaxDeduction);
                fldILATotNetAnn.Text = deciILATotNetAnn.ToString("n");
			}
           

            // The taxable portion is shown per claim, each formatted with two decimals and a
            // percent sign.
            fldILATaxPortion.Text = SecondRecurringClaim.AnnuityProceedsTaxablePercentage.ToString("n") + "%";
			fldILATaxPortionEnh.Text = FirstRecurringClaim.AnnuityProceedsTaxablePercentage.ToString("n") + "%";

			if (SecondRecurringClaim.AnnuityReductionTypeCode.Code == "2")
			{
				fldILAReduceEvent.Text = ReportsRes.A8_ILA_ReductionEvent1;
			}
			else
			{
				fldILAReduceEvent.Text = ReportsRes.A8_ILA_ReductionEvent2;
			}
        
			//Initialize all remaining labels
			lblILAAnnuityDetails.Text = ReportsRes.A8_ILA_Header;
			lblILAPurchaseSum.Text = ReportsRes.A8_ILA_PurchaseSum;
			lblILAFrequency.Text = ReportsRes.A8_ILA_Frequency;
			lblILAFirstPayment.Text = ReportsRes.A8_ILA_FirstPayment;
			// When the basic claim uses tax tables the tax-rate label takes TaxRate1; false
			// selects TaxRate2.
			if (SecondRecurringClaim.UseTaxTables == true)
			{
				lblILATaxRate.Text = ReportsRes.A8_ILA_TaxRate1;
			}
			else
				lblILATaxRate.Text = ReportsRes.A8_ILA_TaxRate2;
        
			lblILATaxPortion.Text = ReportsRes.A8_ILA_TaxablePortion;
			lblILAGrossAnnuity.Text = ReportsRes.A8_ILA_GrossAnnuity;
			lblILABasic.Text = ReportsRes.A8_ILA_BaseAnnuity;
			lblILAEnh.Text = ReportsRes.A8_ILA_Enhancement;
			lblILAEscRate.Text = ReportsRes.A8_ILA_EscalationRate;
			lblILAGTerm.Text = ReportsRes.A8_ILA_GuaranteedTerm;
			lblILARedEvent.Text = ReportsRes.A8_ILA_ReductionEvent_Label;
			lblILARedPerc.Text = ReportsRes.A8_ILA_ReductionPercentage;
			lblILATotGrossAnn.Text = ReportsRes.A8_ILA_TotalInitialGrossAnnuity;

			lblILAIncTax.Text = ReportsRes.A8_ILA_LessIncomeTax;
			lblILATotNetAnn.Text = ReportsRes.A8_ILA_TotalInitialNetAnnuity;
        
			fldILAReduceEventEnh.Text = ReportsRes.A8_ILA_ReductionEventEnh;

			lblILANB1.Text = ReportsRes.A8_ILA_NB;
			lblILANB2.Text = ReportsRes.A8_ILA_Note;

			// The reduction rows, including their labels and colons, are hidden after being
			// filled, so none of their values appear. The two note labels are forced visible.
			this.lblILANB1.Visible = true;
			this.lblILANB2.Visible = true;
			this.fldILAReduceEvent.Visible = false;
			this.fldILAReduceEventEnh.Visible = false;
			this.fldILAReducePercentage.Visible = false;
			this.fldILAReducePercentageEnh.Visible = false;
			this.lblILARedEvent.Visible = false;
			this.lblILARedPerc.Visible = false;
			this.lblColon1.Visible = false;
			this.lblColon2.Visible = false;

			// The directive text is hidden in the designer and is shown only when the quote's
			// product rules require a directive.
			if (CurrentQuote.ProductRuleValues.TaxDirectiveRequired)
			{
				fldILATaxDirective.Visible = true;
				fldILATaxDirective.Text = ReportsRes.A8_ILA_TaxDirective;
			}
		}
		#endregion

        /// <summary>
        /// Maps reduction type codes "3", "2", "1" and "0" to resource texts. Any other code,
        /// including null, returns an empty string, because string equality against a literal is
        /// false for null.
        /// </summary>
        public string GetReductionEvent(string type)
        {
            string strEvent = "";

            if (type == "3")
            {
                strEvent = ReportsRes.A8_ReductionEvent_SecondLife;
            }
            else if (type == "2")
            {
                strEvent = ReportsRes.A8_ReductionEvent_FirstLife;
            }
            else if (type == "1")
            {
                strEvent = ReportsRes.A8_ReductionEvent_FirstDeath;
            }
            else if (type == "0")
            {
                strEvent = ReportsRes.A8_ReductionEvent_None;
            }
            else
                strEvent = "";

            return strEvent;
        }
	}
}
