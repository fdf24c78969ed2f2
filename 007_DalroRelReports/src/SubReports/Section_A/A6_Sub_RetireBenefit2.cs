/*
 * Builds a one-row subreport of high-inflation retirement figures for a quote, with a footer table
 * of inflation-scenario assumptions. The constructor stores the quote, lays out the controls, then
 * calls PopulateData, which replaces the designer texts with resource strings and hides footer
 * rows or the whole footer. At render time, DataInitialize registers five fields and resets
 * counter, and FetchData then supplies a single record before signalling end of data. A benefit
 * value of zero is shown as "-" instead of a number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A6_Sub_RetireBenefit2.
	/// </summary>
	public class A6_Sub_RetireBenefit2 : AbstractReport
	{
        private GroupHeader ghRetireBnf2;
        private Label lblAssumeHigh;
        private Label lblAgeLastBday2;
        private Label lblMatValue2;
        private Label lblFullMonthlyPension2;
        private Label lblThirdCash2;
        private Label lblReducedMonthlyPension2;
        private Detail Detail;
        private TextBox fldMatValue2;
        private TextBox fldThirdCash2;
        private TextBox fldReducedMonthlyPension2;
        private TextBox fldFullMonthlyPension2;
        private TextBox fldAgeLastBday2;
        private GroupFooter gfRetireBnf2;
        private Line Line1;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Line Line6;
		private Label lblLow;
		private Label lblHi;
		private Label lblRange;
		private Label lblNet;
		private Label lblRiR;
		private TextBox fldRangeLow;
		private TextBox fldNetLow;
		private TextBox fldRiRLow;
		private TextBox fldRangeHi;
		private TextBox fldNetHi;
		private TextBox fldRiRHi;
		private Line Line;
		private Line Line2;
		private Line Line7;
		private Line Line8;
		private Label lblYield;
        private TextBox fldYieldLow;
        private TextBox fldYieldHi;
        private Line Line9;

		public A6_Sub_RetireBenefit2(Quote quote)
		{
			this.CurrentQuote = quote;
			InitializeComponent();
            PopulateData();
		}

        /// <summary>
        /// Number of records FetchData has returned. DataInitialize sets it to 0 before the first
        /// fetch, so FetchData returns exactly one record.
        /// </summary>
        int counter = -1;

        /// <summary>
        /// Registers the field names that the detail text boxes bind to through their DataField
        /// settings.
        /// </summary>
        private void A6_Sub_RetireBenefit2_DataInitialize(object sender, EventArgs eArgs)
        {
            this.Fields.Add("PensionAgeValue");
            this.Fields.Add("HighFundValue");
            this.Fields.Add("HighFullPensionValue");
            this.Fields.Add("HighOneThirdCashValue");
            this.Fields.Add("HighReducedPensionValue");

            counter = 0;
        }

        /// <summary>
        /// First call (counter 0) fills the fields and sets EOF false; the second call sees counter
        /// 1 and ends the data.
        /// </summary>
        private void A6_Sub_RetireBenefit2_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (counter > 0)
            {
                eArgs.EOF = true;
                return;
            }

            // If the benefit list or the high benefit is null, a record is still returned, but its
            // fields are left unset.
            if (CurrentQuote.RetirementBenefitList != null && CurrentQuote.RetirementBenefitList.HighBenefit != null)
            {
                this.Fields["PensionAgeValue"].Value = CurrentQuote.RetirementBenefitList.HighBenefit.Year;

                // The maturity value comes from the first entry of the policy-image maturity
                // values, not from HighBenefit.
                if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].HighValue == 0)
                {
                    this.Fields["HighFundValue"].Value = "-";
                }
                else
                {
                    this.Fields["HighFundValue"].Value = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityValues[0].HighValue.ToString();
                }

                if (CurrentQuote.RetirementBenefitList.HighBenefit.FullMonthlyPension == 0)
                {
                    this.Fields["HighFullPensionValue"].Value = "-";
                }
                else
                {
                    this.Fields["HighFullPensionValue"].Value = CurrentQuote.RetirementBenefitList.HighBenefit.FullMonthlyPension.ToString();
                }

                // Third cash is shown as "-" if it, the full pension or the reduced pension is
                // zero. For example, ThirdCash 5000 with ReducedMonthlyPension 0 still shows "-".
                if ((CurrentQuote.RetirementBenefitList.HighBenefit.ThirdCash == 0) 
                    || (CurrentQuote.RetirementBenefitList.HighBenefit.FullMonthlyPension == 0) 
                    || (CurrentQuote.RetirementBenefitList.HighBenefit.ReducedMonthlyPension == 0))
                {
                    this.Fields["HighOneThirdCashValue"].Value = "-";
                }
                else
                {
                    this.Fields["HighOneThirdCashValue"].Value = CurrentQuote.RetirementBenefitList.HighBenefit.ThirdCash.ToString();
                }

                if (CurrentQuote.RetirementBenefitList.HighBenefit.ReducedMonthlyPension == 0)
                {
                    this.Fields["HighReducedPensionValue"].Value = "-";
                }
                else
                {
                    this.Fields["HighReducedPensionValue"].Value = CurrentQuote.RetirementBenefitList.HighBenefit.ReducedMonthlyPension.ToString();
                }
            }

            eArgs.EOF = false;
            counter++;
        }

        private void A6_Sub_RetireBenefit2_ReportStart(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Sections are added in the order header, detail, footer. The footer text boxes hold fixed
        /// placeholder text that PopulateData overwrites for "ZAF" quotes.
        /// </summary>
        public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A6_Sub_RetireBenefit2));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghRetireBnf2 = new DataDynamics.ActiveReports.GroupHeader();
			this.gfRetireBnf2 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblAssumeHigh = new DataDynamics.ActiveReports.Label();
			this.lblAgeLastBday2 = new DataDynamics.ActiveReports.Label();
			this.lblMatValue2 = new DataDynamics.ActiveReports.Label();
			this.lblFullMonthlyPension2 = new DataDynamics.ActiveReports.Label();
			this.lblThirdCash2 = new DataDynamics.ActiveReports.Label();
			this.lblReducedMonthlyPension2 = new DataDynamics.ActiveReports.Label();
			this.fldMatValue2 = new DataDynamics.ActiveReports.TextBox();
			this.fldThirdCash2 = new DataDynamics.ActiveReports.TextBox();
			this.fldReducedMonthlyPension2 = new DataDynamics.ActiveReports.TextBox();
			this.fldFullMonthlyPension2 = new DataDynamics.ActiveReports.TextBox();
			this.fldAgeLastBday2 = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.lblLow = new DataDynamics.ActiveReports.Label();
			this.lblHi = new DataDynamics.ActiveReports.Label();
			this.lblRange = new DataDynamics.ActiveReports.Label();
			this.lblNet = new DataDynamics.ActiveReports.Label();
			this.lblRiR = new DataDynamics.ActiveReports.Label();
			this.fldRangeLow = new DataDynamics.ActiveReports.TextBox();
			this.fldNetLow = new DataDynamics.ActiveReports.TextBox();
			this.fldRiRLow = new DataDynamics.ActiveReports.TextBox();
			this.fldRangeHi = new DataDynamics.ActiveReports.TextBox();
			this.fldNetHi = new DataDynamics.ActiveReports.TextBox();
			this.fldRiRHi = new DataDynamics.ActiveReports.TextBox();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.lblYield = new DataDynamics.ActiveReports.Label();
			this.fldYieldLow = new DataDynamics.ActiveReports.TextBox();
			this.fldYieldHi = new DataDynamics.ActiveReports.TextBox();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.lblAssumeHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAgeLastBday2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMatValue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFullMonthlyPension2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblThirdCash2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReducedMonthlyPension2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMatValue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldThirdCash2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReducedMonthlyPension2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFullMonthlyPension2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAgeLastBday2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldMatValue2,
            this.fldThirdCash2,
            this.fldReducedMonthlyPension2,
            this.fldFullMonthlyPension2,
            this.fldAgeLastBday2});
			this.Detail.Height = 0.2291667F;
			this.Detail.Name = "Detail";
			// 
			// ghRetireBnf2
			// 
			this.ghRetireBnf2.CanShrink = true;
			this.ghRetireBnf2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAssumeHigh,
            this.lblAgeLastBday2,
            this.lblMatValue2,
            this.lblFullMonthlyPension2,
            this.lblThirdCash2,
            this.lblReducedMonthlyPension2});
			this.ghRetireBnf2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghRetireBnf2.Height = 0.6444445F;
			this.ghRetireBnf2.Name = "ghRetireBnf2";
			// 
			// gfRetireBnf2
			// 
			this.gfRetireBnf2.CanShrink = true;
			this.gfRetireBnf2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.lblLow,
            this.lblHi,
            this.lblRange,
            this.lblNet,
            this.lblRiR,
            this.fldRangeLow,
            this.fldNetLow,
            this.fldRiRLow,
            this.fldRangeHi,
            this.fldNetHi,
            this.fldRiRHi,
            this.Line,
            this.Line2,
            this.Line7,
            this.Line8,
            this.lblYield,
            this.fldYieldLow,
            this.fldYieldHi,
            this.Line9});
			this.gfRetireBnf2.Height = 1.625F;
			this.gfRetireBnf2.KeepTogether = true;
			this.gfRetireBnf2.Name = "gfRetireBnf2";
			// 
			// lblAssumeHigh
			// 
			this.lblAssumeHigh.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAssumeHigh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssumeHigh.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAssumeHigh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssumeHigh.Border.RightColor = System.Drawing.Color.Black;
			this.lblAssumeHigh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssumeHigh.Border.TopColor = System.Drawing.Color.Black;
			this.lblAssumeHigh.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAssumeHigh.Height = 0.1875F;
			this.lblAssumeHigh.HyperLink = null;
			this.lblAssumeHigh.Left = 0F;
			this.lblAssumeHigh.Name = "lblAssumeHigh";
			this.lblAssumeHigh.Style = "font-weight: bold; vertical-align: middle; ";
			this.lblAssumeHigh.Text = "Assuming a high inflation scenario ";
			this.lblAssumeHigh.Top = 0F;
			this.lblAssumeHigh.Width = 6.239583F;
			// 
			// lblAgeLastBday2
			// 
			this.lblAgeLastBday2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAgeLastBday2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAgeLastBday2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAgeLastBday2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAgeLastBday2.Border.RightColor = System.Drawing.Color.Black;
			this.lblAgeLastBday2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAgeLastBday2.Border.TopColor = System.Drawing.Color.Black;
			this.lblAgeLastBday2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAgeLastBday2.Height = 0.36875F;
			this.lblAgeLastBday2.HyperLink = null;
			this.lblAgeLastBday2.Left = 0.004166662F;
			this.lblAgeLastBday2.Name = "lblAgeLastBday2";
			this.lblAgeLastBday2.Style = "text-decoration: underline; ";
			this.lblAgeLastBday2.Text = "Age last birthday";
			this.lblAgeLastBday2.Top = 0.2708333F;
			this.lblAgeLastBday2.Width = 1.172917F;
			// 
			// lblMatValue2
			// 
			this.lblMatValue2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMatValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMatValue2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMatValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMatValue2.Border.RightColor = System.Drawing.Color.Black;
			this.lblMatValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMatValue2.Border.TopColor = System.Drawing.Color.Black;
			this.lblMatValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMatValue2.Height = 0.36875F;
			this.lblMatValue2.HyperLink = null;
			this.lblMatValue2.Left = 1.40625F;
			this.lblMatValue2.Name = "lblMatValue2";
			this.lblMatValue2.Style = "text-decoration: underline; text-align: right; ";
			this.lblMatValue2.Text = "Maturity value";
			this.lblMatValue2.Top = 0.2708333F;
			this.lblMatValue2.Width = 1.189583F;
			// 
			// lblFullMonthlyPension2
			// 
			this.lblFullMonthlyPension2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFullMonthlyPension2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFullMonthlyPension2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFullMonthlyPension2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFullMonthlyPension2.Border.RightColor = System.Drawing.Color.Black;
			this.lblFullMonthlyPension2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFullMonthlyPension2.Border.TopColor = System.Drawing.Color.Black;
			this.lblFullMonthlyPension2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFullMonthlyPension2.Height = 0.3645833F;
			this.lblFullMonthlyPension2.HyperLink = null;
			this.lblFullMonthlyPension2.Left = 2.90625F;
			this.lblFullMonthlyPension2.Name = "lblFullMonthlyPension2";
			this.lblFullMonthlyPension2.Style = "text-decoration: underline; text-align: right; ";
			this.lblFullMonthlyPension2.Text = "Full monthly pension";
			this.lblFullMonthlyPension2.Top = 0.2708333F;
			this.lblFullMonthlyPension2.Width = 1.302083F;
			// 
			// lblThirdCash2
			// 
			this.lblThirdCash2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblThirdCash2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblThirdCash2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblThirdCash2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblThirdCash2.Border.RightColor = System.Drawing.Color.Black;
			this.lblThirdCash2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblThirdCash2.Border.TopColor = System.Drawing.Color.Black;
			this.lblThirdCash2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblThirdCash2.Height = 0.3645833F;
			this.lblThirdCash2.HyperLink = null;
			this.lblThirdCash2.Left = 4.371F;
			this.lblThirdCash2.Name = "lblThirdCash2";
			this.lblThirdCash2.Style = "text-decoration: underline; text-align: right; ";
			this.lblThirdCash2.Text = "1/3 cash";
			this.lblThirdCash2.Top = 0.2708333F;
			this.lblThirdCash2.Width = 1.0625F;
			// 
			// lblReducedMonthlyPension2
			// 
			this.lblReducedMonthlyPension2.Border.BottomColor = System.Drawing.Color.Black;
			this.lblReducedMonthlyPension2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReducedMonthlyPension2.Border.LeftColor = System.Drawing.Color.Black;
			this.lblReducedMonthlyPension2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReducedMonthlyPension2.Border.RightColor = System.Drawing.Color.Black;
			this.lblReducedMonthlyPension2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReducedMonthlyPension2.Border.TopColor = System.Drawing.Color.Black;
			this.lblReducedMonthlyPension2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblReducedMonthlyPension2.Height = 0.3604167F;
			this.lblReducedMonthlyPension2.HyperLink = null;
			this.lblReducedMonthlyPension2.Left = 5.5F;
			this.lblReducedMonthlyPension2.Name = "lblReducedMonthlyPension2";
			this.lblReducedMonthlyPension2.Style = "text-decoration: underline; text-align: right; ";
			this.lblReducedMonthlyPension2.Text = "Reduced monthly pension";
			this.lblReducedMonthlyPension2.Top = 0.2791667F;
			this.lblReducedMonthlyPension2.Width = 1.798611F;
			// 
			// fldMatValue2
			// 
			this.fldMatValue2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldMatValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldMatValue2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldMatValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldMatValue2.Border.RightColor = System.Drawing.Color.Black;
			this.fldMatValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldMatValue2.Border.TopColor = System.Drawing.Color.Black;
			this.fldMatValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldMatValue2.CanGrow = false;
			this.fldMatValue2.DataField = "HighFundValue";
			this.fldMatValue2.Height = 0.2083333F;
			this.fldMatValue2.Left = 1.40625F;
			this.fldMatValue2.Name = "fldMatValue2";
			this.fldMatValue2.OutputFormat = resources.GetString("fldMatValue2.OutputFormat");
			this.fldMatValue2.Style = "text-align: right; vertical-align: middle; ";
			this.fldMatValue2.Text = null;
			this.fldMatValue2.Top = 0F;
			this.fldMatValue2.Width = 1.1875F;
			// 
			// fldThirdCash2
			// 
			this.fldThirdCash2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldThirdCash2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldThirdCash2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldThirdCash2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldThirdCash2.Border.RightColor = System.Drawing.Color.Black;
			this.fldThirdCash2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldThirdCash2.Border.TopColor = System.Drawing.Color.Black;
			this.fldThirdCash2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldThirdCash2.CanGrow = false;
			this.fldThirdCash2.DataField = "HighOneThirdCashValue";
			this.fldThirdCash2.Height = 0.2083333F;
			this.fldThirdCash2.Left = 4.375F;
			this.fldThirdCash2.Name = "fldThirdCash2";
			this.fldThirdCash2.OutputFormat = resources.GetString("fldThirdCash2.OutputFormat");
			this.fldThirdCash2.Style = "text-align: right; vertical-align: middle; ";
			this.fldThirdCash2.Text = null;
			this.fldThirdCash2.Top = 0F;
			this.fldThirdCash2.Width = 1.0625F;
			// 
			// fldReducedMonthlyPension2
			// 
			this.fldReducedMonthlyPension2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldReducedMonthlyPension2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldReducedMonthlyPension2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldReducedMonthlyPension2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldReducedMonthlyPension2.Border.RightColor = System.Drawing.Color.Black;
			this.fldReducedMonthlyPension2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldReducedMonthlyPension2.Border.TopColor = System.Drawing.Color.Black;
			this.fldReducedMonthlyPension2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldReducedMonthlyPension2.CanGrow = false;
			this.fldReducedMonthlyPension2.DataField = "HighReducedPensionValue";
			this.fldReducedMonthlyPension2.Height = 0.2083333F;
			this.fldReducedMonthlyPension2.Left = 5.5F;
			this.fldReducedMonthlyPension2.Name = "fldReducedMonthlyPension2";
			this.fldReducedMonthlyPension2.OutputFormat = resources.GetString("fldReducedMonthlyPension2.OutputFormat");
			this.fldReducedMonthlyPension2.Style = "text-align: right; vertical-align: middle; ";
			this.fldReducedMonthlyPension2.Text = null;
			this.fldReducedMonthlyPension2.Top = 0F;
			this.fldReducedMonthlyPension2.Width = 1.8125F;
			// 
			// fldFullMonthlyPension2
			// 
			this.fldFullMonthlyPension2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldFullMonthlyPension2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFullMonthlyPension2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldFullMonthlyPension2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFullMonthlyPension2.Border.RightColor = System.Drawing.Color.Black;
			this.fldFullMonthlyPension2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFullMonthlyPension2.Border.TopColor = System.Drawing.Color.Black;
			this.fldFullMonthlyPension2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldFullMonthlyPension2.DataField = "HighFullPensionValue";
			this.fldFullMonthlyPension2.Height = 0.2083333F;
			this.fldFullMonthlyPension2.Left = 2.90625F;
			this.fldFullMonthlyPension2.Name = "fldFullMonthlyPension2";
			this.fldFullMonthlyPension2.OutputFormat = resources.GetString("fldFullMonthlyPension2.OutputFormat");
			this.fldFullMonthlyPension2.Style = "text-align: right; vertical-align: middle; ";
			this.fldFullMonthlyPension2.Text = null;
			this.fldFullMonthlyPension2.Top = 0F;
			this.fldFullMonthlyPension2.Width = 1.302083F;
			// 
			// fldAgeLastBday2
			// 
			this.fldAgeLastBday2.Border.BottomColor = System.Drawing.Color.Black;
			this.fldAgeLastBday2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldAgeLastBday2.Border.LeftColor = System.Drawing.Color.Black;
			this.fldAgeLastBday2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldAgeLastBday2.Border.RightColor = System.Drawing.Color.Black;
			this.fldAgeLastBday2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldAgeLastBday2.Border.TopColor = System.Drawing.Color.Black;
			this.fldAgeLastBday2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldAgeLastBday2.CanGrow = false;
			this.fldAgeLastBday2.DataField = "PensionAgeValue";
			this.fldAgeLastBday2.Height = 0.21875F;
			this.fldAgeLastBday2.Left = 0F;
			this.fldAgeLastBday2.Name = "fldAgeLastBday2";
			this.fldAgeLastBday2.OutputFormat = resources.GetString("fldAgeLastBday2.OutputFormat");
			this.fldAgeLastBday2.Style = "vertical-align: middle; ";
			this.fldAgeLastBday2.Text = null;
			this.fldAgeLastBday2.Top = 0F;
			this.fldAgeLastBday2.Width = 1.177083F;
			// 
			// Line1
			// 
			this.Line1.Border.BottomColor = System.Drawing.Color.Black;
			this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.LeftColor = System.Drawing.Color.Black;
			this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.RightColor = System.Drawing.Color.Black;
			this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Border.TopColor = System.Drawing.Color.Black;
			this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line1.Height = 0F;
			this.Line1.Left = 0.002083331F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.3236111F;
			this.Line1.Width = 6.913889F;
			this.Line1.X1 = 0.002083331F;
			this.Line1.X2 = 6.915972F;
			this.Line1.Y1 = 0.3236111F;
			this.Line1.Y2 = 0.3236111F;
			// 
			// Line3
			// 
			this.Line3.Border.BottomColor = System.Drawing.Color.Black;
			this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.LeftColor = System.Drawing.Color.Black;
			this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.RightColor = System.Drawing.Color.Black;
			this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Border.TopColor = System.Drawing.Color.Black;
			this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line3.Height = 0F;
			this.Line3.Left = 0.002083331F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.6270834F;
			this.Line3.Width = 6.913889F;
			this.Line3.X1 = 0.002083331F;
			this.Line3.X2 = 6.915972F;
			this.Line3.Y1 = 0.6270834F;
			this.Line3.Y2 = 0.6270834F;
			// 
			// Line4
			// 
			this.Line4.Border.BottomColor = System.Drawing.Color.Black;
			this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.LeftColor = System.Drawing.Color.Black;
			this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.RightColor = System.Drawing.Color.Black;
			this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Border.TopColor = System.Drawing.Color.Black;
			this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line4.Height = 0F;
			this.Line4.Left = 0.002083331F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.9305556F;
			this.Line4.Width = 6.913889F;
			this.Line4.X1 = 0.002083331F;
			this.Line4.X2 = 6.915972F;
			this.Line4.Y1 = 0.9305556F;
			this.Line4.Y2 = 0.9305556F;
			// 
			// Line5
			// 
			this.Line5.Border.BottomColor = System.Drawing.Color.Black;
			this.Line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.LeftColor = System.Drawing.Color.Black;
			this.Line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.RightColor = System.Drawing.Color.Black;
			this.Line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Border.TopColor = System.Drawing.Color.Black;
			this.Line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line5.Height = 1.421694F;
			this.Line5.Left = 3.865278F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.1180556F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 3.865278F;
			this.Line5.X2 = 3.865278F;
			this.Line5.Y1 = 0.1180556F;
			this.Line5.Y2 = 1.53975F;
			// 
			// Line6
			// 
			this.Line6.Border.BottomColor = System.Drawing.Color.Black;
			this.Line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.LeftColor = System.Drawing.Color.Black;
			this.Line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.RightColor = System.Drawing.Color.Black;
			this.Line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Border.TopColor = System.Drawing.Color.Black;
			this.Line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line6.Height = 1.421694F;
			this.Line6.Left = 5.382639F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.1180556F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 5.382639F;
			this.Line6.X2 = 5.382639F;
			this.Line6.Y1 = 0.1180556F;
			this.Line6.Y2 = 1.53975F;
			// 
			// lblLow
			// 
			this.lblLow.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLow.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLow.Border.RightColor = System.Drawing.Color.Black;
			this.lblLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLow.Border.TopColor = System.Drawing.Color.Black;
			this.lblLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLow.Height = 0.1805556F;
			this.lblLow.HyperLink = null;
			this.lblLow.Left = 3.889583F;
			this.lblLow.Name = "lblLow";
			this.lblLow.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
			this.lblLow.Text = "Lower inflation scenario";
			this.lblLow.Top = 0.1347222F;
			this.lblLow.Width = 1.427083F;
			// 
			// lblHi
			// 
			this.lblHi.Border.BottomColor = System.Drawing.Color.Black;
			this.lblHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHi.Border.LeftColor = System.Drawing.Color.Black;
			this.lblHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHi.Border.RightColor = System.Drawing.Color.Black;
			this.lblHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHi.Border.TopColor = System.Drawing.Color.Black;
			this.lblHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblHi.Height = 0.1805556F;
			this.lblHi.HyperLink = null;
			this.lblHi.Left = 5.406944F;
			this.lblHi.Name = "lblHi";
			this.lblHi.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
			this.lblHi.Text = "Higher inflation scenario";
			this.lblHi.Top = 0.1347222F;
			this.lblHi.Width = 1.435417F;
			// 
			// lblRange
			// 
			this.lblRange.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRange.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRange.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRange.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRange.Border.RightColor = System.Drawing.Color.Black;
			this.lblRange.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRange.Border.TopColor = System.Drawing.Color.Black;
			this.lblRange.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRange.Height = 0.1965278F;
			this.lblRange.HyperLink = null;
			this.lblRange.Left = 0.02638888F;
			this.lblRange.Name = "lblRange";
			this.lblRange.Style = "ddo-char-set: 1; font-size: 8pt; ";
			this.lblRange.Text = "Range of Inflation";
			this.lblRange.Top = 0.3888889F;
			this.lblRange.Width = 3.305556F;
			// 
			// lblNet
			// 
			this.lblNet.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNet.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNet.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNet.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNet.Border.RightColor = System.Drawing.Color.Black;
			this.lblNet.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNet.Border.TopColor = System.Drawing.Color.Black;
			this.lblNet.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNet.Height = 0.1888889F;
			this.lblNet.HyperLink = null;
			this.lblNet.Left = 0.02638888F;
			this.lblNet.Name = "lblNet";
			this.lblNet.Style = "ddo-char-set: 1; font-size: 8pt; ";
			this.lblNet.Text = "Net Projection rate assumed";
			this.lblNet.Top = 0.6923611F;
			this.lblNet.Width = 3.305556F;
			// 
			// lblRiR
			// 
			this.lblRiR.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRiR.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiR.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRiR.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiR.Border.RightColor = System.Drawing.Color.Black;
			this.lblRiR.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiR.Border.TopColor = System.Drawing.Color.Black;
			this.lblRiR.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRiR.Height = 0.2083333F;
			this.lblRiR.HyperLink = null;
			this.lblRiR.Left = 0.03125F;
			this.lblRiR.Name = "lblRiR";
			this.lblRiR.Style = "ddo-char-set: 1; font-size: 8pt; ";
			this.lblRiR.Text = "Verlangde beleggingskoers (na belasting) om netto projeksiekoers te behaal";
			this.lblRiR.Top = 0.9916667F;
			this.lblRiR.Width = 3.822917F;
			// 
			// fldRangeLow
			// 
			this.fldRangeLow.Border.BottomColor = System.Drawing.Color.Black;
			this.fldRangeLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeLow.Border.LeftColor = System.Drawing.Color.Black;
			this.fldRangeLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeLow.Border.RightColor = System.Drawing.Color.Black;
			this.fldRangeLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeLow.Border.TopColor = System.Drawing.Color.Black;
			this.fldRangeLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeLow.Height = 0.1875F;
			this.fldRangeLow.Left = 4.020833F;
			this.fldRangeLow.Name = "fldRangeLow";
			this.fldRangeLow.Style = "text-align: center; ";
			this.fldRangeLow.Text = "4% to 6%";
			this.fldRangeLow.Top = 0.3875F;
			this.fldRangeLow.Width = 1.208333F;
			// 
			// fldNetLow
			// 
			this.fldNetLow.Border.BottomColor = System.Drawing.Color.Black;
			this.fldNetLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetLow.Border.LeftColor = System.Drawing.Color.Black;
			this.fldNetLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetLow.Border.RightColor = System.Drawing.Color.Black;
			this.fldNetLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetLow.Border.TopColor = System.Drawing.Color.Black;
			this.fldNetLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetLow.Height = 0.1875F;
			this.fldNetLow.Left = 4.020833F;
			this.fldNetLow.Name = "fldNetLow";
			this.fldNetLow.Style = "text-align: center; ";
			this.fldNetLow.Text = "4%";
			this.fldNetLow.Top = 0.6895834F;
			this.fldNetLow.Width = 1.208333F;
			// 
			// fldRiRLow
			// 
			this.fldRiRLow.Border.BottomColor = System.Drawing.Color.Black;
			this.fldRiRLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRLow.Border.LeftColor = System.Drawing.Color.Black;
			this.fldRiRLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRLow.Border.RightColor = System.Drawing.Color.Black;
			this.fldRiRLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRLow.Border.TopColor = System.Drawing.Color.Black;
			this.fldRiRLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRLow.Height = 0.1875F;
			this.fldRiRLow.Left = 4.020833F;
			this.fldRiRLow.Name = "fldRiRLow";
			this.fldRiRLow.Style = "text-align: center; ";
			this.fldRiRLow.Text = "8.1%";
			this.fldRiRLow.Top = 0.9916667F;
			this.fldRiRLow.Width = 1.208333F;
			// 
			// fldRangeHi
			// 
			this.fldRangeHi.Border.BottomColor = System.Drawing.Color.Black;
			this.fldRangeHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeHi.Border.LeftColor = System.Drawing.Color.Black;
			this.fldRangeHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeHi.Border.RightColor = System.Drawing.Color.Black;
			this.fldRangeHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeHi.Border.TopColor = System.Drawing.Color.Black;
			this.fldRangeHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRangeHi.Height = 0.1805556F;
			this.fldRangeHi.Left = 5.5625F;
			this.fldRangeHi.Name = "fldRangeHi";
			this.fldRangeHi.Style = "text-align: center; ";
			this.fldRangeHi.Text = "8% to 10%";
			this.fldRangeHi.Top = 0.3805556F;
			this.fldRangeHi.Width = 1.20625F;
			// 
			// fldNetHi
			// 
			this.fldNetHi.Border.BottomColor = System.Drawing.Color.Black;
			this.fldNetHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetHi.Border.LeftColor = System.Drawing.Color.Black;
			this.fldNetHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetHi.Border.RightColor = System.Drawing.Color.Black;
			this.fldNetHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetHi.Border.TopColor = System.Drawing.Color.Black;
			this.fldNetHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldNetHi.Height = 0.1888889F;
			this.fldNetHi.Left = 5.5625F;
			this.fldNetHi.Name = "fldNetHi";
			this.fldNetHi.Style = "text-align: center; ";
			this.fldNetHi.Text = "10%";
			this.fldNetHi.Top = 0.6923611F;
			this.fldNetHi.Width = 1.20625F;
			// 
			// fldRiRHi
			// 
			this.fldRiRHi.Border.BottomColor = System.Drawing.Color.Black;
			this.fldRiRHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRHi.Border.LeftColor = System.Drawing.Color.Black;
			this.fldRiRHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRHi.Border.RightColor = System.Drawing.Color.Black;
			this.fldRiRHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRHi.Border.TopColor = System.Drawing.Color.Black;
			this.fldRiRHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldRiRHi.Height = 0.1888889F;
			this.fldRiRHi.Left = 5.5625F;
			this.fldRiRHi.Name = "fldRiRHi";
			this.fldRiRHi.Style = "text-align: center; ";
			this.fldRiRHi.Text = "14.2%";
			this.fldRiRHi.Top = 0.9875F;
			this.fldRiRHi.Width = 1.20625F;
			// 
			// Line
			// 
			this.Line.Border.BottomColor = System.Drawing.Color.Black;
			this.Line.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.LeftColor = System.Drawing.Color.Black;
			this.Line.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.RightColor = System.Drawing.Color.Black;
			this.Line.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Border.TopColor = System.Drawing.Color.Black;
			this.Line.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 1.241667F;
			this.Line.Width = 6.913889F;
			this.Line.X1 = 0F;
			this.Line.X2 = 6.913889F;
			this.Line.Y1 = 1.241667F;
			this.Line.Y2 = 1.241667F;
			// 
			// Line2
			// 
			this.Line2.Border.BottomColor = System.Drawing.Color.Black;
			this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.LeftColor = System.Drawing.Color.Black;
			this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.RightColor = System.Drawing.Color.Black;
			this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Border.TopColor = System.Drawing.Color.Black;
			this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.1180556F;
			this.Line2.Width = 6.913889F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 6.913889F;
			this.Line2.Y1 = 0.1180556F;
			this.Line2.Y2 = 0.1180556F;
			// 
			// Line7
			// 
			this.Line7.Border.BottomColor = System.Drawing.Color.Black;
			this.Line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.LeftColor = System.Drawing.Color.Black;
			this.Line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.RightColor = System.Drawing.Color.Black;
			this.Line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Border.TopColor = System.Drawing.Color.Black;
			this.Line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line7.Height = 1.421694F;
			this.Line7.Left = 0F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.1180556F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 0F;
			this.Line7.X2 = 0F;
			this.Line7.Y1 = 0.1180556F;
			this.Line7.Y2 = 1.53975F;
			// 
			// Line8
			// 
			this.Line8.Border.BottomColor = System.Drawing.Color.Black;
			this.Line8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line8.Border.LeftColor = System.Drawing.Color.Black;
			this.Line8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line8.Border.RightColor = System.Drawing.Color.Black;
			this.Line8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line8.Border.TopColor = System.Drawing.Color.Black;
			this.Line8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line8.Height = 1.421694F;
			this.Line8.Left = 6.913889F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 0.1180556F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 6.913889F;
			this.Line8.X2 = 6.913889F;
			this.Line8.Y1 = 0.1180556F;
			this.Line8.Y2 = 1.53975F;
			// 
			// lblYield
			// 
			this.lblYield.Border.BottomColor = System.Drawing.Color.Black;
			this.lblYield.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblYield.Border.LeftColor = System.Drawing.Color.Black;
			this.lblYield.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblYield.Border.RightColor = System.Drawing.Color.Black;
			this.lblYield.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblYield.Border.TopColor = System.Drawing.Color.Black;
			this.lblYield.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblYield.Height = 0.2083333F;
			this.lblYield.HyperLink = null;
			this.lblYield.Left = 0.03125F;
			this.lblYield.Name = "lblYield";
			this.lblYield.Style = "ddo-char-set: 1; font-size: 8pt; ";
			this.lblYield.Text = "Reduction in Yield";
			this.lblYield.Top = 1.304167F;
			this.lblYield.Width = 3.822917F;
			// 
			// fldYieldLow
			// 
			this.fldYieldLow.Border.BottomColor = System.Drawing.Color.Black;
			this.fldYieldLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldLow.Border.LeftColor = System.Drawing.Color.Black;
			this.fldYieldLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldLow.Border.RightColor = System.Drawing.Color.Black;
			this.fldYieldLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldLow.Border.TopColor = System.Drawing.Color.Black;
			this.fldYieldLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldLow.Height = 0.1875F;
			this.fldYieldLow.Left = 4.020833F;
			this.fldYieldLow.Name = "fldYieldLow";
			this.fldYieldLow.Style = "text-align: center; ";
			this.fldYieldLow.Text = "<0>%";
			this.fldYieldLow.Top = 1.304167F;
			this.fldYieldLow.Width = 1.208333F;
			// 
			// fldYieldHi
			// 
			this.fldYieldHi.Border.BottomColor = System.Drawing.Color.Black;
			this.fldYieldHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldHi.Border.LeftColor = System.Drawing.Color.Black;
			this.fldYieldHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldHi.Border.RightColor = System.Drawing.Color.Black;
			this.fldYieldHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldHi.Border.TopColor = System.Drawing.Color.Black;
			this.fldYieldHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldYieldHi.Height = 0.1888889F;
			this.fldYieldHi.Left = 5.5625F;
			this.fldYieldHi.Name = "fldYieldHi";
			this.fldYieldHi.Style = "text-align: center; ";
			this.fldYieldHi.Text = "<0>%";
			this.fldYieldHi.Top = 1.304167F;
			this.fldYieldHi.Width = 1.20625F;
			// 
			// Line9
			// 
			this.Line9.Border.BottomColor = System.Drawing.Color.Black;
			this.Line9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line9.Border.LeftColor = System.Drawing.Color.Black;
			this.Line9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line9.Border.RightColor = System.Drawing.Color.Black;
			this.Line9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line9.Border.TopColor = System.Drawing.Color.Black;
			this.Line9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line9.Height = 0F;
			this.Line9.Left = 0F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 1.539931F;
			this.Line9.Width = 6.913889F;
			this.Line9.X1 = 0F;
			this.Line9.X2 = 6.913889F;
			this.Line9.Y1 = 1.539931F;
			this.Line9.Y2 = 1.539931F;
			// 
			// A6_Sub_RetireBenefit2
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0F;
			this.PageSettings.Margins.Left = 0F;
			this.PageSettings.Margins.Right = 0F;
			this.PageSettings.Margins.Top = 0F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.510417F;
			this.Sections.Add(this.ghRetireBnf2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfRetireBnf2);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; " +
						"font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weig" +
						"ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; " +
						"font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblAssumeHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAgeLastBday2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMatValue2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFullMonthlyPension2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblThirdCash2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReducedMonthlyPension2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMatValue2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldThirdCash2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldReducedMonthlyPension2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFullMonthlyPension2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAgeLastBday2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRiR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.DataInitialize += new System.EventHandler(this.A6_Sub_RetireBenefit2_DataInitialize);
			this.FetchData += new FetchEventHandler(this.A6_Sub_RetireBenefit2_FetchData);
			this.ReportStart += new System.EventHandler(this.A6_Sub_RetireBenefit2_ReportStart);

		}

		/// <summary>
		/// Runs from the constructor after InitializeComponent, so the texts set here override the
		/// designer values. RetirementBenefitList, HighBenefit and the rate objects are read with
		/// no null checks.
		/// </summary>
		public override void PopulateData()
		{
            string ErrorText = "";

            decimal lowRate = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossLowProjectionRate;

            decimal highRate = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate;

            // When the maturity value is not above zero, the heading keeps its designer text.
            if (CurrentQuote.RetirementBenefitList.HighBenefit.MaturityValue > 0)
			{ 
				ErrorText = "";
                // Company code "0" gets the plain heading. Any other code gets the rate template
                // with highRate at one decimal, for example 9.84 becomes "9.8".
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    ErrorText = ReportsRes.A6_High_Heading;
                }
                else
                {
                    ErrorText = string.Format(ReportsRes.A6_High_RateAssumption, highRate.ToString("#0.0"));
                }
				this.lblAssumeHigh.Text =ErrorText;
			}

            this.lblAgeLastBday2.Text = ReportsRes.A6_High_AgeLastBirthday;

            this.lblMatValue2.Text = ReportsRes.A6_High_MatValue;

            this.lblFullMonthlyPension2.Text = ReportsRes.A6_High_MonthlyPension;

            this.lblThirdCash2.Text = ReportsRes.A6_High_ThirdCash;

            this.lblReducedMonthlyPension2.Text = ReportsRes.A6_High_ReducedMonthlyPension;



			//SA Style
			if (CurrentQuote.CountryCode.Code == "ZAF")
			{	

				this.lblLow.Text = ReportsRes.A6_Low;

				this.lblHi.Text = ReportsRes.A6_High;

				this.lblRange.Text = ReportsRes.A6_Range;

				this.lblNet.Text = ReportsRes.A6_Net;

				this.lblRiR.Text = ReportsRes.A6_RequiredInvestmentReturn;

                // Each bound is formatted "##0.0", so the rates 4 and 6 become "4.0" and "6.0"
                // before they are placed in the range template.
                this.fldRangeLow.Value = string.Format(ReportsRes.A6_RangeLow, CurrentQuote.ProductRuleValues.BIAInfaltionRange.LowerLowRate.ToString("##0.0"),
						CurrentQuote.ProductRuleValues.BIAInfaltionRange.HigherLowRate.ToString("##0.0"));

                this.fldRangeHi.Value = string.Format(ReportsRes.A6_RangeHigh, CurrentQuote.ProductRuleValues.BIAInfaltionRange.LowerHighRate.ToString("##0.0"),
						CurrentQuote.ProductRuleValues.BIAInfaltionRange.HigherHighRate.ToString("##0.0"));

				this.fldNetLow.Value = CurrentQuote.ProductRuleValues.NetProjectionRates.NetLowerProjectionRate.ToString("##0.0") + "%";
				
				this.fldNetHi.Value = CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate.ToString("##0.0") + "%";

				// The required-return and reduction-in-yield rows are filled only when the sum
				// insured is zero; otherwise they are hidden.
				if (CurrentQuote.Benefits.BasicBenefit.SumInsured == 0)
				{
					this.fldRiRLow.Value = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossLowProjectionRate.ToString("##0.0") + "%";

					this.fldRiRHi.Value = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate.ToString("##0.0") + "%";

					this.fldYieldLow.Value = CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.LowValue.ToString("##0.0") + "%";

					this.fldYieldHi.Value = CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("##0.0") + "%";

				}
				else
				{
					this.fldRiRLow.Visible = false;
					this.fldRiRHi.Visible = false;
					this.lblRiR.Visible = false;
					this.fldYieldLow.Visible = false;
					this.fldYieldHi.Visible = false;
					this.lblYield.Visible = false;
					this.Line.Visible = false;
					this.Line9.Visible = false;
					// Shortens the four vertical lines to end at Line4, the rule below the
					// net-rate row, so the table border stops where the visible rows end.
					this.Line5.Y2 = this.Line4.Y2;
                    this.Line6.Y2 = this.Line4.Y2;
					this.Line7.Y2 = this.Line4.Y2;
                    this.Line8.Y2 = this.Line4.Y2;
				}
			}
			else
			{				
				// For any country code other than "ZAF", the whole assumptions footer is hidden.
				this.gfRetireBnf2.Visible = false;
			}
		}
	}
}
